/*
 * Edits a single stored week number. Load reads the current value through LoadWeek and shows it in
 * a numeric box. OK converts the text and assigns it to W.WeekNum, then saves it with SetWeek. A
 * Week_Exceptions_WeekNum from that assignment shows a message and refocuses the box, while any
 * other error shows a warning; in both cases the form stays open and nothing is saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Self_Project
{
    public class WeekNum : Form
    {
        private IContainer components = null;
        private Week W = new Week();

        private Button btn_OK;
        private Button btn_Cancel;
        private SSG_TextBox.SSGTextBox txt_WeekNum;

        public WeekNum()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WeekNum));
            btn_OK = new Button();
            btn_Cancel = new Button();
            txt_WeekNum = new SSG_TextBox.SSGTextBox();
            SuspendLayout();
            // 
            // btn_OK
            // 
            btn_OK.ForeColor = Color.Black;
            btn_OK.Image = Properties.Resources.OK;
            btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
            btn_OK.Location = new Point(128, 54);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(88, 32);
            btn_OK.TabIndex = 2;
            btn_OK.Text = "تایید";
            btn_OK.UseVisualStyleBackColor = true;
            btn_OK.Click += new EventHandler(btn_OK_Click);
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.ForeColor = Color.Black;
            btn_Cancel.Image = Properties.Resources.Cancel;
            btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            btn_Cancel.Location = new Point(18, 54);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(88, 32);
            btn_Cancel.TabIndex = 3;
            btn_Cancel.Text = "انصراف";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            // 
            // txt_WeekNum
            // 
            txt_WeekNum.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
            txt_WeekNum.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_WeekNum.LabelText = "شماره هفته :";
            txt_WeekNum.Location = new Point(21, 17);
            txt_WeekNum.Margin = new Padding(7, 8, 7, 8);
            txt_WeekNum.Name = "txt_WeekNum";
            txt_WeekNum.RightToLeft = RightToLeft.Yes;
            txt_WeekNum.Size = new Size(194, 22);
            txt_WeekNum.TabIndex = 0;
            txt_WeekNum.TEXT = "0";
            txt_WeekNum.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
            txt_WeekNum.TextBox_Enter_Color = Color.LightYellow;
            txt_WeekNum.TextBox_Leave_Color = Color.White;
            txt_WeekNum.TextBox_Lenght = 50;
            txt_WeekNum.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            txt_WeekNum.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            txt_WeekNum.TextBox_ToolTip_Text = null;
            txt_WeekNum.TextBox_ToolTip_Title = "";
            txt_WeekNum.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number;
            // 
            // WeekNum
            // 
            AcceptButton = btn_OK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            CancelButton = btn_Cancel;
            ClientSize = new Size(236, 99);
            Controls.Add(txt_WeekNum);
            Controls.Add(btn_Cancel);
            Controls.Add(btn_OK);
            Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            ForeColor = Color.Black;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "WeekNum";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "شماره هفته";
            Load += new EventHandler(WeekNum_Load);
            ResumeLayout(false);
        }

        private void WeekNum_Load(object sender, EventArgs e)
        {
            W.LoadWeek();
            txt_WeekNum.TEXT = W.WeekNum.ToString();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 accepts only -32768 to 32767, so "40000" throws
                // OverflowException and reaches the general handler.
                W.WeekNum = Convert.ToInt16(txt_WeekNum.TEXT);
            }
            catch(Week_Exceptions_WeekNum ex)
            {
                MessageBox.Show(ex.Message, "اطلاعات اشتباه",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_WeekNum.Focus();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "اطلاعات اشتباه",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reached only after the assignment succeeded, so a rejected value is never saved.
            W.SetWeek();

            MessageBox.Show("اطلاعات با موفقیت ثبت شد",
                "ثبت اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
