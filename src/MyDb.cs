/*
 * Runs SQL text against an OleDb data source through a connection string held in one static field
 * that every instance shares. The parameterless constructor fills that field once from
 * dbconfig.txt via MyFile.MyReadTxtFile, and falls back to a built-in Jet .mdb string when the
 * read fails. The four-argument constructor builds an Oracle OLE DB string, overwrites the shared
 * field and saves it to the same file. GetDataSet and ExecSql open a new connection on each call,
 * and on failure they store the SQL plus the error text in ErrorMsg instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace 志愿参谋
{
    /// <summary>
    /// 基于OleDb的数据库访问类。
    /// </summary>
    public class MyDb
    {
        public static string ConnectString = "";
        public string ErrorMsg;

        public MyDb()
        {
            // The file is read only while the shared string is still empty, so later instances
            // reuse the first value.
            if (ConnectString == "") { ConnectString = MyFile.MyReadTxtFile("dbconfig.txt"); }
            // MyReadTxtFile returns null on a read error, which selects this default; an empty
            // file leaves the string empty, so the next instance reads the file again.
            if (ConnectString == null) { ConnectString = "Provider=Microsoft.Jet.OleDB.4.0;Data Source=高考志愿数据库.mdb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER"; }
        }

        public MyDb(string strServerName, string strDbName, string strUserName, string strPassWord)
        {
            ConnectString = "Provider=OraOLEDB.Oracle.1;Password=" +
                strPassWord + ";Persist Security Info=True;User ID=" +
                strUserName + ";Data Source=" +
                strDbName + "_" + strServerName + ";Extended Properties=";

            MyFile.MyWriteTxtFile("dbconfig.txt", ConnectString);
        }

        /// <summary>
        /// 获取数据集。
        /// </summary>
        public DataSet GetDataSet(string strSql)
        {
            try
            {
                OleDbConnection Conn = new OleDbConnection(ConnectString);
                OleDbDataAdapter Da = new OleDbDataAdapter();
                DataSet Ds = new DataSet();

                OleDbCommand cmd = new OleDbCommand(strSql, Conn);
                Da.SelectCommand = cmd;

                cmd.Connection.Open();
                Da.Fill(Ds);
                Conn.Close();

                return Ds;
            }
            catch (Exception err)
            {
                // ErrorMsg keeps only the latest failure, and the caller sees null instead of a
                // DataSet.
                ErrorMsg = strSql + "：\r\n" + err.Message;
                return null;
            }
        }

        /// <summary>
        /// 执行SQL语句。
        /// </summary>
        public int ExecSql(string strSql)
        {
            try
            {
                OleDbConnection Conn = new OleDbConnection(ConnectString);
                OleDbCommand cmd = new OleDbCommand(strSql, Conn);

                cmd.Connection.Open();
                int Cnt = cmd.ExecuteNonQuery();
                Conn.Close();

                // Maps the affected-row count to 1 or 0, with -1 coming from the catch; for
                // example, an UPDATE touching 3 rows returns 1 and one touching none returns 0.
                if (Cnt > 0) { return 1; }

                return 0;
            }
            catch (Exception err)
            {
                ErrorMsg = strSql + "：\r\n" + err.Message;
                return -1;
            }
        }
    }
}
