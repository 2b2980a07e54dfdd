/*
 * Builds the menus in code rather than in a designer file, attaching to each drop-down entry a
 * factory for its screen. Clicking an entry creates a new form, shows it modally over this window
 * and disposes it once it closes. On load the six top menus take the signed-in user's access
 * flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Self_Project
{
    /// <summary>
    /// The main window, shown by Login after sign-in. Each menu item opens its screen, and each menu
    /// is enabled only when the signed-in user has its right.
    /// </summary>
    public class MainPage : Form
    {
        private IContainer components = null;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnu_Student;
        private ToolStripMenuItem mnu_Food;
        private ToolStripMenuItem mnu_Vacation;
        private ToolStripMenuItem mnu_Reserve;
        private ToolStripMenuItem mnu_BackUP;
        private ToolStripMenuItem mnu_Users;

        public MainPage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            menuStrip1 = new MenuStrip();
            mnu_Student = new ToolStripMenuItem("دانشجویان");
            mnu_Food = new ToolStripMenuItem("غذا");
            mnu_Vacation = new ToolStripMenuItem("تعطیلات");
            mnu_Reserve = new ToolStripMenuItem("رزرو غذا");
            mnu_BackUP = new ToolStripMenuItem("کپی پشتیبان");
            mnu_Users = new ToolStripMenuItem("کاربران");
            SuspendLayout();
            // 
            // menu items
            // 
            AddItem(mnu_Student, "ایجاد حساب جدید", () => new AddHesab());
            AddItem(mnu_Student, "تغییر اطلاعات دانشجویان", () => new ChangeStudent());
            AddItem(mnu_Student, "تغییر مبلغ حساب", () => new ChangeHesab());
            AddItem(mnu_Student, "جستجوی دانشجویان", () => new SearchStudent());
            AddItem(mnu_Student, "افزودن نوع دانشجو", () => new AddStudentType());
            AddItem(mnu_Food, "مدیریت نام غذا ها", () => new ManageFoodName());
            AddItem(mnu_Food, "تعیین زمان غذاها", () => new FoodTime());
            AddItem(mnu_Vacation, "روز های تعطیل", () => new VacationsDay());
            AddItem(mnu_Vacation, "تعطیلات هفته", () => new VacationsWeek());
            AddItem(mnu_Reserve, "خوردن غذا", () => new EatingFood());
            AddItem(mnu_Reserve, "شماره هفته", () => new WeekNum());
            AddItem(mnu_Reserve, "تعداد روز قابل پس گیری", () => new CancelDay());
            AddItem(mnu_BackUP, "گرفتن کپی پشتیبان", () => new GiveBackUP());
            AddItem(mnu_Users, "ایجاد کاربر جدید", () => new AddUser());
            AddItem(mnu_Users, "حذف کاربران", () => new DeleteUser());
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { mnu_Student, mnu_Food, mnu_Vacation, mnu_Reserve, mnu_BackUP, mnu_Users });
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RightToLeft = RightToLeft.Yes;
            // 
            // MainPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(640, 420);
            Controls.Add(menuStrip1);
            Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            ForeColor = Color.Black;
            MainMenuStrip = menuStrip1;
            Name = "MainPage";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "سلف سرویس دانشگاه";
            Load += new EventHandler(MainPage_Load);
            FormClosed += new FormClosedEventHandler(MainPage_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// NewForm runs on every click, so each opening gets a new form with no state left from the
        /// last one. The using block disposes that form after ShowDialog returns.
        /// </summary>
        private void AddItem(ToolStripMenuItem Menu, string Text, Func<Form> NewForm)
        {
            ToolStripMenuItem Item = new ToolStripMenuItem(Text);
            Item.Click += (sender, e) =>
            {
                using (Form F = NewForm())
                    F.ShowDialog(this);
            };
            Menu.DropDownItems.Add(Item);
        }

        /// <summary>
        /// Each menu follows the signed-in user's right.
        /// </summary>
        private void MainPage_Load(object sender, EventArgs e)
        {
            // The rights are read once, when the window loads. A change to this user's rights
            // shows in the menus only after MainPage is loaded again.
            User U = new User();
            U.LoadAccess(Functions.UserName);
            mnu_Student.Enabled = U.Access_Student;
            mnu_Food.Enabled = U.Access_Food;
            mnu_Vacation.Enabled = U.Access_Vacation;
            mnu_Reserve.Enabled = U.Access_Reserve;
            mnu_BackUP.Enabled = U.Access_BackUP;
            mnu_Users.Enabled = U.Access_Users;
        }

        /// <summary>
        /// Login is only hidden, so closing this window ends the application.
        /// </summary>
        private void MainPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
