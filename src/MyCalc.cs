/*
 * Builds SQL queries over the admissions table named in MyData.UseTbName and turns a student's
 * rank into an admission likelihood for each university. InitSelectString must run first to fill
 * strSelect from the chosen table and year. StartCalc then adds the province and rank-method
 * filters to strSelect[0] and stores the matching rows in ds[0]. CalcKeNengXing reads one row of
 * ds[0] by index and, when majors are selected, runs a count query into ds[1] to check the
 * university offers one. It then maps the rank against the row's four rank columns to a percentage
 * string. All state lives in static fields, so the calls depend on each other's results.
 */
using System;
using System.Data;

namespace 志愿参谋
{
    class MyCalc
    {
        #region 全局变量
        public static string DaXue = "";    //大学名
        public static string szSheng = "";    //省份名
        public static string ShuoMing = "";   //说明
        public static string RenShu = "";        //招生人数
        public static string rtnKeNengXing="";    //返回的可能性
        /// <summary>
        /// Set by CalcKeNengXing, which resets it to 0 on each call and leaves it at 0 when it
        /// returns early.
        /// </summary>
        public static int KeNengXing = 0;   //可能性
     
        /// <summary>
        /// Slot 0 holds the StartCalc rows and slot 1 the major count from CalcKeNengXing; slot 0
        /// is null when the rank did not parse, and either slot is null when GetDataSet returned
        /// null.
        /// </summary>
        public static DataSet[] ds = new DataSet[2];   //结果记录数组

        /// <summary>
        /// Year-filtered base queries that callers extend with " and ..." clauses: 0 selects that
        /// year's rows, 1 counts them, 2 selects rows up to and including that year.
        /// </summary>
        public static string[] strSelect = new string[3];   //查询语句

        #endregion

        #region 各种函数
        /// <summary>
        /// 初始化查询记录
        /// </summary>
        public static void InitSelectString()
        {
           strSelect[0] = "select * from " + MyData.UseTbName + "  where nian='" + MyData.Selected年份 + "'  ";
           strSelect[1] = "select count(*) from " + MyData.UseTbName + "  where nian='" + MyData.Selected年份 + "'  ";
           strSelect[2] = "select * from " + MyData.UseTbName + "  where nian<='" + MyData.Selected年份 + "'  ";
        }

        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string EscapeSql(string s)
        {
            // Doubling each single quote keeps a value intact inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil.
            return s.Replace("'", "''");
        }

        /// <summary>
        /// 得到查询条件中的省份条件
        /// </summary>
        private static string AddSheng()
        {
            // Selected大学省份 is inserted as is, so it must already be a comma-separated list of
            // quoted province names.
            return " and sheng in (" + MyData.Selected大学省份 + ")   ";
        }

        /// <summary>
        /// Builds an OR group of substring matches, one for each space-separated word of
        /// Selected专业, or returns an empty string when nothing is selected.
        /// </summary>
        private static string AddZhuanYe()
        {
            string rtn = "";
            if (MyData.Selected专业 != "")
            {
                rtn = " and (";
                foreach (string s in MyData.Selected专业.Split(' '))
                {
                    // Splitting on single spaces yields empty strings for repeated spaces, and
                    // those are skipped.
                    if (s != null && s != "")
                    {
                        // The group starts as " and (" (6 characters), so a length above 10 means
                        // a term is already present; for "计算机 软件" the result is " and (zhuanye
                        // like '%计算机%'  or zhuanye like '%软件%' ) ".
                        if (rtn.Length > 10)
                        {
                            rtn += " or ";
                        }
                        rtn += "zhuanye like '%" + EscapeSql(s.Trim()) + "%' ";
                    }
                }
                rtn += ") ";
            }
            return rtn;
        }

        /// <summary>
        /// 得到查询的排名条件
        /// </summary>
        private static string AddTiaoJian(string MyPaiMing)
        {
            string rtn = "";
            // Each method compares the student's rank with the row's rank columns: no larger than
            // paiming2, between paiming1 and paiming3, or no larger than paiming4; any other
            // method string adds no rank filter.
            if (MyData.Selected方法 == "平均以上")
            {
                rtn = " and " + MyPaiMing + "<=paiming2 ";
            }

            if (MyData.Selected方法 == "平均左右")
            {
                rtn = " and (" + MyPaiMing + ">=paiming1 and " + MyPaiMing + "<=paiming3) ";
            }

            if (MyData.Selected方法 == "最低以上")
            {
                rtn = " and " + MyPaiMing + "<=paiming4 ";
            }


            return rtn;
        }

