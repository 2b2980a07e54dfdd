using System;
using System.IO;
using Xunit;

// Every test works on the one static connection of DataBase_SQL, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Self_Project.Tests
{
    /// <summary>
    /// Points DataBase_SQL at a new database made from the program's own schema, for each test.
    /// </summary>
    public abstract class TestDB
    {
        protected TestDB()
        {
            string Dir = AppDomain.CurrentDomain.BaseDirectory;
            string Name = "Test_" + Guid.NewGuid().ToString("N");
            File.Copy(Path.Combine(Dir, "Self_Service.sql"), Path.Combine(Dir, Name + ".sql"));
            DataBase_SQL.Server = ".";
            DataBase_SQL.DataBaseName = Name;
            DataBase_SQL.Initialize();
            DataBase_SQL.RestartDB();
        }
    }
}
