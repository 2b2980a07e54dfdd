/*
 * Holds one student's record in memory and moves it to and from the Students table, with
 * ReservedFood rows keyed by the same student number. Property setters reject bad values as they
 * arrive. ControlInfo rechecks every field before an insert or a full update, because the fields
 * start at values that fail those checks. ShowInfo fills the fields from the database and bypasses
 * the setters; ChangeInfo, IsDuplicate and DeleteStudent then work on the loaded or assigned
 * student number. Search_Student returns a DataTable of rows joined with the Model table, and
 * every query goes through DataBase_SQL.
 */
using System;
using System.Data;

namespace Self_Project
{
    public class Student : IControlable
    {
        #region Properties

        /// <summary>
        /// Starts empty, which both the setter and ControlInfo reject, so a new Student stays
        /// invalid until Name is set.
        /// </summary>
        private String _name = "";

        public String Name
        {
            get { return _name; }
            set
            {
                // Only the empty string is refused; a null passes this check and is stored.
                if (value == "")
                    throw new Student_Exceptions_Name();
                _name = value;
            }
        }

        private String _family = "";

        public String Family
        {
            get { return _family; }
            set
            {
                if (value == "")
                    throw new Student_Exceptions_Family();
                _family = value;
            }
        }

        /// <summary>
        /// The default of zero fails the 111111 minimum; 111110 throws Student_Exceptions_ID, while
        /// 111111 is accepted.
        /// </summary>
        private int _iD = 0;

        public int ID
        {
            get { return _iD; }
            set
            {
                if (value < 111111)
                    throw new Student_Exceptions_ID();
                _iD = value;
            }
        }

        /// <summary>
        /// Uses the same 111111 lower bound as ID.
        /// </summary>
        private int _cartID = 0;

        public int CartID
        {
            get { return _cartID; }
            set
            {
                if (value < 111111)
                    throw new Student_Exceptions_CartID();
                _cartID = value;
            }
        }

        /// <summary>
        /// -1 marks the price as unset; the setter accepts 0 and above, so ControlInfo fails until
        /// Price is assigned.
        /// </summary>
        private int _price = -1;

        public int Price
        {
            get { return _price; }

            set
            {
                if (value < 0)
                    throw new Student_Exceptions_Price();
                _price = value;
            }
        }

        /// <summary>
        /// -1 marks Type as unset; accepted values run from 0 to 127, the non-negative sbyte range,
        /// and are written to the Model column.
        /// </summary>
        private sbyte _type = -1;

        public sbyte Type
        {
            get { return _type; }

            set
            {
                if (value < 0)
                    throw new Student_Exceptions_Type();
                _type = value;
            }
        }

        /// <summary>
        /// Nothing validates this field, and CreateStudent ignores it and inserts 1.
        /// </summary>
        private bool _active = true;

