using System;
using System.Data;

namespace Self_Project
{
    /// <summary>
    /// این کلاس برای مشخص کردن هفته کاوش استفاده می گردد
    /// </summary>
    public class Week : IControlable
    {
        #region مشخصات کلاس

        private short _weekNum;
        /// <summary>
        /// شماره هفته جاری در سال
        /// </summary>
        public short WeekNum
        {
            get { return _weekNum; }
            set
            {
                // The valid range is 1..52. ControlInfo checks the same bound on the backing
                // field, so both must change together.
                if (value <= 0 || value > 52) throw new Week_Exceptions_WeekNum();
                _weekNum = value;
            }
        }

        #endregion

        #region متدهای کلاس

        /// <summary>
        /// این متد برای کنترل صحت اطلاعات استفاده می گردد
        /// </summary>
        public void ControlInfo()
        {
            if (_weekNum <= 0 || _weekNum > 52) throw new Week_Exceptions_WeekNum();
        }

        /// <summary>
        /// این متد برای بارگیری اطلاعات از بانک استفاده می گردد
        /// </summary>
        public void LoadWeek()
        {
            // Takes the first cell of the first row of NumberOfWeek. An empty table throws here.
            _weekNum = Convert.ToInt16(DataBase_SQL.Action(DBOperation.Select, null, "NumberOfWeek", "Num").Rows[0][0]);
        }

        /// <summary>
        /// این متد برای ثبت هفته کاوش در بانک استفاده می گردد
        /// </summary>
        public void SetWeek()
        {
            // Validation runs before the write. The update has no condition, so Num is set on
            // every row of NumberOfWeek.
            ControlInfo();

            DataBase_SQL.Action(DBOperation.Update, null, "NumberOfWeek", "Num", _weekNum);
        }

        /// <summary>
        /// این متد برای پیدا کردن هفته جاری در سال استفاده می گردد
        /// </summary>
        public string FindHafteID()
        {
            //=============== تعریف متغیرها
            string CurrentDate, CurrentDate2;
            DataTable T = new DataTable();
            int DayDif = 0;
            //=============== رویه تابع

            //------- گرفتن روز جاری سیستم
            CurrentDate = Functions.FarsiDate("/");

            //------- پیدا کردن هفته جاری از بانک
            T = DataBase_SQL.Action(DBOperation.Select, null, "HafteDetail", "Num,HafteEsm");

            for (int i = 0; i < T.Rows.Count; i++)
            {
                // Joins the current year prefix with the row's stored text. For example
                // "1402/07/15" with "07/10" gives "1402/07/10", so HafteEsm must hold the part
                // after "yyyy/".
                CurrentDate2 = CurrentDate.Substring(0, 5) + T.Rows[i][1].ToString();

                DayDif = Convert.ToInt16(Functions.Sub2Date(CurrentDate, CurrentDate2));
                // A difference of 0..6 is taken as the offset from that row's date. 0 maps to شنبه
                // and 6 to جمعه.
                if (DayDif >= 0 && DayDif <= 6)
                {
                    // The first matching row wins, and it is also stored through SetWeek.
                    _weekNum = Convert.ToInt16(T.Rows[i][0]);
                    SetWeek();

                    if (DayDif == 0) return "شنبه";
                    else if (DayDif == 1) return "یکشنبه";
                    else if (DayDif == 2) return "دوشنبه";
                    else if (DayDif == 3) return "سه شنبه";
                    else if (DayDif == 4) return "چهارشنبه";
                    else if (DayDif == 5) return "پنج شنبه";
                    else if (DayDif == 6) return "جمعه";
                }
            }

            // No row matched, so _weekNum and the table are left unchanged.
            return "";
        }

        #endregion
    }
}
