/*
 * A dialog for viewing and editing one Reserve setting, CancelDay, through a whole-number text
 * box. Load fills the box from R.LoadCancelDay, and OK converts the text to a short and saves it
 * with SetCancelDay. The dialog closes only when neither step threw.
 */
using System;
using System.Windows.Forms;

namespace Self_Project
{
    public partial class CancelDay : Form
    {
        private Reserve R = new Reserve();

        public CancelDay()
        {
            InitializeComponent();
        }

        private void CancelDay_Load(object sender, EventArgs e)
        {
            R.LoadCancelDay();
            txt_BackCount.TEXT = R.CancelDay.ToString();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on text outside -32768 to 32767, such as 99999. The
                // general catch below handles that, leaving the dialog open without moving focus.
                R.CancelDay = Convert.ToInt16(txt_BackCount.TEXT);
                R.SetCancelDay();
            }
            catch (Reserve_Exceptions_CancelDay excp)
            {
                MessageBox.Show(excp.Message, "اطلاعات اشتباه",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Only the CancelDay-specific error returns focus to the box, so the value can be
                // corrected at once.
                txt_BackCount.Focus();
                return;
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message, "اطلاعات اشتباه",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت اطلاعات",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
