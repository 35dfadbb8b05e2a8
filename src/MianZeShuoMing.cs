/*
 * Shows the disclaimer form, whose one button exits or continues depending on the agreement
 * checkbox. On load it builds an MD5 string from MySerialNo.GetMyNo() and fills the user-number
 * box from 用户号码.txt. Continuing trims that number, saves it back to the same file, hides this
 * form, shows 主窗口 modally and disposes this form once that window closes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace 志愿参谋
{
    public partial class 免责说明 : Form
    {
        public 免责说明()
        {
            InitializeComponent();
        }
        private string MyPassWord;
        private void 免责说明_Load(object sender, EventArgs e)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            string hashString = MySerialNo.GetMyNo();
            byte[] hashByte = Encoding.Default.GetBytes(hashString);
            byte[] returnValue = md5.ComputeHash(hashByte);
            // BitConverter.ToString writes the 16-byte digest as uppercase hex pairs joined by
            // dashes.
            MyPassWord = BitConverter.ToString(returnValue).ToString();
            this.textBox_用户号码.Text = MyFile.MyReadTxtFile("用户号码.txt");
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked == true)
            {
                button1.Text = "使用程序";
            }
            else
            {
                button1.Text = "退出程序";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (button1.Text == "退出程序")
            {
                this.Dispose();
                return;
            }
            textBox_用户号码.Text = textBox_用户号码.Text.Trim();
            MyFile.MyWriteTxtFile("用户号码.txt", textBox_用户号码.Text);
            this.Visible = false;
            主窗口 主窗口1 = new 主窗口();
            主窗口1.ShowDialog();
            this.Dispose();
        }
    }
}
