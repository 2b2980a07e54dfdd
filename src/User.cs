/*
 * Models one account, with a name, a password and six access flags, and reads and writes it in the
 * Users table through DataBase_SQL. Passwords are kept as salted PBKDF2 strings: CreateUser and
 * ChangeUserInfo store HashPass output, and IsCorrectUser checks input against the stored value
 * with IsPass. ShowInfo or the UserName property sets the name that DeleteUser acts on, so one
 * must run first. Deleting a user is refused when no other user holding Access_Users would remain,
 * and so is an update that leaves this user without Access_Users.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Self_Project
{
    public class User:IControlable
    {
        /// <summary>
        /// Every flag starts true, so a user saved without LoadAccess or explicit changes gets all
        /// access.
        /// </summary>
        public bool Access_Student = true;
        public bool Access_Food = true;
        public bool Access_Vacation = true;
        public bool Access_Reserve = true;
        public bool Access_BackUP = true;
        public bool Access_Users = true;
        private string _userName = "";
        public string UserName
        {
            get { return _userName; }
            set
            {
                // Only the exact empty string is rejected; a name made of spaces passes.
                if (value == "")
                    throw new User_Exceptions_UserName();
                _userName = value;
            }
        }
        private string _password = "";
        public string Password
        {
            get { return _password; }
            set
            {
                if (value.Length<6 )
                    throw new User_Exceptions_Password();
                _password = value;
            }
        }
        /// <summary>
        /// Repeats the setter checks because the fields start empty and may never have gone through
        /// the setters; a fresh object fails on the name first.
        /// </summary>
        public void ControlInfo()
        {
            if (_userName == "")
                throw new User_Exceptions_UserName();
            if (_password.Length < 6)
                throw new User_Exceptions_Password();
        }
        public bool IsCorrectUser()
        {
            ControlInfo();
            System.Data.DataTable T = new System.Data.DataTable();
            Condition C = new Condition(1);
            C.AddCondition("UserName", Operatotrs.مساوی, _userName, Concat_Type.None);
            T = DataBase_SQL.Action(DBOperation.Select, C, "Users", "UserName,Pass");
            // The && check skips Rows[0] when no row matched the name; on a match _userName takes
            // the value stored in the row's first column.
            if (T.Rows.Count > 0 && IsPass(_password, T.Rows[0]["Pass"].ToString()))
            {
                _userName = T.Rows[0][0].ToString();
                return true;
            }
            return false;
        }
        public void ShowUsers(System.Windows.Forms.ComboBox CMB)
        {
            CMB.DataSource = DataBase_SQL.Action(DBOperation.Select,null,
                "Users","UserName","UserName");
            CMB.DisplayMember="UserName";
            CMB.ValueMember = "UserName";
        }
        /// <summary>
        /// CreateUser does not call this, so a caller that wants unique names checks here before
        /// inserting.
        /// </summary>
        public bool IsDuplicate()
        {
            Condition C = new Condition(1);
            System.Data.DataTable T = new System.Data.DataTable();
            C.AddCondition("UserName", Operatotrs.مساوی, _userName, Concat_Type.None);
            T = DataBase_SQL.Action(DBOperation.Select, C, "Users", "UserName");
            if (T.Rows.Count > 0)
                return true;
            return false;
        }
        public void CreateUser()
        {
            ControlInfo();
            // HashPass draws a new salt on each call, so two users with the same password get
            // different Pass values.
            DataBase_SQL.Action(DBOperation.Insert, null, "Users", "UserName,Pass,Access_Student, Access_Food, Access_Vacation, Access_Reserve, Access_BackUP, Access_Users",
                _userName, HashPass(_password),Access_Student,Access_Food,Access_Vacation,Access_Reserve,Access_BackUP,Access_Users
                );
        }
        public void ShowInfo(string UserName)
        {
            Condition C = new Condition(1);
            System.Data.DataTable T = new System.Data.DataTable();
            C.AddCondition("UserName", Operatotrs.مساوی, UserName, Concat_Type.None);
            T = DataBase_SQL.Action(DBOperation.Select, C, "Users", "UserName,Pass");
            // No matching row makes Rows[0] throw IndexOutOfRangeException. On success _password
            // holds the stored Base64 salt and hash, not the typed password, and skips the length
            // check.
            _userName = T.Rows[0]["UserName"].ToString();
            _password = T.Rows[0]["Pass"].ToString();
        }
        public void ChangeUserInfo(string UserName)
        {
            // The parameter is the existing name used to find the row, while _userName may be a
            // new one. When this object lacks Access_Users, some other row must still hold it or
            // the update is refused.
            if (!Access_Users)
            {
                System.Data.DataTable T = new System.Data.DataTable();
                T = DataBase_SQL.Bank_Select("Select UserName From Users Where UserName<>'" + (UserName ?? "").Replace("'", "''") + "' And Access_Users=1");
                if (T.Rows.Count == 0)
                    throw new User_Exceptions_NoManageUserRemine();
            }
            Condition C = new Condition(1);
            C.AddCondition("UserName",Operatotrs.مساوی,UserName,Concat_Type.None);
            DataBase_SQL.Action(DBOperation.Update, C, "Users", "UserName,Pass,Access_Student, Access_Food, Access_Vacation, Access_Reserve, Access_BackUP, Access_Users",
                _userName, HashPass(_password), Access_Student, Access_Food, Access_Vacation, Access_Reserve, Access_BackUP, Access_Users);
        }
        public void DeleteUser()
        {
            System.Data.DataTable T = new System.Data.DataTable();
            // Example: with A holding Access_Users and B not, deleting A finds no other manager
            // and throws, while deleting B finds A and proceeds.
            T = DataBase_SQL.Bank_Select("Select UserName From Users Where UserName<>'" + (_userName ?? "").Replace("'", "''") + "' And Access_Users=1");
            if (T.Rows.Count == 0)
                throw new User_Exceptions_NoManageUserRemine();
            Condition C = new Condition(1);
            C.AddCondition("UserName", Operatotrs.مساوی,_userName);
            DataBase_SQL.Action(DBOperation.Delete, C, "Users", "");
        }
        public void LoadAccess(string UserName)
        {
            System.Data.DataTable T = new System.Data.DataTable();
            Condition C=new Condition(1);
            C.AddCondition("UserName", Operatotrs.مساوی, UserName);
            T = DataBase_SQL.Action(DBOperation.Select, C, "Users", "Access_Student, Access_Food, Access_Vacation, Access_Reserve, Access_BackUP, Access_Users");
            // Values come from the first matching row; no row makes Rows[0] throw.
            Access_Student = Convert.ToBoolean(T.Rows[0]["Access_Student"]);
            Access_Food = Convert.ToBoolean(T.Rows[0]["Access_Food"]);
            Access_Vacation = Convert.ToBoolean(T.Rows[0]["Access_Vacation"]);
            Access_Reserve = Convert.ToBoolean(T.Rows[0]["Access_Reserve"]);
            Access_BackUP = Convert.ToBoolean(T.Rows[0]["Access_BackUP"]);
            Access_Users = Convert.ToBoolean(T.Rows[0]["Access_Users"]);
        }
        /// <summary>
        /// Pass holds a password as Base64 of a random 16-byte salt followed by the 20-byte PBKDF2
        /// hash of the password with that salt.
        /// </summary>
        private static string HashPass(string Password, byte[] Salt = null)
        {
            if (Salt == null)
                new RNGCryptoServiceProvider().GetBytes(Salt = new byte[16]);
            // 10000 iterations yield 20 hash bytes; with the 16 salt bytes the 36-byte result
            // encodes to 48 Base64 characters.
            byte[] Hash = new Rfc2898DeriveBytes(Password, Salt, 10000).GetBytes(20);
            return Convert.ToBase64String(Salt.Concat(Hash).ToArray());
        }
        private static bool IsPass(string Password, string Stored)
        {
            byte[] Salt = new byte[16];
            // The first 16 stored bytes are the salt; rehashing the input with it reproduces the
            // whole stored string only for the same password.
            Array.Copy(Convert.FromBase64String(Stored), Salt, 16);
            return HashPass(Password, Salt) == Stored;
        }
     



    }

    internal class User_Exceptions_UserName : ApplicationException
    {
        public User_Exceptions_UserName() : base("نام کاربری وارد شده، معتبر نیست")
        {
        }
    }
    internal class User_Exceptions_Password : ApplicationException
    {
        public User_Exceptions_Password() : base("رمز عبور باید حداقل ۶ کاراکتر باشد")
        {
        }
    }
    /// <summary>
    /// Raised by ChangeUserInfo and DeleteUser; the DeleteUser form catches it to explain the
    /// refusal.
    /// </summary>
    internal class User_Exceptions_NoManageUserRemine : ApplicationException
    {
        public User_Exceptions_NoManageUserRemine() : base("هیچ کاربر دیگری اجازه مدیریت کاربران را ندارد")
        {
        }
    }
}
