using SSG_TextBox;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Self_Project
{
    partial class AddHesab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Self_Project.AddHesab));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.txt_Student_Price = new SSG_TextBox.SSGTextBox();
            this.txt_Student_Family = new SSG_TextBox.SSGTextBox();
            this.txt_Student_Name = new SSG_TextBox.SSGTextBox();
            this.txt_Cart_ID = new SSG_TextBox.SSGTextBox();
            this.txt_Student_ID = new SSG_TextBox.SSGTextBox();
            this.txt_Student_Type = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Image = global::Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(52, 126);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(167, 27);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new System.Drawing.Point(340, 126);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(167, 27);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "ثبت اطلاعات";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Student_Price
            // 
            this.txt_Student_Price.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Farsi;
            this.txt_Student_Price.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_Price.LabelText = "مبلغ حساب :";
            this.txt_Student_Price.Location = new System.Drawing.Point(340, 93);
            this.txt_Student_Price.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Student_Price.Name = "txt_Student_Price";
            this.txt_Student_Price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Student_Price.Size = new System.Drawing.Size(212, 22);
            this.txt_Student_Price.TabIndex = 4;
            this.txt_Student_Price.TEXT = "0";
            this.txt_Student_Price.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Center;
            this.txt_Student_Price.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Student_Price.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Student_Price.TextBox_Lenght = 50;
            this.txt_Student_Price.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.Information;
            this.txt_Student_Price.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            this.txt_Student_Price.TextBox_ToolTip_Text = null;
            this.txt_Student_Price.TextBox_ToolTip_Title = "";
            this.txt_Student_Price.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.EN_Number;
            // 
            // txt_Student_Family
            // 
            this.txt_Student_Family.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Farsi;
            this.txt_Student_Family.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_Family.LabelText = "نام خانوادگی :";
            this.txt_Student_Family.Location = new System.Drawing.Point(25, 55);
            this.txt_Student_Family.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Student_Family.Name = "txt_Student_Family";
            this.txt_Student_Family.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Student_Family.Size = new System.Drawing.Size(229, 22);
            this.txt_Student_Family.TabIndex = 3;
            this.txt_Student_Family.TEXT = "";
            this.txt_Student_Family.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Center;
            this.txt_Student_Family.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Student_Family.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Student_Family.TextBox_Lenght = 50;
            this.txt_Student_Family.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.Information;
            this.txt_Student_Family.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            this.txt_Student_Family.TextBox_ToolTip_Text = null;
            this.txt_Student_Family.TextBox_ToolTip_Title = "";
            this.txt_Student_Family.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Persian;
            // 
            // txt_Student_Name
            // 
            this.txt_Student_Name.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Farsi;
            this.txt_Student_Name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_Name.LabelText = "نام :";
            this.txt_Student_Name.Location = new System.Drawing.Point(340, 55);
            this.txt_Student_Name.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Student_Name.Name = "txt_Student_Name";
            this.txt_Student_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Student_Name.Size = new System.Drawing.Size(171, 22);
            this.txt_Student_Name.TabIndex = 2;
            this.txt_Student_Name.TEXT = "";
            this.txt_Student_Name.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Center;
            this.txt_Student_Name.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Student_Name.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Student_Name.TextBox_Lenght = 50;
            this.txt_Student_Name.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.Information;
            this.txt_Student_Name.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            this.txt_Student_Name.TextBox_ToolTip_Text = null;
            this.txt_Student_Name.TextBox_ToolTip_Title = "";
            this.txt_Student_Name.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Persian;
            // 
            // txt_Cart_ID
            // 
            this.txt_Cart_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Farsi;
            this.txt_Cart_ID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Cart_ID.LabelText = "شماره کارت :";
            this.txt_Cart_ID.Location = new System.Drawing.Point(25, 17);
            this.txt_Cart_ID.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Cart_ID.Name = "txt_Cart_ID";
            this.txt_Cart_ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Cart_ID.Size = new System.Drawing.Size(225, 22);
            this.txt_Cart_ID.TabIndex = 1;
            this.txt_Cart_ID.TEXT = "0";
            this.txt_Cart_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Center;
            this.txt_Cart_ID.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Cart_ID.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Cart_ID.TextBox_Lenght = 50;
            this.txt_Cart_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.Information;
            this.txt_Cart_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            this.txt_Cart_ID.TextBox_ToolTip_Text = null;
            this.txt_Cart_ID.TextBox_ToolTip_Title = "";
            this.txt_Cart_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number;
            // 
            // txt_Student_ID
            // 
            this.txt_Student_ID.CultureType = SSG_TextBox.SSGTextBox.SSG_Cultures.Farsi;
            this.txt_Student_ID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student_ID.LabelText = "شماره دانشجویی :";
            this.txt_Student_ID.Location = new System.Drawing.Point(340, 17);
            this.txt_Student_ID.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.txt_Student_ID.Name = "txt_Student_ID";
            this.txt_Student_ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Student_ID.Size = new System.Drawing.Size(239, 22);
            this.txt_Student_ID.TabIndex = 0;
            this.txt_Student_ID.TEXT = "0";
            this.txt_Student_ID.TextBox_Align = SSG_TextBox.SSGTextBox.SSG_Align.Center;
            this.txt_Student_ID.TextBox_Enter_Color = System.Drawing.Color.LightYellow;
            this.txt_Student_ID.TextBox_Leave_Color = System.Drawing.Color.White;
            this.txt_Student_ID.TextBox_Lenght = 50;
            this.txt_Student_ID.TextBox_ToolTip_Icon = SSG_TextBox.SSGTextBox.SSG_ToolTip_Icon.Information;
            this.txt_Student_ID.TextBox_ToolTip_Style = SSG_TextBox.SSGTextBox.SSG_ToolTip_Style.Standard;
            this.txt_Student_ID.TextBox_ToolTip_Text = null;
            this.txt_Student_ID.TextBox_ToolTip_Title = "";
            this.txt_Student_ID.TextBox_Type = SSG_TextBox.SSGTextBox.SSG_Types.Number;
            // 
            // txt_Student_Type
            // 
            this.txt_Student_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_Student_Type.FormattingEnabled = true;
            this.txt_Student_Type.Location = new System.Drawing.Point(25, 94);
            this.txt_Student_Type.Name = "txt_Student_Type";
            this.txt_Student_Type.Size = new System.Drawing.Size(151, 21);
            this.txt_Student_Type.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(182, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "نوع دانشجو :";
            // 
            // AddHesab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(589, 167);
            this.Controls.Add(this.txt_Student_Price);
            this.Controls.Add(this.txt_Student_Family);
            this.Controls.Add(this.txt_Student_Name);
            this.Controls.Add(this.txt_Cart_ID);
            this.Controls.Add(this.txt_Student_ID);
            this.Controls.Add(this.txt_Student_Type);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "AddHesab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ایجاد حساب جدید";
            this.Load += new System.EventHandler(this.AddHesab_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btn_Cancel;
        private Button btn_OK;
        private SSGTextBox txt_Student_Price;
        private SSGTextBox txt_Student_Family;
        private SSGTextBox txt_Student_Name;
        private SSGTextBox txt_Cart_ID;
        private SSGTextBox txt_Student_ID;
        private ComboBox txt_Student_Type;
        private Label label5;

    }
}
