/*
 * Static helpers for directories, text and binary files, and backslash-joined paths; MyDb uses the
 * text helpers for its config file. Failures are reported in mixed ways. Some methods quietly
 * return null, -1 or false, and the write helpers also show a message box through
 * MyForm.MyMessageBox. The recursive copy and delete methods let exceptions reach the caller. Both
 * write methods delete the target before writing, so if the write then fails the old content is
 * already gone.
 */
using System;
using System.IO;
using System.Text;

namespace 志愿参谋
{
    /// <summary>
    /// 文件操作处理类。
    /// </summary>
    public class MyFile
    {
        /// <summary>
        /// 检查目录，不存在就创建目录。
        /// </summary>
        /// <param name="strDirName">目录名</param>
        /// <returns>创建成功或已存在，返回true；创建失败返回false。</returns>
        public static bool MyCheckDir(string strDirName)
        {
            // If CreateDirectory raises an exception, it propagates to the caller. The message box
            // is reached only when the call returns but the directory still is not found.
            if (Directory.Exists(strDirName)) { return true; }

            Directory.CreateDirectory(strDirName);

            if (Directory.Exists(strDirName)) { return true; }

            MyForm.MyMessageBox("创建文件夹[" + strDirName + "]失败");

            return false;
        }

        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <returns>文件存在返回true,否则返回false</returns>
        public static bool MyCheckFile(string FileName)
        {
            return File.Exists(FileName);
        }

        /// <summary>
        /// Returns true only when the file existed and was deleted; a missing file or any error
        /// gives false.
        /// </summary>
        public static bool MyDeleteFile(string FileName)
        {
            try
            {
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                    return true;
                }
            }
            catch { }
            return false;
        }

        public static string MyReadTxtFile(string FileName)
        {
            string txt = "";
            try
            {
                // The final true enables byte-order-mark detection, so a file with a BOM is
                // decoded by that mark rather than by the system code page.
                StreamReader rd = new StreamReader(FileName, Encoding.Default, true);
                txt = rd.ReadToEnd();
                rd.Close();
            }
            catch
            { txt = null; }
            // The null result on error is what makes MyDb fall back to its built-in connection
            // string.
            return txt;
        }

        public static bool MyWriteTxtFile(string FileName, string xxnr)
        {
            try
            {
                File.Delete(FileName);

                StreamWriter wt = new StreamWriter(FileName, false, Encoding.Default);
                wt.Write(xxnr);
                wt.Close();

                return true;
            }
            catch (Exception ex)
            {
                MyForm.MyMessageBox("写文件[" + FileName + "]错误:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A single Read call fills Content from Offset onward, up to Content.Length - Offset
        /// bytes, and may return fewer bytes than the file holds. For example, a 100-byte buffer
        /// with Offset 20 takes at most 80 bytes. Any error returns -1.
        /// </summary>
        public static int MyReadBinaryFile(string FileName, ref Byte[] Content, int Offset)
        {
            try
            {
                FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                int count = fs.Read(Content, Offset, Content.Length - Offset);
                fs.Close();
                return count;
            }
            catch
            { }
            return -1;
        }

        public static bool MyWriteBinaryFile(string FileName, Byte[] Content, int Offset, int Count)
        {
            try
            {
                File.Delete(FileName);

                FileStream fs = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Write);
                fs.Write(Content, Offset, Count);
                fs.Flush();
                fs.Close();

                return true;
            }
            catch (Exception ex)
            {
                MyForm.MyMessageBox("写文件[" + FileName + "]错误：" + ex.Message);
            }
            return false;
        }

        public static void MyCopyDir(string SrcDir, string DestDir)
        {
            // Existing destination files are overwritten, then each subdirectory is copied
            // recursively into a same-named destination folder.
            if (!Directory.Exists(DestDir)) { Directory.CreateDirectory(DestDir); }

            DirectoryInfo di = new DirectoryInfo(SrcDir);

            foreach (FileInfo fi in di.GetFiles())
            {
                File.Copy(fi.FullName, MyFile.MyCombine(DestDir, fi.Name), true);
            }

            foreach (DirectoryInfo diChild in di.GetDirectories())
            {
                MyCopyDir(diChild.FullName, MyFile.MyCombine(DestDir, diChild.Name));
            }
        }

        public static void MyDeleteDir(string DirName)
        {
            DirectoryInfo di = new DirectoryInfo(DirName);

            // Children are removed before the directory itself, because the non-recursive
            // Directory.Delete call fails on a non-empty directory.
            foreach (DirectoryInfo diChild in di.GetDirectories())
            {
                MyDeleteDir(diChild.FullName);
            }

            foreach (FileInfo fi in di.GetFiles())
            {
                File.Delete(fi.FullName);
            }

            Directory.Delete(DirName);
        }

        public static string MyGetDirName(string FileName)
        {
            // For "C:\a\b.txt" this returns "C:\a". Without any backslash, Pos is -1 and Substring
            // throws.
            int Pos = FileName.LastIndexOf("\\");
            return FileName.Substring(0, Pos);
        }

        public static string MyGetFileName(string FileName)
        {
            int Pos = FileName.LastIndexOf("\\");
            // For "C:\a\b.txt" this returns "b.txt"; without a backslash, Pos + 1 is 0 and the
            // whole string is returned.
            return FileName.Substring(Pos + 1);
        }

        public static string MyCombine(string DirName, string AddName)
        {
            // Trimming both sides leaves exactly one separator at the join, so "C:\a\" and "\b"
            // give "C:\a\b".
            DirName = DirName.TrimEnd('\\');
            AddName = AddName.TrimStart('\\');

            return DirName + '\\' + AddName;
        }
    }
}
