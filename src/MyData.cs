/*
 * Holds the user's current selections as static strings shared across the program, along with the
 * province and school-category lists and two helpers. GetRadioResult reads the text of the checked
 * radio button. GetTbName joins the selected province, batch and subject into the table name that
 * MyCalc reads through UseTbName. For that reason it needs to run before MyCalc.InitSelectString.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb; 

namespace 志愿参谋
{
    class MyData
    {
        #region 全局对象
        /// <summary>
        /// 各省名称
        /// </summary>
        public static string 省份 = "北京,天津,上海,重庆,河北,河南,山东,山西,安徽,江西,江苏,浙江,湖北,湖南,广东,广西,云南,贵州,四川,陕西,青海,宁夏,新疆,内蒙古,海南,福建,甘肃,黑龙江,吉林,辽宁,西藏,港澳台";
        
        /// <summary>
        /// 所有省份数组
        /// </summary>
        public static string[] 省份名称 = 省份.Split(',');
        
        /// <summary>
        /// 学校类别
        /// </summary>
        public static string 学校类别 = "985,211,综合,工科,师范,财经,政法,民族,林业,农业,体育,医药,艺术,语言,独立学院,民办";

        /// <summary>
        /// 选定年份
        /// </summary>
        public static string Selected年份 = "2013";

        /// <summary>
        /// 选定省份
        /// </summary>
        public static string Selected省份 = "山东";
        
        /// <summary>
        /// 选定批次
        /// </summary>
        public static string Selected批次 = "本科一批";
        
        /// <summary>
        /// 选定科别
        /// </summary>
        public static string Selected科别 = "理科";
        
        /// <summary>
        /// 使用数据表名称
        /// </summary>
        public static string UseTbName ="";

        /// <summary>
        /// 选定排名
        /// </summary>
        public static string Selected排名 = "";
        /// <summary>
        /// 选定可能性
        /// </summary>
        public static string Selected可能性 = "";
        /// <summary>
        /// 选定方法
        /// </summary>
        public static string Selected方法 = "";
        /// <summary>
        /// 选定大学省份
        /// </summary>
        public static string Selected大学省份 = "";
        /// <summary>
        /// 选定查看大学省份
        /// </summary>
        public static string Selected查看大学省份 = "";
        /// <summary>
        /// 选定大学
        /// </summary>
        public static string Selected大学 = "";
        /// <summary>
        /// 选定专业
        /// </summary>
        public static string Selected专业 = "";
        /// <summary>
        /// 选定说明
        /// </summary>
        public static string Selected说明 = "";
        #endregion

        #region 函数分块
        #region 工具函数
        /// <summary>
        /// Returns the Text of the first checked button in array order, or an empty string when
        /// none is checked or the array is empty.
        /// </summary>
        public static string GetRadioResult(RadioButton[] radioList)
        {
            foreach (RadioButton rBtn in radioList)
            {
                if (rBtn.Checked)
                {
                    return rBtn.Text;
                }
            }

            return "";
        }

        /// <summary>
        /// 得到选择的数据表名
        /// </summary>
        public static void GetTbName()
        {
            string strKeBie = "理科";
            // Any 科别 containing 文 selects 文科; every other value, including an empty one, falls
            // back to 理科.
            if ( Selected科别.IndexOf("文") >= 0 )
            {
                strKeBie = "文科";
            }
            // With the default selections the name is tb_山东_本科一批_理科, and MyCalc.InitSelectString
            // places it directly after "from".
            UseTbName = "tb_" + Selected省份 +"_"+ Selected批次 + "_" + strKeBie;
        }
        #endregion
        #endregion
    }
}