        public bool Active
        {
            get { return _active; }

            set
            {
                _active = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Checks name, family, ID, CartID, price and type in that order and throws the exception
        /// of the first failing rule, so each call reports only one problem.
        /// </summary>
        public void ControlInfo()
        {
            if (_name == "")
                throw new Student_Exceptions_Name();
            if (_family == "")
                throw new Student_Exceptions_Family();
            if (_iD < 111111)
                throw new Student_Exceptions_ID();
            if (_cartID < 111111)
                throw new Student_Exceptions_CartID();
            if (_price < 0)
                throw new Student_Exceptions_Price();
            if (_type < 0)
                throw new Student_Exceptions_Type();
        }

        #region Enums
        public enum SearchType
        {
            None,
            StudentID,
            CartID,
            Name_Family,
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal, for example
        /// O'Neil becomes O''Neil; null becomes empty, which with the surrounding % wildcards
        /// matches every row.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public DataTable Search_Student(SearchType ST, params string[] Values)
        {
            // Every search other than None needs at least one value; only Name_Family reads more
            // than Values[0].
            if (ST != SearchType.None && Values.Length == 0)
                throw new Student_Exceptions("اطلاعات وارد شده برای جستجو، ناقص است");
            // None lists all students, ordered by Famil and then Students.Esm.
            if (ST == SearchType.None)
            {
                return DataBase_SQL.Action(DBOperation.Select,
                null,
                "Students Inner Join Model On Students.Model=Model.Model",
                "StdNum,CartNum,(Students.Esm)as F1,Famil,Price,(Model.Esm)as F2,Active",
                "Famil,Students.Esm");
            }
            else if (ST == SearchType.StudentID)
            {
                // A single equality filter on StdNum; the CartID branch below is identical except
                // for the column.
                Condition con = new Condition(1);
                con.AddCondition("StdNum", Operatotrs.مساوی, Values[0], Concat_Type.None);
                return DataBase_SQL.Action(DBOperation.Select,
                con,
                "Students Inner Join Model On Students.Model=Model.Model",
                "StdNum,CartNum,(Students.Esm)as F1,Famil,Price,(Model.Esm)as F2,Active",
                "Famil,Students.Esm");
            }
            else if (ST == SearchType.CartID)
            {
                Condition con = new Condition(1);
                con.AddCondition("CartNum", Operatotrs.مساوی, Values[0], Concat_Type.None);
                return DataBase_SQL.Action(DBOperation.Select,
                con,
                "Students Inner Join Model On Students.Model=Model.Model",
                "StdNum,CartNum,(Students.Esm)as F1,Famil,Price,(Model.Esm)as F2,Active",
                "Famil,Students.Esm");
            }
            else if (ST == SearchType.Name_Family)
            {
                // Needs both parts: Values[0] is matched as a substring of Students.Esm and
                // Values[1] as a substring of Famil.
                if (Values.Length < 2)
                    throw new Student_Exceptions("اطلاعات وارد شده برای جستجو، ناقص است");
                // Operatotrs has no LIKE member, so this query is built as text; the values "ab"
                // and "cd" yield Like '%ab%' And Famil Like '%cd%'.
                return DataBase_SQL.Bank_Select("Select StdNum,CartNum,(Students.Esm)as F1,Famil,Price,(Model.Esm)as F2,Active"
                    + " From Students Inner Join Model On Students.Model=Model.Model Where (Students.Esm) Like '%" + EscapeSql(Values[0]) + "%' And Famil"
                    + " Like '%" + EscapeSql(Values[1]) + "%' Order By Famil,Students.Esm");
            }
            else
                return null;
        }

        /// <summary>
        /// Copies the row whose StdNum equals the given text straight into the fields, skipping
        /// setter checks; Rows[0] assumes a row matched, and an empty result throws.
        /// </summary>
        public void ShowInfo(String Student_ID)
        {
            DataTable dt = new DataTable();

            Condition con = new Condition(1);
            con.AddCondition("StdNum", Operatotrs.مساوی, Student_ID, Concat_Type.None);

            dt = DataBase_SQL.Action(DBOperation.Select, con, "Students",
            "StdNum,CartNum,Esm,Famil,Price,Model,Active");

            this._iD = Convert.ToInt32(dt.Rows[0]["StdNum"]);
            this._cartID = Convert.ToInt32(dt.Rows[0]["CartNum"]);
            this._name = dt.Rows[0]["Esm"].ToString();
            this._family = dt.Rows[0]["Famil"].ToString();
            this._price = Convert.ToInt32(dt.Rows[0]["Price"]);
            // Model is converted to sbyte, so a stored value outside -128..127 throws
            // OverflowException.
            this._type = Convert.ToSByte(dt.Rows[0]["Model"]);
            // Convert.ToBoolean reads back the 0/1 byte that ChangeInfo writes for Active.
            this._active = Convert.ToBoolean(dt.Rows[0]["Active"]);
        }

        /// <summary>
        /// This overload filters on CartNum, so the argument type picks the column:
        /// ShowInfo("123456") searches StdNum, while ShowInfo(123456), with an int widened to long,
        /// searches CartNum.
        /// </summary>
        public void ShowInfo(long Cart_ID)
        {
            DataTable dt = new DataTable();

            Condition con = new Condition(1);
            con.AddCondition("CartNum", Operatotrs.مساوی, Cart_ID, Concat_Type.None);

            dt = DataBase_SQL.Action(DBOperation.Select, con, "Students",
            "StdNum,CartNum,Esm,Famil,Price,Model,Active");

            this._iD = Convert.ToInt32(dt.Rows[0]["StdNum"]);
            this._cartID = Convert.ToInt32(dt.Rows[0]["CartNum"]);
            this._name = dt.Rows[0]["Esm"].ToString();
            this._family = dt.Rows[0]["Famil"].ToString();
            this._price = Convert.ToInt32(dt.Rows[0]["Price"]);
            this._type = Convert.ToSByte(dt.Rows[0]["Model"]);
            this._active = Convert.ToBoolean(dt.Rows[0]["Active"]);
        }

        #region Enums
        public enum ChangeType
        {
            Student,
            Price,
            Active
        }
        #endregion
        /// <summary>
        /// Handles only Active and Price, each writing one column of the row with the current _iD;
        /// Student does nothing here and needs the two-argument overload.
        /// </summary>
        public void ChangeInfo(ChangeType CT)
        {
            Condition con = new Condition(1);

            if (CT == ChangeType.Active)
            {
                con.AddCondition("StdNum", Operatotrs.مساوی, this._iD, Concat_Type.None);

                // Convert.ToByte stores true as 1 and false as 0.
                DataBase_SQL.Action(DBOperation.Update, con, "Students",
                "Active", Convert.ToByte(_active));
            }
            if (CT == ChangeType.Price)
            {
                con.AddCondition("StdNum", Operatotrs.مساوی, this._iD, Concat_Type.None);

                DataBase_SQL.Action(DBOperation.Update, con, "Students",
                "Price", this._price);
            }
        }

        /// <summary>
        /// Rewrites the row found by StdNum, the number before the edit, with every field except
        /// Active.
        /// </summary>
        public void ChangeInfo(ChangeType CT, String StdNum)
        {
            Condition con = new Condition(1);

            if (CT == ChangeType.Student)
            {
                // Validation runs first, so an invalid field throws before any table is touched.
                ControlInfo();
                con.AddCondition("StdNum", Operatotrs.مساوی, StdNum, Concat_Type.None);
                DataBase_SQL.Action(DBOperation.Update, con, "Students",
                "StdNum,CartNum,Esm,Famil,Price,Model",
                this._iD,
                this._cartID,
                this._name,
                this._family,
                this._price,
                Convert.ToInt16(_type));

                // When the student number has changed, ReservedFood rows still hold the old number
                // in ID; editing "123456" to 123457 repoints those rows to 123457. Students is
                // updated first, in a separate call.
                if (_iD.ToString() != StdNum)
                {
                    Condition con2 = new Condition(1);
                    con2.AddCondition("ID", Operatotrs.مساوی, StdNum, Concat_Type.None);
                    DataBase_SQL.Action(DBOperation.Update, con2, "ReservedFood",
                    "ID", this._iD);
                }
            }
        }

        #region Enums
        public enum ControlType
        {
            Student_ID,
            Cart_ID
        }
        #endregion
        /// <summary>
        /// Reports whether any row already holds this object's ID (for Student_ID) or CartID (for
        /// any other value); only the row count matters, so only Active is selected.
        /// </summary>
        public bool IsDuplicate(ControlType CT)
        {
            Condition con = new Condition(1);
            DataTable dt = new DataTable();

            if (CT == ControlType.Student_ID)
                con.AddCondition("StdNum", Operatotrs.مساوی, _iD, Concat_Type.None);
            else
                con.AddCondition("CartNum", Operatotrs.مساوی, _cartID, Concat_Type.None);

            dt = DataBase_SQL.Action(DBOperation.Select, con, "Students", "Active");
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Inserts only after ControlInfo passes and always sets Active to 1, whatever the Active
        /// property holds; it does not call IsDuplicate, so callers check for duplicates first.
        /// </summary>
        public void CreateStudent()
        {
            ControlInfo();
            DataBase_SQL.Action(DBOperation.Insert, null, "Students",
            "StdNum,CartNum,Esm,Famil,Price,Model,Active",
            this._iD,
            this._cartID,
            this._name,
            this._family,
            this._price,
            Convert.ToInt16(_type),
            1);
        }

        /// <summary>
        /// Removes the Students row and then the ReservedFood rows whose ID is the current _iD;
        /// both filters use the same value.
        /// </summary>
        public void DeleteStudent()
        {
            Condition con = new Condition(1);
            Condition con2 = new Condition(1);

            con.AddCondition("StdNum", Operatotrs.مساوی, this._iD, Concat_Type.None);
            con2.AddCondition("ID", Operatotrs.مساوی, this._iD, Concat_Type.None);

            DataBase_SQL.Action(DBOperation.Delete, con, "Students");
            DataBase_SQL.Action(DBOperation.Delete, con2, "ReservedFood");
        }

        #endregion
    }

    /// <summary>
    /// Each exception below carries one fixed Persian message for the field whose check failed.
    /// </summary>
    internal class Student_Exceptions_ID : ApplicationException
    {
        public Student_Exceptions_ID() : base("شماره دانشجویی وارد شده، معتبر نیست")
        {
        }
    }
    internal class Student_Exceptions_Name : ApplicationException
    {
        public Student_Exceptions_Name() : base("نام وارد شده، معتبر نیست")
        {
        }
    }
    internal class Student_Exceptions_Family : ApplicationException
    {
        public Student_Exceptions_Family() : base("نام خانوادگی وارد شده، معتبر نیست")
        {
        }
    }
    internal class Student_Exceptions_CartID : ApplicationException
    {
        public Student_Exceptions_CartID() : base("شماره کارت وارد شده، معتبر نیست")
        {
        }
    }
    internal class Student_Exceptions_Price : ApplicationException
    {
        public Student_Exceptions_Price() : base("مبلغ وارد شده، معتبر نیست")
        {
        }
    }
    internal class Student_Exceptions_Type : ApplicationException
    {
        public Student_Exceptions_Type() : base("نوع دانشجوی وارد شده، معتبر نیست")
        {
        }
    }

}
