using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

/// <summary>
/// این کلاس برای ارتباط با بانک sqlserver استفاده میشود
/// </summary>
public class DataBase_SQL
{
    /// <summary>
    /// Server and DataBaseName must be set before the first database call, or Initialize throws.
    /// </summary>
    public static string Server = "";
    public static string DataBaseName = "";
    public static string UserID = "";
    public static string Password = "";
    public static bool IntegratedSecurity = true;

    /// <summary>
    /// One connection, command and adapter are shared by every call. Each call therefore clears the
    /// parameters left by the previous one.
    /// </summary>
    private static SqlConnection Con = new SqlConnection();
    private static SqlCommand Cmd = new SqlCommand { Connection = Con };
    private static SqlDataAdapter DA = new SqlDataAdapter { SelectCommand = new SqlCommand { Connection = Con } };

    /// <summary>
    /// این متد برای نصب و راه اندازی عمل می نماید
    /// </summary>
    public static void Initialize()
    {
        if (Server == "" || DataBaseName == "") throw new Exception("خصوصیات بانک اطلاعاتی، تعیین نشده است\nرا فراخوانی کنید Initialize() لطفا متد");

        // The connection is built and opened whenever it is not open, and then stays open. While it
        // is open, later setting changes take effect only through RestartDB.
        if (Con.State != ConnectionState.Open)
        {
            DA.SelectCommand = new SqlCommand();
            // The bool renders as True/False. Server "S", DataBaseName "D" gives "Data
            // Source=S;Initial Catalog=D;Integrated Security=True". A non-empty UserID appends
            // credentials.
            Con.ConnectionString = "Data Source=" + Server + ";Initial Catalog=" + DataBaseName + ";Integrated Security=" + IntegratedSecurity;
            if (UserID != "") Con.ConnectionString += ";User ID=" + UserID + ";Password=" + Password;
            Con.Open();
            Cmd.Connection = Con;
            DA.SelectCommand.Connection = Con;
        }
    }

    /// <summary>
    /// این متد برای اتصال مجدد به بانک استفاده می گردد
    /// </summary>
    public static void RestartDB()
    {
        if (Server == "" || DataBaseName == "") throw new Exception("خصوصیات بانک اطلاعاتی، تعیین نشده است\nرا فراخوانی کنید Initialize() لطفا متد");

        // Cmd and DA are wired to the same Con object from the start, so reopening it needs no
        // rewiring.
        Con.Close();
        Con.ConnectionString = "Data Source=" + Server + ";Initial Catalog=" + DataBaseName + ";Integrated Security=" + IntegratedSecurity;
        if (UserID != "") Con.ConnectionString += ";User ID=" + UserID + ";Password=" + Password;
        Con.Open();
    }

