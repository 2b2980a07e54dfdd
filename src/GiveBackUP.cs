/*
 * Lets the user pick a folder and a file name, then hands both to a BackUP object to make a
 * backup. On load, BackUP.LoadAddress supplies the starting folder, and the name box gets
 * Functions.FarsiDate("-"). OK assigns Path and Name first, so a rejected value can send focus to
 * the box at fault. It then calls SetAddress and CreateBackUP, and closes the form only when all
 * of these succeed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SSG_TextBox;

namespace Self_Project
{
    public class GiveBackUP : Form
    {
        internal Button btn_OK;
        /// <summary>
        /// Read-only, so after load this box changes only through the folder dialog in
        /// btn_SearchPath_Click.
        /// </summary>
        internal TextBox txt_FilePath;
        internal Button btn_SearchPath;
        internal FolderBrowserDialog DIR;
        internal Button btn_Cancel;
        private SSGTextBox txt_FileName;
        private IContainer components = null;

        /// <summary>
        /// One BackUP instance is shared by Load and OK, so the address read at load and the values
        /// set on OK live on the same object.
        /// </summary>
        BackUP B = new BackUP();
        public GiveBackUP()
        {
            InitializeComponent();
        }
        private void GiveBackUP_Load(object sender, EventArgs e)
        {
            B.LoadAddress();
            txt_FilePath.Text = B.Path;
            txt_FileName.TEXT = Functions.FarsiDate("-");
        }
        private void btn_SearchPath_Click(object sender, EventArgs e)
        {
            DIR.SelectedPath = txt_FilePath.Text;
            DIR.ShowDialog();
            if (DIR.SelectedPath != "" && DIR.SelectedPath != txt_FilePath.Text)
            {
                txt_FilePath.Text = DIR.SelectedPath;
                // Adds a trailing separator to a chosen folder, but not to a three-character path
                // such as "C:\" that already ends in one. For example, "D:\Data" (7 chars) becomes
                // "D:\Data\".
                if (txt_FilePath.Text.Length > 3)
                    txt_FilePath.Text = txt_FilePath.Text + "\\";
            }
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                B.Path = txt_FilePath.Text;
                B.Name = txt_FileName.TEXT;
            }
            catch (BackUP_Exceptions_Path exc)
            {
                MessageBox.Show(exc.Message, "کپی پشتیبان", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_FilePath.Focus();
                return;
            }
            catch (BackUP_Exceptions_Name exc)
            {
                MessageBox.Show(exc.Message, "کپی پشتیبان", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_FileName.Focus();
                return;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "کپی پشتیبان", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Runs only after both values were accepted and before CreateBackUP, so the address is
            // stored even if the backup itself then fails.
            B.SetAddress();
            try
            {
                B.CreateBackUP();
            }
            catch
            {
                MessageBox.Show("سیستم قادر به گرفتن کپی پشتیبان نیست", "گرفتن کپی پشتیبان", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("کپی پشتیبان با موفقیت گرفته شد", "کپی پشتیبان", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GiveBackUP));
            this.btn_OK = new Button();
            this.txt_FilePath = new TextBox();
            this.btn_SearchPath = new Button();
            this.DIR = new FolderBrowserDialog();
            this.btn_Cancel = new Button();
            this.txt_FileName = new SSGTextBox();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.ForeColor = Color.Black;
            this.btn_OK.Image = global::Self_Project.Properties.Resources.OK;
            this.btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new Point(250, 76);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(167, 27);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "گرفتن کپي پشتيبان ";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Location = new Point(12, 12);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.ReadOnly = true;
            this.txt_FilePath.RightToLeft = RightToLeft.No;
            this.txt_FilePath.Size = new Size(304, 20);
            this.txt_FilePath.TabIndex = 7;
            this.txt_FilePath.TabStop = false;
            this.txt_FilePath.Text = "D:\\";
            // 
            // btn_SearchPath
            // 
            this.btn_SearchPath.ForeColor = Color.Black;
            this.btn_SearchPath.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_SearchPath.Location = new Point(323, 8);
            this.btn_SearchPath.Name = "btn_SearchPath";
            this.btn_SearchPath.Size = new Size(94, 27);
            this.btn_SearchPath.TabIndex = 4;
            this.btn_SearchPath.Text = "تعيين مسير";
            this.btn_SearchPath.UseVisualStyleBackColor = true;
            this.btn_SearchPath.Click += new EventHandler(this.btn_SearchPath_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ForeColor = Color.Black;
            this.btn_Cancel.Image = global::Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new Point(40, 76);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(167, 27);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "انصراف";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // txt_FileName
            // 
            this.txt_FileName.CultureType = (SSGTextBox.SSG_Cultures)0;
            this.txt_FileName.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_FileName.LabelText = "نام فايل کپي پشتيبان بدون پسوند :";
            this.txt_FileName.Location = new Point(12, 43);
            this.txt_FileName.Margin = new Padding(7, 8, 7, 8);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.RightToLeft = RightToLeft.Yes;
            this.txt_FileName.Size = new Size(304, 22);
            this.txt_FileName.TabIndex = 10;
            this.txt_FileName.TEXT = "";
            this.txt_FileName.TextBox_Align = (SSGTextBox.SSG_Align)2;
            this.txt_FileName.TextBox_Enter_Color = Color.LightYellow;
            this.txt_FileName.TextBox_Leave_Color = Color.White;
            this.txt_FileName.TextBox_Lenght = 50;
            this.txt_FileName.TextBox_ToolTip_Icon = (SSGTextBox.SSG_ToolTip_Icon)0;
            this.txt_FileName.TextBox_ToolTip_Style = (SSGTextBox.SSG_ToolTip_Style)0;
            this.txt_FileName.TextBox_ToolTip_Text = null;
            this.txt_FileName.TextBox_ToolTip_Title = "";
            this.txt_FileName.TextBox_Type = (SSGTextBox.SSG_Types)0;
            // 
            // GiveBackUP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(432, 116);
            this.Controls.Add(this.txt_FileName);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_FilePath);
            this.Controls.Add(this.btn_SearchPath);
            this.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = Color.Black;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "GiveBackUP";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گرفتن کپی پشتیبان";
            this.Load += new EventHandler(this.GiveBackUP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
