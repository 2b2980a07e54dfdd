/*
 * Shared static helpers. They check digit-only strings, get the next ID from a column maximum
 * through DataBase_SQL, and handle Persian dates. Full dates are "yyyy/MM/dd" strings from
 * FarsiDate, and Sub2Date measures between them. AddDate moves a "MM/DD" day-of-year string
 * forward.
 */
using System;
using System.Data;

namespace Self_Project
{
  class Functions
  {
    // UserName & Pass of Programmer
    public static string UserName = "";
    public static string Pass = "";
    // ------------------------------------------------------ \\
    public static bool IsNumber(string Number)
    {
      // An empty string is not a number; otherwise every character must pass Char.IsDigit.
      if (Number == "")
        return false;
      else
      {
        for (int i = 0; i <= (Number.Length - 1); i++)
        {
          if (Char.IsDigit(Convert.ToChar(Number.Substring(i, 1))) == false)
          {
            return false;
          }
        }
        return true;
      }
    }
    // ------------------------------------------------------ \\
    public static int FindMaxID(string TableName, string FieldName)
    {
      // Create DataTable object ---
      DataTable dt = new DataTable();
      //
      dt = DataBase_SQL.Action(DBOperation.Select, null, TableName, "Max(" + FieldName + ")");
      // A NULL maximum, meaning the table has no rows, yields 0; otherwise the result is the
      // maximum plus one.
      if (Convert.IsDBNull(dt.Rows[0][0]))
        return 0;
      else
        return (Convert.ToInt32(dt.Rows[0][0]) + 1);
    }
    // ------------------------------------------------------ \\
    public static int Sub2Date(string Date1, string Date2)
    {
      // Any string that is not exactly 10 characters long, as in "1388/01/01", makes the result 0.
      if ((Date1.Length != 10) || (Date2.Length != 10))
        return 0;
      else
      {
        short R1, R2 ,M1, M2;
        int Y1, Y2, i;
        long T1 = 0;
        long T2 = 0;
        // Day[M-1] is the number of days before month M: 31 for each of the first six months, then
        // 30 each.
        int[] Day  = new int[] { 0, 31, 62, 93, 124, 155, 186, 216, 246, 276, 306, 336 };
        //
        Y1 = Convert.ToInt16(Date1.Substring(0, 4));
        M1 = Convert.ToInt16(Date1.Substring(5, 2));
        R1 = Convert.ToInt16(Date1.Substring(8, 2));

        Y2 = Convert.ToInt16(Date2.Substring(0, 4));
        M2 = Convert.ToInt16(Date2.Substring(5, 2));
        R2 = Convert.ToInt16(Date2.Substring(8, 2));

        // Counts days from the start of 1387, and years with i % 4 == 3 (1387, 1391, ...) get 366
        // days. Years before 1387 add nothing.
        for (i = 1387; i < Y1; i++)
        {
          if (i % 4 == 3)
            T1 += 366;
          else
            T1 += 365;
        }
        T1 += Day[M1 - 1];
        T1 += R1;

        for (i = 1387; i < Y2; i++)
        {
          if (i % 4 == 3)
            T2 += 366;
          else
            T2 += 365;
        }
        T2 += Day[M2 - 1];
        T2 += R2;

        // Result is Date1 minus Date2 in days. For example, "1388/01/01" gives T1 = 366 + 0 + 1 =
        // 367 and "1387/12/29" gives T2 = 0 + 336 + 29 = 365, so the result is 2.
        return Convert.ToInt32(T1 - T2);
      }
    }
    // ------------------------------------------------------ \\
    public static string FarsiDate(string Alamat)
    {
      // Builds today's Persian date with month and day padded to two digits; with Alamat "/" and
      // month 3, day 7, the result ends in "/03/07".
      System.Globalization.PersianCalendar PC = new System.Globalization.PersianCalendar();
      string Yr, Mn, Dy;
      Yr = PC.GetYear(System.DateTime.Now.Date).ToString();
      Mn = PC.GetMonth(System.DateTime.Now.Date).ToString();
      Dy = PC.GetDayOfMonth(System.DateTime.Now.Date).ToString();
      if (Mn.Length == 1)
        Mn = "0" + Mn;
      if (Dy.Length == 1)
        Dy = "0" + Dy;
      return (Yr + Alamat + Mn + Alamat + Dy);
    }

    /// <summary>
    /// Tarikh is "MM/DD". For "06/30" plus 5, New_Dy = 35 &gt; 31, so Mn = 7, New_Dy = 1, DayCount
    /// = 4, and the result is "07/04". For "03/10" plus 5, the result is "03/15".
    /// </summary>
    public static string AddDate(string Tarikh, int DayCount)
    {
      string[] Arr;
      int Dy, Mn, New_Dy;
      string REZ;

      Arr = Tarikh.Split('/');
      Dy = Convert.ToInt32(Arr[1]);
      Mn = Convert.ToInt32(Arr[0]);
      New_Dy = Dy + DayCount;
      //
      if (Mn >= 1 && Mn <= 6 && New_Dy > 31)
      {
        Mn++;
        New_Dy = 31 - Dy;
        DayCount = DayCount - New_Dy;
        Dy = DayCount;
      }
      //-------------------------------------------------
      else if (Mn > 6 && Mn <= 12 && New_Dy > 30)
      {
        // Month 12 wraps around to month 1.
        if ((Mn + 1) > 12)
          Mn = 1;
        else
          Mn++;
        New_Dy = 30 - Dy;
        DayCount = DayCount - New_Dy;
        Dy = DayCount;
      }
      //-------------------------------------------------
      else
      {
        Dy += DayCount;
      }
      //-------------------------------------------------

      if (Mn >= 1 && Mn <= 9)
        Arr[0] = "0" + Mn.ToString();
      else
        Arr[0] = Mn.ToString();
      if (Dy >= 1 && Dy <= 9)
        Arr[1] = "0" + Dy.ToString();
      else
        Arr[1] = Dy.ToString();

      REZ = Arr[0] + "/" + Arr[1];
      return REZ;
    }
    // ------------------------------------------------------ \\
  }
}