    /// <summary>
    /// این متد برای کار با بانک استفاده می گردد
    /// </summary>
    /// <param name="Operation">نوع عملیات روی بانک</param>
    /// <param name="TableName">نام جدول</param>
    /// <param name="Field_Names">نام فیلدهای مورد نظر. در صورت وارد کردن مقداری غیر از خالی در پارامتر زیر، باید تعداد مقدار فیلدها با تعداد مقادیر برابر باشد</param>
    /// <param name="SQL_Values">در صورت وجود پارامترهایی در SQL مقدار آنها</param>
    public static DataTable Action(DBOperation Operation, Condition Cond, string TableName, string Field_Names = "", params object[] SQL_Values)
    {
        //================== معرفی اتصال با بانک اطلاعاتی
        Initialize();

        //================== اصلاح کردن یکسری متغیرها
        Field_Names = Field_Names.Replace(" ", "").Replace("@", "");

        //================== معرفی متغیرها
        string[] FieldsArray = Field_Names.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        //================== چک کردن ورودی ها
        if (FieldsArray.Length != SQL_Values.Length && Operation != DBOperation.Select && Operation != DBOperation.Delete) throw new Exception("تعداد پارامتر ورودی با تعداد مقادیر ورودی برابر نیست");

        //================== خالی کردن پارامترها
        Cmd.Parameters.Clear();

        //================== ایجاد دستور اجرا در صورت وجود برخی پارامترها
        string Str_Sql = "";

        if (Operation == DBOperation.Insert)
        {
            string Str_Values = "";
            for (int i = 0; i < FieldsArray.Length; i++)
            {
                Str_Values += "@" + FieldsArray[i] + ",";
                Cmd.Parameters.AddWithValue("@" + FieldsArray[i], SQL_Values[i]);
            }
            Str_Values = Str_Values.Substring(0, Str_Values.Length - 1);

            // "Num,Name" gives "Insert Into T (Num,Name) Values (@Num,@Name)".
            Str_Sql = "Insert Into " + TableName + " (" + Field_Names + ") Values (" + Str_Values + ")";

            Cmd.CommandText = Str_Sql;
            Cmd.ExecuteNonQuery();

            return null;
        }
        else if (Operation == DBOperation.Update)
        {
            string Str_Parameters = "";
            for (int i = 0; i < FieldsArray.Length; i++)
            {
                Str_Parameters += FieldsArray[i] + "=@" + FieldsArray[i] + ",";
                Cmd.Parameters.AddWithValue("@" + FieldsArray[i], SQL_Values[i]);
            }

            Cmd.CommandText = "Update " + TableName + " Set " + Str_Parameters.Substring(0, Str_Parameters.Length - 1);

            // Without conditions the update applies to every row in the table.
            if (Cond != null)
                if (Cond.ReturnTedadItem() > 0) AddCondition(Cond, Cmd);

            Cmd.ExecuteNonQuery();

            return null;
        }
        else if (Operation == DBOperation.Delete)
        {
            Cmd.CommandText = "Delete From " + TableName;

            // Without conditions every row is deleted.
            if (Cond != null)
                if (Cond.ReturnTedadItem() > 0) AddCondition(Cond, Cmd);

            Cmd.ExecuteNonQuery();

            return null;
        }
        else
        {
            //================== ایحاد جدول در صورت وجود
            DataTable Result_Table = new DataTable();

            //================== حذف پارامترهای قبلی در صورت وجود
            DA.SelectCommand.Parameters.Clear();

            //================== معرفی دستور اجرا
            if (Operation == DBOperation.StoredProcedure)
            {
                // Here TableName is the procedure name, and Field_Names lists its parameter names.
                DA.SelectCommand.CommandType = CommandType.StoredProcedure;
                DA.SelectCommand.CommandText = TableName;
            }
            else
            {
                // Attached to DA so that Update(DataTable) can derive write commands from this
                // select.
                SqlCommandBuilder CmdB = new SqlCommandBuilder(DA);

                DA.SelectCommand.CommandType = CommandType.Text;
                DA.SelectCommand.CommandText = "Select ";
                DA.SelectCommand.CommandText += Field_Names + " From ";
                DA.SelectCommand.CommandText += TableName;
            }

            //================================== اعمال پارامترهای ورودی
            if (Operation == DBOperation.StoredProcedure)
                for (int i = 0; i < FieldsArray.Length; i++)
                {
                    DA.SelectCommand.Parameters.AddWithValue("@" + FieldsArray[i], SQL_Values[i]);
                }

            // Conditions apply only to Select. A stored procedure ignores Cond.
            if (Cond != null && Operation == DBOperation.Select)
            {
                if (Cond.ReturnTedadItem() > 0) AddCondition(Cond, DA.SelectCommand);
            }

            // The Order By goes after the Where, so this must stay after the conditions. Values
            // "Num","HafteEsm" give " Order By Num,HafteEsm". They are concatenated as text, not
            // parameters.
            if (SQL_Values.Length > 0 && Operation == DBOperation.Select)
            {
                string SortField = " Order By ";
                for (int i = 0; i < SQL_Values.Length; i++)
                {
                    SortField += SQL_Values[i].ToString();
                    if (i != SQL_Values.Length - 1) SortField += ",";
                }

                DA.SelectCommand.CommandText += SortField;
            }

            //================== دریافت رکوردها و بازگرداندن جدول در صورت وجود
            DA.Fill(Result_Table);

            //================== بازگرداندن مقدار تابع
            return Result_Table;
        }
    }

    /// <summary>
    /// ویرایش محتویات بانک بر اساس جدول
    /// </summary>
    /// <param name="DT">جدول مبنا</param>
    public static void Update(DataTable DT) { DA.Update(DT); }

