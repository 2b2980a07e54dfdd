/*
 * Covers student records end to end. Students are added through AddHesab and checked against the
 * property and ControlInfo rules, then found through live filtering in SearchStudent. They are
 * edited through ChangeStudent and ChangeHesab after a student is picked in the search window.
 * Student types, deactivation and deletion are also tested. Each test starts on a new database
 * with two student types, valued 0 and 1. Helpers create students through the model and read or
 * write ReservedFood directly, so the tests can check that reservations follow a changed number
 * and leave with a deleted student.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SSG_TextBox;
using Xunit;

namespace Self_Project.Tests
{
    public class StudentTests : TestDB
    {
        public StudentTests()
        {
            // The types are created in this order, so روزانه gets type 0 and شبانه type 1, the
            // default type of NewStudent.
            new StudentType { Name = "روزانه" }.Create();
            new StudentType { Name = "شبانه" }.Create();
        }

        /// <summary>
        /// Saves a student through the model with a price of 5000 and returns it for further
        /// changes.
        /// </summary>
        static Student NewStudent(int ID, int CartID, string Name = "علی", string Family = "رضایی", sbyte Type = 1)
        {
            Student S = new Student { ID = ID, CartID = CartID, Name = Name, Family = Family, Price = 5000, Type = Type };
            S.CreateStudent();
            return S;
        }

        static void AddReserve(int ID)
        {
            // Adds one reservation for week 1, day 0, place 2. Its values are never read back,
            // only counted.
            DataBase_SQL.Action(DBOperation.Insert, null, "ReservedFood", "ID,Hafte,Rooz,Place", ID, 1, 0, 2);
        }

        static int Reserves(int ID)
        {
            // Counts the reservation rows of one student.
            return DataBase_SQL.Bank_Select("Select ID From ReservedFood Where ID=" + ID).Rows.Count;
        }

        /// <summary>
        /// Fills every AddHesab field, with a price of 7000 and the second type, then clicks OK and
        /// returns the one message. A new form is used and disposed for each attempt.
        /// </summary>
        static string SaveAddHesab(string ID, string CartID, string Name, string Family)
        {
            using (AddHesab F = new AddHesab())
            {
                F.Show();
                Dialogs.Get<SSGTextBox>(F, "txt_Student_ID").TEXT = ID;
                Dialogs.Get<SSGTextBox>(F, "txt_Cart_ID").TEXT = CartID;
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Name").TEXT = Name;
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Family").TEXT = Family;
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Price").TEXT = "7000";
                Dialogs.Get<ComboBox>(F, "txt_Student_Type").SelectedIndex = 1;
                return Dialogs.Click(F, "btn_OK_Click").Single();
            }
        }

        [Fact]
        public void AddHesabSavesANewStudentAndRefusesBadOnes()
        {
            Assert.Equal("اطلاعات با موفقیت ثبت شد", SaveAddHesab("111112", "222223", "علی", "رضایی"));
            Student S = new Student();
            S.ShowInfo("111112");
            // ShowInfo by student number fills every field back, and a new student comes out
            // active.
            Assert.Equal(new object[] { 222223, "علی", "رضایی", 7000, (sbyte)1, true }, new object[] { S.CartID, S.Name, S.Family, S.Price, S.Type, S.Active });

            // An empty name gets the incomplete-data message, and 111110 is refused as invalid. A
            // reused student number or card number is reported as a duplicate.
            Assert.Equal("لطفا اطلاعات را کامل وارد نمایید", SaveAddHesab("111113", "222224", "", "رضایی"));
            Assert.Equal("شماره دانشجویی وارد شده، معتبر نیست", SaveAddHesab("111110", "222224", "علی", "رضایی"));
            Assert.Equal("شماره دانشجویی وارد شده، تکراری است", SaveAddHesab("111112", "222224", "علی", "رضایی"));
            Assert.Equal("شماره کارت وارد شده، تکراری است", SaveAddHesab("111113", "222223", "علی", "رضایی"));
        }

        [Fact]
        public void StudentRulesRefuseBadValues()
        {
            Student S = new Student();
            // A new Student fails ControlInfo with the name exception. Each setter throws its own
            // exception as soon as a bad value is assigned.
            Assert.Throws<Student_Exceptions_Name>(() => S.ControlInfo());
            Assert.Throws<Student_Exceptions_ID>(() => S.ID = 111110);
            Assert.Throws<Student_Exceptions_CartID>(() => S.CartID = 0);
            Assert.Throws<Student_Exceptions_Name>(() => S.Name = "");
            Assert.Throws<Student_Exceptions_Family>(() => S.Family = "");
            Assert.Throws<Student_Exceptions_Price>(() => S.Price = -1);
            Assert.Throws<Student_Exceptions_Type>(() => S.Type = -1);
            // Assert.Throws demands the exact type, so these two searches throw the base
            // Student_Exceptions. One is Name_Family with only one value, the other StudentID with
            // none.
            Assert.Throws<Student_Exceptions>(() => S.Search_Student(Student.SearchType.Name_Family, "علی"));
            Assert.Throws<Student_Exceptions>(() => S.Search_Student(Student.SearchType.StudentID));
        }

        [Fact]
        public void SearchStudentFindsByNumberCardAndNameParts()
        {
            NewStudent(111112, 222223);
            NewStudent(111114, 222225, "مریم", "احمدی");
            using (SearchStudent F = new SearchStudent())
            {
                F.Show();
                DataGridView DGV = Dialogs.Get<DataGridView>(F, "DGV1");
                // The grid filters as the box text changes, with no button clicked.
                Dialogs.Get<SSGTextBox>(F, "txt_Student_ID").TEXT = "111114";
                // Cells[2] is the name column, in the header order checked next.
                Assert.Equal("مریم", DGV.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                Assert.Equal(new[] { "شماره دانشجو", "شماره كارت", "نام", "فاميل", "مبلغ حساب", "نوع دانشجويي", "فعال" },
                    DGV.Columns.Cast<DataGridViewColumn>().Select(C => C.HeaderText));
                // The type column shows the name of type 1, not its number.
                Assert.Equal("شبانه", DGV.Rows[0].Cells[5].Value);

                // The student-number box still holds 111114, yet only 111112 is found, so the card
                // box filters on its own.
                Dialogs.Get<SSGTextBox>(F, "txt_Cart_ID").TEXT = "222223";
                Assert.Equal(111112, DGV.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

                // Parts of names match: "ری" lies inside مریم and "حم" inside احمدی.
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Name").TEXT = "ری";
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Family").TEXT = "حم";
                Assert.Equal(111114, DGV.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
                Dialogs.Get<SSGTextBox>(F, "txt_Student_ID").TEXT = "";
                // Clearing the student-number box lists both students again.
                Assert.Equal(2, DGV.Rows.Count);
            }
        }

        /// <summary>
        /// Picks the student in the search window that the form opens, as a user double-clicks its row;
        /// a double-click on the header first picks nothing.
        /// </summary>
        static void OpenFor(Form F, string StdNum)
        {
            // Kept is set inside the search window, because its state must be read before the row
            // double-click picks a student.
            bool Kept = false;
            Dialogs.Run(F.Show, OnDialog: Search =>
            {
                Dialogs.Get<SSGTextBox>(Search, "txt_Student_ID").TEXT = StdNum;
                DataGridView DGV = Dialogs.Get<DataGridView>(Search, "DGV1");
                // Row 0 is made current, so a header double-click that wrongly used the current
                // row would pick a student.
                DGV.CurrentCell = DGV.Rows[0].Cells[1];
                // The cursor goes to mid-width, 5 pixels below the grid's top edge inside the
                // column header, so the next double-click hits no data row.
                Cursor.Position = DGV.PointToScreen(new System.Drawing.Point(DGV.Width / 2, 5));
                Raise(DGV, "OnDoubleClick", EventArgs.Empty);
                // Kept is true only if the window is still shown and its STDNUM field is still
                // empty.
                Kept = Search.Visible && Dialogs.Get<string>(Search, "STDNUM") == "";
                // The cell double-click on row 0 picks the one student the filter left.
                Raise(DGV, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            });
            Assert.True(Kept);
            // The opening form is enabled again once the search window is done.
            Assert.True(F.Enabled);
        }

        static void Raise(DataGridView DGV, string On, EventArgs E)
        {
            // Reflection finds the non-public On-method whose single parameter has E's exact type:
            // OnDoubleClick(EventArgs) or OnCellDoubleClick(DataGridViewCellEventArgs). Invoking
            // it makes the grid raise the event to its handlers as if the user had acted.
            typeof(DataGridView).GetMethod(On, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { E.GetType() }, null).Invoke(DGV, new object[] { E });
        }

        [Fact]
        public void ChangeStudentShowsThePickedStudentAndSavesTheEdits()
        {
            NewStudent(111112, 222223);
            // This student is type 0, so the form should show روزانه.
            NewStudent(111114, 222225, "مریم", "احمدی", 0);
            // This reservation must move to 111119 when the student number changes.
            AddReserve(111114);
            using (ChangeStudent F = new ChangeStudent())
            {
                OpenFor(F, "111114");
                Assert.Equal("مریم", Dialogs.Get<SSGTextBox>(F, "txt_Student_Name").TEXT);
                ComboBox Types = Dialogs.Get<ComboBox>(F, "txt_Student_Type");
                Assert.Equal("روزانه", Types.Text);
                Dialogs.Get<SSGTextBox>(F, "txt_Student_ID").TEXT = "111112";
                // Another student's number is refused as a duplicate.
                Assert.Equal("شماره دانشجویی وارد شده، تکراری است", Dialogs.Click(F, "btn_OK_Click").Single());
                Dialogs.Get<SSGTextBox>(F, "txt_Student_ID").TEXT = "111119";
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Family").TEXT = "کریمی";
                Types.SelectedIndex = 1;
                Assert.Equal("اطلاعات با موفقیت تغییر یافت", Dialogs.Click(F, "btn_OK_Click").Single());
            }
            Student S = new Student();
            S.ShowInfo("111119");
            // The name is kept while the family and type change. The old number no longer exists,
            // and its reservation now belongs to 111119.
            Assert.Equal(new object[] { "مریم", "کریمی", (sbyte)1 }, new object[] { S.Name, S.Family, S.Type });
            Assert.False(new Student { ID = 111114 }.IsDuplicate(Student.ControlType.Student_ID));
            Assert.Equal(0, Reserves(111114));
            Assert.Equal(1, Reserves(111119));
        }

        [Fact]
        public void ChangeHesabChangesTheAmountAlone()
        {
            NewStudent(111112, 222223);
            using (ChangeHesab F = new ChangeHesab())
            {
                OpenFor(F, "111112");
                // ChangeHesab shows the other fields too, but the name typed below is not saved.
                Assert.Equal("شبانه", Dialogs.Get<ComboBox>(F, "txt_Student_Type").Text);
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Name").TEXT = "حسن";
                Dialogs.Get<SSGTextBox>(F, "txt_Student_Price").TEXT = "9000";
                Assert.Equal("اطلاعات با موفقیت تغییر یافت", Dialogs.Click(F, "btn_OK_Click").Single());
            }
            Student R = new Student();
            // The long argument picks the ShowInfo overload, given the card number here.
            R.ShowInfo(222223L);
            Assert.Equal(9000, R.Price);
            Assert.Equal("علی", R.Name);
        }

        [Fact]
        public void AddStudentTypeOffersTheNewTypeAndRefusesAnEmptyName()
        {
            // The Name setter throws on an empty name.
            Assert.Throws<StudentType_Exceptions_Name>(() => new StudentType().Name = "");
            new StudentType { Name = "مهمان" }.Create();
            using (Form F = new Form())
            {
                ComboBox Types = new ComboBox();
                F.Controls.Add(Types);
                F.Show();
                new StudentType().ShowModels(Types);
                Assert.Equal(new[] { "روزانه", "شبانه", "مهمان" }, ((DataTable)Types.DataSource).Rows.Cast<DataRow>().Select(R => R["Esm"]));
                // The third type created gets the value 2, and setting SelectedValue to that sbyte
                // shows its name.
                Types.SelectedValue = (sbyte)2;
                Assert.Equal("مهمان", Types.Text);
            }
        }

        [Fact]
        public void DeleteStudentAndActiveDoTheirWork()
        {
            Student S = NewStudent(111112, 222223);
            NewStudent(111114, 222225);
            AddReserve(111112);
            AddReserve(111114);
            S.Active = false;
            S.ChangeInfo(Student.ChangeType.Active);
            // ChangeInfo with ChangeType.Active saves the flag, which is read back through a card
            // search.
            Assert.False(Convert.ToBoolean(S.Search_Student(Student.SearchType.CartID, "222223").Rows[0]["Active"]));

            // Deleting removes the student and its reservations but leaves the other student's
            // reservation.
            S.DeleteStudent();
            Assert.False(S.IsDuplicate(Student.ControlType.Student_ID));
            Assert.Equal(0, Reserves(111112));
            Assert.Equal(1, Reserves(111114));
        }
    }
}
