using System;
using System.Data;
using System.Windows.Forms;

namespace Self_Project
{
    /// <summary>
    /// این کلاس برای انواع دانشجو (جدول Model) استفاده می گردد
    /// </summary>
    public class StudentType
    {
        #region Properties

        private String _name = "";

        public String Name
        {
            get { return _name; }
            set
            {
                if (value == "")
                    throw new StudentType_Exceptions_Name();
                _name = value;
            }
        }
        #endregion

        #region Methods

        public void Create()
        {
            DataBase_SQL.Action(DBOperation.Insert, null, "Model", "Model,Esm",
                Functions.FindMaxID("Model", "Model"), _name);
        }

        /// <summary>
        /// The values are of Student.Type's type (sbyte), so that SelectedValue = Student.Type
        /// selects the student's own type.
        /// </summary>
        public void ShowModels(ComboBox CMB)
        {
            DataTable T = DataBase_SQL.Action(DBOperation.Select, null, "Model", "Model,Esm", "Model");
            DataTable Models = T.Clone();
            Models.Columns["Model"].DataType = typeof(sbyte);
            foreach (DataRow R in T.Rows)
                Models.ImportRow(R);
            CMB.DataSource = Models;
            CMB.DisplayMember = "Esm";
            CMB.ValueMember = "Model";
        }
        #endregion
    }

    internal class StudentType_Exceptions_Name : ApplicationException
    {
        public StudentType_Exceptions_Name() : base("نوع دانشجوی وارد شده، معتبر نیست")
        {
        }
    }
}
