/*
 * Lets the user edit the start and end times of breakfast, lunch and dinner. The six masked boxes
 * are filled from a Food object when the form loads, and on OK their texts go back to that same
 * object in the same T1 to T6 order before the form closes; Cancel closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Self_Project
{
    public class FoodTime : Form
    {
        #region مشخصات فرم

        private Label label1;
        /// <summary>
        /// Each T box uses the mask 00:00:00, so it holds two-digit hour, minute and second fields.
        /// </summary>
        private MaskedTextBox T1;

        private Label label2;
        private MaskedTextBox T2;

        private Label label3;
        private MaskedTextBox T3;

        private Label label4;
        private MaskedTextBox T4;

        private Label label5;
        private MaskedTextBox T5;

        private Label label6;
        private MaskedTextBox T6;

        private Button btn_Cancel;
        private Button btn_OK;

        #endregion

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FoodTime));
            this.label1 = new Label();
            this.T1 = new MaskedTextBox();
            this.label2 = new Label();
            this.T2 = new MaskedTextBox();
            this.label3 = new Label();
            this.T3 = new MaskedTextBox();
            this.label4 = new Label();
            this.T4 = new MaskedTextBox();
            this.label5 = new Label();
            this.T5 = new MaskedTextBox();
            this.label6 = new Label();
            this.T6 = new MaskedTextBox();
            this.btn_Cancel = new Button();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(276, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "شروع صبحانه :";
            // 
            // T1
            // 
            this.T1.Location = new System.Drawing.Point(206, 17);
            this.T1.Mask = "00:00:00";
            this.T1.Name = "T1";
            this.T1.Size = new System.Drawing.Size(68, 20);
            this.T1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "پایان صبحانه :";
            // 
            // T2
            // 
            this.T2.Location = new System.Drawing.Point(21, 17);
            this.T2.Mask = "00:00:00";
            this.T2.Name = "T2";
            this.T2.Size = new System.Drawing.Size(68, 20);
            this.T2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(276, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "شروع نهار :";
            // 
            // T3
            // 
            this.T3.Location = new System.Drawing.Point(206, 58);
            this.T3.Mask = "00:00:00";
            this.T3.Name = "T3";
            this.T3.Size = new System.Drawing.Size(68, 20);
            this.T3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(90, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "پایان نهار :";
            // 
            // T4
            // 
            this.T4.Location = new System.Drawing.Point(21, 58);
            this.T4.Mask = "00:00:00";
            this.T4.Name = "T4";
            this.T4.Size = new System.Drawing.Size(68, 20);
            this.T4.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(276, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "شروع شام :";
            // 
            // T5
            // 
            this.T5.Location = new System.Drawing.Point(206, 99);
            this.T5.Mask = "00:00:00";
            this.T5.Name = "T5";
            this.T5.Size = new System.Drawing.Size(68, 20);
            this.T5.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(90, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "پایان شام :";
            // 
            // T6
            // 
            this.T6.Location = new System.Drawing.Point(21, 99);
            this.T6.Mask = "00:00:00";
            this.T6.Name = "T6";
            this.T6.Size = new System.Drawing.Size(68, 20);
            this.T6.TabIndex = 5;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Image = global::Self_Project.Properties.Resources.Cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(22, 138);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(140, 25);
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
            this.btn_OK.Location = new System.Drawing.Point(204, 138);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(140, 25);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "ثبت اطلاعات";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // FoodTime
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(375, 179);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.T6);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.T4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.T5);
            this.Controls.Add(this.T2);
            this.Controls.Add(this.T3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.T1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FoodTime";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعیین زمان غذاها";
            this.Load += new System.EventHandler(this.FoodTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region کدهای مربوط به فرم

        private System.ComponentModel.IContainer components = null;
        private Food objFood = new Food();

        public FoodTime()
        {
            InitializeComponent();
        }

        private void FoodTime_Load(object sender, EventArgs e)
        {
            objFood.LoadFoodTime(T1, T2, T3, T4, T5, T6);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The argument order must match the box order LoadFoodTime fills, or meal times would
            // be stored swapped.
            objFood.SetFoodTime(T1.Text, T2.Text, T3.Text, T4.Text, T5.Text, T6.Text);
            MessageBox.Show("زمان غذاها با موفقیت ثبت شد", "ثبت زمان غذاها", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
