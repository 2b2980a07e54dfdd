namespace Self_Project
{
    partial class AddStudentType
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddStudentType));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.txt_Student_Type = new SSG_TextBox.SSGTextBox();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Image = global::Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(13, 60);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(81, 29);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new System.Drawing.Point(122, 60);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(81, 29);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "تائید";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Student_Type
            // 
            this.txt_Student_Type.CultureType = default(SSG_TextBox.SSGTextBox.SSG_Cultures);
            this.txt_Student_Type.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_Type.LabelText = "نام :";
            this.txt_Student_Type.Location = new System.Drawing.Point(16, 17);
            this.txt_Student_Type.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Student_Type.Name = "txt_Student_Type";
            this.txt_Student_Type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Student_Type.Size = new System.Drawing.Size(187, 22);
            this.txt_Student_Type.TabIndex = 0;
            this.txt_Student_Type.TEXT = "";
            this.txt_Student_Type.TextBox_Align = default(SSG_TextBox.SSGTextBox.SSG_Align);
            this.txt_Student_Type.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Student_Type.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Student_Type.TextBox_Lenght = 50;
            this.txt_Student_Type.TextBox_ToolTip_Icon = default(SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon);
            this.txt_Student_Type.TextBox_ToolTip_Style = default(SSG_TextBox.SSGTextBox.SSG_ToolTip_Style);
            this.txt_Student_Type.TextBox_ToolTip_Text = null;
            this.txt_Student_Type.TextBox_ToolTip_Title = "";
            this.txt_Student_Type.TextBox_Type = default(SSG_TextBox.SSGTextBox.SSG_Types);
            // 
            // AddStudentType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 101);
            this.Controls.Add(this.txt_Student_Type);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AddStudentType";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "افزودن نوع دانشجو";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private SSG_TextBox.SSGTextBox txt_Student_Type;
    }
}
