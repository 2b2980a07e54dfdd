namespace Self_Project
{
    partial class ManageFoodName
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageFoodName));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txt_Insert_Dinner = new SSG_TextBox.SSGTextBox();
            this.txt_Insert_Launch = new SSG_TextBox.SSGTextBox();
            this.txt_Insert_Breakfast = new SSG_TextBox.SSGTextBox();
            this.btn_Insert_Dinner = new System.Windows.Forms.Button();
            this.btn_Insert_Launch = new System.Windows.Forms.Button();
            this.btn_Insert_Breakast = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Update_Dinner = new SSG_TextBox.SSGTextBox();
            this.txt_Update_Launch = new SSG_TextBox.SSGTextBox();
            this.txt_Update_Breackfast = new SSG_TextBox.SSGTextBox();
            this.btn_Update_Dinner = new System.Windows.Forms.Button();
            this.btn_Update_Launch = new System.Windows.Forms.Button();
            this.btn_Update_Breackfast = new System.Windows.Forms.Button();
            this.lst_Update_Breackfast = new System.Windows.Forms.ListBox();
            this.lst_Update_Launch = new System.Windows.Forms.ListBox();
            this.lst_Update_Dinner = new System.Windows.Forms.ListBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(482, 347);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt_Insert_Dinner);
            this.tabPage1.Controls.Add(this.txt_Insert_Launch);
            this.tabPage1.Controls.Add(this.txt_Insert_Breakfast);
            this.tabPage1.Controls.Add(this.btn_Insert_Dinner);
            this.tabPage1.Controls.Add(this.btn_Insert_Launch);
            this.tabPage1.Controls.Add(this.btn_Insert_Breakast);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(474, 321);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ثبت غذا";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txt_Insert_Dinner
            // 
            this.txt_Insert_Dinner.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Other;
            this.txt_Insert_Dinner.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Insert_Dinner.LabelText = "شام :";
            this.txt_Insert_Dinner.Location = new System.Drawing.Point(179, 107);
            this.txt_Insert_Dinner.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Insert_Dinner.Name = "txt_Insert_Dinner";
            this.txt_Insert_Dinner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Insert_Dinner.Size = new System.Drawing.Size(193, 20);
            this.txt_Insert_Dinner.TabIndex = 4;
            this.txt_Insert_Dinner.TEXT = "";
            this.txt_Insert_Dinner.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Left;
            this.txt_Insert_Dinner.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Insert_Dinner.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Insert_Dinner.TextBox_Lenght = 50;
            this.txt_Insert_Dinner.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_Insert_Dinner.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_Insert_Dinner.TextBox_ToolTip_Text = null;
            this.txt_Insert_Dinner.TextBox_ToolTip_Title = "";
            this.txt_Insert_Dinner.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Character;
            // 
            // txt_Insert_Launch
            // 
            this.txt_Insert_Launch.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Other;
            this.txt_Insert_Launch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Insert_Launch.LabelText = "نهار :";
            this.txt_Insert_Launch.Location = new System.Drawing.Point(179, 66);
            this.txt_Insert_Launch.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Insert_Launch.Name = "txt_Insert_Launch";
            this.txt_Insert_Launch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Insert_Launch.Size = new System.Drawing.Size(187, 20);
            this.txt_Insert_Launch.TabIndex = 2;
            this.txt_Insert_Launch.TEXT = "";
            this.txt_Insert_Launch.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Left;
            this.txt_Insert_Launch.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Insert_Launch.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Insert_Launch.TextBox_Lenght = 50;
            this.txt_Insert_Launch.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_Insert_Launch.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_Insert_Launch.TextBox_ToolTip_Text = null;
            this.txt_Insert_Launch.TextBox_ToolTip_Title = "";
            this.txt_Insert_Launch.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Character;
            // 
            // txt_Insert_Breakfast
            // 
            this.txt_Insert_Breakfast.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Other;
            this.txt_Insert_Breakfast.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Insert_Breakfast.LabelText = "صبحانه :";
            this.txt_Insert_Breakfast.Location = new System.Drawing.Point(179, 23);
            this.txt_Insert_Breakfast.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Insert_Breakfast.Name = "txt_Insert_Breakfast";
            this.txt_Insert_Breakfast.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Insert_Breakfast.Size = new System.Drawing.Size(203, 20);
            this.txt_Insert_Breakfast.TabIndex = 0;
            this.txt_Insert_Breakfast.TEXT = "";
            this.txt_Insert_Breakfast.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Left;
            this.txt_Insert_Breakfast.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Insert_Breakfast.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Insert_Breakfast.TextBox_Lenght = 50;
            this.txt_Insert_Breakfast.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_Insert_Breakfast.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_Insert_Breakfast.TextBox_ToolTip_Text = null;
            this.txt_Insert_Breakfast.TextBox_ToolTip_Title = "";
            this.txt_Insert_Breakfast.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Character;
            // 
            // btn_Insert_Dinner
            // 
            this.btn_Insert_Dinner.ForeColor = System.Drawing.Color.Black;
            this.btn_Insert_Dinner.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_Insert_Dinner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Insert_Dinner.Location = new System.Drawing.Point(70, 105);
            this.btn_Insert_Dinner.Name = "btn_Insert_Dinner";
            this.btn_Insert_Dinner.Size = new System.Drawing.Size(99, 26);
            this.btn_Insert_Dinner.TabIndex = 5;
            this.btn_Insert_Dinner.Text = "ثبت شام";
            this.btn_Insert_Dinner.UseVisualStyleBackColor = true;
            this.btn_Insert_Dinner.Click += new System.EventHandler(this.btn_Insert_Dinner_Click);
            // 
            // btn_Insert_Launch
            // 
            this.btn_Insert_Launch.ForeColor = System.Drawing.Color.Black;
            this.btn_Insert_Launch.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_Insert_Launch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Insert_Launch.Location = new System.Drawing.Point(70, 64);
            this.btn_Insert_Launch.Name = "btn_Insert_Launch";
            this.btn_Insert_Launch.Size = new System.Drawing.Size(99, 26);
            this.btn_Insert_Launch.TabIndex = 3;
            this.btn_Insert_Launch.Text = "ثبت نهار";
            this.btn_Insert_Launch.UseVisualStyleBackColor = true;
            this.btn_Insert_Launch.Click += new System.EventHandler(this.btn_Insert_Launch_Click);
            // 
            // btn_Insert_Breakast
            // 
            this.btn_Insert_Breakast.ForeColor = System.Drawing.Color.Black;
            this.btn_Insert_Breakast.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_Insert_Breakast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Insert_Breakast.Location = new System.Drawing.Point(70, 21);
            this.btn_Insert_Breakast.Name = "btn_Insert_Breakast";
            this.btn_Insert_Breakast.Size = new System.Drawing.Size(99, 26);
            this.btn_Insert_Breakast.TabIndex = 1;
            this.btn_Insert_Breakast.Text = "ثبت صبحانه";
            this.btn_Insert_Breakast.UseVisualStyleBackColor = true;
            this.btn_Insert_Breakast.Click += new System.EventHandler(this.btn_Insert_Breakast_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txt_Update_Dinner);
            this.tabPage2.Controls.Add(this.txt_Update_Launch);
            this.tabPage2.Controls.Add(this.txt_Update_Breackfast);
            this.tabPage2.Controls.Add(this.btn_Update_Dinner);
            this.tabPage2.Controls.Add(this.btn_Update_Launch);
            this.tabPage2.Controls.Add(this.btn_Update_Breackfast);
            this.tabPage2.Controls.Add(this.lst_Update_Breackfast);
            this.tabPage2.Controls.Add(this.lst_Update_Launch);
            this.tabPage2.Controls.Add(this.lst_Update_Dinner);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(474, 321);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ویرایش غذا";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "لیست شام ها";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "لیست نهار ها";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "لیست صبحانه ها";
            // 
            // txt_Update_Dinner
            // 
            this.txt_Update_Dinner.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Other;
            this.txt_Update_Dinner.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Update_Dinner.LabelText = "شام :";
            this.txt_Update_Dinner.Location = new System.Drawing.Point(8, 252);
            this.txt_Update_Dinner.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Update_Dinner.Name = "txt_Update_Dinner";
            this.txt_Update_Dinner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Update_Dinner.Size = new System.Drawing.Size(148, 20);
            this.txt_Update_Dinner.TabIndex = 7;
            this.txt_Update_Dinner.TEXT = "";
            this.txt_Update_Dinner.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Left;
            this.txt_Update_Dinner.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Update_Dinner.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Update_Dinner.TextBox_Lenght = 50;
            this.txt_Update_Dinner.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_Update_Dinner.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_Update_Dinner.TextBox_ToolTip_Text = null;
            this.txt_Update_Dinner.TextBox_ToolTip_Title = "";
            this.txt_Update_Dinner.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Character;
            // 
            // txt_Update_Launch
            // 
            this.txt_Update_Launch.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Other;
            this.txt_Update_Launch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Update_Launch.LabelText = "نهار :";
            this.txt_Update_Launch.Location = new System.Drawing.Point(159, 252);
            this.txt_Update_Launch.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Update_Launch.Name = "txt_Update_Launch";
            this.txt_Update_Launch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Update_Launch.Size = new System.Drawing.Size(142, 20);
            this.txt_Update_Launch.TabIndex = 4;
            this.txt_Update_Launch.TEXT = "";
            this.txt_Update_Launch.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Left;
            this.txt_Update_Launch.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Update_Launch.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Update_Launch.TextBox_Lenght = 50;
            this.txt_Update_Launch.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_Update_Launch.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_Update_Launch.TextBox_ToolTip_Text = null;
            this.txt_Update_Launch.TextBox_ToolTip_Title = "";
            this.txt_Update_Launch.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Character;
            // 
            // txt_Update_Breackfast
            // 
            this.txt_Update_Breackfast.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Other;
            this.txt_Update_Breackfast.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Update_Breackfast.LabelText = "صبحانه :";
            this.txt_Update_Breackfast.Location = new System.Drawing.Point(311, 252);
            this.txt_Update_Breackfast.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Update_Breackfast.Name = "txt_Update_Breackfast";
            this.txt_Update_Breackfast.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Update_Breackfast.Size = new System.Drawing.Size(160, 20);
            this.txt_Update_Breackfast.TabIndex = 1;
            this.txt_Update_Breackfast.TEXT = "";
            this.txt_Update_Breackfast.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Left;
            this.txt_Update_Breackfast.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Update_Breackfast.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Update_Breackfast.TextBox_Lenght = 50;
            this.txt_Update_Breackfast.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_Update_Breackfast.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_Update_Breackfast.TextBox_ToolTip_Text = null;
            this.txt_Update_Breackfast.TextBox_ToolTip_Title = "";
            this.txt_Update_Breackfast.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Character;
            // 
            // btn_Update_Dinner
            // 
            this.btn_Update_Dinner.ForeColor = System.Drawing.Color.Black;
            this.btn_Update_Dinner.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_Update_Dinner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Update_Dinner.Location = new System.Drawing.Point(10, 283);
            this.btn_Update_Dinner.Name = "btn_Update_Dinner";
            this.btn_Update_Dinner.Size = new System.Drawing.Size(99, 26);
            this.btn_Update_Dinner.TabIndex = 8;
            this.btn_Update_Dinner.Text = "تغییر شام";
            this.btn_Update_Dinner.UseVisualStyleBackColor = true;
            this.btn_Update_Dinner.Click += new System.EventHandler(this.btn_Update_Dinner_Click);
            // 
            // btn_Update_Launch
            // 
            this.btn_Update_Launch.ForeColor = System.Drawing.Color.Black;
            this.btn_Update_Launch.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_Update_Launch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Update_Launch.Location = new System.Drawing.Point(161, 283);
            this.btn_Update_Launch.Name = "btn_Update_Launch";
            this.btn_Update_Launch.Size = new System.Drawing.Size(99, 26);
            this.btn_Update_Launch.TabIndex = 5;
            this.btn_Update_Launch.Text = "تغییر نهار";
            this.btn_Update_Launch.UseVisualStyleBackColor = true;
            this.btn_Update_Launch.Click += new System.EventHandler(this.btn_Update_Launch_Click);
            // 
            // btn_Update_Breackfast
            // 
            this.btn_Update_Breackfast.ForeColor = System.Drawing.Color.Black;
            this.btn_Update_Breackfast.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_Update_Breackfast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Update_Breackfast.Location = new System.Drawing.Point(314, 283);
            this.btn_Update_Breackfast.Name = "btn_Update_Breackfast";
            this.btn_Update_Breackfast.Size = new System.Drawing.Size(99, 26);
            this.btn_Update_Breackfast.TabIndex = 2;
            this.btn_Update_Breackfast.Text = "تغییر صبحانه";
            this.btn_Update_Breackfast.UseVisualStyleBackColor = true;
            this.btn_Update_Breackfast.Click += new System.EventHandler(this.btn_Update_Breackfast_Click);
            // 
            // lst_Update_Breackfast
            // 
            this.lst_Update_Breackfast.FormattingEnabled = true;
            this.lst_Update_Breackfast.Location = new System.Drawing.Point(311, 29);
            this.lst_Update_Breackfast.Name = "lst_Update_Breackfast";
            this.lst_Update_Breackfast.Size = new System.Drawing.Size(105, 212);
            this.lst_Update_Breackfast.TabIndex = 0;
            this.lst_Update_Breackfast.SelectedIndexChanged += new System.EventHandler(this.lst_Update_Breackfast_SelectedIndexChanged);
            // 
            // lst_Update_Launch
            // 
            this.lst_Update_Launch.FormattingEnabled = true;
            this.lst_Update_Launch.Location = new System.Drawing.Point(159, 29);
            this.lst_Update_Launch.Name = "lst_Update_Launch";
            this.lst_Update_Launch.Size = new System.Drawing.Size(105, 212);
            this.lst_Update_Launch.TabIndex = 3;
            this.lst_Update_Launch.SelectedIndexChanged += new System.EventHandler(this.lst_Update_Launch_SelectedIndexChanged);
            // 
            // lst_Update_Dinner
            // 
            this.lst_Update_Dinner.FormattingEnabled = true;
            this.lst_Update_Dinner.Location = new System.Drawing.Point(8, 29);
            this.lst_Update_Dinner.Name = "lst_Update_Dinner";
            this.lst_Update_Dinner.Size = new System.Drawing.Size(105, 212);
            this.lst_Update_Dinner.TabIndex = 6;
            this.lst_Update_Dinner.SelectedIndexChanged += new System.EventHandler(this.lst_Update_dinner_SelectedIndexChanged);
            // 
            // ManageFoodName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 347);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ManageFoodName";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت نام غذا ها";
            this.Load += new System.EventHandler(this.ManageFoodName_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private SSG_TextBox.SSGTextBox txt_Insert_Dinner;
        private SSG_TextBox.SSGTextBox txt_Insert_Launch;
        private SSG_TextBox.SSGTextBox txt_Insert_Breakfast;
        private System.Windows.Forms.Button btn_Insert_Dinner;
        private System.Windows.Forms.Button btn_Insert_Launch;
        private System.Windows.Forms.Button btn_Insert_Breakast;
        private System.Windows.Forms.ListBox lst_Update_Breackfast;
        private System.Windows.Forms.ListBox lst_Update_Launch;
        private System.Windows.Forms.ListBox lst_Update_Dinner;
        private SSG_TextBox.SSGTextBox txt_Update_Dinner;
        private SSG_TextBox.SSGTextBox txt_Update_Launch;
        private SSG_TextBox.SSGTextBox txt_Update_Breackfast;
        private System.Windows.Forms.Button btn_Update_Dinner;
        private System.Windows.Forms.Button btn_Update_Launch;
        private System.Windows.Forms.Button btn_Update_Breackfast;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
