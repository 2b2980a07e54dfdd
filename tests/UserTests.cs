/*
 * Checks users in several ways: sign-in against the stored password, the name and password rules,
 * and the Login and MainPage forms. It also checks the rights loaded per user, the rule that some
 * user must keep the right to manage users, and the DeleteUser form. Each test's new database
 * already holds admin with password 123456 and every right, which several tests rely on.
 */
using System.Linq;
using System.Windows.Forms;
using SSG_TextBox;
using Xunit;

namespace Self_Project.Tests
{
    public class UserTests : TestDB
    {
        [Fact]
        public void SignInTakesOnlyTheRightPassword()
        {
            User U = new User { UserName = "admin", Password = "123456" };
            Assert.True(U.IsCorrectUser());
            U.Password = "1234567";
            Assert.False(U.IsCorrectUser());

            new User { UserName = "clerk", Password = "abcdef" }.CreateUser();
            // The Pass column does not hold the typed password, yet IsCorrectUser still accepts
            // it.
            Assert.DoesNotContain("abcdef", DataBase_SQL.Action(DBOperation.Select, null, "Users", "Pass").Rows.Cast<System.Data.DataRow>().Select(R => R[0]));
            Assert.True(new User { UserName = "clerk", Password = "abcdef" }.IsCorrectUser());
        }

        [Fact]
        public void NameAndPasswordRules()
        {
            User U = new User();
            Assert.Throws<User_Exceptions_UserName>(() => U.UserName = "");
            // Five characters are refused, while six-character passwords such as 123456 pass
            // elsewhere.
            Assert.Throws<User_Exceptions_Password>(() => U.Password = "12345");
            // A User with no name fails IsCorrectUser with the user-name exception.
            Assert.Throws<User_Exceptions_UserName>(() => U.IsCorrectUser());
        }

        [Fact]
        public void LoginRefusesEmptyAndWrongPasswordsAndOpensMainPage()
        {
            // Login has no using block because a correct sign-in opens MainPage. Both are disposed
            // at the end.
            Login L = new Login();
            L.Show();
            SSGTextBox Pass = Dialogs.Get<SSGTextBox>(L, "txt_Pass");
            Assert.Equal("admin", Dialogs.Get<ComboBox>(L, "txt_UserName").SelectedValue);

            Assert.Equal(new[] { "لطفا رمز عبور را وارد نمایید" }, Dialogs.Click(L, "btn_OK_Click"));
            Pass.TEXT = "654321";
            Assert.Equal(new[] { "رمز عبور اشتباه است" }, Dialogs.Click(L, "btn_OK_Click"));
            Pass.TEXT = "123456";
            // The correct password yields no message. It opens exactly one MainPage and puts admin
            // in Functions.UserName.
            Assert.Empty(Dialogs.Click(L, "btn_OK_Click"));

            MainPage M = Application.OpenForms.OfType<MainPage>().Single();
            Assert.Equal("admin", Functions.UserName);
            Assert.All(Menus(M), Menu => Assert.True(Menu.Enabled));
            M.Dispose();
            L.Dispose();
        }

        [Fact]
        public void MainPageDisablesTheMenusOfRightsTheUserLacks()
        {
            // Only the rights named here are turned off, and the rest keep their defaults.
            new User { UserName = "cook", Password = "654321", Access_Student = false, Access_Vacation = false, Access_Reserve = false, Access_BackUP = false, Access_Users = false }.CreateUser();
            // MainPage reads the rights of the user in Functions.UserName, so setting it replaces
            // a sign-in.
            Functions.UserName = "cook";
            using (MainPage M = new MainPage())
            {
                M.Show();
                // The six top menus follow the rights, and only the second is on for this user.
                Assert.Equal(new[] { false, true, false, false, false, false }, Menus(M).Select(Menu => Menu.Enabled));
            }
        }

        [Fact]
        public void CreatedUserIsFoundDuplicateAndKeepsItsRights()
        {
            User U = new User { UserName = "clerk", Password = "abcdef", Access_Users = false };
            Assert.False(U.IsDuplicate());
            U.CreateUser();
            Assert.True(U.IsDuplicate());
            Assert.True(new User { UserName = "clerk", Password = "abcdef" }.IsCorrectUser());
            User R = new User();
            R.LoadAccess("clerk");
            // Rights left unset, such as Access_Student, come back true, and the false
            // Access_Users is kept.
            Assert.True(R.Access_Student);
            Assert.False(R.Access_Users);
        }

        [Fact]
        public void TheLastUserManagerCanBeNeitherDeletedNorDemoted()
        {
            User Admin = new User();
            Admin.ShowInfo("admin");
            // admin is the only user with Access_Users, so deleting it, or saving it without that
            // right, throws.
            Assert.Throws<User_Exceptions_NoManageUserRemine>(() => Admin.DeleteUser());
            Admin.Access_Users = false;
            Assert.Throws<User_Exceptions_NoManageUserRemine>(() => Admin.ChangeUserInfo("admin"));

            // A second manager lets admin give up the right.
            new User { UserName = "boss", Password = "abcdef" }.CreateUser();
            // Access_Users is still false from above, so this save renames admin to root, changes
            // its password and demotes it in one step. ChangeUserInfo gets the old name to find
            // the row.
            Admin.UserName = "root";
            Admin.Password = "secret1";
            Admin.ChangeUserInfo("admin");
            Assert.True(new User { UserName = "root", Password = "secret1" }.IsCorrectUser());
            User Root = new User();
            Root.LoadAccess("root");
            Assert.False(Root.Access_Users);

            User Boss = new User();
            Boss.ShowInfo("boss");
            // Now boss is the last manager and cannot be deleted, while root, without the right,
            // can be.
            Assert.Throws<User_Exceptions_NoManageUserRemine>(() => Boss.DeleteUser());
            Root.ShowInfo("root");
            Root.DeleteUser();
            Assert.False(Root.IsDuplicate());
        }

        [Fact]
        public void DeleteUserAsksAndRefusesTheSignedInUser()
        {
            new User { UserName = "boss", Password = "abcdef" }.CreateUser();
            Functions.UserName = "admin";
            using (DeleteUser D = new DeleteUser())
            {
                D.Show();
                ComboBox Users = Dialogs.Get<ComboBox>(D, "txt_AllUsers");
                Users.SelectedValue = "admin";
                // Deleting the signed-in user is refused, and the message goes on past the checked
                // text.
                Assert.StartsWith("امکان حذف کاربر جاری وجود ندارد", Dialogs.Click(D, "btn_OK_Click").Single());
                Users.SelectedValue = "boss";
                // The third argument answers the confirmation: No keeps boss and Yes deletes it.
                Dialogs.Click(D, "btn_OK_Click", DialogResult.No);
                Assert.True(new User { UserName = "boss" }.IsDuplicate());
                Dialogs.Click(D, "btn_OK_Click", DialogResult.Yes);
                Assert.False(new User { UserName = "boss" }.IsDuplicate());
            }
        }

        static ToolStripItem[] Menus(MainPage M)
        {
            // Returns the top-level menu items in display order, six in these tests.
            return M.MainMenuStrip.Items.Cast<ToolStripItem>().ToArray();
        }
    }
}
