using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Self_Project
{
    /// <summary>
    /// این کلاس برای نام غذاها و زمان وعده های غذایی استفاده می گردد
    /// </summary>
    public class Food
    {
        #region Properties

        #region Enums
        /// <summary>
        /// The first three are the meals, in the order of FoodTime's columns; EatingFood maps them to
        /// Place 1, 2 and 3.
        /// </summary>
        public enum FoodTypes { صبحانه, نهار, شام, هیچکدام }
        #endregion

        public FoodTypes FoodType = FoodTypes.صبحانه;

        private String _foodName = "";

        public String FoodName
        {
            get { return _foodName; }
            set
            {
                if (value == "")
                    throw new Food_Exceptions_FoodName();
                _foodName = value;
            }
        }

        public int Radif = -1;
        #endregion

        #region Methods

        public void Create()
        {
            Radif = Functions.FindMaxID("Food", "Radif");
            DataBase_SQL.Action(DBOperation.Insert, null, "Food", "Radif,FoodType,FoodName",
                Radif, (int)FoodType, _foodName);
        }

        /// <summary>
        /// Renames the food whose Radif is set.
        /// </summary>
        public void Update()
        {
            Condition con = new Condition(1);
            con.AddCondition("Radif", Operatotrs.مساوی, Radif, Concat_Type.None);
            DataBase_SQL.Action(DBOperation.Update, con, "Food", "FoodName", _foodName);
        }

        public void ShowFoodNames(FoodTypes FT, ListBox LST)
        {
            Condition con = new Condition(1);
            con.AddCondition("FoodType", Operatotrs.مساوی, (int)FT, Concat_Type.None);
            LST.DisplayMember = "FoodName";
            LST.ValueMember = "Radif";
            LST.DataSource = DataBase_SQL.Action(DBOperation.Select, con, "Food", "Radif,FoodName", "Radif");
        }

        /// <summary>
        /// T1..T6 get the start and end of breakfast, lunch and dinner.
        /// </summary>
        public void LoadFoodTime(MaskedTextBox T1, MaskedTextBox T2, MaskedTextBox T3, MaskedTextBox T4, MaskedTextBox T5, MaskedTextBox T6)
        {
            DataRow R = LoadTimes();
            T1.Text = R[0].ToString();
            T2.Text = R[1].ToString();
            T3.Text = R[2].ToString();
            T4.Text = R[3].ToString();
            T5.Text = R[4].ToString();
            T6.Text = R[5].ToString();
        }

        /// <summary>
        /// Every text must be a time of day, "HH:MM:SS", or nothing is stored.
        /// </summary>
        public void SetFoodTime(string T1, string T2, string T3, string T4, string T5, string T6)
        {
            foreach (string T in new string[] { T1, T2, T3, T4, T5, T6 })
                ToTime(T);
            DataBase_SQL.Action(DBOperation.Update, null, "FoodTime",
                "Sobhane_Start,Sobhane_End,Nahar_Start,Nahar_End,Sham_Start,Sham_End", T1, T2, T3, T4, T5, T6);
        }

        /// <summary>
        /// The meal whose stored window holds the current time, else هیچکدام.
        /// </summary>
        public FoodTypes WhichFoodTime()
        {
            DataRow R = LoadTimes();
            TimeSpan Now = DateTime.Now.TimeOfDay;
            for (int i = 0; i < 3; i++)
                if (Now >= ToTime(R[2 * i].ToString()) && Now <= ToTime(R[2 * i + 1].ToString()))
                    return (FoodTypes)i;
            return FoodTypes.هیچکدام;
        }

        /// <summary>
        /// Marks the student's reservation of the current meal, in week Hafte and day Rooz, as served.
        /// </summary>
        public void EatFood(string Hafte, int Rooz, string StdNum)
        {
            Condition con = new Condition(4);
            con.AddCondition("ID", Operatotrs.مساوی, StdNum, Concat_Type.And);
            con.AddCondition("Hafte", Operatotrs.مساوی, Hafte, Concat_Type.And);
            con.AddCondition("Rooz", Operatotrs.مساوی, Rooz, Concat_Type.And);
            con.AddCondition("Place", Operatotrs.مساوی, (int)WhichFoodTime() + 1, Concat_Type.None);
            DataBase_SQL.Action(DBOperation.Update, con, "ReservedFood", "Eaten", true);
        }

        private static DataRow LoadTimes()
        {
            return DataBase_SQL.Action(DBOperation.Select, null, "FoodTime",
                "Sobhane_Start,Sobhane_End,Nahar_Start,Nahar_End,Sham_Start,Sham_End").Rows[0];
        }

        private static TimeSpan ToTime(string T)
        {
            TimeSpan Time;
            if (!TimeSpan.TryParseExact(T, @"hh\:mm\:ss", CultureInfo.InvariantCulture, out Time))
                throw new Food_Exceptions_FoodTime();
            return Time;
        }
        #endregion
    }

    internal class Food_Exceptions_FoodName : ApplicationException
    {
        public Food_Exceptions_FoodName() : base("نام غذای وارد شده، معتبر نیست")
        {
        }
    }
    internal class Food_Exceptions_FoodTime : ApplicationException
    {
        public Food_Exceptions_FoodTime() : base("زمان وارد شده، معتبر نیست")
        {
        }
    }
}
