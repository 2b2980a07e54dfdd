/*
 * Application exception whose fixed message says the entered week number is invalid.
 */
using System;

namespace Self_Project
{
  class Week_Exceptions_WeekNum : ApplicationException
  {
    public Week_Exceptions_WeekNum()
      : base("شماره هفته وارد شده، معتبر نیست")
    {
    }
  }
}
