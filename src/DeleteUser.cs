/*
 * Lets the user pick an account from a drop-down and delete it. One shared User object carries the
 * selection: each selection change or reactivation reloads it through ShowInfo. The delete button
 * then refuses the name in Functions.UserName, asks for confirmation and removes whatever name
 * that object holds.
 */
using System;
using System.Windows.Forms;

namespace Self_Project
{
    public partial class DeleteUser : Form
    {
        User U=new User();
        public DeleteUser()
        {
            InitializeComponent();
        }

        private void DeleteUser_Load(object sender, EventArgs e)
        {
            // Application.Exit ends the whole program, not only this form, when the Users table
            // has no rows.
            U.ShowUsers(txt_AllUsers);
            if (txt_AllUsers.Items.Count == 0)
            {
                MessageBox.Show("تا کنون هیچ کاربری ایجاد نشده است",
                    "کاربر سیستم", MessageBoxButtons.OK);
                Application.Exit();
            }
        }
        private void LoadInformations()
        {
            // Any failure from ShowInfo, such as a name with no matching row, is ignored, so U
            // keeps the name it loaded before.
            try
            {
                U.ShowInfo(txt_AllUsers.Text);
            }
            catch { }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadInformations();
        }

        private void DeleteUser_Activated(object sender, EventArgs e)
        {
            LoadInformations();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (txt_AllUsers.Text == Functions.UserName)
            {
                MessageBox.Show("امکان حذف کاربر جاری وجود ندارد"+
                    "\nبرای حذف این کاربر، لطفا با کاربر دیگری اقدام نمایید",
                    "کاربر سیستم", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_AllUsers.Focus();
                return;
            }
            try
            {

                if (MessageBox.Show("آیا کاربر انتخاب شده، حذف شود ؟",
                    "حذف کاربر", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No) return;

                // Deletes by U's loaded name rather than by the combo text. Only
                // User_Exceptions_NoManageUserRemine is handled here; other exceptions leave this
                // method.
                U.DeleteUser();
                MessageBox.Show("کاربر مورد نظر، با موفقیت حذف شد",
                    "کاربر سیستم", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                Close();
            }
            catch (User_Exceptions_NoManageUserRemine)
            {
                MessageBox.Show("امکان حذف این کاربر وجود ندارد"+
                    "\nزیرا با حذف وی، دیگر هیچ کاربری توانایی کار با اطلاعات دیگر کاربران را ندارد"
                    , "کاربر سیستم", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_AllUsers.Focus();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
