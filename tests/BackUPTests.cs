/*
 * Tests backups, both through the GiveBackUP screen and through the BackUP class, on the test
 * database that TestDB supplies. The first test fills in the screen's folder and name and clicks
 * OK. It then checks that the folder was stored, and that the .bak file, opened as a database,
 * lists the same users. The second test checks what the setters reject.
 */
using System.IO;
using System.Linq;
using System;
using SSG_TextBox;
using Xunit;

namespace Self_Project.Tests
{
    public class BackUPTests : TestDB
    {
        [Fact]
        public void GiveBackUPWritesACopyOfTheDatabaseAndKeepsTheFolder()
        {
            string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            new User { UserName = "clerk", Password = "abcdef" }.CreateUser();
            using (GiveBackUP F = new GiveBackUP())
            {
                F.Show();
                // On a fresh test database the screen offers D:\ as the folder and today's date
                // from Functions.FarsiDate("-") as the name.
                Assert.Equal("D:\\", F.txt_FilePath.Text);
                Assert.Equal(Functions.FarsiDate("-"), Dialogs.Get<SSGTextBox>(F, "txt_FileName").TEXT);
                // The trailing backslash is needed because BackUP appends the name directly to the
                // folder.
                F.txt_FilePath.Text = Folder + "\\";
                Dialogs.Get<SSGTextBox>(F, "txt_FileName").TEXT = "copy";
                Assert.Equal("کپی پشتیبان با موفقیت گرفته شد", Dialogs.Click(F, "btn_OK_Click").Single());
            }
            BackUP B = new BackUP();
            B.LoadAddress();
            Assert.Equal(Folder + "\\", B.Path);

            // The copy, opened as the program's database, holds the same rows.
            string Copy = "Copy_" + Path.GetFileName(Folder);
            File.Copy(Path.Combine(Folder, "copy.bak"), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Copy + ".db"));
            // Pointing DataBaseName at the copy and restarting makes the next Action read from the
            // copied file.
            DataBase_SQL.DataBaseName = Copy;
            DataBase_SQL.RestartDB();
            Assert.Equal(new[] { "admin", "clerk" }, DataBase_SQL.Action(DBOperation.Select, null, "Users", "UserName", "UserName").Rows.Cast<System.Data.DataRow>().Select(R => R[0]));
        }

        [Fact]
        public void FolderAndNameRules()
        {
            BackUP B = new BackUP();
            Assert.Throws<BackUP_Exceptions_Path>(() => B.Path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            Assert.Throws<BackUP_Exceptions_Name>(() => B.Name = "");
            Assert.Throws<BackUP_Exceptions_Name>(() => B.Name = "a/b");
        }
    }
}
