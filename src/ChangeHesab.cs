/*
 * Lets the user change the stored account amount of one student. On load it first shows a
 * SearchStudent dialog modally. If that dialog returns a student number, it fills the type list
 * and copies the student's record into the fields, which stay disabled except the amount.
 * Activation starts a 10 ms timer whose tick closes the form when no number was chosen, so the
 * close happens after the form is shown rather than inside Load. OK parses the amount, saves it
 * through ChangeInfo with the Price change type, and closes only on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Self_Project
{
    public class ChangeHesab : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Filled by ShowInfo in Load and reused by btn_OK_Click, so the new amount is written to
        /// the student loaded there.
        /// </summary>
        private Student Std = new Student();

        private System.Windows.Forms.Timer timer1;
        private SSG_TextBox.SSGTextBox txt_Student_Price;
        private SSG_TextBox.SSGTextBox txt_Student_Family;
        private SSG_TextBox.SSGTextBox txt_Student_Name;
        private SSG_TextBox.SSGTextBox txt_Cart_ID;
        private SSG_TextBox.SSGTextBox txt_Student_ID;
        private ComboBox txt_Student_Type;
        private Label label5;
        private Button btn_Cancel;
        private Button btn_OK;

        /// <summary>
        /// Null or empty means no student was chosen; Load and timer1_Tick both test this.
        /// </summary>
        public string STDNUM;

        public ChangeHesab()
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
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangeHesab));
            timer1 = new System.Windows.Forms.Timer(components);
            txt_Student_Price = new SSG_TextBox.SSGTextBox();
            txt_Student_Family = new SSG_TextBox.SSGTextBox();
            txt_Student_Name = new SSG_TextBox.SSGTextBox();
            txt_Cart_ID = new SSG_TextBox.SSGTextBox();
            txt_Student_ID = new SSG_TextBox.SSGTextBox();
            txt_Student_Type = new ComboBox();
            label5 = new Label();
            btn_Cancel = new Button();
            btn_OK = new Button();
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Interval = 10;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // txt_Student_Price
            // 
            txt_Student_Price.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
            txt_Student_Price.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_Student_Price.LabelText = "مبلغ حساب :";
            txt_Student_Price.Location = new Point(253, 95);
            txt_Student_Price.Margin = new Padding(7, 8, 7, 8);
            txt_Student_Price.Name = "txt_Student_Price";
            txt_Student_Price.RightToLeft = RightToLeft.Yes;
            txt_Student_Price.Size = new Size(201, 22);
            txt_Student_Price.TabIndex = 22;
            txt_Student_Price.TEXT = "0";
            txt_Student_Price.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
            txt_Student_Price.TextBox_Enter_Color = Color.LightYellow;
            txt_Student_Price.TextBox_Leave_Color = Color.White;
            txt_Student_Price.TextBox_Lenght = 50;
            txt_Student_Price.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            txt_Student_Price.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            txt_Student_Price.TextBox_ToolTip_Text = null;
            txt_Student_Price.TextBox_ToolTip_Title = "";
            txt_Student_Price.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Price;
            // 
            // txt_Student_Family
            // 
            txt_Student_Family.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
            txt_Student_Family.Enabled = false;
            txt_Student_Family.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_Student_Family.LabelText = "نام خانوادگی :";
            txt_Student_Family.Location = new Point(16, 55);
            txt_Student_Family.Margin = new Padding(7, 8, 7, 8);
            txt_Student_Family.Name = "txt_Student_Family";
            txt_Student_Family.RightToLeft = RightToLeft.Yes;
            txt_Student_Family.Size = new Size(227, 22);
            txt_Student_Family.TabIndex = 21;
            txt_Student_Family.TEXT = "";
            txt_Student_Family.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
            txt_Student_Family.TextBox_Enter_Color = Color.LightYellow;
            txt_Student_Family.TextBox_Leave_Color = Color.White;
            txt_Student_Family.TextBox_Lenght = 50;
            txt_Student_Family.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            txt_Student_Family.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            txt_Student_Family.TextBox_ToolTip_Text = null;
            txt_Student_Family.TextBox_ToolTip_Title = "";
            txt_Student_Family.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Text;
            // 
            // txt_Student_Name
            // 
            txt_Student_Name.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
            txt_Student_Name.Enabled = false;
            txt_Student_Name.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_Student_Name.LabelText = "نام :";
            txt_Student_Name.Location = new Point(253, 55);
            txt_Student_Name.Margin = new Padding(7, 8, 7, 8);
            txt_Student_Name.Name = "txt_Student_Name";
            txt_Student_Name.RightToLeft = RightToLeft.Yes;
            txt_Student_Name.Size = new Size(160, 22);
            txt_Student_Name.TabIndex = 20;
            txt_Student_Name.TEXT = "";
            txt_Student_Name.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
            txt_Student_Name.TextBox_Enter_Color = Color.LightYellow;
            txt_Student_Name.TextBox_Leave_Color = Color.White;
            txt_Student_Name.TextBox_Lenght = 50;
            txt_Student_Name.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            txt_Student_Name.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            txt_Student_Name.TextBox_ToolTip_Text = null;
            txt_Student_Name.TextBox_ToolTip_Title = "";
            txt_Student_Name.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Text;
            // 
            // txt_Cart_ID
            // 
            txt_Cart_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
            txt_Cart_ID.Enabled = false;
            txt_Cart_ID.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_Cart_ID.LabelText = "شماره کارت :";
            txt_Cart_ID.Location = new Point(16, 17);
            txt_Cart_ID.Margin = new Padding(7, 8, 7, 8);
            txt_Cart_ID.Name = "txt_Cart_ID";
            txt_Cart_ID.RightToLeft = RightToLeft.Yes;
            txt_Cart_ID.Size = new Size(223, 22);
            txt_Cart_ID.TabIndex = 19;
            txt_Cart_ID.TEXT = "";
            txt_Cart_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
            txt_Cart_ID.TextBox_Enter_Color = Color.LightYellow;
            txt_Cart_ID.TextBox_Leave_Color = Color.White;
            txt_Cart_ID.TextBox_Lenght = 50;
            txt_Cart_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            txt_Cart_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            txt_Cart_ID.TextBox_ToolTip_Text = null;
            txt_Cart_ID.TextBox_ToolTip_Title = "";
            txt_Cart_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Text;
            // 
            // txt_Student_ID
            // 
            txt_Student_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
            txt_Student_ID.Enabled = false;
            txt_Student_ID.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txt_Student_ID.LabelText = "شماره دانشجویی :";
            txt_Student_ID.Location = new Point(253, 17);
            txt_Student_ID.Margin = new Padding(7, 8, 7, 8);
            txt_Student_ID.Name = "txt_Student_ID";
            txt_Student_ID.RightToLeft = RightToLeft.Yes;
            txt_Student_ID.Size = new Size(229, 22);
            txt_Student_ID.TabIndex = 17;
            txt_Student_ID.TEXT = "";
            txt_Student_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
            txt_Student_ID.TextBox_Enter_Color = Color.LightYellow;
            txt_Student_ID.TextBox_Leave_Color = Color.White;
            txt_Student_ID.TextBox_Lenght = 50;
            txt_Student_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
            txt_Student_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            txt_Student_ID.TextBox_ToolTip_Text = null;
            txt_Student_ID.TextBox_ToolTip_Title = "";
            txt_Student_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Text;
            // 
            // txt_Student_Type
            // 
            txt_Student_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            txt_Student_Type.Enabled = false;
            txt_Student_Type.FormattingEnabled = true;
            txt_Student_Type.Location = new Point(16, 95);
            txt_Student_Type.Name = "txt_Student_Type";
            txt_Student_Type.Size = new Size(149, 21);
            txt_Student_Type.TabIndex = 23;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(171, 100);
            label5.Name = "label5";
            label5.Size = new Size(67, 13);
            label5.TabIndex = 18;
            label5.Text = "نوع دانشجو :";
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.ForeColor = Color.Black;
            btn_Cancel.Image = Properties.Resources.Cancel;
            btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            btn_Cancel.Location = new Point(16, 128);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(167, 27);
            btn_Cancel.TabIndex = 16;
            btn_Cancel.Text = "انصراف";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            // 
            // btn_OK
            // 
            btn_OK.ForeColor = Color.Black;
            btn_OK.Image = Properties.Resources.OK;
            btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
            btn_OK.Location = new Point(253, 128);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(167, 27);
            btn_OK.TabIndex = 15;
            btn_OK.Text = "تغییر مبلغ";
            btn_OK.UseVisualStyleBackColor = true;
            btn_OK.Click += new EventHandler(btn_OK_Click);
            // 
            // ChangeHesab
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(491, 168);
            Controls.Add(txt_Student_Price);
            Controls.Add(txt_Student_Family);
            Controls.Add(txt_Student_Name);
            Controls.Add(txt_Cart_ID);
            Controls.Add(txt_Student_ID);
            Controls.Add(txt_Student_Type);
            Controls.Add(label5);
            Controls.Add(btn_Cancel);
            Controls.Add(btn_OK);
            Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            ForeColor = Color.Black;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "ChangeHesab";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تغییر مبلغ حساب";
            Load += new EventHandler(ChangeHesab_Load);
            Activated += new EventHandler(ChangeHesab_Activated);
            ResumeLayout(false);
            PerformLayout();
        }

        private void ChangeHesab_Load(object sender, EventArgs e)
        {
            SearchStudent Search = new SearchStudent();
            Search.ShowDialog();
            STDNUM = Search.STDNUM;

            // Nothing is loaded here; timer1_Tick closes the form once it is activated.
            if (STDNUM == "" || STDNUM == null) { }
            else
            {
                StudentType Type = new StudentType();
                // Filled before SelectedValue is set below, so the student's type can be matched
                // among the items.
                Type.ShowModels(txt_Student_Type);

                Std.ShowInfo(STDNUM);

                txt_Student_ID.TEXT = Std.ID.ToString();
                txt_Cart_ID.TEXT = Std.CartID.ToString();
                txt_Student_Name.TEXT = Std.Name;
                txt_Student_Family.TEXT = Std.Family;
                txt_Student_Price.TEXT = Std.Price.ToString();
                txt_Student_Type.SelectedValue = Std.Type;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so each activation runs the check only once.
            timer1.Enabled = false;

            if (STDNUM == "" || STDNUM == null) { Close(); }
        }

        private void ChangeHesab_Activated(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric or out-of-range text, such as "12a" or "3000000000", makes
                // Convert.ToInt32 throw; that error and any thrown by ChangeInfo are shown below,
                // and the form stays open.
                Std.Price = Convert.ToInt32(txt_Student_Price.TEXT);
                Std.ChangeInfo(Student.ChangeType.Price);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("اطلاعات با موفقیت تغییر یافت",
            "تغییر اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
