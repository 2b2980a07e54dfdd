/*
 * Edits whether one day of the year is normal or a holiday. Changing the month or day builds an
 * "MM/DD" Tarikh on the Vacation object and loads that day's state into the radio buttons. OK
 * writes the chosen state through SetDayVacation.
 */
using System;
using System.Windows.Forms;


namespace Self_Project
{
  public partial class VacationsDay : Form
  {
    // Variables :
    Vacation objVacation = new Vacation();
    //
    public VacationsDay()
    {
      InitializeComponent();
    }
//-----------------------------------------------\\
    private void VacationsDay_Load(object sender, EventArgs e)
    {
      // Selecting a month fires the month handler before any day is selected, so the day text is
      // still empty; the empty catch swallows whatever that load throws.
      try
      {
        lst_Month.SelectedIndex = 0;
      }
      catch
      {
      }
      // Selecting the day loads the state for a complete date, such as "01/01".
      lst_Day.SelectedIndex = 0;
    }
//-----------------------------------------------\\
    private void btn_OK_Click(object sender, EventArgs e)
    {
      try
      {
        // Set Tarikh ..
        if (lst_Month.SelectedIndex < 9)
          objVacation.Tarikh = "0" + (lst_Month.SelectedIndex + 1).ToString() + "/" + lst_Day.Text;
        else
          objVacation.Tarikh = (lst_Month.SelectedIndex + 1).ToString() + "/" + lst_Day.Text;
        // Set Day State ...
        if (R_Vacation.Checked)
          objVacation.DayState = Vacation.VacationState.تعطیل;
        else
          objVacation.DayState = Vacation.VacationState.عادی;
        // Begin :
        objVacation.SetDayVacation();

        MessageBox.Show("اطلاعات با موفقیت ثبت شد", "روزهای تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        Close();
      }
      catch (Vacation_Exceptions_Tarikh EX)
      {
        MessageBox.Show(EX.Message, "روزهای تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Error);
        // A date error puts focus back on the day list so the user can pick another day.
        lst_Day.Focus();
      }
      catch (Exception EX)
      {
        MessageBox.Show(EX.Message, "روزهای تعطیل", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
//-----------------------------------------------\\
    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      Close();
    }
//-----------------------------------------------\\
    private void lst_Day_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Set Tarikh ..
      if (lst_Month.SelectedIndex < 9)
        objVacation.Tarikh = "0" + (lst_Month.SelectedIndex + 1).ToString() + "/" + lst_Day.Text;
      else
        objVacation.Tarikh = (lst_Month.SelectedIndex + 1).ToString() + "/" + lst_Day.Text;
      // Load ...
      objVacation.LoadDayVacation();
      // Set Radio Button ...
      if (objVacation.DayState == Vacation.VacationState.تعطیل)
        R_Vacation.Checked = true;
      else
        R_Normal.Checked = true;

    }
//-----------------------------------------------\\
    private void lst_Month_SelectedIndexChanged(object sender, EventArgs e)
    {
      // A month change reloads the state for the same day number in the new month.
      this.lst_Day_SelectedIndexChanged(null, null);
    }
//-----------------------------------------------\\
  }
}
