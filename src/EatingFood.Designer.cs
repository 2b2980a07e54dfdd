namespace Self_Project
{
  partial class EatingFood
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EatingFood));
      this.S1 = new System.Windows.Forms.Button();
      this.S2 = new System.Windows.Forms.Button();
      this.L1 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.btn_Cancel = new System.Windows.Forms.Button();
      this.btn_OK = new System.Windows.Forms.Button();
      this.txt_Student_ID = new SSG_TextBox.SSGTextBox();
      this.txt_Cart_ID = new SSG_TextBox.SSGTextBox();
      this.SuspendLayout();
      // 
      // S1
      // 
      this.S1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.S1.ForeColor = System.Drawing.Color.Black;
      this.S1.Location = new System.Drawing.Point(305, 44);
      this.S1.Name = "S1";
      this.S1.Size = new System.Drawing.Size(71, 23);
      this.S1.TabIndex = 1;
      this.S1.Text = "جستجو ...";
      this.S1.UseVisualStyleBackColor = true;
      this.S1.Click += new System.EventHandler(this.S1_Click);
      // 
      // S2
      // 
      this.S2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.S2.ForeColor = System.Drawing.Color.Black;
      this.S2.Location = new System.Drawing.Point(12, 43);
      this.S2.Name = "S2";
      this.S2.Size = new System.Drawing.Size(69, 23);
      this.S2.TabIndex = 3;
      this.S2.Text = "جستجو ...";
      this.S2.UseVisualStyleBackColor = true;
      this.S2.Click += new System.EventHandler(this.S2_Click);
      // 
      // L1
      // 
      this.L1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.L1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.L1.ForeColor = System.Drawing.Color.Black;
      this.L1.Location = new System.Drawing.Point(12, 13);
      this.L1.Name = "L1";
      this.L1.Size = new System.Drawing.Size(600, 20);
      this.L1.TabIndex = 7;
      this.L1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label1
      // 
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Location = new System.Drawing.Point(12, 80);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(600, 20);
      this.label1.TabIndex = 7;
      this.label1.Text = "هنوز دانشجویی انتخاب نشده است.";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
      this.btn_Cancel.Image = global::Self_Project.Properties.Resources.Cancel;
      this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_Cancel.Location = new System.Drawing.Point(72, 109);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new System.Drawing.Size(167, 27);
      this.btn_Cancel.TabIndex = 5;
      this.btn_Cancel.Text = "انصراف";
      this.btn_Cancel.UseVisualStyleBackColor = true;
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      // 
      // btn_OK
      // 
      this.btn_OK.Enabled = false;
      this.btn_OK.ForeColor = System.Drawing.Color.Black;
      this.btn_OK.Image = global::Self_Project.Properties.Resources.OK;
      this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btn_OK.Location = new System.Drawing.Point(386, 109);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new System.Drawing.Size(167, 27);
      this.btn_OK.TabIndex = 4;
      this.btn_OK.Text = "خوردن غذا";
      this.btn_OK.UseVisualStyleBackColor = true;
      this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
      // 
      // txt_Student_ID
      // 
      this.txt_Student_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
      this.txt_Student_ID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.txt_Student_ID.LabelText = "شماره دانشجویی :";
      this.txt_Student_ID.Location = new System.Drawing.Point(386, 44);
      this.txt_Student_ID.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
      this.txt_Student_ID.Name = "txt_Student_ID";
      this.txt_Student_ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txt_Student_ID.Size = new System.Drawing.Size(225, 22);
      this.txt_Student_ID.TabIndex = 0;
      this.txt_Student_ID.TEXT = "0";
      this.txt_Student_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
      this.txt_Student_ID.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
      this.txt_Student_ID.TextBox_Leave_Color = System.Drawing.Color.White;
      this.txt_Student_ID.TextBox_Lenght = 50;
      this.txt_Student_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
      this.txt_Student_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
      this.txt_Student_ID.TextBox_ToolTip_Text = null;
      this.txt_Student_ID.TextBox_ToolTip_Title = "";
      this.txt_Student_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number;
      // 
      // txt_Cart_ID
      // 
      this.txt_Cart_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Persian;
      this.txt_Cart_ID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.txt_Cart_ID.LabelText = "شماره کارت :";
      this.txt_Cart_ID.Location = new System.Drawing.Point(91, 43);
      this.txt_Cart_ID.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
      this.txt_Cart_ID.Name = "txt_Cart_ID";
      this.txt_Cart_ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.txt_Cart_ID.Size = new System.Drawing.Size(204, 22);
      this.txt_Cart_ID.TabIndex = 2;
      this.txt_Cart_ID.TEXT = "0";
      this.txt_Cart_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Right;
      this.txt_Cart_ID.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
      this.txt_Cart_ID.TextBox_Leave_Color = System.Drawing.Color.White;
      this.txt_Cart_ID.TextBox_Lenght = 50;
      this.txt_Cart_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.None;
      this.txt_Cart_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
      this.txt_Cart_ID.TextBox_ToolTip_Text = null;
      this.txt_Cart_ID.TextBox_ToolTip_Title = "";
      this.txt_Cart_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number;
      // 
      // EatingFood
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.btn_Cancel;
      this.ClientSize = new System.Drawing.Size(625, 146);
      this.Controls.Add(this.txt_Cart_ID);
      this.Controls.Add(this.txt_Student_ID);
      this.Controls.Add(this.S2);
      this.Controls.Add(this.S1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.L1);
      this.Controls.Add(this.btn_Cancel);
      this.Controls.Add(this.btn_OK);
      this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.ForeColor = System.Drawing.Color.Black;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.Name = "EatingFood";
      this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "خوردن غذا";
      this.Load += new System.EventHandler(this.EatingFood_Load);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button btn_OK;
    private System.Windows.Forms.Button btn_Cancel;
    private System.Windows.Forms.Button S1;
    private System.Windows.Forms.Button S2;
    private System.Windows.Forms.Label L1;
    private System.Windows.Forms.Label label1;
    private SSG_TextBox.SSGTextBox txt_Student_ID;
    private SSG_TextBox.SSGTextBox txt_Cart_ID;
  }
}
