/*
 * Records and looks up holiday weeks and days in the VacationWeek and VacationDay tables. A
 * Vacation holds a week number from 1 to 52 and a five-character Tarikh, each checked by its
 * setter and again by ControlInfo, plus two public state fields. The Set methods push a state to
 * the database, deleting the row for عادی and inserting it once for تعطیل. The Load methods turn
 * the presence of a row back into a state. Set the key property before calling the matching Set or
 * Load method, since the keys start at 0 and empty.
 */
using System;
using System.Data;
using Self_Project.Properties;

namespace Self_Project
{
    public class Vacation : IControlable
    {
        #region Properties

        private short _weekNum;

        public short WeekNum
        {
            get { return _weekNum; }
            set
            {
                // 0, negative numbers and anything above 52 are rejected; 53 throws
                // Vacation_Exceptions_WeekNum.
                if (value <= 0 || value > 52)
                    throw new Vacation_Exceptions_WeekNum();
                _weekNum = value;
            }
        }
        #region Enums
        public enum VacationState { تعطیل, عادی }
        #endregion
        public VacationState WeekState = VacationState.عادی;

        public VacationState DayState = VacationState.عادی;

        private String _tarikh = "";

        public String Tarikh
        {
            get { return _tarikh; }
            set
            {
                // Only the length is checked, so any five characters pass; a null value throws
                // NullReferenceException from Length instead of the custom exception.
                if (value.Length != 5)
                    throw new Vacation_Exceptions_Tarikh();
                _tarikh = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Repeats the setter rules, because the fields start at 0 and empty and fail until they
        /// are set.
        /// </summary>
        public void ControlInfo()
        {
            if (_weekNum <= 0 || _weekNum > 52)
                throw new Vacation_Exceptions_WeekNum();
            if (_tarikh.Length != 5)
                throw new Vacation_Exceptions_Tarikh();
        }

        public void SetWeekVacation()
        {
            Condition con = new Condition(1);
            con.AddCondition("WeekNum", Operatotrs.مساوی, _weekNum, Concat_Type.None);
            // عادی deletes the week's row; otherwise the row is inserted only when none exists, so
            // calling this twice adds one row.
            if (WeekState == VacationState.عادی)
                DataBase_SQL.Action(DBOperation.Delete, con, "VacationWeek");
            else
                if (0 == DataBase_SQL.Action(DBOperation.Select, con, "VacationWeek", "WeekNum").Rows.Count)
                    DataBase_SQL.Action(DBOperation.Insert, null, "VacationWeek", "WeekNum", _weekNum);
        }

        public void LoadWeekVacation()
        {
            Condition con = new Condition(1);
            con.AddCondition("WeekNum", Operatotrs.مساوی, _weekNum, Concat_Type.None);
            // Only the presence of a row matters: any matching row means تعطیل.
            if (DataBase_SQL.Action(DBOperation.Select, con, "VacationWeek", "WeekNum").Rows.Count == 0)
                WeekState = VacationState.عادی;
            else
                WeekState = VacationState.تعطیل;
        }

        public void SetDayVacation()
        {
            Condition con = new Condition(1);
            con.AddCondition("Tarikh", Operatotrs.مساوی, _tarikh, Concat_Type.None);
            // Mirrors SetWeekVacation, keyed by Tarikh in VacationDay.
            if (DayState == VacationState.عادی)
                DataBase_SQL.Action(DBOperation.Delete, con, "VacationDay");
            else
                if (0 == DataBase_SQL.Action(DBOperation.Select, con, "VacationDay", "Tarikh").Rows.Count)
                    DataBase_SQL.Action(DBOperation.Insert, null, "VacationDay", "Tarikh", _tarikh);
        }

        public void LoadDayVacation()
        {
            Condition con = new Condition(1);
            con.AddCondition("Tarikh", Operatotrs.مساوی, _tarikh, Concat_Type.None);
            // Any matching Tarikh row sets DayState to تعطیل.
            if (DataBase_SQL.Action(DBOperation.Select, con, "VacationDay", "Tarikh").Rows.Count == 0)
                DayState = VacationState.عادی;
            else
                DayState = VacationState.تعطیل;
        }
        #endregion
    }

    internal class Vacation_Exceptions_WeekNum : ApplicationException
    {
        public Vacation_Exceptions_WeekNum() : base("شماره هفته وارد شده، معتبر نیست")
        {
        }
    }
    internal class Vacation_Exceptions_Tarikh : ApplicationException
    {
        public Vacation_Exceptions_Tarikh() : base("تاریخ وارد شده، معتبر نیست")
        {
        }
    }
}