        /// <summary>
        /// 开始计算
        /// </summary>
        public static int StartCalc(MyDb db)
        {
            string strSql = "";
            int paiMing;
            // A non-numeric rank clears ds[0] and returns -1 before any query runs.
            if (!int.TryParse(MyData.Selected排名, out paiMing))
            {
                ds[0] = null;
                return -1;
            }
            // The inner query applies the year, province and rank filters and sorts by province
            // then university; the outer query keeps only rows whose zhuanye is '*'. strSelect[0]
            // must already be set by InitSelectString.
            strSql = "select diyishu,daxue,sheng,shuoming,renshu,zhuanye,paiming1,paiming2,paiming3,paiming4  from (" + strSelect[0] +
                AddSheng() + AddTiaoJian(paiMing.ToString()) + 
                " order by sheng,daxue )  where  zhuanye='*' ";
            ds[0] = db.GetDataSet(strSql);
            if (ds[0] == null)
            {
                return -1;
            }
            else
            {
                // Valid Which values for CalcKeNengXing run from 0 to this count minus one.
                return ds[0].Tables[0].Rows.Count;
            }
        }

        /// <summary>
        /// 计算可能性
        /// </summary>
        public static string CalcKeNengXing(MyDb db, int Which)
        {
            string strSql = "";
            // Which indexes the rows loaded by StartCalc, so a successful StartCalc must come
            // first.
            DataRow dr = ds[0].Tables[0].Rows[Which];
            KeNengXing = 0;

            if (MyData.Selected专业 != "")
            {
                string daxue = dr["daxue"].ToString();
                // Counts rows for this university name in the selected year that match any
                // selected major; a count of "0" stops the calculation.
                strSql = strSelect[1] + " and daxue='" + EscapeSql(daxue) + "' " + AddZhuanYe();
                ds[1] = db.GetDataSet(strSql);
                if (ds[1] == null)
                {
                    return "数据错误";
                }
                if (ds[1].Tables[0].Rows[0][0].ToString() == "0")
                {
                    return "没有所选专业";
                }
            }

            // Index 0 is left unused so that each index matches its column's suffix.
            string[] cPm = new string[5];
            cPm[1] = dr["paiming1"].ToString();
            cPm[2] = dr["paiming2"].ToString();
            cPm[3] = dr["paiming3"].ToString();
            cPm[4] = dr["paiming4"].ToString();

            if (cPm[1] == "" || cPm[2] == "" || cPm[3]=="" || cPm[4]=="")
            {
                return "数据错误";
            }

            int ipm = int.Parse(MyData.Selected排名);
            int pm1 = int.Parse(cPm[1]);
            int pm2 = int.Parse(cPm[2]);
            int pm4 = int.Parse(cPm[4]);
            // A rank beyond paiming4 maps to 10–29: with pm4 1000 and rank 1200, 200*29/1000 is 5,
            // giving 24.
            if (ipm > pm4)
            {
                KeNengXing = 29 - (ipm - pm4) * 29 / pm4;
                if (KeNengXing < 10)
                {
                    KeNengXing = 10;
                }
                if (KeNengXing > 29)
                {
                    KeNengXing = 29;
                }
            }
            // A rank between paiming2 and paiming4 maps to 30–59: with pm2 600, pm4 1000 and rank
            // 800, 60 - 200*30/400 gives 45; equal bounds give 45 directly and avoid dividing by
            // zero.
            if (ipm <= pm4 && ipm > pm2)
            {
                if (pm4 == pm2)
                {
                    KeNengXing = 45;
                }
                else
                {
                    KeNengXing = 60 - (ipm - pm2) * 30 / (pm4 - pm2);
                }
                if (KeNengXing < 30)
                {
                    KeNengXing = 30;
                }
                if (KeNengXing > 59)
                {
                    KeNengXing = 59;
                }
            }
            // A rank between paiming1 and paiming2 maps to 60–89: with pm1 300, pm2 600 and rank
            // 450, 90 - 150*30/300 gives 75.
            if (ipm <= pm2 && ipm > pm1)
            {
                if (pm1 == pm2)
                {
                    KeNengXing = 75;
                }
                else
                {
                    KeNengXing = 90 - (ipm - pm1) * 30 / (pm2 - pm1);
                }
                if (KeNengXing < 60)
                {
                    KeNengXing = 60;
                }
                if (KeNengXing > 89)
                {
                    KeNengXing = 89;
                }
            }
            // A rank at or better than paiming1 maps to 90–95: with pm1 300, rank 240 gives 100 -
            // 8 = 92, and rank 150 gives 95.
            if (ipm <= pm1 )
            {
                if (ipm == pm1)
                {
                    KeNengXing = 90;
                }
                else
                {
                    KeNengXing = 100 - ipm * 10 / pm1;
                }
                if (KeNengXing < 90)
                {
                    KeNengXing = 90;
                }
                if (KeNengXing > 95)
                {
                    KeNengXing = 95;
                }
            }

            // D2 pads the number to two digits, so 45 is returned as "45%".
            return KeNengXing.ToString("D2") + "%";
        }
        #endregion

        }
}