    /// <summary>
    /// ویرایش محتویات بانک بر اساس جدول موجود در ورودی
    /// </summary>
    /// <param name="DGV">جدولی که جدول مبنا می باشد</param>
    public static void Update(DataGridView DGV) { DA.Update((DataTable)DGV.DataSource); }

    /// <summary>
    /// این متد برای اعمال شروط به متن دستور پایگاه داده استفاده می شود
    /// </summary>
    /// <param name="Temp_Cond">اطلاعات شروط</param>
    /// <param name="Temp_Cmd">پایگاه داده</param>
    private static void AddCondition(Condition Temp_Cond, SqlCommand Temp_Cmd)
    {
        //================= متغیرها
        const string Str = "@ZALRANEX_Group_";
        string Operator;
        string Concat;

        // Num = 3 And Num > 1 gives " Where Num=@ZALRANEX_Group_Num And Num>@ZALRANEX_Group_Num1".
        string strSQL = Temp_Cmd.CommandText + " Where ";

        string Param_Name;
        //================= رویه تابع

        for (int i = 0; i < Temp_Cond.ReturnTedadItem(); i++)
        {
            //======== تعیین عملگر شرط
            switch (Temp_Cond.ReturnCondition(i).Operator)
            {
                case Operatotrs.کوچکتر: Operator = "<"; break;
                case Operatotrs.کوچکتر_مساوی: Operator = "<="; break;
                case Operatotrs.مساوی: Operator = "="; break;
                case Operatotrs.بزرگتر: Operator = ">"; break;
                case Operatotrs.بزرگتر_مساوی: Operator = ">="; break;
                // Any other operator value falls back to "=".
                default: Operator = "="; break;
            }

            //======== تعیین نوع ادغام
            if (i == Temp_Cond.ReturnTedadItem() - 1 || Temp_Cond.ReturnCondition(i).Concat == Concat_Type.None) Concat = "";
            else if (Temp_Cond.ReturnCondition(i).Concat == Concat_Type.And) Concat = " And ";
            else if (Temp_Cond.ReturnCondition(i).Concat == Concat_Type.Or) Concat = " Or ";
            else Concat = " ";

            //======== اضافه کردن شرط
            Param_Name = Str + Temp_Cond.ReturnCondition(i).FieldName;
            while (Temp_Cmd.Parameters.Contains(Param_Name)) Param_Name += "1";

            strSQL += Temp_Cond.ReturnCondition(i).FieldName + Operator + Param_Name + Concat;
            Temp_Cmd.Parameters.AddWithValue(Param_Name, Temp_Cond.ReturnCondition(i).Value);
        }

        Temp_Cmd.CommandText = strSQL;
    }

    /// <summary>
    /// این متد برای کار با بانک استفاده می گردد
    /// </summary>
    /// <param name="StrSQL">عمل مورد نظر بر روی بانک</param>
    /// <param name="Field_Names">نام پارامترهای موجود در SQL، مانند متد Action</param>
    /// <param name="SQL_Values">مقدار پارامترها</param>
    public static void Bank_Action(string StrSQL, string Field_Names = "", params object[] SQL_Values)
    {
        //================== معرفی اتصال با بانک اطلاعاتی
        Initialize();

        //================== خالی کردن پارامترها
        Cmd.Parameters.Clear();

        // Raw SQL text is run as given; "A,B" with two values binds them as @A and @B.
        string[] FieldsArray = Field_Names.Replace(" ", "").Replace("@", "").Split(',');
        for (int i = 0; i < SQL_Values.Length; i++) Cmd.Parameters.AddWithValue("@" + FieldsArray[i], SQL_Values[i]);
        Cmd.CommandText = StrSQL;
        Cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// این متد برای دریافت اطلاعات از بانک استفاده می گردد
    /// </summary>
    /// <param name="StrSQL">متن اچ کیو ال مورد نظر</param>
    public static DataTable Bank_Select(string StrSQL)
    {
        //~~~~~~~~~~~~~~ اجرای اطلاعات
        Initialize();

        DataTable Result_Table = new DataTable();

        // Clears parameters left by an earlier Action select on the shared adapter.
        DA.SelectCommand.Parameters.Clear();
        DA.SelectCommand.CommandType = CommandType.Text;
        DA.SelectCommand.CommandText = StrSQL;
        DA.Fill(Result_Table);

        return Result_Table;
    }
}
