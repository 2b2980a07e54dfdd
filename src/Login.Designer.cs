namespace Self_Project
{
    using SSG_TextBox;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Login : Form
    {
        private ComboBox txt_UserName;
        private Button btn_OK;
        private Button btn_Cancel;
        private Label label1;
        private SSGTextBox txt_Pass;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Login));
            this.txt_UserName = new ComboBox();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.label1 = new Label();
            this.txt_Pass = new SSGTextBox();
            base.SuspendLayout();
            this.txt_UserName.BackColor = SystemColors.Info;
            this.txt_UserName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txt_UserName.FormattingEnabled = true;
            this.txt_UserName.Location = new Point(12, 20);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new Size(160, 21);
            this.txt_UserName.TabIndex = 3;
            this.btn_OK.ForeColor = Color.Black;
            this.btn_OK.Image = Self_Project.Properties.Resources.OK;
            this.btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new Point(138, 85);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(102, 29);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "ورود به برنامه";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.ForeColor = Color.Black;
            this.btn_Cancel.Image = Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new Point(12, 85);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(102, 29);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(178, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام کاربری :";
            this.txt_Pass.CultureType = SSGTextBox.SSG_Cultures.RightToLeft;
            this.txt_Pass.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_Pass.LabelText = "رمز عبور :";
            this.txt_Pass.Location = new Point(16, 52);
            this.txt_Pass.Margin = new Padding(7, 8, 7, 8);
            this.txt_Pass.Name = "txt_Pass";
            this.txt_Pass.RightToLeft = RightToLeft.Yes;
            this.txt_Pass.Size = new Size(214, 22);
            this.txt_Pass.TabIndex = 0;
            this.txt_Pass.TEXT = "";
            this.txt_Pass.TextBox_Align = SSGTextBox.SSG_Align.right__Left;
            this.txt_Pass.TextBox_Enter_Color = Color.LightYellow;
            this.txt_Pass.TextBox_Leave_Color = Color.White;
            this.txt_Pass.TextBox_Lenght = 50;
            this.txt_Pass.TextBox_ToolTip_Icon = SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_Pass.TextBox_ToolTip_Style = SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_Pass.TextBox_ToolTip_Text = null;
            this.txt_Pass.TextBox_ToolTip_Title = "";
            this.txt_Pass.TextBox_Type = SSGTextBox.SSG_Types.Password;
            base.AcceptButton = this.btn_OK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.CancelButton = this.btn_Cancel;
            base.ClientSize = new Size(251, 126);
            base.Controls.Add(this.txt_Pass);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_OK);
            base.Controls.Add(this.txt_UserName);
            this.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ForeColor = Color.Black;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.Name = "Login";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ورود به برنامه";
            base.Load += new EventHandler(this.Form1_Load);
            base.FormClosed += new FormClosedEventHandler(this.Login_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
