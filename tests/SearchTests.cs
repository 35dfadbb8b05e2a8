/*
 * Runs searches through 主窗口 against the test database and checks the results grid: order,
 * numbering, types, likelihood text and colours, and how the keyword, stream, method and province
 * choices change it. Further tests call MyCalc and MyData directly for rank errors, a missing
 * table, the likelihood bands and the choice of table by stream. The program keeps its choices in
 * static fields, so each test sets every field it relies on.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 志愿参谋.Tests
{
    public class SearchTests : UiTest
    {
        [Fact]
        public void SearchListsNumberedUniversitiesWithColouredLikelihoods()
        {
            主窗口 form = Search();
            DataGridView grid = Find<DataGridView>(form, "dataGridView1");

            // A finished search moves to the second tab.
            Assert.Equal(1, Find<TabControl>(form, "tabControl1").SelectedIndex);
            Assert.Equal(new[] { "1", "2", "3", "4" }, Column(form, 0));
            Assert.Equal(new[] { "海滨交通大学", "京华大学", "齐鲁科技大学", "南粤医科大学" }, Column(form, 1));
            Assert.Equal(new[] { "985、211、工科", "985、211、综合", "211、工科", "医药" }, Column(form, 3));
            // The colours follow the percentage: 92% green, 75% orange-red, 40% red and 22% dark
            // grey.
            Assert.Equal(new[] { "75%", "40%", "92%", "22%" }, Column(form, 5));
            Assert.Equal(new[] { Color.OrangeRed, Color.Red, Color.Green, Color.DarkGray },
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Style.ForeColor));
            Assert.Equal("可能性", grid.Columns[5].HeaderText);
            Assert.False(grid.Columns["paiming1"].Visible);
        }

        [Fact]
        public void SortingColoursThePercentagesAgain()
        {
            主窗口 form = Search();
            DataGridView grid = Find<DataGridView>(form, "dataGridView1");
            // The colours are blackened first, so the check below proves that sorting recolours
            // the cells.
            foreach (DataGridViewRow row in grid.Rows) row.Cells[5].Style.ForeColor = Color.Black;

            grid.Sort(grid.Columns[0], ListSortDirection.Descending);

            // Column 0 holds the row numbers 1 to 4, so sorting it descending exactly reverses the
            // rows.
            Assert.Equal(new[] { "22%", "92%", "40%", "75%" }, Column(form, 5));
            Assert.Equal(new[] { Color.DarkGray, Color.Green, Color.Red, Color.OrangeRed },
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Style.ForeColor));
        }

        [Fact]
        public void KeywordMarksUniversitiesWithoutSuchMajor()
        {
            // The spaces around the keyword do not stop matches; universities lacking the major
            // show text instead of a percentage.
            主窗口 form = Search(f => Find<TextBox>(f, "textBox_专业检索词").Text = " 数学 ");
            Assert.Equal(new[] { "75%", "没有所选专业", "92%", "没有所选专业" }, Column(form, 5));
        }

        [Fact]
        public void LiberalArtsStreamReadsItsOwnTable()
        {
            // The liberal-arts stream lists its own universities, such as 齐鲁师范大学, which the
            // science table lacks.
            主窗口 form = Search(f => Find<RadioButton>(f, "radioButton_文史类").Checked = true);
            Assert.Equal(new[] { "京华大学", "齐鲁师范大学" }, Column(form, 1));
            Assert.Equal(new[] { "17%", "75%" }, Column(form, 5));
        }

        /// <summary>
        /// The methods keep different universities; 平均左右 keeps only one of the four from the
        /// default search.
        /// </summary>
        [Theory]
        [InlineData("radioButton_平均以上", "海滨交通大学,齐鲁科技大学")]
        [InlineData("radioButton_平均左右", "海滨交通大学")]
        [InlineData("radioButton_最低以上", "海滨交通大学,京华大学,齐鲁科技大学")]
        public void EachMethodAppliesItsRankCondition(string method, string expected)
        {
            主窗口 form = Search(f => Find<RadioButton>(f, method).Checked = true);
            Assert.Equal(expected.Split(','), Column(form, 1));
        }

        [Fact]
        public void NoProvinceKeepsEarlierResultsAndNoTableClearsThem()
        {
            主窗口 form = Search();
            TabControl tabs = Find<TabControl>(form, "tabControl1");
            // Going back to choose again returns to the first tab.
            Find<Button>(form, "button_重新选择").PerformClick();
            Assert.Equal(0, tabs.SelectedIndex);

            Find<CheckBox>(form, "checkBox_全选").Checked = false;
            // With no province ticked, entering the results tab shows one prompt and leaves the
            // earlier four rows in place.
            var dialogs = WithDialogs(() => tabs.SelectedIndex = 1);
            Assert.Equal(new[] { "user0001提示" }, dialogs);
            Assert.Equal(4, Column(form, 1).Count);

            tabs.SelectedIndex = 0;
            Find<CheckBox>(form, "checkBox_全选").Checked = true;
            Find<RadioButton>(form, "radioButton_二本").Checked = true;
            // The 二本 batch has no table in the test database, so the prompt comes up and the grid
            // is emptied.
            dialogs = WithDialogs(() => tabs.SelectedIndex = 1);
            Assert.Equal(new[] { "user0001提示" }, dialogs);
            Assert.Empty(Column(form, 1));
        }

        [Fact]
        public void StartCalcGivesMinusOneForBadRankAndMissingTable()
        {
            MyDb db = new MyDb();
            // A rank that is not a number makes StartCalc fail before any result is stored.
            MyData.Selected大学省份 = "'北京'";
            MyData.Selected方法 = "全部";
            MyData.Selected排名 = "前一万";
            MyData.UseTbName = "tb_山东_本科一批_理科";
            MyCalc.InitSelectString();
            Assert.Equal(-1, MyCalc.StartCalc(db));
            Assert.Null(MyCalc.ds[0]);

            MyData.Selected排名 = "10000";
            // A table that does not exist also gives -1, and ErrorMsg names it.
            MyData.UseTbName = "tb_山东_本科三批_理科";
            MyCalc.InitSelectString();
            Assert.Equal(-1, MyCalc.StartCalc(db));
            Assert.Contains("tb_山东_本科三批_理科", db.ErrorMsg);
        }

        /// <summary>
        /// With the first-year rank set to 1000, the cases pair each band edge with the next rank,
        /// e.g. 2000 gives 60% and 2001 gives 59%; 100000 shows the lowest value, 10%.
        /// </summary>
        [Theory]
        [InlineData("100", "95%")]
        [InlineData("900", "91%")]
        [InlineData("1000", "90%")]
        [InlineData("1001", "89%")]
        [InlineData("1500", "75%")]
        [InlineData("2000", "60%")]
        [InlineData("2001", "59%")]
        [InlineData("3000", "45%")]
        [InlineData("4000", "30%")]
        [InlineData("4001", "29%")]
        [InlineData("6000", "15%")]
        [InlineData("100000", "10%")]
        public void LikelihoodBandsAndTheirEdges(string rank, string expected)
        {
            Assert.Equal(expected, Likelihood(rank, 1000));
        }

        [Fact]
        public void LikelihoodWithoutRanksIsADataError()
        {
            // A null first-year rank gives 数据错误 rather than a percentage.
            Assert.Equal("数据错误", Likelihood("1000", null));
        }

        [Fact]
        public void LikelihoodWhenTheMajorCountFailsIsADataError()
        {
            // A major of a single space makes the major count fail, and that is also reported as
            // 数据错误.
            Assert.Equal("数据错误", Likelihood("1000", 1000, " "));
        }

        /// <summary>
        /// Builds a one-row result for 京华大学 with yearly ranks 1000 (or the given value), 2000, 2500
        /// and 4000, places it in slot 0 and returns the likelihood for that row.
        /// </summary>
        static string Likelihood(string rank, object paiming1, string major = "")
        {
            DataTable table = new DataTable();
            foreach (string name in new[] { "daxue", "paiming1", "paiming2", "paiming3", "paiming4" }) table.Columns.Add(name);
            table.Rows.Add("京华大学", paiming1, 2000, 2500, 4000);
            MyCalc.ds[0] = new DataSet();
            MyCalc.ds[0].Tables.Add(table);
            MyData.Selected专业 = major;
            MyData.Selected排名 = rank;
            return MyCalc.CalcKeNengXing(new MyDb(), 0);
        }

        /// <summary>
        /// The sports and arts streams use the table of their liberal-arts or science stream.
        /// </summary>
        [Theory]
        [InlineData("体育文", "tb_山东_本科一批_文科")]
        [InlineData("艺术理", "tb_山东_本科一批_理科")]
        public void StreamChoosesTheTable(string stream, string table)
        {
            MyData.Selected省份 = "山东";
            MyData.Selected批次 = "本科一批";
            MyData.Selected科别 = stream;
            MyData.GetTbName();
            Assert.Equal(table, MyData.UseTbName);
        }
    }
}
