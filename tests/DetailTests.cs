/*
 * Drives the detail window that opens when a university row in the search results is clicked. The
 * tests check its title, its majors list and the chart caption and image for each choice, zooming,
 * a pie of all-zero counts and the hover hint over the rank chart. Each test begins from a default
 * search and clicks the second row, 京华大学.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 志愿参谋.Tests
{
    public class DetailTests : UiTest
    {
        /// <summary>
        /// Presses the left button 5 px inside the row's first cell, so the point is inside the
        /// cell and not on its border.
        /// </summary>
        static void ClickRow(DataGridView grid, int row)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(0, row, true);
            Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
        }

        /// <summary>Searches with the defaults and clicks 京华大学, the second row.</summary>
        static 显示详细信息 OpenDetail()
        {
            主窗口 form = Search();
            ClickRow(Find<DataGridView>(form, "dataGridView1"), 1);
            // The click opens the window, so the last open 显示详细信息 is the one it just made.
            return OpenForm<显示详细信息>();
        }

        [Fact]
        public void ClickOnUniversityShowsItsMajorsAndRankChart()
        {
            显示详细信息 detail = OpenDetail();

            Assert.StartsWith("京华大学 所在地：北京", detail.Text);
            Assert.Contains("考生排名：10000    录取可能性：40%", detail.Text);
            Assert.Contains("本科一批   理工类  全部", detail.Text);
            // The "*" row heads the majors list; clicking it later returns the chart to all
            // majors.
            Assert.Equal(new[] { "*", "物理学", "计算机科学与技术" },
                Find<DataGridView>(detail, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            Assert.Equal("京华大学 所有专业 各年 录取考生排名与我的排名(一条红色横线)对比图", Find<Label>(detail, "label_Info").Text);
            Assert.NotNull(Find<PictureBox>(detail, "pictureBox_tubiao").Image);
        }

        [Fact]
        public void EachChoiceRedrawsTheChart()
        {
            显示详细信息 detail = OpenDetail();
            PictureBox picture = Find<PictureBox>(detail, "pictureBox_tubiao");
            Label info = Find<Label>(detail, "label_Info");
            Image last = picture.Image;
            System.Action<string, string> choose = (button, title) =>
            {
                Find<RadioButton>(detail, button).Checked = true;
                Assert.StartsWith(title, info.Text);
                Assert.NotNull(picture.Image);
                // Each choice has to put a new bitmap in the picture box, not redraw the old one.
                Assert.NotSame(last, picture.Image);
                last = picture.Image;
            };

            choose("radioButton_人数", "京华大学 各年招生人数");
            choose("radioButton_y0", "京华大学 2013年 各专业计划招生人数分布");
            choose("radioButton_y2", "京华大学 2011年 所有专业 录取人数");
            choose("radioButton_分数", "京华大学 所有专业 2011年 录取考生分数");
            choose("radioButton_全部", "京华大学 所有专业 各年 录取考生分数");
            choose("radioButton_排名", "京华大学 所有专业 各年 录取考生排名");

            DataGridView majors = Find<DataGridView>(detail, "dataGridView1");
            // Row 1 is 物理学, so the chart narrows to that major; row 0, the "*" row, widens it
            // again.
            ClickRow(majors, 1);
            Assert.StartsWith("京华大学 物理学专业 各年 录取考生排名", info.Text);
            ClickRow(majors, 0);
            Assert.StartsWith("京华大学 所有专业 各年", info.Text);

            // Zooming in has to make a wider image and zooming out a narrower one.
            int width = picture.Image.Width;
            Find<Button>(detail, "button_放大").PerformClick();
            Assert.True(picture.Image.Width > width);
            width = picture.Image.Width;
            Find<Button>(detail, "button_缩小").PerformClick();
            Assert.True(picture.Image.Width < width);
        }

        [Fact]
        public void ZoomInWorksOnCountsOfASmallMajor()
        {
            显示详细信息 detail = OpenDetail();
            PictureBox picture = Find<PictureBox>(detail, "pictureBox_tubiao");
            ClickRow(Find<DataGridView>(detail, "dataGridView1"), 1);
            Find<RadioButton>(detail, "radioButton_人数").Checked = true;
            Find<RadioButton>(detail, "radioButton_y2").Checked = true;
            Assert.StartsWith("京华大学 2011年 物理学专业 录取人数", Find<Label>(detail, "label_Info").Text);

            // Two clicks in a row, so each successive zoom on this small count chart has to widen
            // the image.
            for (int i = 0; i < 2; i++)
            {
                int width = picture.Image.Width;
                Find<Button>(detail, "button_放大").PerformClick();
                Assert.True(picture.Image.Width > width);
            }
        }

        [Fact]
        public void PieOfZeroPlacesHasNoSlice()
        {
            DataTable table = new DataTable();
            table.Columns.Add("zhuanye");
            table.Columns.Add("renshu", typeof(int));
            table.Rows.Add("物理学", 0);
            table.Rows.Add("法学", 0);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            Panel panel = new Panel();
            PictureBox picture = new PictureBox();
            // Every count is zero, so the pie has nothing to divide.
            MyTuBiao.DrawTuBiao(panel, picture, ds, null, MyTuBiao.ChartType.圆饼图, 0, 0, 0, 0, "");

            // No place, no slice: the pie's 200 px square keeps the background.
            Bitmap image = (Bitmap)picture.Image;
            // Index i walks the left 200 columns row by row, e.g. i = 401 is pixel (1, 2).
            Assert.All(Enumerable.Range(0, 200 * image.Height),
                i => Assert.Equal(panel.BackColor.ToArgb(), image.GetPixel(i % 200, i / 200).ToArgb()));
        }

        [Fact]
        public void HoverOverRankValueShowsItsScore()
        {
            显示详细信息 detail = OpenDetail();
            PictureBox picture = Find<PictureBox>(detail, "pictureBox_tubiao");
            // The detail window opens the hint window as well; it hides itself once it is shown,
            // because there is nothing to show yet.
            Form hint = OpenForm<提示窗口>();
            Pump(() => !hint.Visible);
            Assert.False(hint.Visible);

            // Scans the chart pixel by pixel, row by row, for the first point that has hint text.
            Point point = Enumerable.Range(0, picture.Image.Width * picture.Image.Height)
                .Select(i => new Point(i % picture.Image.Width, i / picture.Image.Width))
                .First(p => MyTuBiao.GetTiShiString(p.X, p.Y) != "");
            Raise(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, point.X, point.Y, 0));
            // Pump gives the timer up to 50 rounds of 40 ms to show the hint.
            Pump(() => hint.Visible);

            Assert.True(hint.Visible);
            Assert.Equal(detail, hint.Owner);
            // The hint over a rank value gives the score in the 600s.
            Assert.Matches("^分数：6[0-9][0-9]$", hint.Controls[0].Text);

            // Leaving the picture clears the hint, so the next ticks hide it.
            Raise(picture, "OnMouseLeave", System.EventArgs.Empty);
            Pump(() => !hint.Visible);
            Assert.False(hint.Visible);
        }
    }
}
