namespace PeldaLin.IEDP.PTDeclaration
{
    partial class FormAddCarShipInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label_CPXH = new System.Windows.Forms.Label();
            this.label_JDCZL = new System.Windows.Forms.Label();
            this.textBox_PQL = new System.Windows.Forms.TextBox();
            this.label_PQL = new System.Windows.Forms.Label();
            this.textBox_FDJHM = new System.Windows.Forms.TextBox();
            this.label_FDJHM = new System.Windows.Forms.Label();
            this.label_CSDJRQ = new System.Windows.Forms.Label();
            this.textBox_ZWS = new System.Windows.Forms.TextBox();
            this.label_ZWS = new System.Windows.Forms.Label();
            this.textBox_CLSBDM = new System.Windows.Forms.TextBox();
            this.label_CLSBDM = new System.Windows.Forms.Label();
            this.label_CCPH = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox_YZINFO = new System.Windows.Forms.GroupBox();
            this.label4_redstar = new System.Windows.Forms.Label();
            this.label3_redstar = new System.Windows.Forms.Label();
            this.label2_redstar = new System.Windows.Forms.Label();
            this.comboBox_SFZJLB = new System.Windows.Forms.ComboBox();
            this.comboBox_YZLB = new System.Windows.Forms.ComboBox();
            this.label_SFZJLB = new System.Windows.Forms.Label();
            this.label_YZLB = new System.Windows.Forms.Label();
            this.textBox_YZSBM = new System.Windows.Forms.TextBox();
            this.label_YZSBM = new System.Windows.Forms.Label();
            this.textBox_NSRMC = new System.Windows.Forms.TextBox();
            this.label_NSRMC = new System.Windows.Forms.Label();
            this.groupBox_CCINFO = new System.Windows.Forms.GroupBox();
            this.label9_redstar = new System.Windows.Forms.Label();
            this.label8_redstar = new System.Windows.Forms.Label();
            this.label7_redstar = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5_redstar = new System.Windows.Forms.Label();
            this.label_DANWEI_SHENG = new System.Windows.Forms.Label();
            this.label_DANWEI_DUN = new System.Windows.Forms.Label();
            this.label_DANWEI_ZUO = new System.Windows.Forms.Label();
            this.textBox_BZ = new System.Windows.Forms.TextBox();
            this.label_BZ = new System.Windows.Forms.Label();
            this.comboBox_RLZL = new System.Windows.Forms.ComboBox();
            this.label_RLZL = new System.Windows.Forms.Label();
            this.comboBox_JDCZL = new System.Windows.Forms.ComboBox();
            this.textBox_CPXH = new System.Windows.Forms.TextBox();
            this.dateTimePicker_CSDJRQ = new System.Windows.Forms.DateTimePicker();
            this.textBox_CCPH = new System.Windows.Forms.TextBox();
            this.textBox_ZBZL = new System.Windows.Forms.TextBox();
            this.label_ZBZL = new System.Windows.Forms.Label();
            this.groupBox_YZINFO.SuspendLayout();
            this.groupBox_CCINFO.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_CPXH
            // 
            this.label_CPXH.AutoSize = true;
            this.label_CPXH.Location = new System.Drawing.Point(390, 130);
            this.label_CPXH.Name = "label_CPXH";
            this.label_CPXH.Size = new System.Drawing.Size(65, 12);
            this.label_CPXH.TabIndex = 14;
            this.label_CPXH.Text = "厂牌型号：";
            // 
            // label_JDCZL
            // 
            this.label_JDCZL.AutoSize = true;
            this.label_JDCZL.Location = new System.Drawing.Point(28, 163);
            this.label_JDCZL.Name = "label_JDCZL";
            this.label_JDCZL.Size = new System.Drawing.Size(77, 12);
            this.label_JDCZL.TabIndex = 12;
            this.label_JDCZL.Text = "机动车种类：";
            // 
            // textBox_PQL
            // 
            this.textBox_PQL.Location = new System.Drawing.Point(463, 89);
            this.textBox_PQL.Name = "textBox_PQL";
            this.textBox_PQL.Size = new System.Drawing.Size(100, 21);
            this.textBox_PQL.TabIndex = 11;
            this.textBox_PQL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_PQL.TextChanged += new System.EventHandler(this.textBox_PQL_TextChanged);
            // 
            // label_PQL
            // 
            this.label_PQL.AutoSize = true;
            this.label_PQL.Location = new System.Drawing.Point(402, 94);
            this.label_PQL.Name = "label_PQL";
            this.label_PQL.Size = new System.Drawing.Size(53, 12);
            this.label_PQL.TabIndex = 10;
            this.label_PQL.Text = "排气量：";
            // 
            // textBox_FDJHM
            // 
            this.textBox_FDJHM.Location = new System.Drawing.Point(110, 122);
            this.textBox_FDJHM.Name = "textBox_FDJHM";
            this.textBox_FDJHM.Size = new System.Drawing.Size(100, 21);
            this.textBox_FDJHM.TabIndex = 9;
            this.textBox_FDJHM.TextChanged += new System.EventHandler(this.textBox_FDJHM_TextChanged);
            // 
            // label_FDJHM
            // 
            this.label_FDJHM.AutoSize = true;
            this.label_FDJHM.Location = new System.Drawing.Point(27, 130);
            this.label_FDJHM.Name = "label_FDJHM";
            this.label_FDJHM.Size = new System.Drawing.Size(77, 12);
            this.label_FDJHM.TabIndex = 8;
            this.label_FDJHM.Text = "发动机号码：";
            // 
            // label_CSDJRQ
            // 
            this.label_CSDJRQ.AutoSize = true;
            this.label_CSDJRQ.Location = new System.Drawing.Point(366, 59);
            this.label_CSDJRQ.Name = "label_CSDJRQ";
            this.label_CSDJRQ.Size = new System.Drawing.Size(89, 12);
            this.label_CSDJRQ.TabIndex = 6;
            this.label_CSDJRQ.Text = "初始登记日期：";
            // 
            // textBox_ZWS
            // 
            this.textBox_ZWS.Location = new System.Drawing.Point(110, 90);
            this.textBox_ZWS.Name = "textBox_ZWS";
            this.textBox_ZWS.Size = new System.Drawing.Size(100, 21);
            this.textBox_ZWS.TabIndex = 5;
            this.textBox_ZWS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ZWS.TextChanged += new System.EventHandler(this.textBox_ZWS_TextChanged);
            // 
            // label_ZWS
            // 
            this.label_ZWS.AutoSize = true;
            this.label_ZWS.Location = new System.Drawing.Point(51, 94);
            this.label_ZWS.Name = "label_ZWS";
            this.label_ZWS.Size = new System.Drawing.Size(53, 12);
            this.label_ZWS.TabIndex = 4;
            this.label_ZWS.Text = "座位数：";
            // 
            // textBox_CLSBDM
            // 
            this.textBox_CLSBDM.Location = new System.Drawing.Point(463, 21);
            this.textBox_CLSBDM.Name = "textBox_CLSBDM";
            this.textBox_CLSBDM.Size = new System.Drawing.Size(175, 21);
            this.textBox_CLSBDM.TabIndex = 3;
            this.textBox_CLSBDM.TextChanged += new System.EventHandler(this.textBox_CLSBDM_TextChanged);
            // 
            // label_CLSBDM
            // 
            this.label_CLSBDM.AutoSize = true;
            this.label_CLSBDM.Location = new System.Drawing.Point(366, 25);
            this.label_CLSBDM.Name = "label_CLSBDM";
            this.label_CLSBDM.Size = new System.Drawing.Size(89, 12);
            this.label_CLSBDM.TabIndex = 2;
            this.label_CLSBDM.Text = "车辆识别代码：";
            // 
            // label_CCPH
            // 
            this.label_CCPH.AutoSize = true;
            this.label_CCPH.Location = new System.Drawing.Point(40, 25);
            this.label_CCPH.Name = "label_CCPH";
            this.label_CCPH.Size = new System.Drawing.Size(65, 12);
            this.label_CCPH.TabIndex = 0;
            this.label_CCPH.Text = "车船牌号：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(524, 349);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(329, 349);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Text = "上一条";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(426, 349);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一条";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(624, 349);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBox_YZINFO
            // 
            this.groupBox_YZINFO.Controls.Add(this.label4_redstar);
            this.groupBox_YZINFO.Controls.Add(this.label3_redstar);
            this.groupBox_YZINFO.Controls.Add(this.label2_redstar);
            this.groupBox_YZINFO.Controls.Add(this.comboBox_SFZJLB);
            this.groupBox_YZINFO.Controls.Add(this.comboBox_YZLB);
            this.groupBox_YZINFO.Controls.Add(this.label_SFZJLB);
            this.groupBox_YZINFO.Controls.Add(this.label_YZLB);
            this.groupBox_YZINFO.Controls.Add(this.textBox_YZSBM);
            this.groupBox_YZINFO.Controls.Add(this.label_YZSBM);
            this.groupBox_YZINFO.Controls.Add(this.textBox_NSRMC);
            this.groupBox_YZINFO.Controls.Add(this.label_NSRMC);
            this.groupBox_YZINFO.Location = new System.Drawing.Point(13, 259);
            this.groupBox_YZINFO.Name = "groupBox_YZINFO";
            this.groupBox_YZINFO.Size = new System.Drawing.Size(711, 87);
            this.groupBox_YZINFO.TabIndex = 7;
            this.groupBox_YZINFO.TabStop = false;
            this.groupBox_YZINFO.Text = "业主信息";
            // 
            // label4_redstar
            // 
            this.label4_redstar.AutoSize = true;
            this.label4_redstar.ForeColor = System.Drawing.Color.Red;
            this.label4_redstar.Location = new System.Drawing.Point(590, 27);
            this.label4_redstar.Name = "label4_redstar";
            this.label4_redstar.Size = new System.Drawing.Size(11, 12);
            this.label4_redstar.TabIndex = 31;
            this.label4_redstar.Text = "*";
            // 
            // label3_redstar
            // 
            this.label3_redstar.AutoSize = true;
            this.label3_redstar.ForeColor = System.Drawing.Color.Red;
            this.label3_redstar.Location = new System.Drawing.Point(279, 57);
            this.label3_redstar.Name = "label3_redstar";
            this.label3_redstar.Size = new System.Drawing.Size(11, 12);
            this.label3_redstar.TabIndex = 32;
            this.label3_redstar.Text = "*";
            // 
            // label2_redstar
            // 
            this.label2_redstar.AutoSize = true;
            this.label2_redstar.ForeColor = System.Drawing.Color.Red;
            this.label2_redstar.Location = new System.Drawing.Point(279, 27);
            this.label2_redstar.Name = "label2_redstar";
            this.label2_redstar.Size = new System.Drawing.Size(11, 12);
            this.label2_redstar.TabIndex = 31;
            this.label2_redstar.Text = "*";
            // 
            // comboBox_SFZJLB
            // 
            this.comboBox_SFZJLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SFZJLB.FormattingEnabled = true;
            this.comboBox_SFZJLB.Items.AddRange(new object[] {
            "",
            "居民身份证",
            "中国护照",
            "军官证",
            "士兵证",
            "港澳居民来往内地通行证"});
            this.comboBox_SFZJLB.Location = new System.Drawing.Point(463, 54);
            this.comboBox_SFZJLB.Name = "comboBox_SFZJLB";
            this.comboBox_SFZJLB.Size = new System.Drawing.Size(121, 20);
            this.comboBox_SFZJLB.TabIndex = 22;
            this.comboBox_SFZJLB.SelectedIndexChanged += new System.EventHandler(this.comboBox_SFZJLB_SelectedIndexChanged);
            // 
            // comboBox_YZLB
            // 
            this.comboBox_YZLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_YZLB.FormattingEnabled = true;
            this.comboBox_YZLB.Items.AddRange(new object[] {
            "",
            "单位",
            "个人"});
            this.comboBox_YZLB.Location = new System.Drawing.Point(463, 24);
            this.comboBox_YZLB.Name = "comboBox_YZLB";
            this.comboBox_YZLB.Size = new System.Drawing.Size(121, 20);
            this.comboBox_YZLB.TabIndex = 22;
            this.comboBox_YZLB.SelectedIndexChanged += new System.EventHandler(this.comboBox_YZFL_SelectedIndexChanged);
            // 
            // label_SFZJLB
            // 
            this.label_SFZJLB.AutoSize = true;
            this.label_SFZJLB.Location = new System.Drawing.Point(368, 59);
            this.label_SFZJLB.Name = "label_SFZJLB";
            this.label_SFZJLB.Size = new System.Drawing.Size(89, 12);
            this.label_SFZJLB.TabIndex = 20;
            this.label_SFZJLB.Text = "身份证件类别：";
            // 
            // label_YZLB
            // 
            this.label_YZLB.AutoSize = true;
            this.label_YZLB.Location = new System.Drawing.Point(390, 26);
            this.label_YZLB.Name = "label_YZLB";
            this.label_YZLB.Size = new System.Drawing.Size(65, 12);
            this.label_YZLB.TabIndex = 19;
            this.label_YZLB.Text = "业主类别：";
            // 
            // textBox_YZSBM
            // 
            this.textBox_YZSBM.Location = new System.Drawing.Point(110, 54);
            this.textBox_YZSBM.Name = "textBox_YZSBM";
            this.textBox_YZSBM.Size = new System.Drawing.Size(163, 21);
            this.textBox_YZSBM.TabIndex = 6;
            this.textBox_YZSBM.TextChanged += new System.EventHandler(this.textBox_YZSBM_TextChanged);
            // 
            // label_YZSBM
            // 
            this.label_YZSBM.AutoSize = true;
            this.label_YZSBM.Location = new System.Drawing.Point(28, 59);
            this.label_YZSBM.Name = "label_YZSBM";
            this.label_YZSBM.Size = new System.Drawing.Size(77, 12);
            this.label_YZSBM.TabIndex = 5;
            this.label_YZSBM.Text = "业主识别码：";
            // 
            // textBox_NSRMC
            // 
            this.textBox_NSRMC.Location = new System.Drawing.Point(110, 24);
            this.textBox_NSRMC.Name = "textBox_NSRMC";
            this.textBox_NSRMC.Size = new System.Drawing.Size(163, 21);
            this.textBox_NSRMC.TabIndex = 4;
            this.textBox_NSRMC.TextChanged += new System.EventHandler(this.textBox_NSRMC_TextChanged);
            // 
            // label_NSRMC
            // 
            this.label_NSRMC.AutoSize = true;
            this.label_NSRMC.Location = new System.Drawing.Point(28, 27);
            this.label_NSRMC.Name = "label_NSRMC";
            this.label_NSRMC.Size = new System.Drawing.Size(77, 12);
            this.label_NSRMC.TabIndex = 2;
            this.label_NSRMC.Text = "纳税人名称：";
            // 
            // groupBox_CCINFO
            // 
            this.groupBox_CCINFO.Controls.Add(this.label9_redstar);
            this.groupBox_CCINFO.Controls.Add(this.label8_redstar);
            this.groupBox_CCINFO.Controls.Add(this.label7_redstar);
            this.groupBox_CCINFO.Controls.Add(this.label6);
            this.groupBox_CCINFO.Controls.Add(this.label5_redstar);
            this.groupBox_CCINFO.Controls.Add(this.label_DANWEI_SHENG);
            this.groupBox_CCINFO.Controls.Add(this.label_DANWEI_DUN);
            this.groupBox_CCINFO.Controls.Add(this.label_DANWEI_ZUO);
            this.groupBox_CCINFO.Controls.Add(this.textBox_BZ);
            this.groupBox_CCINFO.Controls.Add(this.label_BZ);
            this.groupBox_CCINFO.Controls.Add(this.comboBox_RLZL);
            this.groupBox_CCINFO.Controls.Add(this.label_RLZL);
            this.groupBox_CCINFO.Controls.Add(this.comboBox_JDCZL);
            this.groupBox_CCINFO.Controls.Add(this.textBox_CPXH);
            this.groupBox_CCINFO.Controls.Add(this.dateTimePicker_CSDJRQ);
            this.groupBox_CCINFO.Controls.Add(this.textBox_CCPH);
            this.groupBox_CCINFO.Controls.Add(this.label_CPXH);
            this.groupBox_CCINFO.Controls.Add(this.label_JDCZL);
            this.groupBox_CCINFO.Controls.Add(this.textBox_PQL);
            this.groupBox_CCINFO.Controls.Add(this.label_PQL);
            this.groupBox_CCINFO.Controls.Add(this.textBox_FDJHM);
            this.groupBox_CCINFO.Controls.Add(this.label_FDJHM);
            this.groupBox_CCINFO.Controls.Add(this.label_CSDJRQ);
            this.groupBox_CCINFO.Controls.Add(this.textBox_ZBZL);
            this.groupBox_CCINFO.Controls.Add(this.textBox_ZWS);
            this.groupBox_CCINFO.Controls.Add(this.label_ZWS);
            this.groupBox_CCINFO.Controls.Add(this.textBox_CLSBDM);
            this.groupBox_CCINFO.Controls.Add(this.label_CLSBDM);
            this.groupBox_CCINFO.Controls.Add(this.label_ZBZL);
            this.groupBox_CCINFO.Controls.Add(this.label_CCPH);
            this.groupBox_CCINFO.Location = new System.Drawing.Point(13, 12);
            this.groupBox_CCINFO.Name = "groupBox_CCINFO";
            this.groupBox_CCINFO.Size = new System.Drawing.Size(708, 227);
            this.groupBox_CCINFO.TabIndex = 0;
            this.groupBox_CCINFO.TabStop = false;
            this.groupBox_CCINFO.Text = "车船信息";
            // 
            // label9_redstar
            // 
            this.label9_redstar.AutoSize = true;
            this.label9_redstar.ForeColor = System.Drawing.Color.Red;
            this.label9_redstar.Location = new System.Drawing.Point(569, 163);
            this.label9_redstar.Name = "label9_redstar";
            this.label9_redstar.Size = new System.Drawing.Size(11, 12);
            this.label9_redstar.TabIndex = 35;
            this.label9_redstar.Text = "*";
            // 
            // label8_redstar
            // 
            this.label8_redstar.AutoSize = true;
            this.label8_redstar.ForeColor = System.Drawing.Color.Red;
            this.label8_redstar.Location = new System.Drawing.Point(216, 163);
            this.label8_redstar.Name = "label8_redstar";
            this.label8_redstar.Size = new System.Drawing.Size(11, 12);
            this.label8_redstar.TabIndex = 34;
            this.label8_redstar.Text = "*";
            // 
            // label7_redstar
            // 
            this.label7_redstar.AutoSize = true;
            this.label7_redstar.ForeColor = System.Drawing.Color.Red;
            this.label7_redstar.Location = new System.Drawing.Point(216, 125);
            this.label7_redstar.Name = "label7_redstar";
            this.label7_redstar.Size = new System.Drawing.Size(83, 12);
            this.label7_redstar.TabIndex = 33;
            this.label7_redstar.Text = "*(挂车非必填)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(569, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "*";
            // 
            // label5_redstar
            // 
            this.label5_redstar.AutoSize = true;
            this.label5_redstar.ForeColor = System.Drawing.Color.Red;
            this.label5_redstar.Location = new System.Drawing.Point(644, 25);
            this.label5_redstar.Name = "label5_redstar";
            this.label5_redstar.Size = new System.Drawing.Size(11, 12);
            this.label5_redstar.TabIndex = 31;
            this.label5_redstar.Text = "*";
            // 
            // label_DANWEI_SHENG
            // 
            this.label_DANWEI_SHENG.AutoSize = true;
            this.label_DANWEI_SHENG.Location = new System.Drawing.Point(569, 94);
            this.label_DANWEI_SHENG.Name = "label_DANWEI_SHENG";
            this.label_DANWEI_SHENG.Size = new System.Drawing.Size(17, 12);
            this.label_DANWEI_SHENG.TabIndex = 29;
            this.label_DANWEI_SHENG.Text = "升";
            // 
            // label_DANWEI_DUN
            // 
            this.label_DANWEI_DUN.AutoSize = true;
            this.label_DANWEI_DUN.Location = new System.Drawing.Point(216, 58);
            this.label_DANWEI_DUN.Name = "label_DANWEI_DUN";
            this.label_DANWEI_DUN.Size = new System.Drawing.Size(17, 12);
            this.label_DANWEI_DUN.TabIndex = 28;
            this.label_DANWEI_DUN.Text = "吨";
            // 
            // label_DANWEI_ZUO
            // 
            this.label_DANWEI_ZUO.AutoSize = true;
            this.label_DANWEI_ZUO.Location = new System.Drawing.Point(216, 94);
            this.label_DANWEI_ZUO.Name = "label_DANWEI_ZUO";
            this.label_DANWEI_ZUO.Size = new System.Drawing.Size(17, 12);
            this.label_DANWEI_ZUO.TabIndex = 27;
            this.label_DANWEI_ZUO.Text = "座";
            // 
            // textBox_BZ
            // 
            this.textBox_BZ.Location = new System.Drawing.Point(111, 192);
            this.textBox_BZ.Name = "textBox_BZ";
            this.textBox_BZ.Size = new System.Drawing.Size(527, 21);
            this.textBox_BZ.TabIndex = 26;
            this.textBox_BZ.TextChanged += new System.EventHandler(this.textBox_BZ_TextChanged);
            // 
            // label_BZ
            // 
            this.label_BZ.AutoSize = true;
            this.label_BZ.Location = new System.Drawing.Point(63, 195);
            this.label_BZ.Name = "label_BZ";
            this.label_BZ.Size = new System.Drawing.Size(41, 12);
            this.label_BZ.TabIndex = 25;
            this.label_BZ.Text = "备注：";
            // 
            // comboBox_RLZL
            // 
            this.comboBox_RLZL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RLZL.FormattingEnabled = true;
            this.comboBox_RLZL.Items.AddRange(new object[] {
            "",
            "汽油",
            "柴油",
            "电",
            "混合油",
            "天然气",
            "液化石油气",
            "甲醇",
            "乙醇",
            "太阳能",
            "混合动力",
            "无",
            "其他"});
            this.comboBox_RLZL.Location = new System.Drawing.Point(463, 160);
            this.comboBox_RLZL.Name = "comboBox_RLZL";
            this.comboBox_RLZL.Size = new System.Drawing.Size(100, 20);
            this.comboBox_RLZL.TabIndex = 24;
            this.comboBox_RLZL.SelectedIndexChanged += new System.EventHandler(this.comboBox_RLZL_SelectedIndexChanged);
            // 
            // label_RLZL
            // 
            this.label_RLZL.AutoSize = true;
            this.label_RLZL.Location = new System.Drawing.Point(390, 163);
            this.label_RLZL.Name = "label_RLZL";
            this.label_RLZL.Size = new System.Drawing.Size(65, 12);
            this.label_RLZL.TabIndex = 23;
            this.label_RLZL.Text = "燃料种类：";
            // 
            // comboBox_JDCZL
            // 
            this.comboBox_JDCZL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_JDCZL.FormattingEnabled = true;
            this.comboBox_JDCZL.Items.AddRange(new object[] {
            "",
            "乘用车",
            "客车",
            "货车",
            "挂车",
            "摩托车",
            "其他车辆"});
            this.comboBox_JDCZL.Location = new System.Drawing.Point(110, 160);
            this.comboBox_JDCZL.Name = "comboBox_JDCZL";
            this.comboBox_JDCZL.Size = new System.Drawing.Size(100, 20);
            this.comboBox_JDCZL.TabIndex = 22;
            this.comboBox_JDCZL.SelectedIndexChanged += new System.EventHandler(this.comboBox_JDCZL_SelectedIndexChanged);
            // 
            // textBox_CPXH
            // 
            this.textBox_CPXH.Location = new System.Drawing.Point(463, 122);
            this.textBox_CPXH.Name = "textBox_CPXH";
            this.textBox_CPXH.Size = new System.Drawing.Size(100, 21);
            this.textBox_CPXH.TabIndex = 21;
            this.textBox_CPXH.TextChanged += new System.EventHandler(this.textBox_CPXH_TextChanged);
            // 
            // dateTimePicker_CSDJRQ
            // 
            this.dateTimePicker_CSDJRQ.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_CSDJRQ.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_CSDJRQ.Location = new System.Drawing.Point(463, 55);
            this.dateTimePicker_CSDJRQ.Name = "dateTimePicker_CSDJRQ";
            this.dateTimePicker_CSDJRQ.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_CSDJRQ.TabIndex = 20;
            this.dateTimePicker_CSDJRQ.ValueChanged += new System.EventHandler(this.dateTimePicker_CSDJRQ_ValueChanged);
            // 
            // textBox_CCPH
            // 
            this.textBox_CCPH.Location = new System.Drawing.Point(111, 20);
            this.textBox_CCPH.Name = "textBox_CCPH";
            this.textBox_CCPH.Size = new System.Drawing.Size(188, 21);
            this.textBox_CCPH.TabIndex = 19;
            this.textBox_CCPH.TextChanged += new System.EventHandler(this.textBox_CCPH_TextChanged);
            // 
            // textBox_ZBZL
            // 
            this.textBox_ZBZL.Location = new System.Drawing.Point(110, 55);
            this.textBox_ZBZL.Name = "textBox_ZBZL";
            this.textBox_ZBZL.Size = new System.Drawing.Size(100, 21);
            this.textBox_ZBZL.TabIndex = 5;
            this.textBox_ZBZL.Text = "0.000";
            this.textBox_ZBZL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_ZBZL.TextChanged += new System.EventHandler(this.textBox_ZBZL_TextChanged);
            // 
            // label_ZBZL
            // 
            this.label_ZBZL.AutoSize = true;
            this.label_ZBZL.Location = new System.Drawing.Point(40, 58);
            this.label_ZBZL.Name = "label_ZBZL";
            this.label_ZBZL.Size = new System.Drawing.Size(65, 12);
            this.label_ZBZL.TabIndex = 0;
            this.label_ZBZL.Text = "整备质量：";
            // 
            // FormAddCarShipInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 393);
            this.Controls.Add(this.groupBox_YZINFO);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox_CCINFO);
            this.MaximizeBox = false;
            this.Name = "FormAddCarShipInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加车船信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddCCXX_FormClosing);
            this.groupBox_YZINFO.ResumeLayout(false);
            this.groupBox_YZINFO.PerformLayout();
            this.groupBox_CCINFO.ResumeLayout(false);
            this.groupBox_CCINFO.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_CCINFO;
        private System.Windows.Forms.GroupBox groupBox_YZINFO;
        private System.Windows.Forms.Button btnSave;
        protected System.Windows.Forms.Button btnPrevious;
        protected System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label_CCPH;
        private System.Windows.Forms.TextBox textBox_CCPH;
        private System.Windows.Forms.Label label_CLSBDM;
        private System.Windows.Forms.TextBox textBox_CLSBDM;
        private System.Windows.Forms.TextBox textBox_ZWS;
        private System.Windows.Forms.Label label_ZWS;
        private System.Windows.Forms.Label label_JDCZL;
        private System.Windows.Forms.ComboBox comboBox_JDCZL;
        private System.Windows.Forms.TextBox textBox_PQL;
        private System.Windows.Forms.Label label_PQL;
        private System.Windows.Forms.TextBox textBox_FDJHM;
        private System.Windows.Forms.Label label_FDJHM;
        private System.Windows.Forms.Label label_CSDJRQ;
        private System.Windows.Forms.DateTimePicker dateTimePicker_CSDJRQ;
        private System.Windows.Forms.Label label_CPXH;
        private System.Windows.Forms.TextBox textBox_CPXH;
        private System.Windows.Forms.Label label_NSRMC;
        private System.Windows.Forms.TextBox textBox_NSRMC;
        private System.Windows.Forms.TextBox textBox_ZBZL;
        private System.Windows.Forms.Label label_ZBZL;
        private System.Windows.Forms.Label label_YZSBM;
        private System.Windows.Forms.TextBox textBox_YZSBM;
        private System.Windows.Forms.Label label_SFZJLB;
        private System.Windows.Forms.Label label_YZLB;
        private System.Windows.Forms.ComboBox comboBox_YZLB;
        private System.Windows.Forms.Label label_RLZL;
        private System.Windows.Forms.ComboBox comboBox_RLZL;
        private System.Windows.Forms.TextBox textBox_BZ;
        private System.Windows.Forms.Label label_BZ;
        private System.Windows.Forms.Label label_DANWEI_SHENG;
        private System.Windows.Forms.Label label_DANWEI_DUN;
        private System.Windows.Forms.Label label_DANWEI_ZUO;
        private System.Windows.Forms.Label label4_redstar;
        private System.Windows.Forms.Label label3_redstar;
        private System.Windows.Forms.Label label2_redstar;
        private System.Windows.Forms.Label label9_redstar;
        private System.Windows.Forms.Label label8_redstar;
        private System.Windows.Forms.Label label7_redstar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5_redstar;
        private System.Windows.Forms.ComboBox comboBox_SFZJLB;
    }
}
