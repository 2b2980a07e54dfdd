/*
 * Searches students by one of three keys and lets the user pick one row. R1, R2 and R3 each enable
 * only their own input boxes. Every text change in those boxes reruns Std.Search_Student, binds
 * the result to DGV1 and relabels the columns through RenameDGV. On the first Shown event R1 is
 * checked, so the form starts in student-number mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SSG_TextBox;

namespace Self_Project
{
    /// <summary>
    /// Lookup window for students. It closes on a double-click; a dialog is not disposed on closing,
    /// so the caller can still read STDNUM afterwards. (Under Mono, a dialog that only hides leaves
    /// the window that opened it disabled.)
    /// </summary>
    public class SearchStudent : Form
    {
        private RadioButton R1;
        private RadioButton R2;
        private RadioButton R3;
        private DataGridView DGV1;
        private SSGTextBox txt_Student_ID;
        private SSGTextBox txt_Cart_ID;
        private SSGTextBox txt_Student_Name;
        private SSGTextBox txt_Student_Family;
        private IContainer components = null;

        /// <summary>
        /// A single Student instance serves every search on this form.
        /// </summary>
        Student Std = new Student();

        /// <summary>
        /// Stays empty unless a row was double-clicked, so an empty value tells the caller that
        /// nothing was picked.
        /// </summary>
        public string STDNUM = "";

        public SearchStudent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set. The
        /// Checked test makes only the newly set mode change the boxes and focus. R2 and R3 follow
        /// the same pattern.
        /// </summary>
        private void R1_CheckedChanged(object sender, EventArgs e)
        {
            if (R1.Checked)
            {
                txt_Student_ID.Enabled = true;
                txt_Cart_ID.Enabled = false;
                txt_Student_Name.Enabled = false;
                txt_Student_Family.Enabled = false;
                txt_Student_ID.Focus();
            }
        }

        private void R2_CheckedChanged(object sender, EventArgs e)
        {
            if (R2.Checked)
            {
                txt_Student_ID.Enabled = false;
                txt_Cart_ID.Enabled = true;
                txt_Student_Name.Enabled = false;
                txt_Student_Family.Enabled = false;
                txt_Cart_ID.Focus();
            }
        }

        private void R3_CheckedChanged(object sender, EventArgs e)
        {
            if (R3.Checked)
            {
                txt_Student_ID.Enabled = false;
                txt_Cart_ID.Enabled = false;
                txt_Student_Name.Enabled = true;
                txt_Student_Family.Enabled = true;
                txt_Student_Name.Focus();
            }
        }

        private void T1_TextChanged(object sender, EventArgs e)
        {
            // An empty box falls back to SearchType.None with no arguments instead of searching
            // for an empty number.
            if (txt_Student_ID.TEXT == "")
                DGV1.DataSource = Std.Search_Student(Student.SearchType.None, new string[0]);
            else
                DGV1.DataSource = Std.Search_Student(Student.SearchType.StudentID, txt_Student_ID.TEXT);
            RenameDGV();
        }

        private void T2_TextChanged(object sender, EventArgs e)
        {
            if (txt_Cart_ID.TEXT == "")
                DGV1.DataSource = Std.Search_Student(Student.SearchType.None, new string[0]);
            else
                DGV1.DataSource = Std.Search_Student(Student.SearchType.CartID, txt_Cart_ID.TEXT);
            RenameDGV();
        }

        private void T3_TextChanged(object sender, EventArgs e)
        {
            // Both name boxes raise this handler, and both values go in every time, so editing
            // either one refines the same search. Unlike T1 and T2, there is no empty-text
            // fallback here.
            DGV1.DataSource = Std.Search_Student(Student.SearchType.Name_Family, txt_Student_Name.TEXT, txt_Student_Family.TEXT);
            RenameDGV();
        }

        /// <summary>
        /// Needs at least seven columns in the bound result, or the column index throws. Each
        /// handler calls it right after setting DataSource, since rebinding can regenerate the
        /// columns and drop the earlier headers and widths.
        /// </summary>
        private void RenameDGV()
        {
            DGV1.Columns[0].HeaderText = "شماره دانشجو";
            DGV1.Columns[1].HeaderText = "شماره كارت";
            DGV1.Columns[2].HeaderText = "نام";
            DGV1.Columns[3].HeaderText = "فاميل";
            DGV1.Columns[4].HeaderText = "مبلغ حساب";
            DGV1.Columns[5].HeaderText = "نوع دانشجويي";
            DGV1.Columns[6].HeaderText = "فعال";
            DGV1.Columns[0].Width = 120;
            DGV1.Columns[4].Width = 90;
            DGV1.Columns[5].Width = 120;
            DGV1.Columns[6].Width = 50;
        }

        private void DGV1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a header gives row -1; one below the rows raises no cell event.
            if (e.RowIndex < 0)
                return;
            // Column 0 is the first one RenameDGV labels, and its value becomes the selection read
            // by the caller.
            STDNUM = DGV1.Rows[e.RowIndex].Cells[0].Value.ToString();
            this.Close();
        }

        private void SearchStudent_Shown(object sender, EventArgs e)
        {
            // Runs once, when the form is first shown, so a mode the user picks later is kept. If R1
            // is already checked, no CheckedChanged fires and the box states stay as they were.
            R1.Checked = true;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchStudent));
            this.R1 = new RadioButton();
            this.R2 = new RadioButton();
            this.R3 = new RadioButton();
            this.DGV1 = new DataGridView();
            this.txt_Student_ID = new SSGTextBox();
            this.txt_Cart_ID = new SSGTextBox();
            this.txt_Student_Name = new SSGTextBox();
            this.txt_Student_Family = new SSGTextBox();
            ((ISupportInitialize)(this.DGV1)).BeginInit();
            this.SuspendLayout();
            // 
            // R1
            // 
            this.R1.AutoSize = true;
            this.R1.ForeColor = Color.Black;
            this.R1.Location = new Point(724, 12);
            this.R1.Name = "R1";
            this.R1.Size = new Size(14, 13);
            this.R1.TabIndex = 7;
            this.R1.UseVisualStyleBackColor = true;
            this.R1.CheckedChanged += new EventHandler(this.R1_CheckedChanged);
            // 
            // R2
            // 
            this.R2.AutoSize = true;
            this.R2.ForeColor = Color.Black;
            this.R2.Location = new Point(491, 12);
            this.R2.Name = "R2";
            this.R2.Size = new Size(14, 13);
            this.R2.TabIndex = 1;
            this.R2.UseVisualStyleBackColor = true;
            this.R2.CheckedChanged += new EventHandler(this.R2_CheckedChanged);
            // 
            // R3
            // 
            this.R3.AutoSize = true;
            this.R3.ForeColor = Color.Black;
            this.R3.Location = new Point(292, 11);
            this.R3.Name = "R3";
            this.R3.Size = new Size(14, 13);
            this.R3.TabIndex = 3;
            this.R3.UseVisualStyleBackColor = true;
            this.R3.CheckedChanged += new EventHandler(this.R3_CheckedChanged);
            // 
            // DGV1
            // 
            this.DGV1.AllowUserToAddRows = false;
            this.DGV1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV1.Location = new Point(1, 40);
            this.DGV1.Name = "DGV1";
            this.DGV1.ReadOnly = true;
            this.DGV1.Size = new Size(749, 461);
            this.DGV1.TabIndex = 6;
            this.DGV1.CellDoubleClick += new DataGridViewCellEventHandler(this.DGV1_CellDoubleClick);
            // 
            // txt_Student_ID
            // 
            this.txt_Student_ID.CultureType = (SSGTextBox.SSG_Cultures)0;
            this.txt_Student_ID.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_ID.LabelText = "شماره دانشجویی :";
            this.txt_Student_ID.Location = new Point(514, 7);
            this.txt_Student_ID.Margin = new Padding(7, 8, 7, 8);
            this.txt_Student_ID.Name = "txt_Student_ID";
            this.txt_Student_ID.RightToLeft = RightToLeft.Yes;
            this.txt_Student_ID.Size = new Size(207, 22);
            this.txt_Student_ID.TabIndex = 0;
            this.txt_Student_ID.TEXT = "0";
            this.txt_Student_ID.TextBox_Align = (SSGTextBox.SSG_Align)0;
            this.txt_Student_ID.TextBox_Enter_Color = Color.LightYellow;
            this.txt_Student_ID.TextBox_Leave_Color = Color.White;
            this.txt_Student_ID.TextBox_Lenght = 50;
            this.txt_Student_ID.TextBox_ToolTip_Icon = (SSGTextBox.SSG_ToolTip_Icon)0;
            this.txt_Student_ID.TextBox_ToolTip_Style = (SSGTextBox.SSG_ToolTip_Style)0;
            this.txt_Student_ID.TextBox_ToolTip_Text = null;
            this.txt_Student_ID.TextBox_ToolTip_Title = "";
            this.txt_Student_ID.TextBox_Type = (SSGTextBox.SSG_Types)1;
            this.txt_Student_ID.TextBox_TextChanged += new EventHandler(this.T1_TextChanged);
            // 
            // txt_Cart_ID
            // 
            this.txt_Cart_ID.CultureType = (SSGTextBox.SSG_Cultures)0;
            this.txt_Cart_ID.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_Cart_ID.LabelText = "شماره کارت :";
            this.txt_Cart_ID.Location = new Point(309, 7);
            this.txt_Cart_ID.Margin = new Padding(7, 8, 7, 8);
            this.txt_Cart_ID.Name = "txt_Cart_ID";
            this.txt_Cart_ID.RightToLeft = RightToLeft.Yes;
            this.txt_Cart_ID.Size = new Size(180, 22);
            this.txt_Cart_ID.TabIndex = 2;
            this.txt_Cart_ID.TEXT = "0";
            this.txt_Cart_ID.TextBox_Align = (SSGTextBox.SSG_Align)0;
            this.txt_Cart_ID.TextBox_Enter_Color = Color.LightYellow;
            this.txt_Cart_ID.TextBox_Leave_Color = Color.White;
            this.txt_Cart_ID.TextBox_Lenght = 50;
            this.txt_Cart_ID.TextBox_ToolTip_Icon = (SSGTextBox.SSG_ToolTip_Icon)0;
            this.txt_Cart_ID.TextBox_ToolTip_Style = (SSGTextBox.SSG_ToolTip_Style)0;
            this.txt_Cart_ID.TextBox_ToolTip_Text = null;
            this.txt_Cart_ID.TextBox_ToolTip_Title = "";
            this.txt_Cart_ID.TextBox_Type = (SSGTextBox.SSG_Types)1;
            this.txt_Cart_ID.TextBox_TextChanged += new EventHandler(this.T2_TextChanged);
            // 
            // txt_Student_Name
            // 
            this.txt_Student_Name.CultureType = (SSGTextBox.SSG_Cultures)0;
            this.txt_Student_Name.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_Name.LabelText = "نام و نام خانوادگی:";
            this.txt_Student_Name.Location = new Point(108, 8);
            this.txt_Student_Name.Margin = new Padding(7, 8, 7, 8);
            this.txt_Student_Name.Name = "txt_Student_Name";
            this.txt_Student_Name.RightToLeft = RightToLeft.Yes;
            this.txt_Student_Name.Size = new Size(180, 20);
            this.txt_Student_Name.TabIndex = 4;
            this.txt_Student_Name.TEXT = "";
            this.txt_Student_Name.TextBox_Align = (SSGTextBox.SSG_Align)0;
            this.txt_Student_Name.TextBox_Enter_Color = Color.LightYellow;
            this.txt_Student_Name.TextBox_Leave_Color = Color.White;
            this.txt_Student_Name.TextBox_Lenght = 50;
            this.txt_Student_Name.TextBox_ToolTip_Icon = (SSGTextBox.SSG_ToolTip_Icon)0;
            this.txt_Student_Name.TextBox_ToolTip_Style = (SSGTextBox.SSG_ToolTip_Style)0;
            this.txt_Student_Name.TextBox_ToolTip_Text = null;
            this.txt_Student_Name.TextBox_ToolTip_Title = "";
            this.txt_Student_Name.TextBox_Type = (SSGTextBox.SSG_Types)0;
            this.txt_Student_Name.TextBox_TextChanged += new EventHandler(this.T3_TextChanged);
            // 
            // txt_Student_Family
            // 
            this.txt_Student_Family.CultureType = (SSGTextBox.SSG_Cultures)0;
            this.txt_Student_Family.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_Family.LabelText = "";
            this.txt_Student_Family.Location = new Point(9, 6);
            this.txt_Student_Family.Margin = new Padding(7, 8, 7, 8);
            this.txt_Student_Family.Name = "txt_Student_Family";
            this.txt_Student_Family.RightToLeft = RightToLeft.Yes;
            this.txt_Student_Family.Size = new Size(96, 22);
            this.txt_Student_Family.TabIndex = 5;
            this.txt_Student_Family.TEXT = "";
            this.txt_Student_Family.TextBox_Align = (SSGTextBox.SSG_Align)0;
            this.txt_Student_Family.TextBox_Enter_Color = Color.LightYellow;
            this.txt_Student_Family.TextBox_Leave_Color = Color.White;
            this.txt_Student_Family.TextBox_Lenght = 50;
            this.txt_Student_Family.TextBox_ToolTip_Icon = (SSGTextBox.SSG_ToolTip_Icon)0;
            this.txt_Student_Family.TextBox_ToolTip_Style = (SSGTextBox.SSG_ToolTip_Style)0;
            this.txt_Student_Family.TextBox_ToolTip_Text = null;
            this.txt_Student_Family.TextBox_ToolTip_Title = "";
            this.txt_Student_Family.TextBox_Type = (SSGTextBox.SSG_Types)0;
            this.txt_Student_Family.TextBox_TextChanged += new EventHandler(this.T3_TextChanged);
            // 
            // SearchStudent
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(750, 500);
            this.Controls.Add(this.txt_Student_Family);
            this.Controls.Add(this.txt_Student_Name);
            this.Controls.Add(this.txt_Cart_ID);
            this.Controls.Add(this.txt_Student_ID);
            this.Controls.Add(this.DGV1);
            this.Controls.Add(this.R3);
            this.Controls.Add(this.R2);
            this.Controls.Add(this.R1);
            this.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = Color.Black;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "SearchStudent";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجوی دانشجویان";
            this.Shown += new EventHandler(this.SearchStudent_Shown);
            ((ISupportInitialize)(this.DGV1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
