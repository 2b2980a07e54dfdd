/*
 * A student error that puts a fixed header line before its message.
 */
using System;

namespace Self_Project
{
    class Student_Exceptions : ApplicationException
    {
        public Student_Exceptions(String Message):base("خطا در اطلاعات دانشجو\n" + Message)
        {
        }
    }
}
