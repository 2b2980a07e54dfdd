/*
 * Runs one meal check-in for one student. On load, Food reports the current meal time, which sets
 * Place, or the searches are switched off when it is no meal time. S1 looks the student up by
 * student ID and S2 by card ID; an active match stores the number and name and calls
 * SearchReserve. SearchReserve asks Reserve for a booking at Place, fills Hafte and Rooz through
 * out parameters, and enables OK only when a booking exists. OK passes those values to
 * Food.EatFood and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Self_Project
{
  public partial class EatingFood : Form
  {
    /// <summary>
    /// Meal slot sent to HasReserve: 1, 2 or 3 as set on load; it stays 0 when no meal is served,
    /// but both search buttons are then disabled.
    /// </summary>
    int Place;
    int Rooz;
    /// <summary>
    /// Hafte (and Rooz above) come only from the out parameters of HasReserve; StdNum, Esm and
    /// Famil come from the last successful search.
    /// </summary>
    string Hafte, Esm, Famil, StdNum;
    //
    Food objFood = new Food();
    Reserve objReserve = new Reserve();
    Student objStd = new Student();
    //
    public EatingFood()
    {
      InitializeComponent();
    }
//-----------------------------------------------\\
    private void EatingFood_Load(object sender, EventArgs e)
    {
      // Get Food Type ...
      Food.FoodTypes Ft = objFood.WhichFoodTime();
      if (Ft == Food.FoodTypes.هیچکدام)
      {
        L1.Text = "اکنون وقت خوردن هیچ غذایی نیست .";
        // With both searches disabled, SearchReserve can never run, so OK stays at its designer
        // default of disabled.
        S1.Enabled = S2.Enabled = false;
        MessageBox.Show("اکنون وقت خوردن هیچ غذایی نیست. لطفا در موعد مقرر اقدام نمایید", "وقت غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else if (Ft == Food.FoodTypes.صبحانه)
      {
        this.Place = 1;
        L1.Text = "اکنون وقت خوردن صبحانه است .";
      }
      else if (Ft == Food.FoodTypes.نهار)
      {
        this.Place = 2;
        L1.Text = "اکنون وقت خوردن نهار است .";
      }
      else
      {
        // Any meal type other than the three checked above is treated as slot 3.
        this.Place = 3;
        L1.Text = "اکنون وقت خوردن شام است .";
      }
    }
//-----------------------------------------------\\
    private void SearchReserve()
    {
      // Show The Info ...
      if (!objReserve.HasReserve(StdNum, Place, out Hafte, out Rooz))
      {
        label1.Text = "دانشجو " + this.Esm + " " + this.Famil + " رزرو ندارد";
        MessageBox.Show(label1.Text, "رزرو غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        // The period is added only after the dialog is shown, so the dialog text has none.
        label1.Text += " .";
        // Disable OK Button ..
        btn_OK.Enabled = false;
      }// end if
      else
      {
        label1.Text = "دانشجو " + this.Esm + " " + this.Famil + " غذا رزرو کرده است";
        MessageBox.Show(label1.Text, "رزرو غذا", MessageBoxButtons.OK, MessageBoxIcon.Information);
        label1.Text += " .";
        // Enable OK Button ..
        btn_OK.Enabled = true;
      }// end else
    }
//-----------------------------------------------\\
    private void S1_Click(object sender, EventArgs e)
    {
      // This empty table is replaced at once by the search result.
      DataTable dt = new DataTable();
      //
      dt = objStd.Search_Student(Student.SearchType.StudentID, txt_Student_ID.TEXT);
      // --
      if (dt.Rows.Count == 0)
      {
        MessageBox.Show("دانشجویی با چنین مشخصاتی پیدا نشد", "رزرو غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        btn_OK.Enabled = false;
        label1.Text = "هنوز دانشجویی انتخاب نشده است.";
        // A failed lookup clears both ID fields to "0", so no stale ID remains for the next
        // search.
        txt_Student_ID.TEXT = txt_Cart_ID.TEXT = "0";
        txt_Student_ID.Focus();
      } // End If ...
      else if (Convert.ToBoolean(dt.Rows[0]["Active"]) == false)
      {
        MessageBox.Show("دانشجوی انتخاب شده، غیر فعال بوده و اجازه فعالیت ندارد", "رزرو غذا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        btn_OK.Enabled = false;
        label1.Text = "هنوز دانشجویی انتخاب نشده است.";
        txt_Student_ID.TEXT = txt_Cart_ID.TEXT = "0";
        txt_Student_ID.Focus();
      } // End If ...
      else
      {
        StdNum = dt.Rows[0]["StdNum"].ToString();
        // Esm is read by column position 2, while the other fields are read by column name.
        Esm = dt.Rows[0][2].ToString();
        Famil = dt.Rows[0]["Famil"].ToString();
        // Search And Set A Reserve ..
        this.SearchReserve();
      } // End else
    }
//-----------------------------------------------\\
private void S2_Click(object sender, EventArgs e)
    {
      // Same flow as S1_Click, but the lookup uses the card number.
      DataTable dt = new DataTable();
      //
      dt = objStd.Search_Student(Student.SearchType.CartID, txt_Cart_ID.TEXT);
      // --
      if (dt.Rows.Count == 0)
      {
        MessageBox.Show("دانشجویی با چنین مشخصاتی پیدا نشد", "رزرو غذا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        btn_OK.Enabled = false;
        label1.Text = "هنوز دانشجویی انتخاب نشده است.";
        txt_Student_ID.TEXT = txt_Cart_ID.TEXT = "0";
        txt_Student_ID.Focus();
      } // End If ...
      else if (Convert.ToBoolean(dt.Rows[0]["Active"]) == false)
      {
        MessageBox.Show("دانشجوی انتخاب شده، غیر فعال بوده و اجازه فعالیت ندارد", "رزرو غذا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        btn_OK.Enabled = false;
        label1.Text = "هنوز دانشجویی انتخاب نشده است.";
        txt_Student_ID.TEXT = txt_Cart_ID.TEXT = "0";
        txt_Student_ID.Focus();
      } // End If ...
      else
      {
        StdNum = dt.Rows[0]["StdNum"].ToString();
        Esm = dt.Rows[0][2].ToString();
        Famil = dt.Rows[0]["Famil"].ToString();
        // Search And Set A Reserve ..
        this.SearchReserve();
      } // End else

    }
//-----------------------------------------------\\
    private void btn_OK_Click(object sender, EventArgs e)
    {
      // Eat ...
      objFood.EatFood(Hafte, Rooz, StdNum);

      MessageBox.Show("اطلاعات با موفقیت ثبت شد", "رزرو غذا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      Close();
    }
//-----------------------------------------------\\
    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      // Escape closes the form the same way, because this button is the form's CancelButton.
      Close();
    }
//-----------------------------------------------\\
  }
}
