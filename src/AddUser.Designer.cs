namespace Self_Project
{
    partial class AddUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddUser));
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.txt_UserName = new SSG_TextBox.SSGTextBox();
            this.Pass1 = new SSG_TextBox.SSGTextBox();
            this.Pass2 = new SSG_TextBox.SSGTextBox();
            this.chk_Student = new System.Windows.Forms.CheckBox();
            this.chk_Food = new System.Windows.Forms.CheckBox();
            this.chk_Vacation = new System.Windows.Forms.CheckBox();
            this.chk_Reserve = new System.Windows.Forms.CheckBox();
            this.chk_BackUP = new System.Windows.Forms.CheckBox();
            this.chk_Users = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new System.Drawing.Point(266, 204);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(156, 27);
            this.btn_OK.TabIndex = 9;
            this.btn_OK.Text = "ثبت کاربر جدید";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Image = global::Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(19, 204);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(156, 27);
            this.btn_Cancel.TabIndex = 10;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // txt_UserName
            // 
            this.txt_UserName.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Auto;
            this.txt_UserName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_UserName.LabelText = "نام کاربری :";
            this.txt_UserName.Location = new System.Drawing.Point(19, 14);
            this.txt_UserName.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_UserName.Size = new System.Drawing.Size(441, 22);
            this.txt_UserName.TabIndex = 0;
            this.txt_UserName.TEXT = "";
            this.txt_UserName.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Auto;
            this.txt_UserName.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_UserName.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_UserName.TextBox_Lenght = 50;
            this.txt_UserName.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.iNone;
            this.txt_UserName.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.None;
            this.txt_UserName.TextBox_ToolTip_Text = null;
            this.txt_UserName.TextBox_ToolTip_Title = "";
            this.txt_UserName.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.iNone;
            // 
            // Pass1
            // 
            this.Pass1.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Auto;
            this.Pass1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Pass1.LabelText = "رمز عبور :";
            this.Pass1.Location = new System.Drawing.Point(266, 52);
            this.Pass1.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Pass1.Name = "Pass1";
            this.Pass1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Pass1.Size = new System.Drawing.Size(187, 22);
            this.Pass1.TabIndex = 1;
            this.Pass1.TEXT = "";
            this.Pass1.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Auto;
            this.Pass1.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.Pass1.TextBox_Leave_Color = System.Drawing.Color.White;
            this.Pass1.TextBox_Lenght = 50;
            this.Pass1.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.iNone;
            this.Pass1.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.None;
            this.Pass1.TextBox_ToolTip_Text = null;
            this.Pass1.TextBox_ToolTip_Title = "";
            this.Pass1.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.iPassword;
            // 
            // Pass2
            // 
            this.Pass2.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Auto;
            this.Pass2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Pass2.LabelText = "تکرار رمز عبور :";
            this.Pass2.Location = new System.Drawing.Point(19, 52);
            this.Pass2.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Pass2.Name = "Pass2";
            this.Pass2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Pass2.Size = new System.Drawing.Size(223, 22);
            this.Pass2.TabIndex = 2;
            this.Pass2.TEXT = "";
            this.Pass2.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Auto;
            this.Pass2.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.Pass2.TextBox_Leave_Color = System.Drawing.Color.White;
            this.Pass2.TextBox_Lenght = 50;
            this.Pass2.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.iNone;
            this.Pass2.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.None;
            this.Pass2.TextBox_ToolTip_Text = null;
            this.Pass2.TextBox_ToolTip_Title = "";
            this.Pass2.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.iPassword;
            // 
            // chk_Student
            // 
            this.chk_Student.AutoSize = true;
            this.chk_Student.Location = new System.Drawing.Point(248, 103);
            this.chk_Student.Name = "chk_Student";
            this.chk_Student.Size = new System.Drawing.Size(150, 17);
            this.chk_Student.TabIndex = 3;
            this.chk_Student.Text = "مدیریت اطلاعات دانشجویان";
            this.chk_Student.UseVisualStyleBackColor = true;
            // 
            // chk_Food
            // 
            this.chk_Food.AutoSize = true;
            this.chk_Food.Location = new System.Drawing.Point(34, 103);
            this.chk_Food.Name = "chk_Food";
            this.chk_Food.Size = new System.Drawing.Size(129, 17);
            this.chk_Food.TabIndex = 4;
            this.chk_Food.Text = "مدیریت اطلاعات غذاها";
            this.chk_Food.UseVisualStyleBackColor = true;
            // 
            // chk_Vacation
            // 
            this.chk_Vacation.AutoSize = true;
            this.chk_Vacation.Location = new System.Drawing.Point(258, 135);
            this.chk_Vacation.Name = "chk_Vacation";
            this.chk_Vacation.Size = new System.Drawing.Size(140, 17);
            this.chk_Vacation.TabIndex = 5;
            this.chk_Vacation.Text = "مدیریت اطلاعات تعطیلات";
            this.chk_Vacation.UseVisualStyleBackColor = true;
            // 
            // chk_Reserve
            // 
            this.chk_Reserve.AutoSize = true;
            this.chk_Reserve.Location = new System.Drawing.Point(14, 135);
            this.chk_Reserve.Name = "chk_Reserve";
            this.chk_Reserve.Size = new System.Drawing.Size(149, 17);
            this.chk_Reserve.TabIndex = 6;
            this.chk_Reserve.Text = "مدیریت اطلاعات رزرواسیون";
            this.chk_Reserve.UseVisualStyleBackColor = true;
            // 
            // chk_BackUP
            // 
            this.chk_BackUP.AutoSize = true;
            this.chk_BackUP.Location = new System.Drawing.Point(276, 167);
            this.chk_BackUP.Name = "chk_BackUP";
            this.chk_BackUP.Size = new System.Drawing.Size(122, 17);
            this.chk_BackUP.TabIndex = 7;
            this.chk_BackUP.Text = "مدیریت کپی پشتیبان";
            this.chk_BackUP.UseVisualStyleBackColor = true;
            // 
            // chk_Users
            // 
            this.chk_Users.AutoSize = true;
            this.chk_Users.Location = new System.Drawing.Point(42, 167);
            this.chk_Users.Name = "chk_Users";
            this.chk_Users.Size = new System.Drawing.Size(121, 17);
            this.chk_Users.TabIndex = 8;
            this.chk_Users.Text = "مدیریت کاربران برنامه";
            this.chk_Users.UseVisualStyleBackColor = true;
            // 
            // AddUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(466, 248);
            this.Controls.Add(this.chk_Users);
            this.Controls.Add(this.chk_BackUP);
            this.Controls.Add(this.chk_Reserve);
            this.Controls.Add(this.chk_Vacation);
            this.Controls.Add(this.chk_Food);
            this.Controls.Add(this.chk_Student);
            this.Controls.Add(this.Pass2);
            this.Controls.Add(this.Pass1);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "AddUser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ایجاد کاربر جدید";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private SSG_TextBox.SSGTextBox txt_UserName;
        private SSG_TextBox.SSGTextBox Pass1;
        private SSG_TextBox.SSGTextBox Pass2;
        private System.Windows.Forms.CheckBox chk_Student;
        private System.Windows.Forms.CheckBox chk_Food;
        private System.Windows.Forms.CheckBox chk_Vacation;
        private System.Windows.Forms.CheckBox chk_Reserve;
        private System.Windows.Forms.CheckBox chk_BackUP;
        private System.Windows.Forms.CheckBox chk_Users;
    }
}
