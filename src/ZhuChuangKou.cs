/*
 * Collects query criteria on the first tab and shows matching universities in a grid on the
 * second. Moving to the second tab, whether by button or by clicking the tab, runs GetSelectValue,
 * which writes the choices into fields on MyData. MyCalc.InitSelectString and SetSelectDaXue then
 * query through the shared db and fill and colour the grid. Clicking a result row hands that row's
 * values to 显示详细信息 through MyData and opens it. Resizing the first tab re-centres and re-spaces
 * its group boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace 志愿参谋
{
    public partial class 主窗口 : Form
    {
        //数据库的连接参数
        MyDb db = new MyDb();

        //显示的文字颜色
        Color[] ZiTiUseColor = new Color[] { 
            Color.DarkGray, Color.LightGray, Color.DarkGray, //0-30%  深灰色 浅灰色 深灰色
            Color.Red, Color.Red, Color.Red, //30%-60%  红色
            Color.OrangeRed, Color.OrangeRed, Color.OrangeRed, //60%-90%  橙红色
            Color.Green };   //90%以上  绿色

        public 主窗口()
        {
            InitializeComponent();
        }

        private void 主窗口_Load(object sender, EventArgs e)
        {
            label_成绩.Text = "请确定考生" + MyData.Selected年份 + "年的全省排名:";
            // Runs the tab-switch handler once, so the query runs at load if the second tab is
            // already selected.
            tabControl1_SelectedIndexChanged(null, null);
            // Fills panel1 with province check boxes built from MyData.省份. The select-all box and
            // GetSelectValue later reach these boxes through MyForm.
            MyForm.AddCheckBox(panel1, MyData.省份, MyData.省份,80,8);
        }

        //获取选择条件
        private bool GetSelectValue()
        {
            // GetRadioResult receives each group's buttons in a fixed order, so reordering these
            // assignments may change the value stored.
            RadioButton[] list = new RadioButton[4];
            int num = 0;
            //选择批次
            list[num++] = radioButton_前本;
            list[num++] = radioButton_一本;
            list[num++] = radioButton_二本;
            list[num++] = radioButton_三本;
            MyData.Selected批次 = MyData.GetRadioResult(list);

            //选择科别
            list = new RadioButton[6];
            num = 0;
            list[num++] = radioButton_文史类;
            list[num++] = radioButton_理工类;
            list[num++] = radioButton_艺术文;
            list[num++] = radioButton_艺术理;
            list[num++] = radioButton_体育文;
            list[num++] = radioButton_体育理;
            MyData.Selected科别 = MyData.GetRadioResult(list);
            // Called only after Selected批次 and Selected科别 have both been stored.
            MyData.GetTbName();

            //选择方法
            list = new RadioButton[4];
            num = 0;
            list[num++] = radioButton_全部;
            list[num++] = radioButton_平均以上;
            list[num++] = radioButton_平均左右;
            list[num++] = radioButton_最低以上;
            MyData.Selected方法 = MyData.GetRadioResult(list);

            //选择排名
            MyData.Selected排名 = numericUpDown_排名.Value.ToString();

            //大学省份和方法
            MyData.Selected大学省份 = MyForm.GetCheckBoxChecked();
            // Returning false makes the tab handler skip the query, so the second tab keeps
            // whatever grid it showed before.
            if (MyData.Selected大学省份.Trim() == "")
            {
                MyForm.MyMessageBox("请至少选择一个省份");
                return false;
            }

            // An empty keyword box is stored as an empty string.
            MyData.Selected专业 = textBox_专业检索词.Text.Trim();

            return true;
        }
        //按下一步进入大学选择
        private void button_下一步1_Click(object sender, EventArgs e)
        {
            // Changing the index raises SelectedIndexChanged, and that handler runs the query
            // rather than this one.
            tabControl1.SelectedIndex = 1;
        }
        //重新选择
        private void button_重新选择_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 0;
     
        }
        //根据选择条件，计算所有适合的大学，显示出来
        private bool SetSelectDaXue()
        {
            // Clearing first means a failed query leaves an empty grid rather than stale results.
            dataGridView1.DataSource = null;
            if (MyCalc.StartCalc(db) <= 0)
            {
                MyForm.MyMessageBox("没有选择出符合条件的学校，请改变选择条件！");
                return false;
            }
            else
            {
                dataGridView1.DataSource = MyCalc.ds[0].Tables[0];
                foreach (DataGridViewColumn column in dataGridView1.Columns)
                {
                    // Maps the result's column names to Chinese headers. The paiming1 to paiming4
                    // columns stay in the table but are hidden.
                    if (column.HeaderText.ToLower() == "diyishu") column.HeaderText = "序号";
                    if (column.HeaderText.ToLower() == "daxue") { column.HeaderText = "大学名称"; column.Width = 300; }
                    if (column.HeaderText.ToLower() == "sheng") column.HeaderText = "所在省";
                    if (column.HeaderText.ToLower() == "shuoming")
                    {
                        column.HeaderText = "学校简介"; column.Width = 150;
                    }
                    if (column.HeaderText.ToLower() == "renshu") column.HeaderText = "招生人数";
                    if (column.HeaderText.ToLower() == "zhuanye") column.HeaderText = "可能性";
                    if (column.HeaderText.ToLower() == "paiming1") column.Visible = false;
                    if (column.HeaderText.ToLower() == "paiming2") column.Visible = false;
                    if (column.HeaderText.ToLower() == "paiming3") column.Visible = false;
                    if (column.HeaderText.ToLower() == "paiming4") column.Visible = false;
                }
                // The grid is disabled while the row loop rewrites cells and re-enabled
                // afterwards.
                dataGridView1.Enabled = false;
                int num = 1;
                DataGridViewRow row;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    row = dataGridView1.Rows[i];
                    // Cells are addressed by position, so the query must return the sequence
                    // number at 0, the description at 3 and the column headed 可能性 at 5.
                    row.Cells[0].Value = num++;
                    row.Cells[3].Value = row.Cells[3].Value.ToString().Replace("、本科", "");
                    //计算录取可能性
                    row.Cells[5].Value = MyCalc.CalcKeNengXing(db,i);
                    // The percentage divided by 10 picks the colour: 25 gives index 2, DarkGray;
                    // 45 gives 4, Red; 95 gives 9, Green.
                    row.Cells[5].Style.ForeColor = ZiTiUseColor[MyCalc.KeNengXing / 10];
                }
                dataGridView1.Enabled = true;
                return true;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {//如果单击了“推荐学校”页
                if (!GetSelectValue()) return;
                MyCalc.InitSelectString();
                SetSelectDaXue();
            }
        }
        //全选或全不选
        private void checkBox_全选_CheckedChanged(object sender, EventArgs e)
        {
            MyForm.SetCheckBoxChecked(checkBox_全选.Checked);
        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Selecting on mouse down gives the detail window a row even before a normal
                // click. With MultiSelect off, at most one row is selected.
                DataGridViewRow r = dataGridView1[0, e.RowIndex].OwningRow;
                r.Selected = true;
                if (dataGridView1.SelectedRows.Count == 1)
                {
                    DataGridViewRow row = dataGridView1.SelectedRows[0];

                    // The row's values travel to the detail window through MyData. Each click
                    // opens a new, non-modal window.
                    MyData.Selected大学 = row.Cells[1].Value.ToString();
                    MyData.Selected查看大学省份 = row.Cells[2].Value.ToString();
                    MyData.Selected说明 = row.Cells[3].Value.ToString();
                    MyData.Selected可能性 = row.Cells[5].Value.ToString();
                    显示详细信息 dk = new 显示详细信息();
                    dk.Show();
                }
            }
        }

        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            string s;
            int index;
            int num;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Recolours from the cell text after a sort: "72%" has % at index 2, parses to 72,
                // and 72 / 10 = 7 gives OrangeRed. Text with no % or a leading % is skipped.
                s = r.Cells[5].Value.ToString();
                index = s.IndexOf("%");
                if (index > 0)
                {
                    num = int.Parse(s.Substring(0, index));
                    r.Cells[5].Style.ForeColor = ZiTiUseColor[num / 10];
                }
            }
        }

        private void tabPage1_SizeChanged(object sender, EventArgs e)
        {
            //居中处理
            int left = 0;
            // A page narrower than groupBox1 is widened and keeps left at 0. Otherwise the boxes
            // are centred: 776 - 711 = 65, so left = 32.
            if (tabPage1.Width < groupBox1.Width)
                tabPage1.Width = groupBox1.Width;
            else
                left = (tabPage1.Width - groupBox1.Width) / 2;
            int gapHeight = 0;
            // Height beyond 480 is split into seven gaps, one above each of the six groups and the
            // button. A height of 515 gives (515 - 480 + 4) / 7 = 5.
            if (tabPage1.Height > 480)
                gapHeight = (tabPage1.Height - 480 + 4) / 7;
            groupBox1.Left = left;
            groupBox2.Left = left;
            groupBox3.Left = left;
            groupBox4.Left = left;
            groupBox5.Left = left;
            groupBox6.Left = left;
            button_下一步1.Left = (tabPage1.Width - button_下一步1.Width) / 2;

            ///垂直定位
            groupBox1.Top = gapHeight;
            // Each box is stacked below the previous one, so the order of these assignments
            // matters.
            groupBox2.Top = groupBox1.Top + groupBox1.Height + gapHeight;
            groupBox3.Top = groupBox2.Top + groupBox2.Height + gapHeight;
            groupBox4.Top = groupBox3.Top + groupBox3.Height + gapHeight;
            groupBox5.Top = groupBox4.Top + groupBox4.Height + gapHeight;
            groupBox6.Top = groupBox5.Top + groupBox5.Height + gapHeight;
            button_下一步1.Top = groupBox6.Top + groupBox6.Height + gapHeight;
        }
    }
}
