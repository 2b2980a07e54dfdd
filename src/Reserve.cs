using System;

namespace Self_Project
{
    /// <summary>
    /// این کلاس برای رزرو غذای دانشجویان استفاده می گردد
    /// </summary>
    public class Reserve
    {
        #region Properties

        private short _cancelDay;

        /// <summary>
        /// تعداد روزهایی که رزرو در آن قابل پس گیری است
        /// </summary>
        public short CancelDay
        {
            get { return _cancelDay; }
            set
            {
                if (value < 0)
                    throw new Reserve_Exceptions_CancelDay();
                _cancelDay = value;
            }
        }

        /// <summary>
        /// The day names that Week.FindHafteID returns; a day's index is its Rooz.
        /// </summary>
        private static readonly string[] Rooz_Names = { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنج شنبه", "جمعه" };
        #endregion

        #region Methods

        public void LoadCancelDay()
        {
            _cancelDay = Convert.ToInt16(DataBase_SQL.Action(DBOperation.Select, null, "CancelDay", "Num").Rows[0][0]);
        }

        public void SetCancelDay()
        {
            DataBase_SQL.Action(DBOperation.Update, null, "CancelDay", "Num", _cancelDay);
        }

        /// <summary>
        /// True when the student has a meal reserved and not yet served at Place (1 breakfast, 2 lunch,
        /// 3 dinner) today. Hafte and Rooz give today's week and day, for Food.EatFood.
        /// </summary>
        public bool HasReserve(string StdNum, int Place, out string Hafte, out int Rooz)
        {
            Week W = new Week();
            Rooz = Array.IndexOf(Rooz_Names, W.FindHafteID());
            Hafte = W.WeekNum.ToString();
            // No HafteDetail row holds today.
            if (Rooz == -1)
                return false;

            Condition con = new Condition(5);
            con.AddCondition("ID", Operatotrs.مساوی, StdNum, Concat_Type.And);
            con.AddCondition("Hafte", Operatotrs.مساوی, Hafte, Concat_Type.And);
            con.AddCondition("Rooz", Operatotrs.مساوی, Rooz, Concat_Type.And);
            con.AddCondition("Place", Operatotrs.مساوی, Place, Concat_Type.And);
            con.AddCondition("Eaten", Operatotrs.مساوی, false, Concat_Type.None);
            return DataBase_SQL.Action(DBOperation.Select, con, "ReservedFood", "ID").Rows.Count > 0;
        }
        #endregion
    }

    internal class Reserve_Exceptions_CancelDay : ApplicationException
    {
        public Reserve_Exceptions_CancelDay() : base("تعداد روز وارد شده، معتبر نیست")
        {
        }
    }
}
