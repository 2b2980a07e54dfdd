using System;

/// <summary>
/// این کلاس برای بانک اطلاعاتی جدید استفاده میشود
/// </summary>
public class Condition
{
    #region مشخصات کلاس

    /// <summary>
    /// Fixed-capacity list. Tedad_Item counts the filled slots from index 0, and slots are written
    /// in place.
    /// </summary>
    Conditions[] Condition_Value;
    short Tedad_Item;

    /// <summary>
    /// این متد سازنده کلاس است.
    /// حداکثر تعداد شروط وارد شده را در ورودی می گیرد
    /// </summary>
    public Condition(short Lenght)
    {
        Condition_Value = new Conditions[Lenght];
        Tedad_Item = 0;
    }

    #endregion

    /// <summary>
    /// افزودن شرط جدید در ردیف جاری
    /// </summary>
    /// <param name="FieldName">نام فیلد</param>
    /// <param name="Operator">عملگر شرط</param>
    /// <param name="Value">مقدار شرط</param>
    /// <param name="Concat">عملگر ادغام شرط جاری با شرط بعدی</param>
    public void AddCondition(string FieldName, Operatotrs Operator, object Value, Concat_Type Concat)
    {
        // Equivalent to Tedad_Item >= Length. The list is already full.
        if (Tedad_Item > Condition_Value.Length - 1)
            throw new Exception("تعداد شرط وارد شده، بیش از تعداد تعیین شده است");

        // The last slot never carries a joiner. With capacity 3, the third condition gets None
        // whatever was passed.
        if (Tedad_Item == Condition_Value.Length - 1) Concat = Concat_Type.None;

        // A condition can only follow one joined by And/Or. Once None is stored, the chain is
        // closed and further adds throw.
        if (Tedad_Item > 0)
            if (Condition_Value[Tedad_Item - 1].Concat == Concat_Type.None)
                throw new Exception("قابلیت اتصال به فیلدهای قبلی را ندارد " + FieldName + " فیلد");

        Condition_Value[Tedad_Item].FieldName = FieldName;
        Condition_Value[Tedad_Item].Operator = Operator;
        Condition_Value[Tedad_Item].Value = Value;
        Condition_Value[Tedad_Item].Concat = Concat;

        Tedad_Item++;
    }

    /// <summary>
    /// افزودن شرط جدید در ردیف جاری
    /// </summary>
    /// <param name="FieldName">نام فیلد</param>
    /// <param name="Operator">عملگر شرط</param>
    /// <param name="Value">مقدار شرط</param>
    public void AddCondition(string FieldName, Operatotrs Operator, object Value)
    {
        // This overload always stores None, so it must be the last condition added.
        if (Tedad_Item >= Condition_Value.Length) throw new Exception("تعداد شرط وارد شده، بیش از تعداد تعیین شده است");

        if (Tedad_Item > 0)
            if (Condition_Value[Tedad_Item - 1].Concat == Concat_Type.None)
                throw new Exception("قابلیت اتصال به فیلدهای قبلی را ندارد " + FieldName + " فیلد");

        Condition_Value[Tedad_Item].FieldName = FieldName;
        Condition_Value[Tedad_Item].Operator = Operator;
        Condition_Value[Tedad_Item].Value = Value;
        Condition_Value[Tedad_Item].Concat = Concat_Type.None;

        Tedad_Item++;
    }

    /// <summary>
    /// تنظیم مجدد کلاس
    /// </summary>
    public void ResetCondition(short Lenght)
    {
        // Drops every earlier condition and sets a new capacity.
        Condition_Value = new Conditions[Lenght];
        Tedad_Item = 0;
    }

    /// <summary>
    /// بازگرداندن تعداد شروط فعلی تنظیم شده در کلاس
    /// </summary>
    public short ReturnTedadItem() { return Tedad_Item; }

    /// <summary>
    /// بازگرداندن اطلاعات شرط
    /// </summary>
    /// <param name="Index">اندیس شرط</param>
    public Conditions ReturnCondition(int Index)
    {
        if (Index >= Tedad_Item) throw new Exception("اندیس وارد شده، خارج از محدوده است");

        return Condition_Value[Index];
    }
}
