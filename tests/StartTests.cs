/*
 * Covers startup: the disclaimer window's saved user number, its agree box and button, opening or
 * not opening the main window, and the province boxes and group layout of the main window.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 志愿参谋.Tests
{
    public class StartTests : UiTest
    {
        [Fact]
        public void DisclaimerAgreedSavesTrimmedNumberAndOpensMainWindow()
        {
            // The spaces around the number are kept in the text box but trimmed when it is saved.
            File.WriteAllText("用户号码.txt", " 12345 ");
            免责说明 form = new 免责说明();
            form.Show();
            Assert.Equal(" 12345 ", Find<TextBox>(form, "textBox_用户号码").Text);
            Assert.Contains("仅供参考", Find<TextBox>(form, "textBox1").Text);

            CheckBox agree = Find<CheckBox>(form, "checkBox1");
            Button button = Find<Button>(form, "button1");
            // The button text follows the box: 使用程序 when ticked, 退出程序 when not.
            agree.Checked = true;
            Assert.Equal("使用程序", button.Text);
            agree.Checked = false;
            Assert.Equal("退出程序", button.Text);
            agree.Checked = true;

            bool hidden = false;
            // The main window opens as a modal dialog; while it is up, the callback notes whether
            // the disclaimer is already hidden.
            var dialogs = WithDialogs(button.PerformClick, dialog => hidden = !form.Visible);

            Assert.Equal(new[] { "高考志愿填报参谋-主界面" }, dialogs);
            Assert.True(hidden);
            // Once the main window is closed, the disclaimer window is disposed as well.
            Assert.True(form.IsDisposed);
            Assert.Equal("12345", MyFile.MyReadTxtFile("用户号码.txt"));
        }

        [Fact]
        public void DisclaimerNotAgreedEndsWithoutMainWindow()
        {
            免责说明 form = new 免责说明();
            form.Show();
            // Without agreement the click opens no window and only disposes the disclaimer.
            var dialogs = WithDialogs(Find<Button>(form, "button1").PerformClick);
            Assert.Empty(dialogs);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ProvinceBoxesFollowSelectAllAndGroupsRecentre()
        {
            主窗口 form = new 主窗口();
            form.Show();
            var boxes = Find<Panel>(form, "panel1").Controls.OfType<CheckBox>().ToList();
            // There are 32 province boxes, and all of them start ticked.
            Assert.Equal(32, boxes.Count);
            Assert.All(boxes, b => Assert.True(b.Checked));

            CheckBox all = Find<CheckBox>(form, "checkBox_全选");
            all.Checked = false;
            Assert.All(boxes, b => Assert.False(b.Checked));
            all.Checked = true;
            Assert.All(boxes, b => Assert.True(b.Checked));

            // Restoring the window and resizing it causes a relayout, which centres groupBox1 in
            // its tab and lines groupBox6 up with it.
            form.WindowState = FormWindowState.Normal;
            form.Size = new System.Drawing.Size(1100, 800);
            TabPage page = Find<TabPage>(form, "tabPage1");
            GroupBox first = Find<GroupBox>(form, "groupBox1");
            Assert.Equal((page.Width - first.Width) / 2, first.Left);
            Assert.Equal(first.Left, Find<GroupBox>(form, "groupBox6").Left);
        }
    }
}
