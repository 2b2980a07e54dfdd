/*
 * Runs the new-user dialog: on OK it checks that both password fields match, copies the user name,
 * password and six access checkboxes into a User, rejects a duplicate name, then calls CreateUser.
 * Each failure shows an error, refocuses the matching field where there is one, and returns with
 * the form still open, so the OK path closes the form only after success.
 */
using System;
using System.Windows.Forms;

namespace Self_Project
{
    public partial class AddUser : Form
    {
        public AddUser()
        {
            InitializeComponent();
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // This check runs before any User is built, so a mismatch never reaches the User
            // property setters.
            if (this.Pass1.TEXT != this.Pass2.TEXT)
            {
                MessageBox.Show("رمز عبور با هم منطبق نیست", "رمز عبور", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Pass1.Focus();
                return;
            }
            User NewUser = new User();
            try
            {
                // Only these assignments are in the try, so the typed catches below map a rejected
                // name to txt_UserName and a rejected password to Pass1.
                NewUser.UserName = this.txt_UserName.TEXT;
                NewUser.Password = this.Pass1.TEXT;
                NewUser.Access_Student = chk_Student.Checked;
                NewUser.Access_Food = chk_Food.Checked;
                NewUser.Access_Vacation = chk_Vacation.Checked;
                NewUser.Access_Reserve = chk_Reserve.Checked;
                NewUser.Access_BackUP = chk_BackUP.Checked;
                NewUser.Access_Users = chk_Users.Checked;
            }
            catch (User_Exceptions_UserName oo)
            {
                MessageBox.Show(oo.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_UserName.Focus();
                return;
            }
            catch (User_Exceptions_Password ooo)
            {
                MessageBox.Show(ooo.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Pass1.Focus();
                return;
            }
            catch (Exception oooo)
            {
                MessageBox.Show(oooo.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The duplicate check runs only once every field has been accepted, and before
            // CreateUser.
            if (NewUser.IsDuplicate())
            {
                MessageBox.Show("نام کاربری وارد شده، تکراری است", "اطلاعات تکراری", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txt_UserName.Focus();
                return;
            }
            try
            {
                NewUser.CreateUser();
            }
            catch (Exception oooo)
            {
                MessageBox.Show(oooo.Message, "خطا در عملیات", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This is reached only when CreateUser returned without throwing.
            MessageBox.Show("کاربر جدید با موفقیت اضافه شد", "کاربر سیستم", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
