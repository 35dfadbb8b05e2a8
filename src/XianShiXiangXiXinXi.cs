/*
 * Shows one university's admission data: the grid on the left lists the selected year's majors
 * from the database, and the panel on the right charts student counts, scores or ranks for one
 * year or the recent years. Every query is built from the shared selections in MyData and from
 * three WHERE strings that the Load handler fills once. A change of radio button or a click on a
 * grid row calls ShowTuBiao, which picks a Show method; that method loads ds and ds2, sets
 * label_Info and hands off to a Calc method, which derives the axis bounds and step before
 * NewShowTuBiao draws through MyTuBiao. The zoom buttons and the mouse tooltip reuse the stored
 * bounds, scales and chart type without querying again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 志愿参谋
{
    /// <summary>
    /// 显示所选大学的招生详细信息和图表
    /// </summary>
    public class 显示详细信息 : Form
    {
        private MyDb db = new MyDb();

        /// <summary>
        /// ds holds the rows being charted, and the zoom buttons redraw from it; ds2 is filled only
        /// by the score and rank views, each loading the other view's columns for the same filter,
        /// and it is passed along to DrawTuBiao as the second table.
        /// </summary>
        private DataSet ds, ds2;

        /// <summary>
        /// Filled by the Load handler: the first covers only the selected year, the second the five
        /// years up to and including it, and the third the four years before it, so score and rank
        /// history leaves out the selected year.
        /// </summary>
        private string TbNameWhere1;                            //查询条件1
        private string TbNameWhere2;                            //查询条件2
        private string TbNameWhere3;                            //查询条件3

        /// <summary>
        /// Each Calc method resets both before scanning; the rank chart swaps them before drawing,
        /// so MinNumber then holds the larger bound.
        /// </summary>
        private int MaxNumber, MinNumber = 100000;			 //曲线图的最大和最小数值

        /// <summary>
        /// yscale comes from the Calc methods and is then changed by zoom; xscale is reset to 50
        /// for every new chart and kept between 20 and 80 by the zoom buttons.
        /// </summary>
        private int yscale, xscale;					        //曲线图的水平和最低垂直刻度

        private MyTuBiao.ChartType chartType;		            //类型：曲线 直方 圆饼

        /// <summary>
        /// Comma-separated series names for DrawTuBiao, kept so the zoom buttons can redraw with
        /// the same labels.
        /// </summary>
        private string ShowItem;				                //具体显示内容（从中选取）

        /// <summary>
        /// 显示详细信息类构造函数
        /// </summary>
        public 显示详细信息()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        static string SqlText(string value)
        {
            // Doubles each single quote so a value placed inside '...' in the concatenated SQL
            // keeps its quoting, e.g. O'Neil becomes O''Neil; a null result adds nothing when
            // concatenated.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 显示专业
        /// </summary>
        void ShowZhuanYe()
        {
            // TbNameWhere1 limits the grid to the selected year; the query's first column,
            // zhuanye, is what the row click reads as the major.
            ds = db.GetDataSet("select zhuanye,xuezhi,xuefei,renshu from " + TbNameWhere1 + " order by zhuanye");

            dataGridView1.DataSource = ds.Tables[0];

            foreach (DataGridViewColumn dgvc in dataGridView1.Columns)
            {
                // Column names are compared in lower case because the provider may return them in
                // a different case from the query text.
                if (dgvc.HeaderText.ToLower() == "zhuanye") dgvc.HeaderText = "专业名称";
                if (dgvc.HeaderText.ToLower() == "xuezhi") dgvc.HeaderText = "学制";
                if (dgvc.HeaderText.ToLower() == "xuefei") dgvc.HeaderText = "学费";
                if (dgvc.HeaderText.ToLower() == "renshu") dgvc.HeaderText = "今年招生人数";
            }
            // "*" stands for all majors, so after the grid is reloaded the chart starts from the
            // whole-university view.
            MyData.Selected专业 = "*";
        }

        /// <summary>
        /// 显示招生圆饼图
        /// </summary>
        void ShowXueXiaoZhaoShengTu()
        {
            // The '*' row holds the university total and is left out so the pie only has per-major
            // slices.
            ds = db.GetDataSet("select zhuanye,renshu from " + TbNameWhere1 + " and zhuanye<>'*' order by zhuanye");

            if (ds.Tables[0].Rows.Count == 0)
            {
                pictureBox_tubiao.Image = null;
                return;
            }

            // A pie needs no axis, so null and zeros are passed for the second table, bounds and
            // scales.
            MyTuBiao.DrawTuBiao(panel_TuBiao, pictureBox_tubiao, ds, null, MyTuBiao.ChartType.圆饼图, 0, 0, 0, 0, "");

        }

        /// <summary>
        /// 生成一张新图(保留比例)
        /// </summary>
        /// <param name="ShowType"></param>
        /// <param name="ShowName"></param>
        void NewShowTuBiao(MyTuBiao.ChartType ShowType, string ShowName)
        {
            // Storing the type and series names here is what lets the zoom and mouse handlers act
            // on the chart now shown.
            chartType = ShowType;
            ShowItem = ShowName;
            // Every new chart starts at the default horizontal step, undoing any earlier zoom.
            xscale = 50;
            MyTuBiao.DrawTuBiao(panel_TuBiao, pictureBox_tubiao, ds, ds2, chartType, MinNumber, MaxNumber, yscale, xscale, ShowItem);
        }


        /// <summary>
        /// 显示某年各专业录取人数
        /// </summary>
        /// <param name="Nian"></param>
        void ShowRenShu(string Nian)
        {
            // These series names fit per-major bars for a past year; the "全部" branch replaces them
            // with year-wise names.
            string sqlStr = "专业总人数,第一专业录取人数";
            if (Nian == "全部")
            {
                if (MyData.Selected专业 == "*")
                {
                    label_Info.Text = MyData.Selected大学 + " 各年招生人数";
                }
                else
                {
                    label_Info.Text = MyData.Selected大学 +" "+ MyData.Selected专业 + "专业 各年招生录取人数";
                }

                sqlStr = "招生总人数,第一志愿录取人数";
                // Selected专业 may be "*", in which case this reads the university's total row for
                // each year.
                ds = db.GetDataSet("select nian,renshu,diyishu from " + TbNameWhere2 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' order by nian");

            }
            else
            {
                string tbField = "select zhuanye,renshu";
                // For the selected year with all majors, only planned counts exist to show, so it
                // becomes a pie chart and returns before the bar-chart bounds are worked out.
                if (Nian.Equals(MyData.Selected年份))
                {
                    if (MyData.Selected专业.Equals("*"))
                    {
                        label_Info.Text = MyData.Selected大学 + " " + MyData.Selected年份 + "年 各专业计划招生人数分布,详情见左侧表格内容";
                        ds = db.GetDataSet(tbField + " from " + TbNameWhere2 + " and nian='" + SqlText(Nian) + "' and zhuanye<>'*' order by zhuanye");
                        NewShowTuBiao(MyTuBiao.ChartType.圆饼图, "");
                        return;
                    }

                }
                else
                {
                    // Only past years get the first-choice column; a single major in the selected
                    // year goes on with renshu alone, which is why CalcShowRenShuPara guards its
                    // read of diyishu.
                    tbField = tbField + ",diyishu";
                }
                if (MyData.Selected专业 == "*")
                {
                    label_Info.Text = MyData.Selected大学 + " " + Nian + "年 所有专业 录取人数";
                    ds = db.GetDataSet(tbField + " from " + TbNameWhere2 + " and nian='" + SqlText(Nian) + "' and zhuanye<>'*' order by zhuanye");
                }
                else
                {
                    label_Info.Text = MyData.Selected大学 +" "+ Nian + "年 "+MyData.Selected专业+"专业 录取人数";
                    ds = db.GetDataSet(tbField + " from "  + TbNameWhere2 + " and nian='" + SqlText(Nian) + "' and zhuanye='"
                        + SqlText(MyData.Selected专业) + "' order by nian,zhuanye");
                }
             
            }
            // Reached by every path except the early pie return.
            CalcShowRenShuPara(sqlStr);
            

        }

        /// <summary>
        /// 计算修改绘图参数
        /// </summary>
        void CalcShowRenShuPara(string ListNames)
        {
            // No rows means nothing to draw, so the old image is cleared rather than left showing
            // stale data.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                pictureBox_tubiao.Image = null;
                return;
            }
            // Reset on every call, since the fields still hold the previous chart's bounds.
            MinNumber = 100000;
            MaxNumber = 0;

            int PerRecord;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                PerRecord = MyTuBiao.GetInt(dr["renshu"].ToString());
                if (PerRecord < MinNumber) MinNumber = PerRecord;
                if (PerRecord > MaxNumber) MaxNumber = PerRecord;
                // When diyishu was not selected, the DataRow indexer throws and only renshu counts
                // toward the bounds.
                try
                {
                    PerRecord = MyTuBiao.GetInt(dr["diyishu"].ToString());
                    if (PerRecord < MinNumber) MinNumber = PerRecord;
                    if (PerRecord > MaxNumber) MaxNumber = PerRecord;
                }
                catch { }
            }

            // Five units of headroom below the lowest value, but a small minimum drops straight to
            // 0 so the axis never goes negative; e.g. counts 30 to 60 give Min 25 and Max 61, so
            // yscale is 36/10 = 3.
            if (MinNumber > 10) MinNumber = MinNumber - 5; else MinNumber = 0;

            MaxNumber = MaxNumber + 1;

            // yscale is held at 1 or more, as for the other charts, when Max-Min is under 10, for
            // example a single row of 3 people giving Min 0, Max 4.
            yscale = (MaxNumber - MinNumber) / 10;
            if (yscale < 1) yscale = 1;

            NewShowTuBiao(MyTuBiao.ChartType.直方图, ListNames);
        }


        /// <summary>
        /// 显示某年 所有专业录取考生分数
        /// </summary>
        /// <param name="Nian"></param>
        void ShowFenShu(string Nian)
        {
            if (MyData.Selected专业 == "*")
            {
                if (Nian == "全部")
                {
                    label_Info.Text = MyData.Selected大学 + " 所有专业 各年 录取考生分数";
                    ds = db.GetDataSet("select nian,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye='*' order by nian");
                    ds2 = db.GetDataSet("select nian,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye='*' order by nian");
                }
                else
                {
                    label_Info.Text = MyData.Selected大学 + " 所有专业 " + Nian + "年 录取考生分数";
                    ds = db.GetDataSet("select zhuanye,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye<>'*' and nian='" + SqlText(Nian) + "' order by nian");
                    ds2 = db.GetDataSet("select zhuanye,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye<>'*' and nian='" + SqlText(Nian) + "' order by nian");
                }
            }
            else
            {
                if (Nian == "全部")
                {
                    label_Info.Text = MyData.Selected大学 + " " + MyData.Selected专业 + "专业 各年 录取考生分数";
                    ds = db.GetDataSet("select nian,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' order by nian");
                    ds2 = db.GetDataSet("select nian,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' order by nian");
                }
                else
                {
                    label_Info.Text = MyData.Selected大学 +" "+MyData.Selected专业 + "专业 "+ Nian + "年 录取考生分数";
                    ds = db.GetDataSet("select zhuanye,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' and nian='"
                        + SqlText(Nian) + "' order by nian");
                    ds2 = db.GetDataSet("select zhuanye,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' and nian='"
                        + SqlText(Nian) + "' order by nian");
                }
            }
            CalcShowFenShuPara();
        }

        /// <summary>
        /// 修改绘图参数
        /// </summary>
        void CalcShowFenShuPara()
        {
            // An empty result clears the chart and leaves the earlier bounds untouched.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                pictureBox_tubiao.Image = null;
                return;
            }
            MinNumber = 1000;
            MaxNumber = 0;

            int PerRecord;

            // Only the zgfen and zdfen columns set the bounds; pjfen is not scanned.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                PerRecord = MyTuBiao.GetInt(dr["zgfen"].ToString());
                if (PerRecord > MaxNumber) MaxNumber = PerRecord;
                if (PerRecord < MinNumber) MinNumber = PerRecord;
                PerRecord = MyTuBiao.GetInt(dr["zdfen"].ToString());
                if (PerRecord > MaxNumber) MaxNumber = PerRecord;
                if (PerRecord < MinNumber) MinNumber = PerRecord;
            }

            // Worked example: zgfen 650 and zdfen 600 give Min 595 and Max 651, a range of 56, so
            // yscale is 5.
            if (MinNumber > 10) MinNumber = MinNumber - 5; else MinNumber = 0;
            
            MaxNumber = MaxNumber + 1;

            // A range under 10 would give a step of 0, so the top is raised by 10, e.g. one row of
            // 600 and 600 gives Min 595, Max 611, yscale 1.
            if (MaxNumber - MinNumber < 10) MaxNumber = MaxNumber + 10;

            yscale = (MaxNumber - MinNumber) / 10;

            // The step is held between 1 and 100, so a very wide score range still gets at least
            // ten gridlines.
            if (yscale > 100) yscale = 100;
            if (yscale < 1) yscale = 1;

            NewShowTuBiao(MyTuBiao.ChartType.曲线图, "最高分,平均分,最低分");

        }

        /// <summary>
        /// 显示录取考生排名和个人排名
        /// </summary>
        /// <param name="Nian"></param>
        void ShowPaiMing(string Nian)
        {
            if (MyData.Selected专业 == "*")
            {
                if (Nian == "全部")
                {
                    label_Info.Text=MyData.Selected大学+ " 所有专业 各年 录取考生排名";
                    ds = db.GetDataSet("select nian,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye='*' order by nian");
                    ds2 = db.GetDataSet("select nian,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye='*' order by nian");
                }
                else
                {
                    label_Info.Text =MyData.Selected大学+" 所有专业 "+ Nian + "年 录取考生排名";
                    ds = db.GetDataSet("select zhuanye,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye<>'*' and nian='" + SqlText(Nian) + "' order by nian");
                    ds2 = db.GetDataSet("select zhuanye,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye<>'*' and nian='" + SqlText(Nian) + "' order by nian");
                }
            }
            else
            {
                if (Nian == "全部")
                {
                    label_Info.Text = MyData.Selected大学 + " " + MyData.Selected专业 + "专业 各年 录取考生排名";
                    ds = db.GetDataSet("select nian,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' order by nian");
                    ds2 = db.GetDataSet("select nian,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' order by nian");
                }
                else
                {
                    label_Info.Text = MyData.Selected大学 +" "+MyData.Selected专业 + "专业 " + Nian + "年 录取考生排名";
                    ds = db.GetDataSet("select zhuanye,paiming1,paiming2,paiming4 from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' and nian='"
                        + SqlText(Nian) + "' order by nian");
                    ds2 = db.GetDataSet("select zhuanye,zgfen,pjfen,zdfen from " + TbNameWhere3 + " and zhuanye='" + SqlText(MyData.Selected专业) + "' and nian='"
                        + SqlText(Nian) + "' order by nian");
                }
            }

            // The red line is the user's own rank, which CalcShowPaiMingPara folds into the
            // bounds.
            label_Info.Text = label_Info.Text + "与我的排名(一条红色横线)对比图";

            CalcShowPaiMingPara();
        }

        /// <summary>
        /// 修改绘图参数
        /// </summary>
        void CalcShowPaiMingPara()
        {
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                pictureBox_tubiao.Image = null;
                return;
            }

            MinNumber = 100000;
            MaxNumber = 0;
            // The user's rank is pulled into the range below so the red line always lands inside
            // the axis.
            int mypm = MyTuBiao.GetInt(MyData.Selected排名);
            int i;

            // All three rank columns count toward the bounds, each compared with both Min and Max.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                i = MyTuBiao.GetInt(dr["paiming1"].ToString());
                if (i < MinNumber) MinNumber = i;
                if (i > MaxNumber) MaxNumber = i;
                i = MyTuBiao.GetInt(dr["paiming2"].ToString());
                if (i < MinNumber) MinNumber = i;
                if (i > MaxNumber) MaxNumber = i;
                i = MyTuBiao.GetInt(dr["paiming4"].ToString());
                if (i < MinNumber) MinNumber = i;
                if (i > MaxNumber) MaxNumber = i;
            }
            if (MinNumber > mypm) MinNumber = mypm;
            if (MaxNumber < mypm) MaxNumber = mypm;

            // Worked example: ranks 1200 to 3000 and a user rank of 3500 give Min 1195 and Max
            // 3501, so yscale is 2306/10 = 230.
            if (MinNumber > 10) MinNumber = MinNumber - 5; else MinNumber = 0;


            MaxNumber = MaxNumber + 1;

            if (MaxNumber - MinNumber < 10) MaxNumber = MaxNumber + 10;


            yscale = (MaxNumber - MinNumber) / 10;

            if (yscale < 1) yscale = 1;


            // The swap hands DrawTuBiao the larger rank as MinNumber and the smaller as MaxNumber;
            // in the example above Min becomes 3501 and Max 1195.
            mypm = MaxNumber;
            MaxNumber = MinNumber;
            MinNumber = mypm;

            NewShowTuBiao(MyTuBiao.ChartType.曲线图, "最高排名,平均排名,最低排名");

        }


        /// <summary>
        /// 显示图表
        /// </summary>
        void ShowTuBiao()
        {
            // The checks run in order, so whichever button is checked last in this sequence wins;
            // with radio buttons in one group only one is checked.
            string tbStr = "人数";
            if (radioButton_分数.Checked)
            {
                tbStr = "分数";
            }
            if (radioButton_排名.Checked)
            {
                tbStr = "排名";
            }

            // "全部" is the default year when none of the five year buttons is checked, and the Show
            // methods test for this exact text.
            string tbNY = "全部";
            if (radioButton_y0.Checked) tbNY = radioButton_y0.Text;
            if (radioButton_y1.Checked) tbNY = radioButton_y1.Text;
            if (radioButton_y2.Checked) tbNY = radioButton_y2.Text;
            if (radioButton_y3.Checked) tbNY = radioButton_y3.Text;
            if (radioButton_y4.Checked) tbNY = radioButton_y4.Text;

            // Each Show method reads the same shared selections, so only the view type and the
            // year string vary here.
            if (tbStr == "人数")
            {
                ShowRenShu(tbNY);
            }
            if (tbStr == "分数")
            {
                ShowFenShu(tbNY);
            }
            if (tbStr == "排名")
            {
                ShowPaiMing(tbNY);
            }

        }

        /// <summary>
        /// Runs once when the form opens: it builds the filters and year buttons from MyData, then
        /// draws the grid and the first chart.
        /// </summary>
        private void 显示详细信息_Load(object sender, EventArgs e)
        {
            // The tooltip starts hidden until the mouse moves over a curve chart; the window is
            // owned by this form.
            提示窗口.NeedShow = false;
            提示窗口 frm = new 提示窗口();
            frm.Show(this);

            Text = MyData.Selected大学 + " 所在地：" + MyData.Selected查看大学省份 + "      学校说明：" + MyData.Selected说明;
            Text = Text + "          考生排名：" + MyData.Selected排名 + "    录取可能性：" + MyData.Selected可能性;
            Text = Text + "   选择内容：" + MyData.Selected批次 + "   " + MyData.Selected科别 + "  " + MyData.Selected方法;


            // Years are compared as quoted text, which orders correctly for year strings of the
            // same length; e.g. year 2024 gives nian > '2019' with <= '2024' in the second filter
            // and < '2024' in the third.
            TbNameWhere1 = MyData.UseTbName + " where daxue='" + SqlText(MyData.Selected大学) + "' and nian ='" + SqlText(MyData.Selected年份) + "' ";

            TbNameWhere2 = MyData.UseTbName + " where daxue='" + SqlText(MyData.Selected大学) + "' and nian >'" + (MyTuBiao.GetInt(MyData.Selected年份) - 5).ToString()
                 + "' and  nian <='" + SqlText(MyData.Selected年份) + "' ";

            TbNameWhere3 = MyData.UseTbName + " where daxue='" + SqlText(MyData.Selected大学) + "' and nian >'" + (MyTuBiao.GetInt(MyData.Selected年份) - 5).ToString()
                 + "' and  nian <'" + SqlText(MyData.Selected年份) + "' ";

            // The year buttons show the selected year and the four years before it, and ShowRenShu
            // compares this text with Selected年份.
            radioButton_y0.Text = MyData.Selected年份;
            radioButton_y1.Text = (MyTuBiao.GetInt(MyData.Selected年份) - 1).ToString();
            radioButton_y2.Text = (MyTuBiao.GetInt(MyData.Selected年份) - 2).ToString();
            radioButton_y3.Text = (MyTuBiao.GetInt(MyData.Selected年份) - 3).ToString();
            radioButton_y4.Text = (MyTuBiao.GetInt(MyData.Selected年份) - 4).ToString();

            // ShowZhuanYe resets the major to "*" first, so the first chart covers all majors; the
            // designer checks 排名 and 全部, so it is the rank chart over all years.
            ShowZhuanYe();
            ShowTuBiao();
        }

        /// <summary>
        /// A CheckedChanged event fires for the button that loses the check as well as the one that
        /// gains it, so each handler redraws only on gaining it; without the guard one click would
        /// query and draw twice.
        /// </summary>
        private void radioButton_人数_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_人数.Checked) ShowTuBiao();
        }

        private void radioButton_分数_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_分数.Checked) ShowTuBiao();
        }

        private void radioButton_排名_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_排名.Checked) ShowTuBiao();
        }

        private void radioButton_全部_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_全部.Checked) ShowTuBiao();
        }

        private void radioButton_y0_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_y0.Checked) ShowTuBiao();
        }

        private void radioButton_y1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_y1.Checked) ShowTuBiao();
        }

        private void radioButton_y2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_y2.Checked) ShowTuBiao();
        }

        private void radioButton_y3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_y3.Checked) ShowTuBiao();
        }

        private void radioButton_y4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_y4.Checked) ShowTuBiao();
        }

        /// <summary>
        /// Row index -1 is the header row, so clicks there change nothing.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                DataGridViewRow row = dataGridView1[0, e.RowIndex].OwningRow;
                row.Selected = true;

                // MultiSelect is off, so after the row is selected exactly one row is expected
                // here.
                if (dataGridView1.SelectedRows.Count == 1)
                {
                    DataGridViewRow dgvrow = dataGridView1.SelectedRows[0];
                    // Cell 0 is zhuanye, which ShowZhuanYe puts first; a value of "*" selects all
                    // majors.
                    MyData.Selected专业 = dgvrow.Cells[0].Value.ToString();
                    ShowTuBiao();
                }
            }
        }

        /// <summary>
        /// Pie charts have no axis to zoom, and an empty data set has nothing to redraw.
        /// </summary>
        private void button_放大_Click(object sender, EventArgs e)
        {
            if (ds == null || ds.Tables[0].Rows.Count == 0) return;
            if (chartType == MyTuBiao.ChartType.圆饼图) return;

            // Zoom in halves the vertical step (down to 1) while it stays above a thousandth of the
            // range, and widens the horizontal step by 10 up to 80. Abs is needed because for rank
            // charts Min is greater than Max after the swap.
            if (yscale > Math.Abs(MaxNumber - MinNumber) / 1000)
            {
                yscale = yscale / 2;
                if (yscale < 1) yscale = 1;
                xscale = xscale + 10;
                if (xscale > 80) xscale = 80;

                MyTuBiao.DrawTuBiao(panel_TuBiao, pictureBox_tubiao, ds, ds2, chartType, MinNumber, MaxNumber, yscale, xscale, ShowItem);

            }
        }

        /// <summary>
        /// Zoom out doubles the vertical step while it stays below half the range and narrows the
        /// horizontal step by 10 down to 20; e.g. with a range of 56 the step goes 5, 10, 20, 40
        /// and then stops.
        /// </summary>
        private void button_缩小_Click(object sender, EventArgs e)
        {
            if (ds == null || ds.Tables[0].Rows.Count == 0) return;
            if (chartType == MyTuBiao.ChartType.圆饼图) return;
            if (yscale < Math.Abs(MaxNumber - MinNumber) / 2)
            {
                // Unlike zoom in, the step cannot drop below 2 here.
                yscale = yscale * 2;
                if (yscale < 2) yscale = 2;
                xscale = xscale - 10;
                if (xscale < 20) xscale = 20;

                MyTuBiao.DrawTuBiao(panel_TuBiao, pictureBox_tubiao, ds, ds2, chartType, MinNumber, MaxNumber, yscale, xscale, ShowItem);

            }
        }

        /// <summary>
        /// The last mouse position, kept so the tooltip is rebuilt only when the pointer actually
        /// moves.
        /// </summary>
        int save_y, save_x;
        private void pictureBox_tubiao_MouseMove(object sender, MouseEventArgs e)
        {
            // Only curve charts get a tooltip; bar and pie charts ignore the mouse.
            if (chartType != MyTuBiao.ChartType.曲线图)
            {
                return;
            }

            if (e.Y != save_y || e.X != save_x)
            {
                save_y = e.Y;
                save_x = e.X;
                // The offsets of each container are added to turn the picture-box position into a
                // position on the form for the tooltip window.
                提示窗口.y = e.Y + panel_TuBiao.Top + pictureBox_tubiao.Top + splitContainer1.Panel2.Top;
                提示窗口.x = e.X + panel_TuBiao.Left + pictureBox_tubiao.Left + splitContainer1.Panel2.Left;
                // GetTiShiString is given the raw picture-box coordinates, not the form
                // coordinates.
                提示窗口.strShow = MyTuBiao.GetTiShiString(save_x, save_y);
                提示窗口.NeedShow = true;
            }
        }

        /// <summary>
        /// Clearing the flag hides the tooltip once the pointer leaves the chart.
        /// </summary>
        private void pictureBox_tubiao_MouseLeave(object sender, EventArgs e)
        {
            提示窗口.NeedShow = false;
        }


        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases the components container only on an explicit dispose; the base class disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 排名 and 全部 buttons are set as checked before their CheckedChanged handlers are
        /// attached, so no chart is drawn during setup; the picture box sits inside the
        /// auto-scrolling panel_TuBiao and sizes itself to its image.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label_Info = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_缩小 = new System.Windows.Forms.Button();
            this.button_放大 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_分数 = new System.Windows.Forms.RadioButton();
            this.radioButton_人数 = new System.Windows.Forms.RadioButton();
            this.radioButton_排名 = new System.Windows.Forms.RadioButton();
            this.panel_TuBiao = new System.Windows.Forms.Panel();
            this.pictureBox_tubiao = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_全部 = new System.Windows.Forms.RadioButton();
            this.radioButton_y0 = new System.Windows.Forms.RadioButton();
            this.radioButton_y2 = new System.Windows.Forms.RadioButton();
            this.radioButton_y4 = new System.Windows.Forms.RadioButton();
            this.radioButton_y1 = new System.Windows.Forms.RadioButton();
            this.radioButton_y3 = new System.Windows.Forms.RadioButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel_TuBiao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tubiao)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label_Info);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.panel_TuBiao);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(723, 319);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "本年度招生信息(可点击查看，专业名称是*代表所有专业)";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Location = new System.Drawing.Point(4, 49);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(242, 267);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // label_Info
            // 
            this.label_Info.AutoSize = true;
            this.label_Info.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Info.ForeColor = System.Drawing.Color.Black;
            this.label_Info.Location = new System.Drawing.Point(9, 101);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(75, 20);
            this.label_Info.TabIndex = 33;
            this.label_Info.Text = "label2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_缩小);
            this.groupBox3.Controls.Add(this.button_放大);
            this.groupBox3.Location = new System.Drawing.Point(249, 48);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(125, 38);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "控制";
            // 
            // button_缩小
            // 
            this.button_缩小.Location = new System.Drawing.Point(79, 14);
            this.button_缩小.Name = "button_缩小";
            this.button_缩小.Size = new System.Drawing.Size(42, 23);
            this.button_缩小.TabIndex = 1;
            this.button_缩小.Text = "缩小";
            this.button_缩小.UseVisualStyleBackColor = true;
            this.button_缩小.Click += new System.EventHandler(this.button_缩小_Click);
            // 
            // button_放大
            // 
            this.button_放大.Location = new System.Drawing.Point(31, 14);
            this.button_放大.Name = "button_放大";
            this.button_放大.Size = new System.Drawing.Size(42, 23);
            this.button_放大.TabIndex = 0;
            this.button_放大.Text = "放大";
            this.button_放大.UseVisualStyleBackColor = true;
            this.button_放大.Click += new System.EventHandler(this.button_放大_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_分数);
            this.groupBox2.Controls.Add(this.radioButton_人数);
            this.groupBox2.Controls.Add(this.radioButton_排名);
            this.groupBox2.Location = new System.Drawing.Point(5, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(225, 38);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择查看方式";
            // 
            // radioButton_分数
            // 
            this.radioButton_分数.AutoSize = true;
            this.radioButton_分数.Location = new System.Drawing.Point(116, 15);
            this.radioButton_分数.Name = "radioButton_分数";
            this.radioButton_分数.Size = new System.Drawing.Size(47, 16);
            this.radioButton_分数.TabIndex = 28;
            this.radioButton_分数.Text = "分数";
            this.radioButton_分数.UseVisualStyleBackColor = true;
            this.radioButton_分数.CheckedChanged += new System.EventHandler(this.radioButton_分数_CheckedChanged);
            // 
            // radioButton_人数
            // 
            this.radioButton_人数.AutoSize = true;
            this.radioButton_人数.Location = new System.Drawing.Point(61, 15);
            this.radioButton_人数.Name = "radioButton_人数";
            this.radioButton_人数.Size = new System.Drawing.Size(47, 16);
            this.radioButton_人数.TabIndex = 26;
            this.radioButton_人数.Text = "人数";
            this.radioButton_人数.UseVisualStyleBackColor = true;
            this.radioButton_人数.CheckedChanged += new System.EventHandler(this.radioButton_人数_CheckedChanged);
            // 
            // radioButton_排名
            // 
            this.radioButton_排名.AutoSize = true;
            this.radioButton_排名.Checked = true;
            this.radioButton_排名.Location = new System.Drawing.Point(171, 15);
            this.radioButton_排名.Name = "radioButton_排名";
            this.radioButton_排名.Size = new System.Drawing.Size(47, 16);
            this.radioButton_排名.TabIndex = 27;
            this.radioButton_排名.TabStop = true;
            this.radioButton_排名.Text = "排名";
            this.radioButton_排名.UseVisualStyleBackColor = true;
            this.radioButton_排名.CheckedChanged += new System.EventHandler(this.radioButton_排名_CheckedChanged);
            // 
            // panel_TuBiao
            // 
            this.panel_TuBiao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_TuBiao.AutoScroll = true;
            this.panel_TuBiao.Controls.Add(this.pictureBox_tubiao);
            this.panel_TuBiao.Location = new System.Drawing.Point(5, 136);
            this.panel_TuBiao.Name = "panel_TuBiao";
            this.panel_TuBiao.Size = new System.Drawing.Size(462, 180);
            this.panel_TuBiao.TabIndex = 1;
            // 
            // pictureBox_tubiao
            // 
            this.pictureBox_tubiao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_tubiao.Location = new System.Drawing.Point(1, 1);
            this.pictureBox_tubiao.Name = "pictureBox_tubiao";
            this.pictureBox_tubiao.Size = new System.Drawing.Size(460, 178);
            this.pictureBox_tubiao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_tubiao.TabIndex = 0;
            this.pictureBox_tubiao.TabStop = false;
            this.pictureBox_tubiao.MouseLeave += new System.EventHandler(this.pictureBox_tubiao_MouseLeave);
            this.pictureBox_tubiao.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_tubiao_MouseMove);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_全部);
            this.groupBox1.Controls.Add(this.radioButton_y0);
            this.groupBox1.Controls.Add(this.radioButton_y2);
            this.groupBox1.Controls.Add(this.radioButton_y4);
            this.groupBox1.Controls.Add(this.radioButton_y1);
            this.groupBox1.Controls.Add(this.radioButton_y3);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 38);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择年份";
            // 
            // radioButton_全部
            // 
            this.radioButton_全部.AutoSize = true;
            this.radioButton_全部.Checked = true;
            this.radioButton_全部.Location = new System.Drawing.Point(279, 14);
            this.radioButton_全部.Name = "radioButton_全部";
            this.radioButton_全部.Size = new System.Drawing.Size(47, 16);
            this.radioButton_全部.TabIndex = 31;
            this.radioButton_全部.TabStop = true;
            this.radioButton_全部.Text = "全部";
            this.radioButton_全部.UseVisualStyleBackColor = true;
            this.radioButton_全部.CheckedChanged += new System.EventHandler(this.radioButton_全部_CheckedChanged);
            // 
            // radioButton_y0
            // 
            this.radioButton_y0.AutoSize = true;
            this.radioButton_y0.Location = new System.Drawing.Point(230, 14);
            this.radioButton_y0.Name = "radioButton_y0";
            this.radioButton_y0.Size = new System.Drawing.Size(35, 16);
            this.radioButton_y0.TabIndex = 30;
            this.radioButton_y0.Text = "y0";
            this.radioButton_y0.UseVisualStyleBackColor = true;
            this.radioButton_y0.CheckedChanged += new System.EventHandler(this.radioButton_y0_CheckedChanged);
            // 
            // radioButton_y2
            // 
            this.radioButton_y2.AutoSize = true;
            this.radioButton_y2.Location = new System.Drawing.Point(132, 14);
            this.radioButton_y2.Name = "radioButton_y2";
            this.radioButton_y2.Size = new System.Drawing.Size(35, 16);
            this.radioButton_y2.TabIndex = 28;
            this.radioButton_y2.Text = "y2";
            this.radioButton_y2.UseVisualStyleBackColor = true;
            this.radioButton_y2.CheckedChanged += new System.EventHandler(this.radioButton_y2_CheckedChanged);
            // 
            // radioButton_y4
            // 
            this.radioButton_y4.AutoSize = true;
            this.radioButton_y4.Location = new System.Drawing.Point(34, 14);
            this.radioButton_y4.Name = "radioButton_y4";
            this.radioButton_y4.Size = new System.Drawing.Size(35, 16);
            this.radioButton_y4.TabIndex = 26;
            this.radioButton_y4.Text = "y4";
            this.radioButton_y4.UseVisualStyleBackColor = true;
            this.radioButton_y4.CheckedChanged += new System.EventHandler(this.radioButton_y4_CheckedChanged);
            // 
            // radioButton_y1
            // 
            this.radioButton_y1.AutoSize = true;
            this.radioButton_y1.Location = new System.Drawing.Point(181, 14);
            this.radioButton_y1.Name = "radioButton_y1";
            this.radioButton_y1.Size = new System.Drawing.Size(35, 16);
            this.radioButton_y1.TabIndex = 29;
            this.radioButton_y1.Text = "y1";
            this.radioButton_y1.UseVisualStyleBackColor = true;
            this.radioButton_y1.CheckedChanged += new System.EventHandler(this.radioButton_y1_CheckedChanged);
            // 
            // radioButton_y3
            // 
            this.radioButton_y3.AutoSize = true;
            this.radioButton_y3.Location = new System.Drawing.Point(83, 14);
            this.radioButton_y3.Name = "radioButton_y3";
            this.radioButton_y3.Size = new System.Drawing.Size(35, 16);
            this.radioButton_y3.TabIndex = 27;
            this.radioButton_y3.Text = "y3";
            this.radioButton_y3.UseVisualStyleBackColor = true;
            this.radioButton_y3.CheckedChanged += new System.EventHandler(this.radioButton_y3_CheckedChanged);
            // 
            // 显示详细信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 319);
            this.Controls.Add(this.splitContainer1);
            this.Name = "显示详细信息";
            this.Text = "显示详细信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.显示详细信息_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel_TuBiao.ResumeLayout(false);
            this.panel_TuBiao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tubiao)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private SplitContainer splitContainer1;
        private Label label1;
        private DataGridView dataGridView1;
        private GroupBox groupBox1;
        private RadioButton radioButton_y2;
        private RadioButton radioButton_y4;
        private RadioButton radioButton_y1;
        private RadioButton radioButton_y3;
        private RadioButton radioButton_y0;
        private Panel panel_TuBiao;
        private PictureBox pictureBox_tubiao;
        private GroupBox groupBox2;
        private RadioButton radioButton_人数;
        private RadioButton radioButton_排名;
        private GroupBox groupBox3;
        private Button button_缩小;
        private Button button_放大;
        private RadioButton radioButton_全部;
        private Label label_Info;
        private RadioButton radioButton_分数;


    }
}
