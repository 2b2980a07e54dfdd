/*
 * Marks a day and a week as holidays through the VacationsDay and VacationsWeek forms. Each form
 * is then reopened to see the mark come back when the same item is picked. The Vacation model's
 * range and format rules are checked last.
 */
using System.Windows.Forms;
using Xunit;

namespace Self_Project.Tests
{
    public class VacationTests : TestDB
    {
        [Fact]
        public void VacationsDayMarksADayAndShowsItOnPicking()
        {
            using (VacationsDay F = new VacationsDay())
            {
                F.Show();
                // Month index 10 and day index 4 give 11/05, the Tarikh read back below.
                Dialogs.Get<ComboBox>(F, "lst_Month").SelectedIndex = 10;
                Dialogs.Get<ComboBox>(F, "lst_Day").SelectedIndex = 4;
                Dialogs.Get<RadioButton>(F, "R_Vacation").Checked = true;
                Assert.Equal("اطلاعات با موفقیت ثبت شد", Assert.Single(Dialogs.Click(F, "btn_OK_Click")));
            }
            using (VacationsDay F = new VacationsDay())
            {
                F.Show();
                // A new form starts on normal, and picking the marked day switches it to vacation.
                Assert.True(Dialogs.Get<RadioButton>(F, "R_Normal").Checked);
                Dialogs.Get<ComboBox>(F, "lst_Month").SelectedIndex = 10;
                Dialogs.Get<ComboBox>(F, "lst_Day").SelectedIndex = 4;
                Assert.True(Dialogs.Get<RadioButton>(F, "R_Vacation").Checked);
            }
            Vacation V = new Vacation { Tarikh = "11/05" };
            V.LoadDayVacation();
            Assert.Equal(Vacation.VacationState.تعطیل, V.DayState);
            // Setting the day back to عادی is saved by SetDayVacation as well.
            V.DayState = Vacation.VacationState.عادی;
            V.SetDayVacation();
            V.LoadDayVacation();
            Assert.Equal(Vacation.VacationState.عادی, V.DayState);
        }

        [Fact]
        public void VacationsWeekListsFromTheCurrentWeekAndMarksOne()
        {
            // With the current week at 40, the list holds weeks 40 through 52, which is 13
            // entries, and index 2 is week 42.
            Week W = new Week { WeekNum = 40 };
            W.SetWeek();
            using (VacationsWeek F = new VacationsWeek())
            {
                F.Show();
                ComboBox Weeks = Dialogs.Get<ComboBox>(F, "lst_Weeks");
                Assert.Equal(13, Weeks.Items.Count);
                Weeks.SelectedIndex = 2;
                Dialogs.Get<RadioButton>(F, "R_Vacation").Checked = true;
                Dialogs.Click(F, "btn_OK_Click");
            }
            using (VacationsWeek F = new VacationsWeek())
            {
                F.Show();
                Assert.True(Dialogs.Get<RadioButton>(F, "R_Normal").Checked);
                Dialogs.Get<ComboBox>(F, "lst_Weeks").SelectedIndex = 2;
                Assert.True(Dialogs.Get<RadioButton>(F, "R_Vacation").Checked);
                // Unmarking week 42 is saved, as LoadWeekVacation shows.
                Dialogs.Get<RadioButton>(F, "R_Normal").Checked = true;
                Dialogs.Click(F, "btn_OK_Click");
            }
            Vacation V = new Vacation { WeekNum = 42 };
            V.LoadWeekVacation();
            Assert.Equal(Vacation.VacationState.عادی, V.WeekState);
        }

        [Fact]
        public void WeekNumberAndDateRules()
        {
            Vacation V = new Vacation();
            Assert.Throws<Vacation_Exceptions_WeekNum>(() => V.WeekNum = 0);
            Assert.Throws<Vacation_Exceptions_WeekNum>(() => V.WeekNum = 53);
            // Tarikh needs a two-digit month and day, so "1/5" is refused. A new Vacation fails
            // ControlInfo on its week number.
            Assert.Throws<Vacation_Exceptions_Tarikh>(() => V.Tarikh = "1/5");
            Assert.Throws<Vacation_Exceptions_WeekNum>(() => V.ControlInfo());
        }
    }
}
