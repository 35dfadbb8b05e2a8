/*
 * Checks that a connection given to MyDb is written to dbconfig.txt and read back by a later MyDb,
 * that removing the file brings back the default database, and how ExecSql reports changed,
 * unchanged and failed updates.
 */
using System.IO;
using Xunit;

namespace 志愿参谋.Tests
{
    public class DbTests : UiTest
    {
        [Fact]
        public void SavedConnectionIsReadBackByANewMyDb()
        {
            try
            {
                MyDb saved = new MyDb("server1", "zhiyuan", "scott", "secret");
                string written = MyDb.ConnectString;
                Assert.Contains("User ID=scott", written);
                Assert.Contains("Data Source=zhiyuan_server1", written);

                // Clearing the static string makes the next MyDb take its connection from the
                // saved file.
                MyDb.ConnectString = "";
                new MyDb();
                Assert.Equal(written, MyDb.ConnectString);
                // No database file of that name exists in the working folder, so the query fails,
                // and ErrorMsg carries the SQL text.
                Assert.Null(saved.GetDataSet("select * from tb_山东_本科一批_理科"));
                Assert.Contains("select * from tb_山东_本科一批_理科", saved.ErrorMsg);
            }
            finally
            {
                // Removing the file and the static string lets later tests reach the default
                // database, as the next lines check.
                File.Delete("dbconfig.txt");
                MyDb.ConnectString = "";
            }
            new MyDb();
            Assert.Contains("Data Source=高考志愿数据库.mdb", MyDb.ConnectString);
        }

        [Fact]
        public void ExecSqlTellsChangedUnchangedAndFailed()
        {
            MyDb db = new MyDb();
            Assert.Equal(1, db.ExecSql("update tb_山东_本科一批_理科 set xuefei=xuefei where daxue='京华大学'"));
            Assert.Equal(0, db.ExecSql("update tb_山东_本科一批_理科 set xuefei=xuefei where daxue='无此大学'"));
            Assert.Null(db.ErrorMsg);
            // An unknown table gives -1 rather than 0, and ErrorMsg names it.
            Assert.Equal(-1, db.ExecSql("update tb_无此表 set xuefei=0"));
            Assert.Contains("tb_无此表", db.ErrorMsg);
        }
    }
}
