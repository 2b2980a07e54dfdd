/*
 * Drives the food forms and the Food model against a new database that TestDB builds before every
 * test, since xUnit makes a new class instance per test. The first test saves names through
 * ManageFoodName, then reopens it to see them listed and renamed, and then checks ShowFoodNames
 * and the numbering done by Create. The second round-trips the six meal times through FoodTime.
 * The third sets times so that the current moment falls in a chosen window and reads
 * WhichFoodTime.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SSG_TextBox;
using Xunit;

namespace Self_Project.Tests
{
    public class FoodTests : TestDB
    {
        [Fact]
        public void ManageFoodNameAddsListsAndRenamesFoods()
        {
            using (ManageFoodName F = new ManageFoodName())
            {
                F.Show();
                Dialogs.Get<SSGTextBox>(F, "txt_Insert_Breakfast").TEXT = "نان و پنیر";
                // Dialogs.Click yields the message texts of the click, so Single checks that
                // exactly one came up and returns it.
                Assert.Equal("اطلاعات با موفقیت ثبت شد", Dialogs.Click(F, "btn_Insert_Breakast_Click").Single());
                Dialogs.Get<SSGTextBox>(F, "txt_Insert_Launch").TEXT = "چلو کباب";
                Dialogs.Click(F, "btn_Insert_Launch_Click");
                Dialogs.Get<SSGTextBox>(F, "txt_Insert_Launch").TEXT = "قورمه سبزی";
                Dialogs.Click(F, "btn_Insert_Launch_Click");
                Dialogs.Get<SSGTextBox>(F, "txt_Insert_Dinner").TEXT = "";
                // The empty name is refused, which is why the reopened form lists no dinner at
                // all.
                Assert.Equal("نام غذای وارد شده، معتبر نیست", Dialogs.Click(F, "btn_Insert_Dinner_Click").Single());
                Assert.Equal(2, Dialogs.Get<ListBox>(F, "lst_Update_Launch").Items.Count);
            }
            using (ManageFoodName F = new ManageFoodName())
            {
                F.Show();
                ListBox Lunch = Dialogs.Get<ListBox>(F, "lst_Update_Launch");
                // Names come back in insertion order, from the FoodName column of the DataTable
                // bound to the list.
                Assert.Equal(new[] { "چلو کباب", "قورمه سبزی" }, ((DataTable)Lunch.DataSource).Rows.Cast<DataRow>().Select(R => R["FoodName"]));
                Assert.Equal(1, Dialogs.Get<ListBox>(F, "lst_Update_Breackfast").Items.Count);
                Assert.Equal(0, Dialogs.Get<ListBox>(F, "lst_Update_Dinner").Items.Count);

                // Picking the second lunch copies its name into the update box, and the rename
                // shows in the list at once.
                Lunch.SelectedIndex = 1;
                Assert.Equal("قورمه سبزی", Dialogs.Get<SSGTextBox>(F, "txt_Update_Launch").TEXT);
                Dialogs.Get<SSGTextBox>(F, "txt_Update_Launch").TEXT = "قیمه";
                Dialogs.Click(F, "btn_Update_Launch_Click");
                Assert.Equal("قیمه", Lunch.Text);
                // The rename is undone so that the ShowFoodNames check below still sees the two
                // first lunch names.
                Dialogs.Get<SSGTextBox>(F, "txt_Update_Launch").TEXT = "قورمه سبزی";
                Dialogs.Click(F, "btn_Update_Launch_Click");
            }
            // ShowFoodNames is tried on a plain ListBox, hosted on a shown Form outside
            // ManageFoodName.
            ListBox Names = new ListBox();
            using (Form F = new Form())
            {
                F.Controls.Add(Names);
                F.Show();
                new Food().ShowFoodNames(Food.FoodTypes.نهار, Names);
                Assert.Equal(new[] { "چلو کباب", "قورمه سبزی" }, ((DataTable)Names.DataSource).Rows.Cast<DataRow>().Select(R => R["FoodName"]));
            }
            // Trace: a row goes straight into Food with Radif 40000 and FoodType 2. Create then
            // gives the new row 40001, one past that row.
            DataBase_SQL.Action(DBOperation.Insert, null, "Food", "Radif,FoodType,FoodName", 40000, 2, "آش");
            Food Soup = new Food { FoodType = Food.FoodTypes.شام, FoodName = "سوپ" };
            Soup.Create();
            Assert.Equal(40001, Soup.Radif);
        }

        [Fact]
        public void FoodTimeShowsAndSavesTheTimesAndRefusesANonTime()
        {
            using (FoodTime F = new FoodTime())
            {
                F.Show();
                // 07:00:00 and the other times checked below come from the new database, not from
                // this test.
                Assert.Equal("07:00:00", Dialogs.Get<MaskedTextBox>(F, "T1").Text);
                Dialogs.Get<MaskedTextBox>(F, "T6").Text = "22:30:00";
                Assert.Equal("زمان غذاها با موفقیت ثبت شد", Dialogs.Click(F, "btn_OK_Click").Single());
            }
            using (FoodTime F = new FoodTime())
            {
                F.Show();
                Assert.Equal(new[] { "07:00:00", "09:00:00", "12:00:00", "14:00:00", "19:00:00", "22:30:00" },
                    new[] { "T1", "T2", "T3", "T4", "T5", "T6" }.Select(T => Dialogs.Get<MaskedTextBox>(F, T).Text));
            }
            Food Fd = new Food();
            // Hour 25 and an unfilled mask each make SetFoodTime throw Food_Exceptions_FoodTime.
            Assert.Throws<Food_Exceptions_FoodTime>(() => Fd.SetFoodTime("07:00:00", "25:00:00", "12:00:00", "14:00:00", "19:00:00", "21:00:00"));
            Assert.Throws<Food_Exceptions_FoodTime>(() => Fd.SetFoodTime("07:00:00", "09:00:00", "  :  :  ", "14:00:00", "19:00:00", "21:00:00"));
        }

        [Fact]
        public void WhichFoodTimeFindsTheMealWhoseWindowHoldsNow()
        {
            Food Fd = new Food();
            // The six times are start and end pairs for breakfast, نهار and شام. Here only the
            // last pair spans the day, so شام is found.
            Fd.SetFoodTime("00:00:00", "00:00:00", "00:00:00", "00:00:00", "00:00:00", "23:59:59");
            Assert.Equal(Food.FoodTypes.شام, Fd.WhichFoodTime());
            // With the second and third windows both spanning the day, نهار wins, so the earlier
            // window takes precedence.
            Fd.SetFoodTime("00:00:00", "00:00:00", "00:00:00", "23:59:59", "00:00:00", "23:59:59");
            Assert.Equal(Food.FoodTypes.نهار, Fd.WhichFoodTime());
            Fd.SetFoodTime("00:00:00", "00:00:00", "00:00:00", "00:00:00", "00:00:00", "00:00:00");
            // With every window empty, no meal is found.
            Assert.Equal(Food.FoodTypes.هیچکدام, Fd.WhichFoodTime());
        }
    }
}
