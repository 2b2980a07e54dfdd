/*
 * A login window that points DataBase_SQL at the local default server and the Self_Service
 * database, then fills the user combo box. On OK it checks the chosen user and the typed password
 * with User.IsCorrectUser. A successful check stores the user name in Functions.UserName, hides
 * this form and shows MainPage. Closing this form or pressing Cancel ends the application.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SSG_TextBox;

namespace Self_Project
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
            // These static settings are made in the constructor, so they are already in place when
            // Form1_Load fills the user list.
            DataBase_SQL.Server = ".";
            DataBase_SQL.DataBaseName = "Self_Service";
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            User U = new User();
            U.ShowUsers(txt_UserName);
            // With no users in the list nobody can log in, so the application exits.
            if (txt_UserName.Items.Count == 0)
            {
                MessageBox.Show("تا کنون هیچ کاربری ایجاد نشده است", "کاربر سیستم", MessageBoxButtons.OK);
                Application.Exit();
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (txt_Pass.TEXT == "")
            {
                MessageBox.Show("لطفا رمز عبور را وارد نمایید", "رمز عبور", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                txt_Pass.TEXT = "";
                txt_Pass.Focus();
                return;
            }
            User U = new User();
            try
            {
                // A null SelectedValue makes ToString throw, and the property setters may also
                // throw. The catch below shows either message and keeps the form open.
                U.UserName = txt_UserName.SelectedValue.ToString();
                U.Password = txt_Pass.TEXT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (U.IsCorrectUser() == false)
            {
                MessageBox.Show("رمز عبور اشتباه است", "رمز عبور", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                txt_Pass.TEXT = "";
                txt_Pass.Focus();
                return;
            }
            this.Hide();
            MainPage f = new MainPage();
            Functions.UserName = U.UserName;
            this.Hide();
            f.Show();            
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// After a successful login this form is only hidden, not closed, so this handler does not
        /// run at that point.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
