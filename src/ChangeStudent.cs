/*
 * A Windows Forms dialog that edits an existing student record. On load it first shows a
 * SearchStudent dialog modally and keeps the student number it returns in STDNUM. If a number came
 * back, it fills the type combo box and the fields from Student.ShowInfo, and keeps the original
 * card number in CARTNUM. If no number came back, the Activated event starts a 10 ms timer whose
 * tick closes the form, so the close happens after the form is shown rather than inside Load. OK
 * builds a new Student from the fields, checks for duplicates and saves through ChangeInfo keyed
 * by the original STDNUM.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SSG_TextBox;
namespace Self_Project
{
	public class ChangeStudent : Form
	{
		private Button btn_Cancel;

		private Button btn_OK;

		private Timer timer1;

		private SSGTextBox txt_Student_Price;

		private SSGTextBox txt_Student_Family;

		private SSGTextBox txt_Student_Name;

		private SSGTextBox txt_Cart_ID;

		private SSGTextBox txt_Student_ID;

		private ComboBox txt_Student_Type;

		private Label label5;

		private IContainer components = null;

		/// <summary>
		/// Null or empty means no student was picked. It stays the key passed to ChangeInfo even
		/// when the ID field is edited.
		/// </summary>
		public string STDNUM;

		/// <summary>
		/// Compared with the edited card number, so a card number left unchanged is not reported as
		/// a duplicate of its own record.
		/// </summary>
		public string CARTNUM = "";

		private Student Std = new Student();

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Self_Project.ChangeStudent));
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_OK = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.txt_Student_Price = new SSG_TextBox.SSGTextBox();
			this.txt_Student_Family = new SSG_TextBox.SSGTextBox();
			this.txt_Student_Name = new SSG_TextBox.SSGTextBox();
			this.txt_Cart_ID = new SSG_TextBox.SSGTextBox();
			this.txt_Student_ID = new SSG_TextBox.SSGTextBox();
			this.txt_Student_Type = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
			this.btn_Cancel.Image = Self_Project.Properties.Resources.Cancel;
			this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Cancel.Location = new System.Drawing.Point(19, 126);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(167, 27);
			this.btn_Cancel.TabIndex = 7;
			this.btn_Cancel.Text = "انصراف";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(btn_Cancel_Click);
			this.btn_OK.ForeColor = System.Drawing.Color.Black;
			this.btn_OK.Image = Self_Project.Properties.Resources.OK;
			this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_OK.Location = new System.Drawing.Point(261, 126);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(167, 27);
			this.btn_OK.TabIndex = 6;
			this.btn_OK.Text = "ثبت اطلاعات";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(btn_OK_Click);
			this.timer1.Interval = 10;
			this.timer1.Tick += new System.EventHandler(timer1_Tick);
			this.txt_Student_Price.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
			this.txt_Student_Price.Enabled = false;
			this.txt_Student_Price.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.txt_Student_Price.LabelText = "مبلغ حساب :";
			this.txt_Student_Price.Location = new System.Drawing.Point(261, 93);
			this.txt_Student_Price.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.txt_Student_Price.Name = "txt_Student_Price";
			this.txt_Student_Price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt_Student_Price.Size = new System.Drawing.Size(201, 22);
			this.txt_Student_Price.TabIndex = 29;
			this.txt_Student_Price.TEXT = "0";
			this.txt_Student_Price.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
			this.txt_Student_Price.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
			this.txt_Student_Price.TextBox_Leave_Color = System.Drawing.Color.White;
			this.txt_Student_Price.TextBox_Lenght = 50;
			this.txt_Student_Price.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
			this.txt_Student_Price.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Fix;
			this.txt_Student_Price.TextBox_ToolTip_Text = null;
			this.txt_Student_Price.TextBox_ToolTip_Title = "";
			this.txt_Student_Price.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number;
			this.txt_Student_Family.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
			this.txt_Student_Family.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.txt_Student_Family.LabelText = "نام خانوادگی :";
			this.txt_Student_Family.Location = new System.Drawing.Point(19, 55);
			this.txt_Student_Family.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.txt_Student_Family.Name = "txt_Student_Family";
			this.txt_Student_Family.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt_Student_Family.Size = new System.Drawing.Size(224, 22);
			this.txt_Student_Family.TabIndex = 28;
			this.txt_Student_Family.TEXT = "";
			this.txt_Student_Family.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
			this.txt_Student_Family.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
			this.txt_Student_Family.TextBox_Leave_Color = System.Drawing.Color.White;
			this.txt_Student_Family.TextBox_Lenght = 50;
			this.txt_Student_Family.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
			this.txt_Student_Family.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Fix;
			this.txt_Student_Family.TextBox_ToolTip_Text = null;
			this.txt_Student_Family.TextBox_ToolTip_Title = "";
			this.txt_Student_Family.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Letter;
			this.txt_Student_Name.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
			this.txt_Student_Name.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.txt_Student_Name.LabelText = "نام :";
			this.txt_Student_Name.Location = new System.Drawing.Point(258, 55);
			this.txt_Student_Name.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.txt_Student_Name.Name = "txt_Student_Name";
			this.txt_Student_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt_Student_Name.Size = new System.Drawing.Size(162, 22);
			this.txt_Student_Name.TabIndex = 27;
			this.txt_Student_Name.TEXT = "";
			this.txt_Student_Name.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
			this.txt_Student_Name.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
			this.txt_Student_Name.TextBox_Leave_Color = System.Drawing.Color.White;
			this.txt_Student_Name.TextBox_Lenght = 50;
			this.txt_Student_Name.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
			this.txt_Student_Name.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Fix;
			this.txt_Student_Name.TextBox_ToolTip_Text = null;
			this.txt_Student_Name.TextBox_ToolTip_Title = "";
			this.txt_Student_Name.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Letter;
			this.txt_Cart_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
			this.txt_Cart_ID.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.txt_Cart_ID.LabelText = "شماره کارت :";
			this.txt_Cart_ID.Location = new System.Drawing.Point(16, 17);
			this.txt_Cart_ID.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.txt_Cart_ID.Name = "txt_Cart_ID";
			this.txt_Cart_ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt_Cart_ID.Size = new System.Drawing.Size(223, 22);
			this.txt_Cart_ID.TabIndex = 26;
			this.txt_Cart_ID.TEXT = "0";
			this.txt_Cart_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
			this.txt_Cart_ID.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
			this.txt_Cart_ID.TextBox_Leave_Color = System.Drawing.Color.White;
			this.txt_Cart_ID.TextBox_Lenght = 50;
			this.txt_Cart_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
			this.txt_Cart_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Fix;
			this.txt_Cart_ID.TextBox_ToolTip_Text = null;
			this.txt_Cart_ID.TextBox_ToolTip_Title = "";
			this.txt_Cart_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number_PL;
			this.txt_Student_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
			this.txt_Student_ID.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.txt_Student_ID.LabelText = "شماره دانشجویی :";
			this.txt_Student_ID.Location = new System.Drawing.Point(258, 17);
			this.txt_Student_ID.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
			this.txt_Student_ID.Name = "txt_Student_ID";
			this.txt_Student_ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txt_Student_ID.Size = new System.Drawing.Size(230, 22);
			this.txt_Student_ID.TabIndex = 24;
			this.txt_Student_ID.TEXT = "0";
			this.txt_Student_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
			this.txt_Student_ID.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
			this.txt_Student_ID.TextBox_Leave_Color = System.Drawing.Color.White;
			this.txt_Student_ID.TextBox_Lenght = 50;
			this.txt_Student_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
			this.txt_Student_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Fix;
			this.txt_Student_ID.TextBox_ToolTip_Text = null;
			this.txt_Student_ID.TextBox_ToolTip_Title = "";
			this.txt_Student_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number_PL;
			this.txt_Student_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txt_Student_Type.FormattingEnabled = true;
			this.txt_Student_Type.Location = new System.Drawing.Point(16, 94);
			this.txt_Student_Type.Name = "txt_Student_Type";
			this.txt_Student_Type.Size = new System.Drawing.Size(146, 21);
			this.txt_Student_Type.TabIndex = 30;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(168, 98);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 13);
			this.label5.TabIndex = 25;
			this.label5.Text = "نوع دانشجو :";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			base.CancelButton = this.btn_Cancel;
			base.ClientSize = new System.Drawing.Size(501, 163);
			base.Controls.Add(this.txt_Student_Price);
			base.Controls.Add(this.txt_Student_Family);
			base.Controls.Add(this.txt_Student_Name);
			base.Controls.Add(this.txt_Cart_ID);
			base.Controls.Add(this.txt_Student_ID);
			base.Controls.Add(this.txt_Student_Type);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.btn_Cancel);
			base.Controls.Add(this.btn_OK);
			this.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.ForeColor = System.Drawing.Color.Black;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			base.MaximizeBox = false;
			base.Name = "ChangeStudent";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "تغییر اطلاعات دانشجویان";
			base.Load += new System.EventHandler(ChangeStudent_Load);
			base.Activated += new System.EventHandler(ChangeStudent_Activated);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public ChangeStudent()
		{
			this.InitializeComponent();
		}

		private void ChangeStudent_Load(object sender, EventArgs e)
		{
			SearchStudent ss = new SearchStudent();
			ss.ShowDialog();
			this.STDNUM = ss.STDNUM;
			if (this.STDNUM != "" && this.STDNUM != null)
			{
				StudentType ST = new StudentType();
				// The combo box is filled with types before SelectedValue is set below, so the
				// stored type can be matched to an item.
				ST.ShowModels(this.txt_Student_Type);
				this.Std.ShowInfo(this.STDNUM);
				this.txt_Student_ID.TEXT = this.Std.ID.ToString();
				this.txt_Cart_ID.TEXT = this.Std.CartID.ToString();
				this.CARTNUM = this.Std.CartID.ToString();
				this.txt_Student_Name.TEXT = this.Std.Name;
				this.txt_Student_Family.TEXT = this.Std.Family;
				this.txt_Student_Price.TEXT = this.Std.Price.ToString();
				this.txt_Student_Type.SelectedValue = this.Std.Type;
			}
		}

		private void ChangeStudent_Activated(object sender, EventArgs e)
		{
			// Activated fires every time the form regains focus, so the timer restarts each time,
			// but its tick closes the form only when STDNUM is empty.
			this.timer1.Enabled = true;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			this.timer1.Enabled = false;
			if (this.STDNUM == "" || this.STDNUM == null)
			{
				base.Close();
			}
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			// The price field is not checked here; it is disabled, so it keeps its loaded value or
			// its initial "0".
			if (this.txt_Student_ID.TEXT != "" && this.txt_Cart_ID.TEXT != "" && this.txt_Student_Name.TEXT != "" && this.txt_Student_Family.TEXT != "")
			{
				Student s = new Student();
				try
				{
					// The Student setters may throw the typed exceptions caught below, each of
					// which focuses its own field. Non-numeric text makes Convert throw, which
					// falls to the general catch and focuses nothing.
					s.ID = Convert.ToInt32(this.txt_Student_ID.TEXT);
					s.CartID = Convert.ToInt32(this.txt_Cart_ID.TEXT);
					s.Name = this.txt_Student_Name.TEXT;
					s.Family = this.txt_Student_Family.TEXT;
					s.Price = Convert.ToInt32(this.txt_Student_Price.TEXT);
					s.Type = Convert.ToSByte(this.txt_Student_Type.SelectedValue);
				}
				catch (Student_Exceptions_ID se)
				{
					MessageBox.Show(se.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Student_ID.Focus();
					return;
				}
				catch (Student_Exceptions_Name ne)
				{
					MessageBox.Show(ne.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Student_Name.Focus();
					return;
				}
				catch (Student_Exceptions_Family fe)
				{
					MessageBox.Show(fe.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Student_Family.Focus();
					return;
				}
				catch (Student_Exceptions_CartID ce)
				{
					MessageBox.Show(ce.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Cart_ID.Focus();
					return;
				}
				catch (Student_Exceptions_Price pe)
				{
					MessageBox.Show(pe.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Student_Price.Focus();
					return;
				}
				catch (Student_Exceptions_Type te)
				{
					MessageBox.Show(te.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Student_Type.Focus();
					return;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// An unchanged ID skips the duplicate lookup: with STDNUM "1234" and ID 1234 the
				// first test is false. Convert.ToInt32 here and on CARTNUM expects both to hold
				// numbers.
				if (s.ID != Convert.ToInt32(this.STDNUM) && s.IsDuplicate(Student.ControlType.Student_ID))
				{
					MessageBox.Show("شماره دانشجویی وارد شده، تکراری است", "اطلاعات تکراری", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Student_ID.Focus();
				}
				else if (s.CartID != Convert.ToInt32(this.CARTNUM) && s.IsDuplicate(Student.ControlType.Cart_ID))
				{
					MessageBox.Show("شماره کارت وارد شده، تکراری است", "اطلاعات تکراری", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txt_Cart_ID.Focus();
				}
				else
				{
					try
					{
						s.ChangeInfo(Student.ChangeType.Student, this.STDNUM);
						MessageBox.Show("اطلاعات با موفقیت تغییر یافت", "تغییر اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "خطا در عملیات", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// The form closes only after ChangeInfo succeeds; a failure returns and leaves
					// it open for another try.
					base.Close();
				}
			}
			else
			{
				MessageBox.Show("لطفا اطلاعات را کامل وارد نمایید", "اطلاعات ناقص");
				// The checks run from the last field to the first, so the field checked last wins
				// the focus: with both name and ID empty, the ID field ends up focused.
				if (this.txt_Student_Family.TEXT == "")
				{
					this.txt_Student_Family.Focus();
				}
				if (this.txt_Student_Name.TEXT == "")
				{
					this.txt_Student_Name.Focus();
				}
				if (this.txt_Cart_ID.TEXT == "")
				{
					this.txt_Cart_ID.Focus();
				}
				if (this.txt_Student_ID.TEXT == "")
				{
					this.txt_Student_ID.Focus();
				}
			}
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			// This button is also the form's CancelButton, so pressing Escape closes the form the
			// same way.
			base.Close();
		}
	}
}
