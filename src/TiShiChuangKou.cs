/*
 * A borderless, topmost hint window that checks the shared static fields every 100 ms. When
 * NeedShow is set and strShow has text, it shows that text 10 px right of and below the point x,
 * y, converted from its Owner's client area to screen coordinates; otherwise it hides. Any caller
 * only needs to set the fields, and the timer reacts on its next tick. Owner has to be set before
 * a tick finds NeedShow true, since the position is computed through it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 志愿参谋
{
    /// <summary>
    /// 曲线图的提示窗口。显示详细信息设置 NeedShow、x、y 和 strShow，计时器据此显示或隐藏它。
    /// </summary>
    public class 提示窗口 : Form
    {
        /// <summary>
        /// Set and cleared from outside; each tick reads it, so a change shows up within about 100
        /// ms.
        /// </summary>
        public static bool NeedShow = false;
        /// <summary>
        /// 提示位置，是所属窗口客户区中的坐标
        /// </summary>
        public static int x, y;
        public static string strShow = "";

        private Label label1 = new Label();
        private Timer timer1 = new Timer();

        public 提示窗口()
        {
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = SystemColors.Info;
            label1.AutoSize = true;
            Controls.Add(label1);
            // 100 ms between polls, which is how long a hint can lag the mouse.
            timer1.Interval = 100;
            timer1.Tick += new EventHandler(timer1_Tick);
            // Shown once at load, it hides at once until there is a hint to show.
            Shown += new EventHandler(timer1_Tick);
            timer1.Start();
        }

        /// <summary>
        /// Showing without activation leaves the keyboard focus on the chart window under the hint.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (NeedShow && !string.IsNullOrEmpty(strShow))
            {
                label1.Text = strShow;
                // Example: a point (50, 30) in the owner's client area puts the hint's top-left
                // corner at the screen point of (60, 40), just clear of the cursor.
                Location = Owner.PointToScreen(new Point(x + 10, y + 10));
                Visible = true;
            }
            else
            {
                Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is created here, not through a designer container, so it is disposed here.
            if (disposing) timer1.Dispose();
            base.Dispose(disposing);
        }
    }
}
