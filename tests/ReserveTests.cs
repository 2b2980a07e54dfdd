/*
 * Exercises serving a reserved meal through EatingFood, the Reserve and Week models, and the
 * WeekNum and CancelDay settings forms. The constructor runs before every test on a new database.
 * Each test therefore starts with week 7 starting today, an all-day breakfast window and one
 * reservation for 111112 on day 0 at place 1. Tests that need another setup delete HafteDetail or
 * reset the meal times first.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SSG_TextBox;
using Xunit;

namespace Self_Project.Tests
{
    public class ReserveTests : TestDB
    {
        /// <summary>
        /// Day names from the first day of the week onward. The index is the number of days since
        /// the week start.
        /// </summary>
        static readonly string[] Rooz_Names = { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنج شنبه", "جمعه" };

        /// <summary>
        /// Week 7 starts today, a breakfast window holds the whole day, and student 111112 has
        /// today's breakfast reserved.
        /// </summary>
        public ReserveTests()
        {
            // This type is created first, so it holds type 0, which both students below use.
            new StudentType { Name = "روزانه" }.Create();
            new Student { ID = 111112, CartID = 222223, Name = "علی", Family = "رضایی", Price = 0, Type = 0 }.CreateStudent();
            new Student { ID = 111114, CartID = 222225, Name = "مریم", Family = "احمدی", Price = 0, Type = 0 }.CreateStudent();
            // Substring(5) keeps what follows the first five characters of the date. That part
            // must match the two-digit month/day form HafteDetail holds, as the FindHafteID test
            // writes it, so the week starts today and Rooz 0 is today.
            DataBase_SQL.Action(DBOperation.Insert, null, "HafteDetail", "Num,HafteEsm", 7, Functions.FarsiDate("/").Substring(5));
            new Food().SetFoodTime("00:00:00", "23:59:59", "00:00:00", "00:00:00", "00:00:00", "00:00:00");
            DataBase_SQL.Action(DBOperation.Insert, null, "ReservedFood", "ID,Hafte,Rooz,Place", 111112, 7, 0, 1);
        }

        /// <summary>
        /// Types a number into a search box, clicks a search button, and returns the single message
        /// the click yields.
        /// </summary>
        static string Search(EatingFood F, string Box, string Number, string Button)
        {
            Dialogs.Get<SSGTextBox>(F, Box).TEXT = Number;
            return Dialogs.Click(F, Button).Single();
        }

        [Fact]
        public void EatingFoodServesAReservedMealOnce()
        {
            using (EatingFood F = new EatingFood())
            {
                F.Show();
                // L1 names the meal whose window holds now, which is breakfast here.
                Assert.Equal("اکنون وقت خوردن صبحانه است .", Dialogs.Get<Label>(F, "L1").Text);
                Assert.Equal("دانشجو علی رضایی غذا رزرو کرده است", Search(F, "txt_Student_ID", "111112", "S1_Click"));
                Assert.True(Dialogs.Get<Button>(F, "btn_OK").Enabled);
                // Saving marks the meal as served, so the next form reports no reservation for the
                // same student.
                Assert.Equal("اطلاعات با موفقیت ثبت شد", Dialogs.Click(F, "btn_OK_Click").Single());
            }
            using (EatingFood F = new EatingFood())
            {
                F.Show();
                // Searching by card reaches the same student as the number search above.
                Assert.Equal("دانشجو علی رضایی رزرو ندارد", Search(F, "txt_Cart_ID", "222223", "S2_Click"));
                // With nothing to serve, OK stays disabled.
                Assert.False(Dialogs.Get<Button>(F, "btn_OK").Enabled);
                Assert.Equal("دانشجو مریم احمدی رزرو ندارد", Search(F, "txt_Student_ID", "111114", "S1_Click"));
                Assert.Equal("دانشجویی با چنین مشخصاتی پیدا نشد", Search(F, "txt_Student_ID", "999999", "S1_Click"));
                Student S = new Student();
                S.ShowInfo("111114");
                // Setting Active alone saves nothing. ChangeInfo with ChangeType.Active writes it.
                S.Active = false;
                S.ChangeInfo(Student.ChangeType.Active);
                // An inactive student gets the inactive message rather than the no-reservation
                // one.
                Assert.Equal("دانشجوی انتخاب شده، غیر فعال بوده و اجازه فعالیت ندارد", Search(F, "txt_Cart_ID", "222225", "S2_Click"));
            }
        }

        [Fact]
        public void EatingFoodIsClosedOutsideEveryMeal()
        {
            new Food().SetFoodTime("00:00:00", "00:00:00", "00:00:00", "00:00:00", "00:00:00", "00:00:00");
            using (EatingFood F = new EatingFood())
            {
                // Dialogs.Run collects the one message shown while the form loads with every
                // window empty. After that, both search buttons stay disabled.
                Assert.Equal("اکنون وقت خوردن هیچ غذایی نیست. لطفا در موعد مقرر اقدام نمایید", Dialogs.Run(F.Show).Single());
                Assert.False(Dialogs.Get<Button>(F, "S1").Enabled || Dialogs.Get<Button>(F, "S2").Enabled);
            }
        }

        [Fact]
        public void HasReserveOnlyForAnUnservedMealOfTodayAndThatPlace()
        {
            Reserve R = new Reserve();
            string Hafte;
            int Rooz;
            // Place 2 misses because the constructor reserved place 1.
            Assert.False(R.HasReserve("111112", 2, out Hafte, out Rooz));
            Assert.True(R.HasReserve("111112", 1, out Hafte, out Rooz));
            // Hafte comes back as the string "7" and Rooz as the integer 0.
            Assert.Equal(new object[] { "7", 0 }, new object[] { Hafte, Rooz });
            // EatFood marks the meal as served, so the same check then fails.
            new Food().EatFood(Hafte, Rooz, "111112");
            Assert.False(R.HasReserve("111112", 1, out Hafte, out Rooz));

            DataBase_SQL.Action(DBOperation.Delete, null, "HafteDetail");
            DataBase_SQL.Action(DBOperation.Insert, null, "ReservedFood", "ID,Hafte,Rooz,Place", 111114, 0, -1, 1);
            // With no HafteDetail row, HasReserve finds nothing, even for this new row with Hafte
            // 0 and Rooz -1.
            Assert.False(R.HasReserve("111114", 1, out Hafte, out Rooz));
        }

        [Fact]
        public void FindHafteIDNamesTheDayAndStoresItsWeek()
        {
            PersianCalendar PC = new PersianCalendar();
            // Back is capped at the days already past in this Persian month, so Start stays in the
            // same month, and it is also capped at 4. Example: on day 3, Back = min(4, 2) = 2,
            // Start is two days earlier, and FindHafteID must name Rooz_Names[2].
            int Back = Math.Min(4, PC.GetDayOfMonth(DateTime.Now) - 1);
            DateTime Start = DateTime.Now.AddDays(-Back);
            DataBase_SQL.Action(DBOperation.Delete, null, "HafteDetail");
            // The week start is stored as a two-digit month and day.
            DataBase_SQL.Action(DBOperation.Insert, null, "HafteDetail", "Num,HafteEsm", 12, PC.GetMonth(Start).ToString("00") + "/" + PC.GetDayOfMonth(Start).ToString("00"));
            Week W = new Week();
            Assert.Equal(Rooz_Names[Back], W.FindHafteID());
            W.LoadWeek();
            Assert.Equal(12, W.WeekNum);

            DataBase_SQL.Action(DBOperation.Delete, null, "HafteDetail");
            // Without a HafteDetail row, FindHafteID returns an empty string.
            Assert.Equal("", new Week().FindHafteID());
            // Sub2Date takes the later date first and counts the days between them, here across
            // the year end.
            Assert.Equal(2, Functions.Sub2Date("1388/01/01", "1387/12/29"));
        }

        [Fact]
        public void WeekNumShowsAndSavesTheWeekAndRefusesOutOfRange()
        {
            using (WeekNum F = new WeekNum())
            {
                F.Show();
                SSGTextBox Box = Dialogs.Get<SSGTextBox>(F, "txt_WeekNum");
                // A new database shows week 1. Both 0 and 53 are refused with the same message,
                // while 52 is saved and read back by LoadWeek.
                Assert.Equal("1", Box.TEXT);
                Box.TEXT = "0";
                Assert.Equal("شماره هفته وارد شده، معتبر نیست", Dialogs.Click(F, "btn_OK_Click").Single());
                Box.TEXT = "53";
                Assert.Equal("شماره هفته وارد شده، معتبر نیست", Dialogs.Click(F, "btn_OK_Click").Single());
                Box.TEXT = "52";
                Dialogs.Click(F, "btn_OK_Click");
            }
            Week W = new Week();
            W.LoadWeek();
            Assert.Equal(52, W.WeekNum);
        }

        [Fact]
        public void CancelDayShowsAndSavesTheNumberAndRefusesANegativeOne()
        {
            using (CancelDay F = new CancelDay())
            {
                F.Show();
                SSGTextBox Box = Dialogs.Get<SSGTextBox>(F, "txt_BackCount");
                // The default is 2. -1 is refused, while 5 is saved and read back through
                // LoadCancelDay.
                Assert.Equal("2", Box.TEXT);
                Box.TEXT = "-1";
                Assert.Equal("تعداد روز وارد شده، معتبر نیست", Dialogs.Click(F, "btn_OK_Click").Single());
                Box.TEXT = "5";
                Dialogs.Click(F, "btn_OK_Click");
            }
            Reserve R = new Reserve();
            R.LoadCancelDay();
            Assert.Equal(5, R.CancelDay);
        }
    }
}
