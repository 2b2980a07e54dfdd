using System;
using System.IO;

namespace Self_Project
{
    /// <summary>
    /// این کلاس برای گرفتن کپی پشتیبان از بانک اطلاعاتی استفاده می گردد
    /// </summary>
    public class BackUP
    {
        #region Properties

        private String _path = "";

        /// <summary>
        /// The folder of the backup; Name and ".bak" are appended to it as they are.
        /// </summary>
        public String Path
        {
            get { return _path; }
            set
            {
                if (!Directory.Exists(value))
                    throw new BackUP_Exceptions_Path();
                _path = value;
            }
        }

        private String _name = "";

        /// <summary>
        /// The file name, without extension.
        /// </summary>
        public String Name
        {
            get { return _name; }
            set
            {
                if (value == "" || value.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
                    throw new BackUP_Exceptions_Name();
                _name = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reads the folder last used, without checking that it still exists.
        /// </summary>
        public void LoadAddress()
        {
            _path = DataBase_SQL.Action(DBOperation.Select, null, "BackUPAddress", "Address").Rows[0][0].ToString();
        }

        public void SetAddress()
        {
            DataBase_SQL.Action(DBOperation.Update, null, "BackUPAddress", "Address", _path);
        }

        public void CreateBackUP()
        {
            DataBase_SQL.Bank_Action("Backup Database " + DataBase_SQL.DataBaseName + " To Disk=@Address",
                "Address", _path + _name + ".bak");
        }
        #endregion
    }
}
