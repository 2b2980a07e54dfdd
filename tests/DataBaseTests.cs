/*
 * Tests DataBase_SQL and Condition on a database supplied by TestDB. They check that Update writes
 * back edits made to a table from Select. They also check that RestartDB switches databases and
 * that the next call recovers after one fails to open. The last test covers argument counts,
 * condition slots and an empty server.
 */
using System;
using System.Data;
using Xunit;

namespace Self_Project.Tests
{
    public class DataBaseTests : TestDB
    {
        [Fact]
        public void UpdateWritesTheEditedRowsOfTheLastSelect()
        {
            DataTable T = DataBase_SQL.Action(DBOperation.Select, null, "Users", "UserName,Access_Food");
            T.Rows[0]["Access_Food"] = false;
            DataBase_SQL.Update(T);
            User U = new User();
            U.LoadAccess("admin");
            Assert.False(U.Access_Food);
        }

        [Fact]
        public void RestartDBReconnectsToTheNamedDatabase()
        {
            string First = DataBase_SQL.DataBaseName;
            new User { UserName = "clerk", Password = "abcdef" }.CreateUser();
            // Constructing another TestDB moves DataBase_SQL to a different database, where the
            // clerk created above is not found.
            new TestDBSwitch();
            Assert.False(new User { UserName = "clerk" }.IsDuplicate());
            DataBase_SQL.DataBaseName = First;
            DataBase_SQL.RestartDB();
            Assert.True(new User { UserName = "clerk" }.IsDuplicate());

            // A database that can't be opened leaves the next call, with good settings, to open it.
            DataBase_SQL.DataBaseName = "Missing/" + First;
            Assert.ThrowsAny<Exception>(() => DataBase_SQL.RestartDB());
            DataBase_SQL.DataBaseName = First;
            Assert.True(new User { UserName = "clerk" }.IsDuplicate());
        }

        [Fact]
        public void ActionAndConditionRules()
        {
            // One column given two values is refused.
            Assert.Throws<Exception>(() => DataBase_SQL.Action(DBOperation.Insert, null, "VacationWeek", "WeekNum", 1, 2));

            Condition C = new Condition(2);
            C.AddCondition("Num", Operatotrs.بزرگتر, 5, Concat_Type.Or);
            C.AddCondition("Num", Operatotrs.کوچکتر_مساوی, 1, Concat_Type.And);
            // The last condition's join is stored as None even though And was passed.
            Assert.Equal(Concat_Type.None, C.ReturnCondition(1).Concat);
            Assert.Throws<Exception>(() => C.AddCondition("Num", Operatotrs.مساوی, 3));
            // The two conditions are joined by Or, and exactly one row of NumberOfWeek matches
            // them.
            Assert.Equal(1, DataBase_SQL.Action(DBOperation.Select, C, "NumberOfWeek", "Num").Rows.Count);

            C.ResetCondition(2);
            C.AddCondition("Num", Operatotrs.مساوی, 1);
            Assert.Throws<Exception>(() => C.AddCondition("Num", Operatotrs.مساوی, 2));

            DataBase_SQL.Server = "";
            Assert.Throws<Exception>(() => DataBase_SQL.Action(DBOperation.Select, null, "Users", "UserName"));
        }

        class TestDBSwitch : TestDB { }
    }
}
