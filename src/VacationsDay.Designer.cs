namespace Self_Project
{
  partial class VacationsDay
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VacationsDay));
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lst_Month = new System.Windows.Forms.ComboBox();
      this.lst_Day = new System.Windows.Forms.ComboBox();
      this.R_Normal = new System.Windows.Forms.RadioButton();
      this.R_Vacation = new System.Windows.Forms.RadioButton();
      this.label3 = new System.Windows.Forms.Label();
      this.btn_Cancel = new System.Windows.Forms.Button();
      this.btn_OK = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(139, 15);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(28, 13);
      this.label2.TabIndex = 7;
      this.label2.Text = "ماه :";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(243, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(27, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "روز :";
      // 
      // lst_Month
      // 
      this.lst_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.lst_Month.FormattingEnabled = true;
      this.lst_Month.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
      this.lst_Month.Location = new System.Drawing.Point(12, 12);
      this.lst_Month.MaxDropDownItems = 35;
      this.lst_Month.Name = "lst_Month";
      this.lst_Month.Size = new System.Drawing.Size(121, 21);
      this.lst_Month.TabIndex = 1;
      this.lst_Month.SelectedIndexChanged += new System.EventHandler(this.lst_Month_SelectedIndexChanged);
      // 
      // lst_Day
      // 
      this.lst_Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.lst_Day.FormattingEnabled = true;
      this.lst_Day.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
      this.lst_Day.Location = new System.Drawing.Point(175, 12);
      this.lst_Day.MaxDropDownItems = 35;
      this.lst_Day.Name = "lst_Day";
      this.lst_Day.Size = new System.Drawing.Size(62, 21);
      this.lst_Day.TabIndex = 0;
      this.lst_Day.SelectedIndexChanged += new System.EventHandler(this.lst_Day_SelectedIndexChanged);
      // 
      // R_Normal
      // 
      this.R_Normal.AutoSize = true;
      this.R_Normal.Checked = true;
      this.R_Normal.Location = new System.Drawing.Point(87, 49);
      this.R_Normal.Name = "R_Normal";
      this.R_Normal.Size = new System.Drawing.Size(50, 17);
      this.R_Normal.TabIndex = 3;
      this.R_Normal.TabStop = true;
      this.R_Normal.Text = "عادی";
      this.R_Normal.UseVisualStyleBackColor = true;
      // 
      // R_Vacation
      // 
      this.R_Vacation.AutoSize = true;
      this.R_Vacation.Location = new System.Drawing.Point(154, 49);
      this.R_Vacation.Name = "R_Vacation";
      this.R_Vacation.Size = new System.Drawing.Size(54, 17);
      this.R_Vacation.TabIndex = 2;
      this.R_Vacation.Text = "تعطیل";
      this.R_Vacation.UseVisualStyleBackColor = true;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(222, 51);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(48, 13);
      this.label3.TabIndex = 10;
      this.label3.Text = "وضعیت :";
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
      this.btn_Cancel.Image = global::Self_Project.Properties.Resources.Cancel;
      this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Cancel.Location = new System.Drawing.Point(28, 85);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new System.Drawing.Size(97, 26);
      this.btn_Cancel.TabIndex = 5;
      this.btn_Cancel.Text = "انصراف";
      this.btn_Cancel.UseVisualStyleBackColor = true;
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      // 
      // btn_OK
      // 
      this.btn_OK.ForeColor = System.Drawing.Color.Black;
      this.btn_OK.Image = global::Self_Project.Properties.Resources.OK;
      this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_OK.Location = new System.Drawing.Point(163, 85);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new System.Drawing.Size(97, 26);
      this.btn_OK.TabIndex = 4;
      this.btn_OK.Text = "تائید";
      this.btn_OK.UseVisualStyleBackColor = true;
      this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
      // 
      // VacationsDay
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(287, 120);
      this.Controls.Add(this.btn_Cancel);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.R_Normal);
      this.Controls.Add(this.R_Vacation);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lst_Month);
      this.Controls.Add(this.lst_Day);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "VacationsDay";
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "روز های تعطیل";
      this.Load += new System.EventHandler(this.VacationsDay_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox lst_Month;
    private System.Windows.Forms.ComboBox lst_Day;
    private System.Windows.Forms.RadioButton R_Normal;
    private System.Windows.Forms.RadioButton R_Vacation;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button btn_Cancel;
    private System.Windows.Forms.Button btn_OK;
  }
}
