namespace 志愿参谋
{
    partial class 主窗口
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(主窗口));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_专业检索词 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_下一步1 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_全选 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_体育理 = new System.Windows.Forms.RadioButton();
            this.radioButton_艺术文 = new System.Windows.Forms.RadioButton();
            this.radioButton_体育文 = new System.Windows.Forms.RadioButton();
            this.radioButton_文史类 = new System.Windows.Forms.RadioButton();
            this.radioButton_理工类 = new System.Windows.Forms.RadioButton();
            this.radioButton_艺术理 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_二本 = new System.Windows.Forms.RadioButton();
            this.radioButton_前本 = new System.Windows.Forms.RadioButton();
            this.radioButton_一本 = new System.Windows.Forms.RadioButton();
            this.radioButton_三本 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton_平均左右 = new System.Windows.Forms.RadioButton();
            this.radioButton_全部 = new System.Windows.Forms.RadioButton();
            this.radioButton_最低以上 = new System.Windows.Forms.RadioButton();
            this.radioButton_平均以上 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_排名 = new System.Windows.Forms.NumericUpDown();
            this.label_成绩 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button_重新选择 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_排名)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 541);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.button_下一步1);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 515);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "选择批次和科别";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.SizeChanged += new System.EventHandler(this.tabPage1_SizeChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_专业检索词);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Location = new System.Drawing.Point(28, 408);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(711, 80);
            this.groupBox6.TabIndex = 35;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "填写专业关键字";
            // 
            // textBox_专业检索词
            // 
            this.textBox_专业检索词.Location = new System.Drawing.Point(134, 49);
            this.textBox_专业检索词.Name = "textBox_专业检索词";
            this.textBox_专业检索词.Size = new System.Drawing.Size(443, 21);
            this.textBox_专业检索词.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(134, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(443, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "注：关键字之间用空格分开，不必输全称，如：数学 英语，不填表示选择使用专业";
            // 
            // button_下一步1
            // 
            this.button_下一步1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_下一步1.Location = new System.Drawing.Point(351, 490);
            this.button_下一步1.Name = "button_下一步1";
            this.button_下一步1.Size = new System.Drawing.Size(81, 24);
            this.button_下一步1.TabIndex = 26;
            this.button_下一步1.Text = "开始查询";
            this.button_下一步1.UseVisualStyleBackColor = true;
            this.button_下一步1.Click += new System.EventHandler(this.button_下一步1_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Controls.Add(this.checkBox_全选);
            this.groupBox5.Location = new System.Drawing.Point(30, 239);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(711, 160);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "选择学校所在的省份";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(19, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(686, 112);
            this.panel1.TabIndex = 29;
            // 
            // checkBox_全选
            // 
            this.checkBox_全选.AutoSize = true;
            this.checkBox_全选.Checked = true;
            this.checkBox_全选.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_全选.Location = new System.Drawing.Point(24, 136);
            this.checkBox_全选.Name = "checkBox_全选";
            this.checkBox_全选.Size = new System.Drawing.Size(96, 16);
            this.checkBox_全选.TabIndex = 30;
            this.checkBox_全选.Text = "选择所有省份";
            this.checkBox_全选.UseVisualStyleBackColor = true;
            this.checkBox_全选.CheckedChanged += new System.EventHandler(this.checkBox_全选_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_体育理);
            this.groupBox2.Controls.Add(this.radioButton_艺术文);
            this.groupBox2.Controls.Add(this.radioButton_体育文);
            this.groupBox2.Controls.Add(this.radioButton_文史类);
            this.groupBox2.Controls.Add(this.radioButton_理工类);
            this.groupBox2.Controls.Add(this.radioButton_艺术理);
            this.groupBox2.Location = new System.Drawing.Point(30, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(711, 45);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择科别";
            // 
            // radioButton_体育理
            // 
            this.radioButton_体育理.AutoSize = true;
            this.radioButton_体育理.Location = new System.Drawing.Point(614, 20);
            this.radioButton_体育理.Name = "radioButton_体育理";
            this.radioButton_体育理.Size = new System.Drawing.Size(59, 16);
            this.radioButton_体育理.TabIndex = 22;
            this.radioButton_体育理.Text = "体育理";
            this.radioButton_体育理.UseVisualStyleBackColor = true;
            // 
            // radioButton_艺术文
            // 
            this.radioButton_艺术文.AutoSize = true;
            this.radioButton_艺术文.Location = new System.Drawing.Point(311, 20);
            this.radioButton_艺术文.Name = "radioButton_艺术文";
            this.radioButton_艺术文.Size = new System.Drawing.Size(59, 16);
            this.radioButton_艺术文.TabIndex = 15;
            this.radioButton_艺术文.Text = "艺术文";
            this.radioButton_艺术文.UseVisualStyleBackColor = true;
            // 
            // radioButton_体育文
            // 
            this.radioButton_体育文.AutoSize = true;
            this.radioButton_体育文.Location = new System.Drawing.Point(513, 20);
            this.radioButton_体育文.Name = "radioButton_体育文";
            this.radioButton_体育文.Size = new System.Drawing.Size(59, 16);
            this.radioButton_体育文.TabIndex = 21;
            this.radioButton_体育文.Text = "体育文";
            this.radioButton_体育文.UseVisualStyleBackColor = true;
            // 
            // radioButton_文史类
            // 
            this.radioButton_文史类.AutoSize = true;
            this.radioButton_文史类.Location = new System.Drawing.Point(109, 20);
            this.radioButton_文史类.Name = "radioButton_文史类";
            this.radioButton_文史类.Size = new System.Drawing.Size(59, 16);
            this.radioButton_文史类.TabIndex = 13;
            this.radioButton_文史类.Text = "文史类";
            this.radioButton_文史类.UseVisualStyleBackColor = true;
            // 
            // radioButton_理工类
            // 
            this.radioButton_理工类.AutoSize = true;
            this.radioButton_理工类.Checked = true;
            this.radioButton_理工类.Location = new System.Drawing.Point(210, 20);
            this.radioButton_理工类.Name = "radioButton_理工类";
            this.radioButton_理工类.Size = new System.Drawing.Size(59, 16);
            this.radioButton_理工类.TabIndex = 14;
            this.radioButton_理工类.TabStop = true;
            this.radioButton_理工类.Text = "理工类";
            this.radioButton_理工类.UseVisualStyleBackColor = true;
            // 
            // radioButton_艺术理
            // 
            this.radioButton_艺术理.AutoSize = true;
            this.radioButton_艺术理.Location = new System.Drawing.Point(412, 20);
            this.radioButton_艺术理.Name = "radioButton_艺术理";
            this.radioButton_艺术理.Size = new System.Drawing.Size(59, 16);
            this.radioButton_艺术理.TabIndex = 16;
            this.radioButton_艺术理.Text = "艺术理";
            this.radioButton_艺术理.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_二本);
            this.groupBox1.Controls.Add(this.radioButton_前本);
            this.groupBox1.Controls.Add(this.radioButton_一本);
            this.groupBox1.Controls.Add(this.radioButton_三本);
            this.groupBox1.Location = new System.Drawing.Point(30, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(711, 45);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择批次";
            // 
            // radioButton_二本
            // 
            this.radioButton_二本.AutoSize = true;
            this.radioButton_二本.Location = new System.Drawing.Point(451, 20);
            this.radioButton_二本.Name = "radioButton_二本";
            this.radioButton_二本.Size = new System.Drawing.Size(71, 16);
            this.radioButton_二本.TabIndex = 15;
            this.radioButton_二本.Text = "本科二批";
            this.radioButton_二本.UseVisualStyleBackColor = true;
            // 
            // radioButton_前本
            // 
            this.radioButton_前本.AutoSize = true;
            this.radioButton_前本.Location = new System.Drawing.Point(109, 20);
            this.radioButton_前本.Name = "radioButton_前本";
            this.radioButton_前本.Size = new System.Drawing.Size(83, 16);
            this.radioButton_前本.TabIndex = 13;
            this.radioButton_前本.Text = "本科提前批";
            this.radioButton_前本.UseVisualStyleBackColor = true;
            // 
            // radioButton_一本
            // 
            this.radioButton_一本.AutoSize = true;
            this.radioButton_一本.Checked = true;
            this.radioButton_一本.Location = new System.Drawing.Point(286, 20);
            this.radioButton_一本.Name = "radioButton_一本";
            this.radioButton_一本.Size = new System.Drawing.Size(71, 16);
            this.radioButton_一本.TabIndex = 14;
            this.radioButton_一本.TabStop = true;
            this.radioButton_一本.Text = "本科一批";
            this.radioButton_一本.UseVisualStyleBackColor = true;
            // 
            // radioButton_三本
            // 
            this.radioButton_三本.AutoSize = true;
            this.radioButton_三本.Location = new System.Drawing.Point(616, 20);
            this.radioButton_三本.Name = "radioButton_三本";
            this.radioButton_三本.Size = new System.Drawing.Size(71, 16);
            this.radioButton_三本.TabIndex = 16;
            this.radioButton_三本.Text = "本科三批";
            this.radioButton_三本.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton_平均左右);
            this.groupBox4.Controls.Add(this.radioButton_全部);
            this.groupBox4.Controls.Add(this.radioButton_最低以上);
            this.groupBox4.Controls.Add(this.radioButton_平均以上);
            this.groupBox4.Location = new System.Drawing.Point(30, 182);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(711, 45);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "选择方法";
            // 
            // radioButton_平均左右
            // 
            this.radioButton_平均左右.AutoSize = true;
            this.radioButton_平均左右.Location = new System.Drawing.Point(278, 22);
            this.radioButton_平均左右.Name = "radioButton_平均左右";
            this.radioButton_平均左右.Size = new System.Drawing.Size(71, 16);
            this.radioButton_平均左右.TabIndex = 24;
            this.radioButton_平均左右.Text = "平均左右";
            this.radioButton_平均左右.UseVisualStyleBackColor = true;
            // 
            // radioButton_全部
            // 
            this.radioButton_全部.AutoSize = true;
            this.radioButton_全部.Checked = true;
            this.radioButton_全部.Location = new System.Drawing.Point(616, 22);
            this.radioButton_全部.Name = "radioButton_全部";
            this.radioButton_全部.Size = new System.Drawing.Size(47, 16);
            this.radioButton_全部.TabIndex = 22;
            this.radioButton_全部.TabStop = true;
            this.radioButton_全部.Text = "全部";
            this.radioButton_全部.UseVisualStyleBackColor = true;
            // 
            // radioButton_最低以上
            // 
            this.radioButton_最低以上.AutoSize = true;
            this.radioButton_最低以上.Location = new System.Drawing.Point(447, 22);
            this.radioButton_最低以上.Name = "radioButton_最低以上";
            this.radioButton_最低以上.Size = new System.Drawing.Size(71, 16);
            this.radioButton_最低以上.TabIndex = 25;
            this.radioButton_最低以上.Text = "最低以上";
            this.radioButton_最低以上.UseVisualStyleBackColor = true;
            // 
            // radioButton_平均以上
            // 
            this.radioButton_平均以上.AutoSize = true;
            this.radioButton_平均以上.Location = new System.Drawing.Point(109, 22);
            this.radioButton_平均以上.Name = "radioButton_平均以上";
            this.radioButton_平均以上.Size = new System.Drawing.Size(71, 16);
            this.radioButton_平均以上.TabIndex = 23;
            this.radioButton_平均以上.Text = "平均以上";
            this.radioButton_平均以上.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.numericUpDown_排名);
            this.groupBox3.Controls.Add(this.label_成绩);
            this.groupBox3.Location = new System.Drawing.Point(30, 118);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(711, 45);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "高考排名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(454, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "使用正式版本后，此数据登录时从网站获得";
            // 
            // numericUpDown_排名
            // 
            this.numericUpDown_排名.Location = new System.Drawing.Point(233, 19);
            this.numericUpDown_排名.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_排名.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_排名.Name = "numericUpDown_排名";
            this.numericUpDown_排名.Size = new System.Drawing.Size(83, 21);
            this.numericUpDown_排名.TabIndex = 3;
            this.numericUpDown_排名.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // label_成绩
            // 
            this.label_成绩.AutoSize = true;
            this.label_成绩.Location = new System.Drawing.Point(47, 23);
            this.label_成绩.Name = "label_成绩";
            this.label_成绩.Size = new System.Drawing.Size(41, 12);
            this.label_成绩.TabIndex = 0;
            this.label_成绩.Text = "排名：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_重新选择);
            this.tabPage2.Controls.Add(this.textBox1);
            this.tabPage2.Controls.Add(this.dataGridView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(776, 515);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "推荐学校";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(4, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.ShortcutsEnabled = false;
            this.textBox1.Size = new System.Drawing.Size(720, 46);
            this.textBox1.TabIndex = 10;
            this.textBox1.TabStop = false;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.Location = new System.Drawing.Point(0, 52);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(773, 460);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            // 
            // button_重新选择
            // 
            this.button_重新选择.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_重新选择.Location = new System.Drawing.Point(728, 4);
            this.button_重新选择.Name = "button_重新选择";
            this.button_重新选择.Size = new System.Drawing.Size(43, 39);
            this.button_重新选择.TabIndex = 11;
            this.button_重新选择.Text = "重新选择";
            this.button_重新选择.UseVisualStyleBackColor = true;
            this.button_重新选择.Click += new System.EventHandler(this.button_重新选择_Click);
            // 
            // 主窗口
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Controls.Add(this.tabControl1);
            this.Name = "主窗口";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高考志愿填报参谋-主界面";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.主窗口_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_排名)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton_艺术文;
        private System.Windows.Forms.RadioButton radioButton_体育文;
        private System.Windows.Forms.RadioButton radioButton_文史类;
        private System.Windows.Forms.RadioButton radioButton_理工类;
        private System.Windows.Forms.RadioButton radioButton_艺术理;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_二本;
        private System.Windows.Forms.RadioButton radioButton_前本;
        private System.Windows.Forms.RadioButton radioButton_一本;
        private System.Windows.Forms.RadioButton radioButton_三本;
        private System.Windows.Forms.Button button_下一步1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label_成绩;
        private System.Windows.Forms.RadioButton radioButton_平均左右;
        private System.Windows.Forms.RadioButton radioButton_全部;
        private System.Windows.Forms.RadioButton radioButton_最低以上;
        private System.Windows.Forms.RadioButton radioButton_平均以上;
        private System.Windows.Forms.NumericUpDown numericUpDown_排名;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RadioButton radioButton_体育理;
        private System.Windows.Forms.TextBox textBox_专业检索词;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_全选;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_重新选择;
    }
}
