/*
 * Three ApplicationException subclasses carry fixed Persian messages, so a catch block can tell
 * backup name errors, path errors and general data errors apart by type.
 */
namespace Self_Project
{
    using System;

    internal class BackUP_Exceptions : ApplicationException
    {
        /// <summary>
        /// The caller's text goes after the fixed prefix on a new line, so Message shows both.
        /// </summary>
        public BackUP_Exceptions(string Message) : base("خطا در اطلاعات کپی پشتیبان\n" + Message)
        {
        }
    }

    internal class BackUP_Exceptions_Name : ApplicationException
    {
        public BackUP_Exceptions_Name() : base("نام فایل کپی پشتیبان، معتبر نیست")
        {
        }
    }

    internal class BackUP_Exceptions_Path : ApplicationException
    {
        public BackUP_Exceptions_Path() : base("مسیر کپی پشتیبان وارد شده، معتبر نیست")
        {
        }
    }
}
