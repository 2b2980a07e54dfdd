/*
 * Collects a student-type name in a small dialog and saves it through StudentType: the typed text
 * is assigned to Name, then Create is called, and the dialog closes only when both succeed.
 */
using System;
using System.Windows.Forms;

namespace Self_Project
{
    public partial class AddStudentType : Form
    {
        public AddStudentType()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                StudentType S = new StudentType();
                S.Name = txt_Student_Type.TEXT;
                // Either catch below keeps the dialog open and returns focus to the text box for a
                // retry; StudentType_Exceptions_Name only gets its own caption.
                S.Create();
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();

            }
            catch (StudentType_Exceptions_Name ex)
            {
                MessageBox.Show(ex.Message, "خطا در نام دانشجو",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_Student_Type.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                txt_Student_Type.Focus();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
