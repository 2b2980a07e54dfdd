namespace Self_Project
{
    using SSG_TextBox;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class CancelDay : Form
    {
        private Button btn_OK;
        private Button btn_Cancel;
        private IContainer components = null;
        private SSGTextBox txt_BackCount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter runs btn_OK_Click and Esc runs btn_Cancel_Click, because these buttons are the
        /// form's accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(CancelDay));
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.txt_BackCount = new SSGTextBox();
            base.SuspendLayout();
            this.btn_OK.ForeColor = Color.Black;
            this.btn_OK.Image = Self_Project.Properties.Resources.OK;
            this.btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new Point(126, 52);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(95, 27);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "تایید";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.ForeColor = Color.Black;
            this.btn_Cancel.Image = Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new Point(21, 52);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(95, 27);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.txt_BackCount.CultureType = SSGTextBox.SSG_Cultures.RightToLeft;
            this.txt_BackCount.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_BackCount.LabelText = "تعداد روز :";
            this.txt_BackCount.Location = new Point(18, 19);
            this.txt_BackCount.Margin = new Padding(7, 8, 7, 8);
            this.txt_BackCount.Name = "txt_BackCount";
            this.txt_BackCount.RightToLeft = RightToLeft.Yes;
            this.txt_BackCount.Size = new Size(204, 22);
            this.txt_BackCount.TabIndex = 0;
            this.txt_BackCount.TEXT = "0";
            this.txt_BackCount.TextBox_Align = SSGTextBox.SSG_Align.right__Left;
            this.txt_BackCount.TextBox_Enter_Color = Color.LightYellow;
            this.txt_BackCount.TextBox_Leave_Color = Color.White;
            this.txt_BackCount.TextBox_Lenght = 50;
            this.txt_BackCount.TextBox_ToolTip_Icon = SSGTextBox.SSG_ToolTip_Icon.None;
            this.txt_BackCount.TextBox_ToolTip_Style = SSGTextBox.SSG_ToolTip_Style.Balloon;
            this.txt_BackCount.TextBox_ToolTip_Text = null;
            this.txt_BackCount.TextBox_ToolTip_Title = "";
            this.txt_BackCount.TextBox_Type = SSGTextBox.SSG_Types.Int;
            base.AcceptButton = this.btn_OK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.CancelButton = this.btn_Cancel;
            base.ClientSize = new Size(238, 90);
            base.Controls.Add(this.txt_BackCount);
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_OK);
            this.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.ForeColor = Color.Black;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.Name = "CancelDay";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعداد روز قابل پس گیری";
            base.Load += new EventHandler(this.CancelDay_Load);
            base.ResumeLayout(false);
        }
    }
}
