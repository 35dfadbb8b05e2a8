/*
 * Offers message-box helpers and builds a grid of checkboxes from comma-separated text.
 * AddCheckBox clears a panel, names the boxes cb_0, cb_1 and so on, lays them out ColNum to a row,
 * and keeps that panel and the box count in static fields. SetCheckBoxChecked and
 * GetCheckBoxChecked look the boxes up again by those names, so they do nothing until AddCheckBox
 * has run, and afterwards they act on the panel it filled most recently.
 */
using System;
using System.Windows.Forms;

namespace 志愿参谋
{
    public enum ChartType { Histogram, Piegraph, Polygram, None };
    public class MyForm
    {
        public static string 作者名字 = "user0001";

        public static void MyMessageBox(string strInfo)
        {
            MessageBox.Show(strInfo, 作者名字 + "提示");
        }
        public static bool MyQuestion(string strInfo)
        {
            // Only a No answer yields false; with these buttons, Yes is the only other result.
            DialogResult dr = MessageBox.Show(strInfo, 作者名字 + "提示您：",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if(dr == DialogResult.No){
                return false;
            }
            return true;

        }
        private static Panel UsePanel;
        private static int CheckBoxCount = 0;
        private static void AddLabel(System.Windows.Forms.Panel panel1, int starty, int startx)
        {
            Label lbl1 = new Label();
            // A 1x1 empty label is placed at the next free layout position, after the last
            // checkbox.
            lbl1.Size = new System.Drawing.Size(1, 1);
            lbl1.Name = "MyTempLabel";
            lbl1.Text = "";
            lbl1.Location = new System.Drawing.Point(startx, starty);
            panel1.Controls.Add(lbl1);
            panel1.Refresh();
            GC.Collect();
        }
        //生成CheckBox
        //传入参数：
        //panel1 pandel容器名字
        //ItemName CheckBox的名字，以逗号分割
        //CheckItem 被选中的CheckBox，以逗号分割 
        //UseWidth CheckBox的宽度
        //ColNum 每行显示的CheckBox数量
        public static void AddCheckBox(System.Windows.Forms.Panel panel1,string ItemName,string CheckItem,int UseWidth, int ColNum)
        {
            UsePanel = panel1;
            UsePanel.Controls.Clear();
            string[] SplitItem = ItemName.Split(',');
            int ypos = 5;
            int xpos = 5;
            // Resetting the count restarts the names at cb_0 and limits the getters to this batch.
            CheckBoxCount = 0;
            foreach (string Temp in SplitItem)
            {
                CheckBox cb = new CheckBox();
                cb.Name = "cb_" + CheckBoxCount.ToString();
                CheckBoxCount++;
                cb.Text = Temp;
                // A box is ticked when its text is one of the comma-separated items of CheckItem.
                if (("," + CheckItem + ",").IndexOf("," + Temp + ",") >= 0)
                {
                    cb.Checked = true;
                }
                else
                {
                    cb.Checked = false;
                }
                cb.Width = UseWidth;
                cb.Location = new System.Drawing.Point(xpos, ypos);
                // CheckBoxCount is already 1-based here, so with ColNum 3 the first two boxes
                // shift x right and the third moves y down by its height plus 5, with x back to 5.
                if (ColNum == 1 || CheckBoxCount % ColNum == 0)
                {
                    ypos += cb.Height + 5;
                    xpos = 5;
                }
                else
                {
                    xpos += cb.Width + 5;
                }
                UsePanel.Controls.Add(cb);
            }
            // If the last box ended a row, the label lands at the start of the next row.
            AddLabel(panel1, ypos, xpos);
        }
        //设置所有的Checkbox的状态
        public static void SetCheckBoxChecked(bool bValue)
        {
            for (int i = 0; i < CheckBoxCount; i++)
            {
                // Find with false searches only the panel's direct children, and GetValue(0) takes
                // the first match for the name.
                CheckBox cb = (CheckBox)(UsePanel.Controls.Find("cb_" + i.ToString(), false)).GetValue(0);
                cb.Checked = bValue;
            }
        }
        //得到所有被选定的Checkbox的内容，以逗号分割
        public static string GetCheckBoxChecked()
        {
            string strInfo = "";
            for (int i = 0; i < CheckBoxCount; i++)
            {
                CheckBox cb = (CheckBox)(UsePanel.Controls.Find("cb_" + i.ToString(), false)).GetValue(0);
                if(cb.Checked)
                {
                    if (strInfo.Length > 0)
                    {
                        strInfo += ",";
                    }
                    // Each text is wrapped in single quotes, so ticking A and C gives 'A','C';
                    // with no box ticked the result is an empty string.
                    strInfo = strInfo + "'" + cb.Text + "'";
                }
            }
            return strInfo;
        }
    }
}
