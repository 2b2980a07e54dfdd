// Stand-in for SQL Server, which can't be had here: the System.Data.SqlClient classes that
// DataBase_SQL uses, compiled into the program so that they win over System.Data's own, each call
// handed on to SQLite through Mono.Data.Sqlite. The database that Initial Catalog names is the file
// "<Initial Catalog>.db" beside the program, made from the script "<Initial Catalog>.sql" beside it
// when it does not exist yet.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        internal string FilePath;

        public string ConnectionString { get; set; } = "";

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            DbConnectionStringBuilder Builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string Catalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Builder["Initial Catalog"].ToString());
            FilePath = Catalog + ".db";
            bool IsNew = !File.Exists(FilePath);
            Inner.ConnectionString = "Data Source=" + FilePath;
            Inner.Open();
            if (IsNew)
                using (SqliteCommand Script = new SqliteCommand(File.ReadAllText(Catalog + ".sql"), Inner))
                    Script.ExecuteNonQuery();
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    public class SqlCommand
    {
        private static readonly Regex BackupStatement = new Regex(@"^\s*Backup\s+Database\s+\w+\s+To\s+Disk\s*=\s*(@\w+)\s*$", RegexOptions.IgnoreCase);

        internal readonly SqliteCommand Inner = new SqliteCommand();
        private SqlConnection _connection;

        public SqlConnection Connection
        {
            get { return _connection; }
            set { _connection = value; Inner.Connection = value.Inner; }
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        public SqliteParameterCollection Parameters
        {
            get { return Inner.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            Match Backup = BackupStatement.Match(CommandText);
            if (!Backup.Success) return Inner.ExecuteNonQuery();

            // SQL Server's backup is carried out as a copy of the database file.
            string Target = Parameters[Backup.Groups[1].Value].Value.ToString().Replace('\\', '/');
            File.Copy(_connection.FilePath, Target, true);
            return -1;
        }
    }

    public class SqlDataAdapter
    {
        internal readonly SqliteDataAdapter Inner = new SqliteDataAdapter();

        public SqlCommand SelectCommand { get; set; }

        public int Fill(DataTable Table)
        {
            Inner.SelectCommand = SelectCommand.Inner;
            return Inner.Fill(Table);
        }

        public int Update(DataTable Table)
        {
            Inner.SelectCommand = SelectCommand.Inner;
            return Inner.Update(Table);
        }
    }

    public class SqlCommandBuilder
    {
        public SqlCommandBuilder(SqlDataAdapter Adapter)
        {
            new SqliteCommandBuilder(Adapter.Inner);
        }
    }
}
