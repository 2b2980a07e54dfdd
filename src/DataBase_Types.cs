/*
 * Enums and a struct that describe a query: its operation kind, a comparison operator, an
 * And/Or/None joiner and one field-operator-value filter entry.
 */
using System;
using System.Data.SqlClient;

public enum Operatotrs { 
کوچکتر,
کوچکتر_مساوی,
مساوی,
بزرگتر,
بزرگتر_مساوی }
public enum Concat_Type { And, Or, None }
public enum DBOperation { Select, Insert, Update, Delete, StoredProcedure }
public struct Conditions
{
    internal String FieldName;
    internal Operatotrs Operator;
    internal object Value;
    internal Concat_Type Concat;
}
