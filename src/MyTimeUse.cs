/*
 * Keeps the last three strings passed to SetTimeUseString, oldest at index 0, and returns any one
 * of them with the current time appended.
 */
using System;
using System.Data.OleDb;

namespace 志愿参谋
{
    class MyTimeUse
    {
        static string[] UseString = new string[3];
        public static  void SetTimeUseString(string newString)
        {
            UseString[0] = UseString[1];
            UseString[1] = UseString[2];
            UseString[2] = newString;
        }
        public static string GetTimeUseString(int Line)
        {
            if (Line >= 3) return "Error";
            // A slot that was never filled is null, so it yields only the bracketed timestamp.
            return UseString[Line] + "(" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + ")";
        }
    }
}
