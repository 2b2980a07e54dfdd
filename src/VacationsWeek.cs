/*
 * A form for marking a week as holiday or normal. Load asks Week for the current week number and
 * lists every week from there through 52. Picking an entry loads that week's stored state from
 * Vacation into the radio buttons. OK writes the chosen state for the selected week back through
 * SetWeekVacation. Both handlers share one Vacation object, whose WeekNum holds whatever number
 * either of them last assigned.
 */
namespace Self_Project
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class VacationsWeek : Form
    {
        private Label label1;
        private ComboBox lst_Weeks;
        private Label label2;
        private RadioButton R_Vacation;
        private RadioButton R_Normal;
        private Button btn_Cancel;
        private Button btn_OK;
        /// <summary>
        /// Used only in Load, to get the first week number to list.
        /// </summary>
        private Week objWeek = new Week();
        private Vacation objVacation = new Vacation();
        private IContainer components = null;

        public VacationsWeek()
        {
            this.InitializeComponent();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // R_Normal starts checked in the designer, so a week with no holiday loaded is
                // saved as normal unless the user changes it.
                if (this.R_Vacation.Checked)
                {
                    this.objVacation.WeekState = Vacation.VacationState.تعطیل;
                }
                else
                {
                    this.objVacation.WeekState = Vacation.VacationState.عادی;
                }
                // The combo text is parsed again, so a zero-padded entry such as "07" converts to
                // 7.
                this.objVacation.WeekNum = Convert.ToInt16(this.lst_Weeks.Text);
                this.objVacation.SetWeekVacation();
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "هفته های تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form closes only after a successful save. On any exception it stays open.
                base.Close();
            }
            catch (Vacation_Exceptions_WeekNum exception)
            {
                MessageBox.Show(exception.Message, "هفته تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.lst_Weeks.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "هفته های تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(VacationsWeek));
            this.label1 = new Label();
            this.lst_Weeks = new ComboBox();
            this.label2 = new Label();
            this.R_Vacation = new RadioButton();
            this.R_Normal = new RadioButton();
            this.btn_Cancel = new Button();
            this.btn_OK = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(139, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "شماره هفته :";
            this.lst_Weeks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lst_Weeks.FormattingEnabled = true;
            this.lst_Weeks.Location = new Point(12, 12);
            this.lst_Weeks.MaxDropDownItems = 35;
            this.lst_Weeks.Name = "lst_Weeks";
            this.lst_Weeks.Size = new Size(121, 21);
            this.lst_Weeks.TabIndex = 0;
            this.lst_Weeks.SelectedIndexChanged += new EventHandler(this.lst_Weeks_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(147, 53);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "وضعیت :";
            this.R_Vacation.AutoSize = true;
            this.R_Vacation.Location = new Point(79, 51);
            this.R_Vacation.Name = "R_Vacation";
            this.R_Vacation.Size = new Size(54, 17);
            this.R_Vacation.TabIndex = 1;
            this.R_Vacation.Text = "تعطیل";
            this.R_Vacation.UseVisualStyleBackColor = true;
            this.R_Normal.AutoSize = true;
            this.R_Normal.Checked = true;
            this.R_Normal.Location = new Point(12, 51);
            this.R_Normal.Name = "R_Normal";
            this.R_Normal.Size = new Size(50, 17);
            this.R_Normal.TabIndex = 2;
            this.R_Normal.TabStop = true;
            this.R_Normal.Text = "عادی";
            this.R_Normal.UseVisualStyleBackColor = true;
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.ForeColor = Color.Black;
            this.btn_Cancel.Image = Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new Point(12, 84);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(81, 26);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_OK.ForeColor = Color.Black;
            this.btn_OK.Image = Self_Project.Properties.Resources.OK;
            this.btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new Point(121, 84);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(81, 26);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "تائید";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(219, 121);
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_OK);
            base.Controls.Add(this.R_Normal);
            base.Controls.Add(this.R_Vacation);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lst_Weeks);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "VacationsWeek";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تعطیلات هفته";
            base.Load += new EventHandler(this.VacationsWeek_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void lst_Weeks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other error is shown too; the radio buttons then keep their previous state.
            try
            {
                // If either of the next two calls throws Vacation_Exceptions_WeekNum, the list
                // gets focus back.
                this.objVacation.WeekNum = Convert.ToInt16(this.lst_Weeks.Text);
                this.objVacation.LoadWeekVacation();
                if (this.objVacation.WeekState == Vacation.VacationState.تعطیل)
                {
                    this.R_Vacation.Checked = true;
                }
                else
                {
                    this.R_Normal.Checked = true;
                }
            }
            catch (Vacation_Exceptions_WeekNum exception)
            {
                MessageBox.Show(exception.Message, "روزهای تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.lst_Weeks.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "روزهای تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void VacationsWeek_Load(object sender, EventArgs e)
        {
            this.objWeek.LoadWeek();
            int weekNum = this.objWeek.WeekNum;
            // For example, if LoadWeek gives 50, the list holds 50, 51 and 52.
            while (weekNum <= 52)
            {
                // Weeks below 10 are added as zero-padded strings such as "07", and later weeks as
                // int values, so the items are of two types.
                if (weekNum < 10)
                {
                    this.lst_Weeks.Items.Add("0" + weekNum.ToString());
                }
                else
                {
                    this.lst_Weeks.Items.Add(weekNum);
                }
                weekNum++;
            }
            // Moving from -1 to index 0 raises SelectedIndexChanged, which loads the first listed
            // week's state into the radio buttons.
            this.lst_Weeks.SelectedIndex = 0;
        }
    }
}
