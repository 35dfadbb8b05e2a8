/*
 * Draws a DataSet as a line, bar or pie chart on a new Bitmap and puts it into a PictureBox.
 * DrawTuBiao is the entry point: it removes the previous placeholder label, forces the step to at
 * least 1 and picks one of three drawing routines. Each routine points the shared static graphic
 * at its own bitmap before any drawing helper runs. Column 0 of each row holds the category label
 * and each later column is one series. The line chart also records a box and hint text for every
 * value label, which GetTiShiString later hit-tests; the other charts reset that record to empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using System.Data;
using System.Drawing;

namespace 志愿参谋
{
    /// <summary>
    /// 图表的类型
    /// </summary>
    class MyTuBiao
    {
        /// <summary>
        /// 图片类型的变量
        /// </summary>
        public enum ChartType
        {
            直方图,
            曲线图,
            圆饼图
        }

        //用来显示的参数
        static int[] TiShi_X0;
        /// <summary>
        /// Together with TiShi_X0, these parallel arrays hold each hint's left, top, right and
        /// bottom edges, and ShowTiShi holds its text. Only entries below SaveTiShiIndex are live.
        /// Only Draw曲线图 allocates the arrays, and it reuses them while they are large enough.
        /// </summary>
        static int[] TiShi_Y0;
        static int[] TiShi_X1;
        static int[] TiShi_Y1;
        static string[] ShowTiShi;
        /// <summary>
        /// Count of hints recorded by the last chart. Every Draw routine resets it to 0, so after a
        /// bar or pie chart GetTiShiString finds nothing.
        /// </summary>
        static int SaveTiShiIndex;

        /// <summary>
        /// 图表绘画光标
        /// </summary>
        static Graphics graphic;
        /// <summary>
        /// This small bitmap is used only to measure text, because the chart's own bitmap cannot be
        /// created until those measurements have set its size.
        /// </summary>
        static Graphics measureGraphic = Graphics.FromImage(new Bitmap(10, 10));
        /// <summary>
        /// 23 colours, with Purple listed twice. The line chart skips index 0 so that Red stays
        /// free for its rank line; the bar and pie charts start at Red.
        /// </summary>
        static Color[] ChartColor = new Color[] { Color.Red, Color.Green, Color.Yellow, Color.DarkBlue, 
            Color.Cyan, Color.Salmon, Color.Purple, Color.Coral, Color.Chocolate,Color.Gray,
            Color.Orange, Color.Magenta, Color.Navy, Color.Olive, Color.Peru, Color.Plum, Color.Purple, 
            Color.Sienna, Color.Silver, Color.Tan, Color.Tomato, Color.Violet, Color.Turquoise };

        /// <summary>
        /// Removes the first control named MyTempLabel that sits directly on the panel. If there is
        /// none, GetValue(0) on the empty result throws and the catch makes the call a no-op.
        /// </summary>
        static void DeleteLabel(Panel PanelOp)
        {
            try
            {
                Label NewLabel = (Label)PanelOp.Controls.Find("MyTempLabel", false).GetValue(0);
                PanelOp.Controls.Remove(NewLabel);
            }
            catch { }
        }
        /// <summary>
        /// Adds an empty 1x1 label named MyTempLabel at (CurX+1, CurY+1), which is just past the
        /// bitmap's bottom-right corner when called with the bitmap's height and width, then
        /// repaints the panel. DeleteLabel removes it before the next chart, so repeated draws do
        /// not pile labels up.
        /// </summary>
        static void AddLabel(Panel PanelOp, int CurY, int CurX)
        {
            try
            {
                Label NewLabel = new Label();
                NewLabel.Size = new Size(1, 1);
                NewLabel.Name = "MyTempLabel";
                NewLabel.Text = "";
                NewLabel.Location = new Point(CurX + 1, CurY + 1);
                PanelOp.Controls.Add(NewLabel);
                PanelOp.Refresh();
                System.GC.Collect();
            }
            catch { }
        }
        /// <summary>
        /// Rounds by adding 0.5 and truncating toward zero: "12.5" gives 13, "12.4" gives 12 and
        /// "-2.7" gives -2. Null, empty or unparsable text gives 0, so such cells plot as zero.
        /// </summary>
        public static int GetInt(string strValue)
        {
            try { return (int)(double.Parse(strValue) + 0.5); }
            catch { }
            return 0;
        }
        static void Draw线(Color UseColor, int x1, int y1, int x2, int y2)
        {
            graphic.DrawLine(new System.Drawing.Pen(UseColor), x1, y1, x2, y2);
        }
        /// <summary>
        /// Only sizes 10 and 14 get a font of their own size; any other size is measured as 8
        /// point. Draw字符串 draws at the requested size, so measurement and drawing agree only for 10
        /// and 14.
        /// </summary>
        static System.Drawing.Font GetFont(int ZiTi)
        {
            if (ZiTi == 10) return new System.Drawing.Font("Arial", 10);
            if (ZiTi == 14) return new System.Drawing.Font("Arial", 14);
            return new System.Drawing.Font("Arial", 8);
        }
        static int Get字符串宽度(string strCode, int ZiTi)
        {
            return (int)(measureGraphic.MeasureString(strCode, GetFont(ZiTi)).Width);
        }
        /// <summary>
        /// Measures the height of the text laid out vertically in a column ZiTi*2 pixels wide,
        /// which is how Direction 1 draws it. The charts use this height to leave room below the x
        /// axis for the rotated row labels.
        /// </summary>
        static int Get字符串高度(string strCode, int ZiTi)
        {
            System.Drawing.StringFormat DrawFormat = new StringFormat();
            DrawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
            return (int)(measureGraphic.MeasureString(strCode, GetFont(ZiTi), ZiTi * 2, DrawFormat).Height);
        }
        /// <summary>
        /// Direction 1 draws the text vertically, top to bottom; any other value draws it
        /// horizontally. The layout rectangle starts at (x1, y1). Its long side is x1 plus twice
        /// the measured width and its short side is y1 plus twice the font size.
        /// </summary>
        static void Draw字符串(string strCode, int ZiTi, int x1, int y1, Color UseColor, int Direction)
        {
            System.Drawing.Font MyFont1 = new Font("Arial", ZiTi);
            System.Drawing.RectangleF DrawRect;
            int Style = Get字符串宽度(strCode, ZiTi) * 2;
            if (Direction == 0)
            {
                DrawRect = new Rectangle(x1, y1, x1 + Style, y1 + ZiTi * 2);
            }
            else
            {
                DrawRect = new Rectangle(x1, y1, x1 + ZiTi * 2, y1 + Style);
            }
            System.Drawing.SolidBrush DrawBrush = new System.Drawing.SolidBrush(UseColor);
            if (Direction == 1)
            {
                System.Drawing.StringFormat DrawFormat = new StringFormat();
                DrawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                graphic.DrawString(strCode, MyFont1, DrawBrush, DrawRect, DrawFormat);
                return;
            }
            graphic.DrawString(strCode, MyFont1, DrawBrush, DrawRect);
        }
        /// <summary>
        /// This overload records a hint before drawing: it stores strTiShi with the box from (x1,
        /// y1) to (x1 + measured width, y1 + ZiTi), using the font size as the box height. It
        /// writes at SaveTiShiIndex without growing the arrays, so they must already be sized, as
        /// Draw曲线图 does first.
        /// </summary>
        static void Draw字符串(string strTiShi, string strCode, int ZiTi, int x1, int y1, Color UseColor, int Direction)
        {
            int length = Get字符串宽度(strCode, ZiTi);
            ShowTiShi[SaveTiShiIndex] = strTiShi;
            TiShi_X0[SaveTiShiIndex] = x1;
            TiShi_Y0[SaveTiShiIndex] = y1;
            TiShi_X1[SaveTiShiIndex] = x1 + length;
            TiShi_Y1[SaveTiShiIndex] = y1 + ZiTi;
            SaveTiShiIndex++;
            Draw字符串(strCode, ZiTi, x1, y1, UseColor, Direction);
        }

        /// <summary>
        /// Takes two corners rather than a width and height: (10, 10, 14, 14) fills a 4x4 square.
        /// </summary>
        static void Draw提示颜色(int x1, int y1, int x2, int y2, Color UseColor)
        {
            System.Drawing.SolidBrush DrawBrush = new System.Drawing.SolidBrush(UseColor);
            System.Drawing.RectangleF DrawRect = new System.Drawing.RectangleF(x1, y1, x2 - x1, y2 - y1);
            graphic.FillRectangle(DrawBrush, DrawRect);
        }
        /// <summary>
        /// Fills a slice of the circle drawn in the rr x rr square at (x1, y1). Angles are in
        /// degrees, measured clockwise from the positive x axis as GDI+ defines them.
        /// </summary>
        static void Draw扇形(int x1, int y1, int rr, Color UseColor, float StartAngle, float FillAngle)
        {
            System.Drawing.SolidBrush DrawBrush = new System.Drawing.SolidBrush(UseColor);
            System.Drawing.Rectangle DrawRect = new Rectangle(x1, y1, rr, rr);
            graphic.FillPie(DrawBrush, DrawRect, StartAngle, FillAngle);
        }
        /// <summary>
        /// Line chart. Each series column of ds gets one point per row, consecutive rows are joined
        /// by lines, and every point is labelled with its value and a hint taken from the same cell
        /// of ds2, so ds2 needs at least ds's rows and columns. When maxNumber &gt; minNumber the
        /// value axis runs upward from minNumber. Otherwise it is inverted, with maxNumber at the
        /// top and values growing downward, and a red line marks MyData.Selected排名.
        /// </summary>
        static void Draw曲线图(Panel UsePanel, PictureBox UsePicture, DataSet ds, DataSet ds2,
         int minNumber, int maxNumber, int Yscale, int Xscale, string ShowUint)
        {
            SaveTiShiIndex = 0;
            //先检查提示只数否够，因为空间开辟和删除很浪费时间，所以把数组尺寸开大
            int TiShiCishu;
            // Capacity is three times the number of plotted points, since each point records
            // exactly one hint.
            TiShiCishu = (ds.Tables[0].Columns.Count - 1) * ds.Tables[0].Rows.Count * 3;
            if (ShowTiShi == null || ShowTiShi.Length < TiShiCishu)
            {
                ShowTiShi = new string[TiShiCishu];
                TiShi_X0 = new int[TiShiCishu];
                TiShi_Y0 = new int[TiShiCishu];
                TiShi_X1 = new int[TiShiCishu];
                TiShi_Y1 = new int[TiShiCishu];
                System.GC.Collect();
            }
            //开始画图
            string[] vShowUint;
            // ShowUint must contain at least one comma-separated legend name per series column, or
            // the legend step indexes past the end of vShowUint.
            vShowUint = ShowUint.Split(new Char[] { ',' });
            int ChengChart;//值轴分的块数
            int ChartAdd; //值轴是加还是减
            if (maxNumber > minNumber)
            {
                ChartAdd = 0;
                // The band count rounds up: min 400, max 660 and Yscale 50 give (260+49)/50 = 6
                // bands of 20 px each. When the two bounds are equal, the inverted branch is taken
                // with 0 bands.
                ChengChart = (maxNumber - minNumber + Yscale - 1) / Yscale;
            }
            else
            {
                ChartAdd = 1;
                ChengChart = (minNumber - maxNumber + Yscale - 1) / Yscale;
            }
            // One slot per row plus one more, because the first row's gridline sits one Xscale
            // step right of the value axis.
            int XCishu = ds.Tables[0].Rows.Count + 1;
            int TempStyle, maxStyle, Xsize, Ysize;
            maxStyle = 0;
            foreach (string mc in vShowUint)
            {
                TempStyle = Get字符串宽度(mc, 14);
                if (TempStyle > maxStyle) maxStyle = TempStyle;
            }
            int maxStyle2 = 0;
            foreach (System.Data.DataRow nn in ds.Tables[0].Rows)
            {
                TempStyle = Get字符串高度(nn[0].ToString(), 14);
                if (TempStyle > maxStyle2) maxStyle2 = TempStyle;
            }
            // Height is a 20 px top margin, 20 px per band, the tallest rotated row label and 20
            // px more. Width is the row slots, the widest legend name and 160 px for the legend
            // column.
            Ysize = ChengChart * 20 + maxStyle2 + 40;
            Xsize = XCishu * Xscale + maxStyle + 160;
            System.Drawing.Bitmap bmp;
            bmp = new System.Drawing.Bitmap(Xsize, Ysize);
            graphic = Graphics.FromImage(bmp);
            graphic.Clear(UsePanel.BackColor);

            int AddWSize, ZuoBiao_X0, ZuoBiao_Y0, ZuoBiao_X1, ZuoBiao_Y1, XLength;
            // The left margin fits the widest axis label plus 10 px. That label is the top one
            // (maxNumber) in normal mode and the bottom one (minNumber) in inverted mode. The
            // labels themselves start at x = 10.
            if (ChartAdd == 0)
            {
                AddWSize = 10 + Get字符串宽度(maxNumber.ToString(), 10);
            }
            else
            {
                AddWSize = 10 + Get字符串宽度(minNumber.ToString(), 10);
            }
            ZuoBiao_X0 = AddWSize;
            ZuoBiao_Y0 = 20;
            // The horizontal gridlines end half a step past the last row's gridline.
            XLength = ZuoBiao_X0 + (XCishu - 1) * Xscale + Xscale / 2;
            ZuoBiao_X1 = ZuoBiao_X0;
            ZuoBiao_Y1 = 20 + ChengChart * 20;
            Draw线(Color.DarkGray, ZuoBiao_X0, ZuoBiao_Y0, ZuoBiao_X1, ZuoBiao_Y1);

            // ChengChart + 1 gridlines, 20 px apart. Normal-mode labels count down from the top:
            // with min 400, Yscale 50 and 6 bands, aa = 0 gives 700 and aa = 6 gives 400.
            // Inverted-mode labels count up from maxNumber.
            for (int aa = 0; aa <= ChengChart; aa++)
            {
                Draw线(Color.DarkGray, ZuoBiao_X0, ZuoBiao_Y0 + aa * 20, XLength, ZuoBiao_Y0 + aa * 20);
                int NewNum = minNumber + (ChengChart - aa) * Yscale;
                if (ChartAdd == 1) NewNum = maxNumber + aa * Yscale;
                Draw字符串(NewNum.ToString(), 10, 10, ZuoBiao_Y0 + aa * 20 - 10, Color.DarkGreen, 0);
            }
            for (int bne = 0; bne < XCishu - 1; bne++)
            {
                Draw线(Color.DarkGray, ZuoBiao_X0 + (bne + 1) * Xscale, ZuoBiao_Y0, ZuoBiao_X0 + (bne + 1) * Xscale, ZuoBiao_Y1);
                string mm = ds.Tables[0].Rows[bne][0].ToString();
                // Row labels are drawn vertically, starting 14 px left of their gridline and 2 px
                // below the bottom gridline.
                Draw字符串(mm, 14, ZuoBiao_X0 + (bne + 1) * Xscale - 14, ZuoBiao_Y1 + 2, Color.DarkRed, 1);
            }
            for (int ab = 1; ab < ds.Tables[0].Columns.Count; ab++)
            {
                Color DrawChartColor;
                // (ab-1) % 22 + 1 cycles through indices 1 to 22: series 1 gets Green, series 22
                // gets Turquoise and series 23 gets Green again. Red is never picked here.
                DrawChartColor = ChartColor[(ab - 1) % (ChartColor.Length - 1) + 1];
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    string strNumber = ds.Tables[0].Rows[j][ab].ToString();
                    // Normal mapping uses integer division: value 550, min 400, Yscale 50 and 6
                    // bands give Y1 = 140, so yy = 140 - 150*20/50 = 80. The inverted mapping puts
                    // maxNumber on the top gridline. Points above the top are pinned to y = 20;
                    // nothing clamps the bottom.
                    int yy = ZuoBiao_Y1 - (GetInt(strNumber) - minNumber) * 20 / Yscale;
                    if (ChartAdd == 1) yy = 20 + (GetInt(strNumber) - maxNumber) * 20 / Yscale;
                    if (yy < 20) yy = 20;
                    // A 4x4 marker centred on the point.
                    Draw提示颜色(ZuoBiao_X0 + (j + 1) * Xscale - 2, yy - 2, ZuoBiao_X0 + (j + 1) * Xscale + 2, yy + 2, DrawChartColor);
                    string TiShi;
                    // In normal mode the ds2 value is shown after the 排名 prefix; in inverted mode
                    // it is shown after 分数.
                    if (ChartAdd == 0)
                    {
                        TiShi = "排名：" + ds2.Tables[0].Rows[j][ab].ToString();
                    }
                    else
                    {
                        TiShi = "分数：" + ds2.Tables[0].Rows[j][ab].ToString();
                    }
                    // The value text starts 10 px left of and 10 px above the point; its box is
                    // what GetTiShiString tests.
                    Draw字符串(TiShi, strNumber, 10, ZuoBiao_X0 + (j + 1) * Xscale - 10, yy - 10, Color.Black, 0);
                    // From the second row on, the previous row's y is recomputed with the same
                    // mapping and clamp, and joined to this point.
                    if (j > 0)
                    {
                        int yy2 = ZuoBiao_Y1 - (GetInt(ds.Tables[0].Rows[j - 1][ab].ToString()) - minNumber) * 20 / Yscale;
                        if (ChartAdd == 1) yy2 = 20 + (GetInt(ds.Tables[0].Rows[j - 1][ab].ToString()) - maxNumber) * 20 / Yscale;
                        if (yy2 < 20) yy2 = 20;
                        Draw线(DrawChartColor, ZuoBiao_X0 + j * Xscale, yy2, ZuoBiao_X0 + (j + 1) * Xscale, yy);//画图
                    }
                }
                // Each series gets a legend entry, 30 px apart starting at Y0 + 30, with a 20x20
                // swatch placed after the widest name.
                Draw字符串(vShowUint[ab - 1], 14, XLength + 20, ZuoBiao_Y0 + ab * 30, Color.Black, 0);
                Draw提示颜色(XLength + 20 + maxStyle, ZuoBiao_Y0 + ab * 30, XLength + 20 + maxStyle + 20, ZuoBiao_Y0 + ab * 30 + 20, DrawChartColor);
            }
            if (ChartAdd == 1)
            {//显示我的排名
                // Only the inverted mapping is needed because the line is drawn only in inverted
                // mode. An unparsable rank becomes 0, which lands at or above the top and is
                // pinned to y = 20 when maxNumber is positive.
                int yyPaiMing = 20 + (GetInt(MyData.Selected排名) - maxNumber) * 20 / Yscale;
                if (yyPaiMing < 20) yyPaiMing = 20;
                Draw线(Color.Red, ZuoBiao_X0, yyPaiMing, XLength, yyPaiMing);//绘制排名线，
                // This legend entry sits at Y0 + 30 + Columns.Count*30, leaving one empty slot
                // after the last series entry at Y0 + (Columns.Count-1)*30.
                Draw字符串("我的排名", 14, XLength + 20, ZuoBiao_Y0 + 30 + ds.Tables[0].Columns.Count * 30, Color.Black, 0);
                Draw提示颜色(XLength + 20 + maxStyle, ZuoBiao_Y0 + 30 + ds.Tables[0].Columns.Count * 30, XLength + 20 + maxStyle + 20, ZuoBiao_Y0 + 30 + ds.Tables[0].Columns.Count * 30 + 20, Color.Red);
            }
            UsePicture.Image = bmp;
            AddLabel(UsePanel, Ysize, Xsize);
        }
        /// <summary>
        /// Bar chart. Each row is a group at one gridline, and each series column is a 4 px wide
        /// bar in that group, rising from the bottom axis at minNumber. Bounds given in either
        /// order are swapped so the axis always runs upward. It records no hints.
        /// </summary>
        static void Draw直方图(Panel UsePanel, PictureBox UsePicture, DataSet ds, int minNumber, int maxNumber, int Yscale, int Xscale, string ShowUint)
        {
            SaveTiShiIndex = 0;
            //开始画图
            string[] vShowUint;
            vShowUint = ShowUint.Split(new Char[] { ',' });

            if (maxNumber < minNumber)
            {//确保最大的值比最小的大
                int temp = minNumber;
                minNumber = maxNumber;
                maxNumber = temp;
            }
            int ChengChart;//值轴分的块数
            ChengChart = (maxNumber - minNumber + Yscale - 1) / Yscale;

            int mCishu, TempStyle, maxStyle, Xsize, Ysize;
            // Number of series; each one adds 4 px to the group width in the size and axis-length
            // formulas.
            mCishu = ds.Tables[0].Columns.Count - 1;
            maxStyle = 0;
            foreach (string mc in vShowUint)
            {
                TempStyle = Get字符串宽度(mc, 14);
                if (TempStyle > maxStyle) maxStyle = TempStyle;
            }
            int maxStyle2 = 0;
            foreach (System.Data.DataRow nn in ds.Tables[0].Rows)
            {
                TempStyle = Get字符串高度(nn[0].ToString(), 14);
                if (TempStyle > maxStyle2) maxStyle2 = TempStyle;
            }
            Ysize = ChengChart * 20 + maxStyle2 + 40;
            // Width covers 4 px per series, one Xscale step per row, the widest legend name and
            // 260 px of margin and legend room.
            Xsize = mCishu * 4 + ds.Tables[0].Rows.Count * Xscale + maxStyle + 260;
            System.Drawing.Bitmap bmp;
            bmp = new System.Drawing.Bitmap(Xsize, Ysize);
            graphic = Graphics.FromImage(bmp);
            graphic.Clear(UsePanel.BackColor);

            int AddWSize, ZuoBiao_X0, ZuoBiao_Y0, ZuoBiao_Y1, XLength;
            // After the swap, maxNumber is the top and widest axis label, so the left margin is
            // sized to fit it.
            AddWSize = 10 + Get字符串宽度(maxNumber.ToString(), 10);
            ZuoBiao_X0 = AddWSize;
            ZuoBiao_Y0 = 20;
            XLength = ZuoBiao_X0 + (ds.Tables[0].Rows.Count + 1) * Xscale + mCishu * 4;
            ZuoBiao_Y1 = 20 + ChengChart * 20;
            Draw线(Color.Black, ZuoBiao_X0, ZuoBiao_Y0, ZuoBiao_X0, ZuoBiao_Y0 + ChengChart * 20);//画坐标轴，竖的
            for (int aa = 0; aa <= ChengChart; aa++)
            {
                int NewNum = minNumber + (ChengChart - aa) * Yscale;
                Draw字符串(NewNum.ToString(), 10, 10, ZuoBiao_Y0 + aa * 20 - 10, Color.DarkGreen, 0);
            }
            Draw线(Color.Black, ZuoBiao_X0, ZuoBiao_Y0 + ChengChart * 20, XLength, ZuoBiao_Y0 + ChengChart * 20);//坐标轴，横的
            for (int bne = 0; bne < ds.Tables[0].Rows.Count; bne++)
            {
                string mm = ds.Tables[0].Rows[bne][0].ToString();
                // The vertical row label starts mCishu*4 px past the group's gridline, shifted 14
                // px left.
                Draw字符串(mm, 14, ZuoBiao_X0 + (bne + 1) * Xscale + mCishu * 4 - 14, ZuoBiao_Y1 + 2, Color.DarkRed, 1);
            }
            for (int ab = 1; ab < ds.Tables[0].Columns.Count; ab++)
            {
                Color DrawChartColor;
                // Bars start at Red and cycle through all 23 colours.
                DrawChartColor = ChartColor[(ab - 1) % ChartColor.Length];
                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                {
                    int yy = ZuoBiao_Y1 - (GetInt(ds.Tables[0].Rows[j][ab].ToString()) - minNumber) * 20 / Yscale;
                    string strNumber = ds.Tables[0].Rows[j][ab].ToString();
                    if (yy < 20) yy = 20;
                    // Series ab's bar starts (ab+1)*4 px past the row's gridline and is 4 px wide.
                    // With Xscale 60 and three series, row 0's bars start at X0+68, X0+72 and
                    // X0+76. The top is pinned to y = 20 and the bar reaches down to the axis at
                    // Y1.
                    Draw提示颜色(ZuoBiao_X0 + (j + 1) * Xscale + (ab + 1) * 4, yy, ZuoBiao_X0 + (j + 1) * Xscale + (ab + 1) * 4 + 4, ZuoBiao_Y1, DrawChartColor);//画图
                    // The value text starts at offset ab*4 past the gridline and 14 px above the
                    // bar's top.
                    Draw字符串(strNumber, 10, ZuoBiao_X0 + (j + 1) * Xscale + ab * 4, yy - 14, Color.Black, 0);
                }
                Draw字符串(vShowUint[ab - 1], 14, XLength + 20, ZuoBiao_Y0 + ab * 30, Color.Black, 0);
                Draw提示颜色(XLength + 20 + maxStyle, ZuoBiao_Y0 + ab * 30, XLength + 20 + maxStyle + 20, ZuoBiao_Y0 + ab * 30 + 20, DrawChartColor);
            }
            UsePicture.Image = bmp;
            AddLabel(UsePanel, Ysize, Xsize);
        }
        /// <summary>
        /// Pie chart built from the labels in column 0 and the values in column 1. The image is at
        /// least 200 px tall and grows by 30 px per row to fit the legend. The 200 px pie sits at
        /// the left edge, centred vertically.
        /// </summary>
        static void Draw圆饼图(Panel UsePanel, PictureBox UsePicture, DataSet ds, int minNumber, int maxNumber, int Yscale, int Xscale, string ShowUint)
        {
            SaveTiShiIndex = 0;
            string[] vShowUint;
            vShowUint = ShowUint.Split(new Char[] { ',' });
            int mCishu, TempStyle, maxStyle, SumValue, Xsize, Ysize;
            mCishu = ds.Tables[0].Rows.Count;
            maxStyle = 0;
            SumValue = 0;
            foreach (System.Data.DataRow nn in ds.Tables[0].Rows)
            {
                TempStyle = Get字符串宽度(nn[0].ToString(), 14);
                if (TempStyle > maxStyle) maxStyle = TempStyle;
                // The total adds up rounded values, so slices and percentages share GetInt's
                // rounding.
                SumValue = SumValue + GetInt(nn[1].ToString());
            }
            Ysize = mCishu * 30 + 40;
            if (Ysize < 200) Ysize = 200;
            Xsize = 200 + maxStyle + 150;
            System.Drawing.Bitmap bmp;
            bmp = new System.Drawing.Bitmap(Xsize, Ysize);
            graphic = Graphics.FromImage(bmp);
            graphic.Clear(UsePanel.BackColor);

            // Slices start at 0 degrees (three o'clock) and follow one another clockwise.
            float nowK = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Color DrawChartColor;
                DrawChartColor = ChartColor[i % ChartColor.Length];

                float ValueNow;
                ValueNow = GetInt(ds.Tables[0].Rows[i][1].ToString());

                float ValueK;
                // Sweep angle in degrees: value / total * 360. A value of 30 out of 120 gives 90
                // degrees; a zero total gives 0.
                ValueK = SumValue > 0 ? (float)(ValueNow / SumValue * 100 * 3.6) : 0;
                Draw扇形(0, Ysize / 2 - 100, 200, DrawChartColor, nowK, ValueK);

                // The start angle must be advanced here, before ValueK is reused below for the
                // legend percentage.
                nowK = nowK + ValueK;
                Draw提示颜色(220, 20 + i * 30, 240, 40 + i * 30, DrawChartColor);
                string TiShi;
                TiShi = "-" + ds.Tables[0].Rows[i][0].ToString();
                if (SumValue > 0)
                {
                    // Legend percentage: a value of 30 out of a total of 120 shows 25.00%. A total
                    // of 0 shows 0.00% for every row.
                    ValueK = ValueNow * 100 / SumValue;
                }
                else
                {
                    ValueK = 0;
                }
                TiShi = TiShi + "(" + ValueK.ToString("F2") + "%)";
                // The legend text is drawn in the slice's colour, beside its swatch.
                Draw字符串(TiShi, 14, 240, 20 + i * 30, DrawChartColor, 0);
            }
            UsePicture.Image = bmp;
            AddLabel(UsePanel, Ysize, Xsize);
        }
        /// <summary>
        /// 绘制图标
        /// </summary>
        /// <param name="UsePanel">指定图片所在的Panel控件</param>
        /// <param name="UsePicture">指定PictrueBox控件，用来显示图表</param>
        /// <param name="ds">图表数据源</param>
        /// <param name="ds2">提示数据源原</param>
        /// <param name="chartType">图表的类型</param>
        /// <param name="minNumber">数据源的最小数据</param>
        /// <param name="maxNumber">数据源的最大数据</param>
        /// <param name="Yscale">Y轴间隔</param>
        /// <param name="ShowUint">图表支持的单位</param>
        public static void DrawTuBiao(Panel UsePanel, PictureBox UsePicture, DataSet ds,DataSet ds2, ChartType chartType,
            int minNumber, int maxNumber,int Yscale,int Xscale, string ShowUint)
        {
            // Clears the placeholder label from the previous chart before the new one is drawn.
            DeleteLabel(UsePanel);
            // A step of 0 or less would divide by zero in the band and y calculations, so it is
            // forced to 1.
            if (Yscale <= 0) Yscale = 1;
            switch (chartType)
            {
                case ChartType.直方图:
                    Draw直方图(UsePanel, UsePicture, ds, minNumber, maxNumber, Yscale, Xscale, ShowUint);
                    break;
                case ChartType.曲线图:
                    Draw曲线图(UsePanel, UsePicture, ds, ds2, minNumber, maxNumber, Yscale,Xscale, ShowUint);
                    break;
                case ChartType.圆饼图:
                    Draw圆饼图(UsePanel, UsePicture, ds, minNumber, maxNumber, Yscale, Xscale, ShowUint);
                    break;
                // An undefined enum value clears the picture instead of drawing a chart.
                default:
                    UsePicture.Image = null;
                    break;
            }
        }
        /// <summary>
        /// Returns the text of the first recorded hint whose box strictly contains (xx, yy), in the
        /// chart bitmap's pixel coordinates. A point on an edge or outside every box, or any time
        /// no line chart has recorded hints, gives an empty string.
        /// </summary>
        public static string GetTiShiString(int xx, int yy)
        {
            for(int cc = 0;cc < SaveTiShiIndex;cc++)
            {
                if (xx > TiShi_X0[cc] && xx<TiShi_X1[cc] && 
                    yy > TiShi_Y0[cc] && yy<TiShi_Y1[cc])
                {
                    return ShowTiShi[cc];
                }
            }
            return "";
        }
    }
}
