/*
 * Collects a new account's student ID, card number, name, family name, amount and type, checks
 * them, and saves them as a Student. The Load handler prepares the type drop-down. The OK handler
 * then passes three checks in turn: required fields must not be empty, Student's typed exceptions
 * are mapped to their field, and student ID and card number must not be duplicates. CreateStudent
 * is called only after all three pass, and the form closes only if it succeeds.
 */
using SSG_TextBox;
using System;
using System.Windows.Forms;

namespace Self_Project
{
    public partial class AddHesab : Form
    {
        public AddHesab()
        {
            InitializeComponent();
        }

        private void AddHesab_Load(object sender, EventArgs e)
        {
            // The drop-down is handed to StudentType.ShowModels on each load, and its
            // SelectedValue later feeds Student.Type.
            StudentType ST = new StudentType();
            ST.ShowModels(txt_Student_Type);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The four required text fields are compared with the empty string; any match shows
            // one error and leaves the form open.
            if (txt_Student_ID.TEXT == "" || txt_Cart_ID.TEXT == "" ||
                txt_Student_Name.TEXT == "" || txt_Student_Family.TEXT == "")
            {
                MessageBox.Show("لطفا اطلاعات را کامل وارد نمایید", "اطلاعات ناقص", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus calls run from the last field in tab order to the first, so the final call
                // wins: with Name and Family both empty, Family gets focus, then Name takes it.
                if (txt_Student_Family.TEXT == "") txt_Student_Family.Focus();
                if (txt_Student_Name.TEXT == "") txt_Student_Name.Focus();
                if (txt_Cart_ID.TEXT == "") txt_Cart_ID.Focus();
                if (txt_Student_ID.TEXT == "") txt_Student_ID.Focus();
            }
            else
            {
                Student STD = new Student();

                // Assignments stop at the first throw, so later properties stay unset; each typed
                // catch focuses the field for its exception and returns without saving.
                try
                {
                    STD.ID = Convert.ToInt32(txt_Student_ID.TEXT);
                    STD.CartID = Convert.ToInt32(txt_Cart_ID.TEXT);
                    STD.Name = txt_Student_Name.TEXT;
                    STD.Family = txt_Student_Family.TEXT;
                    STD.Price = Convert.ToInt32(txt_Student_Price.TEXT);
                    STD.Type = Convert.ToSByte(txt_Student_Type.SelectedValue);
                }
                catch (Student_Exceptions_ID SEID)
                {
                    MessageBox.Show(SEID.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Student_ID.Focus();
                    return;
                }
                catch (Student_Exceptions_Name SEN)
                {
                    MessageBox.Show(SEN.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Student_Name.Focus();
                    return;
                }
                catch (Student_Exceptions_Family SEF)
                {
                    MessageBox.Show(SEF.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Student_Family.Focus();
                    return;
                }
                catch (Student_Exceptions_CartID SECID)
                {
                    MessageBox.Show(SECID.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Cart_ID.Focus();
                    return;
                }
                catch (Student_Exceptions_Price SEP)
                {
                    MessageBox.Show(SEP.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Student_Price.Focus();
                    return;
                }
                catch (Student_Exceptions_Type SET)
                {
                    MessageBox.Show(SET.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Student_Type.Focus();
                    return;
                }
                catch (Exception ex)
                {
                    // Any other exception, such as a FormatException from Convert.ToInt32 on
                    // non-numeric text, only shows its message and leaves focus where it was.
                    MessageBox.Show(ex.Message, "اطلاعات نادرست", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Student ID is checked before card number, so if both are duplicates only the
                // student ID message appears.
                if (STD.IsDuplicate(Student.ControlType.Student_ID))
                {
                    MessageBox.Show("شماره دانشجویی وارد شده، تکراری است", "اطلاعات تکراری", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Student_ID.Focus();
                }
                else if (STD.IsDuplicate(Student.ControlType.Cart_ID))
                {
                    MessageBox.Show("شماره کارت وارد شده، تکراری است", "اطلاعات تکراری", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txt_Cart_ID.Focus();
                }
                else
                {
                    try
                    {
                        // If CreateStudent throws, the handler returns before Close, so the
                        // entered data stays on screen for another try.
                        STD.CreateStudent();
                        MessageBox.Show("اطلاعات با موفقیت ثبت شد", "ثبت اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "خطا در عملیات", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    this.Close();
                }
            }
        }

        /// <summary>
        /// Escape also reaches this, because the designer sets this button as the form's
        /// CancelButton.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
