namespace CMUI {
    partial class Form1 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.grpInput = new System.Windows.Forms.GroupBox();
            this.lnkSelectFile = new System.Windows.Forms.LinkLabel();
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lnkSelMitamaSet = new System.Windows.Forms.LinkLabel();
            this.lnkProp6 = new System.Windows.Forms.LinkLabel();
            this.lnkProp4 = new System.Windows.Forms.LinkLabel();
            this.lnkProp2 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkAttackOnly = new System.Windows.Forms.CheckBox();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.chkIgnore = new System.Windows.Forms.CheckBox();
            this.chkAllSuit = new System.Windows.Forms.CheckBox();
            this.grpConsole = new System.Windows.Forms.GroupBox();
            this.lnkPreSet = new System.Windows.Forms.LinkLabel();
            this.lnkSaveSet = new System.Windows.Forms.LinkLabel();
            this.lnkLoadSet = new System.Windows.Forms.LinkLabel();
            this.lnkOpenResult = new System.Windows.Forms.LinkLabel();
            this.lnkCalc = new System.Windows.Forms.LinkLabel();
            this.lstInfo = new System.Windows.Forms.ListBox();
            this.grpLimit = new System.Windows.Forms.GroupBox();
            this.lnkClear = new System.Windows.Forms.LinkLabel();
            this.lnkRemove = new System.Windows.Forms.LinkLabel();
            this.lnkAdd = new System.Windows.Forms.LinkLabel();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboPropSel = new System.Windows.Forms.ComboBox();
            this.lstLimit = new System.Windows.Forms.ListBox();
            this.grpUpLimit = new System.Windows.Forms.GroupBox();
            this.lnkUpClear = new System.Windows.Forms.LinkLabel();
            this.lnkUpRemove = new System.Windows.Forms.LinkLabel();
            this.lnkUpAdd = new System.Windows.Forms.LinkLabel();
            this.txtUpValue = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cboUpPropSel = new System.Windows.Forms.ComboBox();
            this.lstUpLimit = new System.Windows.Forms.ListBox();
            this.grpTarget = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHealTarget = new System.Windows.Forms.TextBox();
            this.chkHealTarget = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDamageTarget = new System.Windows.Forms.TextBox();
            this.chkDamageTarget = new System.Windows.Forms.CheckBox();
            this.cmsPreSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.grpESP = new System.Windows.Forms.GroupBox();
            this.chkESP = new System.Windows.Forms.CheckBox();
            this.txtESPN = new System.Windows.Forms.TextBox();
            this.txtESP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.grpInput.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.grpConsole.SuspendLayout();
            this.grpLimit.SuspendLayout();
            this.grpUpLimit.SuspendLayout();
            this.grpTarget.SuspendLayout();
            this.grpESP.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInput
            // 
            this.grpInput.Controls.Add(this.lnkSelectFile);
            this.grpInput.Location = new System.Drawing.Point(9, 10);
            this.grpInput.Margin = new System.Windows.Forms.Padding(2);
            this.grpInput.Name = "grpInput";
            this.grpInput.Padding = new System.Windows.Forms.Padding(2);
            this.grpInput.Size = new System.Drawing.Size(471, 50);
            this.grpInput.TabIndex = 0;
            this.grpInput.TabStop = false;
            this.grpInput.Text = "输入文件";
            // 
            // lnkSelectFile
            // 
            this.lnkSelectFile.AutoSize = true;
            this.lnkSelectFile.Location = new System.Drawing.Point(11, 26);
            this.lnkSelectFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkSelectFile.Name = "lnkSelectFile";
            this.lnkSelectFile.Size = new System.Drawing.Size(107, 12);
            this.lnkSelectFile.TabIndex = 0;
            this.lnkSelectFile.TabStop = true;
            this.lnkSelectFile.Text = "尚未选定输入文件.";
            this.lnkSelectFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectFile_LinkClicked);
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.label1);
            this.grpFilter.Controls.Add(this.lnkSelMitamaSet);
            this.grpFilter.Controls.Add(this.lnkProp6);
            this.grpFilter.Controls.Add(this.lnkProp4);
            this.grpFilter.Controls.Add(this.lnkProp2);
            this.grpFilter.Controls.Add(this.label4);
            this.grpFilter.Controls.Add(this.label3);
            this.grpFilter.Controls.Add(this.label2);
            this.grpFilter.Controls.Add(this.chkAttackOnly);
            this.grpFilter.Controls.Add(this.txtKeyword);
            this.grpFilter.Controls.Add(this.chkIgnore);
            this.grpFilter.Controls.Add(this.chkAllSuit);
            this.grpFilter.Location = new System.Drawing.Point(9, 70);
            this.grpFilter.Margin = new System.Windows.Forms.Padding(2);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Padding = new System.Windows.Forms.Padding(2);
            this.grpFilter.Size = new System.Drawing.Size(225, 237);
            this.grpFilter.TabIndex = 1;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "筛选条件";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "御魂套装搭配方式:";
            // 
            // lnkSelMitamaSet
            // 
            this.lnkSelMitamaSet.AutoSize = true;
            this.lnkSelMitamaSet.Location = new System.Drawing.Point(15, 48);
            this.lnkSelMitamaSet.Name = "lnkSelMitamaSet";
            this.lnkSelMitamaSet.Size = new System.Drawing.Size(41, 12);
            this.lnkSelMitamaSet.TabIndex = 20;
            this.lnkSelMitamaSet.TabStop = true;
            this.lnkSelMitamaSet.Text = "未指定";
            this.lnkSelMitamaSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelMitamaSet_LinkClicked);
            // 
            // lnkProp6
            // 
            this.lnkProp6.AutoSize = true;
            this.lnkProp6.Location = new System.Drawing.Point(90, 152);
            this.lnkProp6.Name = "lnkProp6";
            this.lnkProp6.Size = new System.Drawing.Size(41, 12);
            this.lnkProp6.TabIndex = 19;
            this.lnkProp6.TabStop = true;
            this.lnkProp6.Text = "未指定";
            this.lnkProp6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkProp6_LinkClicked);
            // 
            // lnkProp4
            // 
            this.lnkProp4.AutoSize = true;
            this.lnkProp4.Location = new System.Drawing.Point(90, 128);
            this.lnkProp4.Name = "lnkProp4";
            this.lnkProp4.Size = new System.Drawing.Size(41, 12);
            this.lnkProp4.TabIndex = 18;
            this.lnkProp4.TabStop = true;
            this.lnkProp4.Text = "未指定";
            this.lnkProp4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkProp4_LinkClicked);
            // 
            // lnkProp2
            // 
            this.lnkProp2.AutoSize = true;
            this.lnkProp2.Location = new System.Drawing.Point(90, 104);
            this.lnkProp2.Name = "lnkProp2";
            this.lnkProp2.Size = new System.Drawing.Size(41, 12);
            this.lnkProp2.TabIndex = 17;
            this.lnkProp2.TabStop = true;
            this.lnkProp2.Text = "未指定";
            this.lnkProp2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkProp2_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 152);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "六号位属性:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 128);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 15;
            this.label3.Text = "四号位属性:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 104);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "二号位属性:";
            // 
            // chkAttackOnly
            // 
            this.chkAttackOnly.AutoSize = true;
            this.chkAttackOnly.Location = new System.Drawing.Point(122, 72);
            this.chkAttackOnly.Margin = new System.Windows.Forms.Padding(2);
            this.chkAttackOnly.Name = "chkAttackOnly";
            this.chkAttackOnly.Size = new System.Drawing.Size(96, 16);
            this.chkAttackOnly.TabIndex = 13;
            this.chkAttackOnly.Text = "限定输出御魂";
            this.chkAttackOnly.UseVisualStyleBackColor = true;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(14, 197);
            this.txtKeyword.Margin = new System.Windows.Forms.Padding(2);
            this.txtKeyword.MaxLength = 50;
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.ReadOnly = true;
            this.txtKeyword.Size = new System.Drawing.Size(199, 21);
            this.txtKeyword.TabIndex = 12;
            // 
            // chkIgnore
            // 
            this.chkIgnore.AutoSize = true;
            this.chkIgnore.Location = new System.Drawing.Point(14, 178);
            this.chkIgnore.Margin = new System.Windows.Forms.Padding(2);
            this.chkIgnore.Name = "chkIgnore";
            this.chkIgnore.Size = new System.Drawing.Size(186, 16);
            this.chkIgnore.TabIndex = 11;
            this.chkIgnore.Text = "忽略指定关键字御魂(以,分隔)";
            this.chkIgnore.UseVisualStyleBackColor = true;
            this.chkIgnore.CheckedChanged += new System.EventHandler(this.chkIgnore_CheckedChanged);
            // 
            // chkAllSuit
            // 
            this.chkAllSuit.AutoSize = true;
            this.chkAllSuit.Checked = true;
            this.chkAllSuit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllSuit.Location = new System.Drawing.Point(16, 72);
            this.chkAllSuit.Margin = new System.Windows.Forms.Padding(2);
            this.chkAllSuit.Name = "chkAllSuit";
            this.chkAllSuit.Size = new System.Drawing.Size(96, 16);
            this.chkAllSuit.TabIndex = 8;
            this.chkAllSuit.Text = "限定使用套装";
            this.chkAllSuit.UseVisualStyleBackColor = true;
            // 
            // grpConsole
            // 
            this.grpConsole.Controls.Add(this.lnkPreSet);
            this.grpConsole.Controls.Add(this.lnkSaveSet);
            this.grpConsole.Controls.Add(this.lnkLoadSet);
            this.grpConsole.Controls.Add(this.lnkOpenResult);
            this.grpConsole.Controls.Add(this.lnkCalc);
            this.grpConsole.Controls.Add(this.lstInfo);
            this.grpConsole.Location = new System.Drawing.Point(486, 10);
            this.grpConsole.Margin = new System.Windows.Forms.Padding(2);
            this.grpConsole.Name = "grpConsole";
            this.grpConsole.Padding = new System.Windows.Forms.Padding(2);
            this.grpConsole.Size = new System.Drawing.Size(471, 566);
            this.grpConsole.TabIndex = 2;
            this.grpConsole.TabStop = false;
            this.grpConsole.Text = "控制台";
            // 
            // lnkPreSet
            // 
            this.lnkPreSet.AutoSize = true;
            this.lnkPreSet.Location = new System.Drawing.Point(158, 536);
            this.lnkPreSet.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkPreSet.Name = "lnkPreSet";
            this.lnkPreSet.Size = new System.Drawing.Size(71, 12);
            this.lnkPreSet.TabIndex = 5;
            this.lnkPreSet.TabStop = true;
            this.lnkPreSet.Text = "预设方案(&P)";
            this.lnkPreSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPreSet_LinkClicked);
            // 
            // lnkSaveSet
            // 
            this.lnkSaveSet.AutoSize = true;
            this.lnkSaveSet.Location = new System.Drawing.Point(86, 536);
            this.lnkSaveSet.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkSaveSet.Name = "lnkSaveSet";
            this.lnkSaveSet.Size = new System.Drawing.Size(71, 12);
            this.lnkSaveSet.TabIndex = 4;
            this.lnkSaveSet.TabStop = true;
            this.lnkSaveSet.Text = "保存方案(&E)";
            this.lnkSaveSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSaveSet_LinkClicked);
            // 
            // lnkLoadSet
            // 
            this.lnkLoadSet.AutoSize = true;
            this.lnkLoadSet.Location = new System.Drawing.Point(14, 536);
            this.lnkLoadSet.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkLoadSet.Name = "lnkLoadSet";
            this.lnkLoadSet.Size = new System.Drawing.Size(71, 12);
            this.lnkLoadSet.TabIndex = 3;
            this.lnkLoadSet.TabStop = true;
            this.lnkLoadSet.Text = "加载方案(&L)";
            this.lnkLoadSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoadSet_LinkClicked);
            // 
            // lnkOpenResult
            // 
            this.lnkOpenResult.AutoSize = true;
            this.lnkOpenResult.Enabled = false;
            this.lnkOpenResult.Location = new System.Drawing.Point(392, 536);
            this.lnkOpenResult.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkOpenResult.Name = "lnkOpenResult";
            this.lnkOpenResult.Size = new System.Drawing.Size(71, 12);
            this.lnkOpenResult.TabIndex = 2;
            this.lnkOpenResult.TabStop = true;
            this.lnkOpenResult.Text = "查看结果(&V)";
            this.lnkOpenResult.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpenResult_LinkClicked);
            // 
            // lnkCalc
            // 
            this.lnkCalc.AutoSize = true;
            this.lnkCalc.Location = new System.Drawing.Point(320, 536);
            this.lnkCalc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkCalc.Name = "lnkCalc";
            this.lnkCalc.Size = new System.Drawing.Size(71, 12);
            this.lnkCalc.TabIndex = 1;
            this.lnkCalc.TabStop = true;
            this.lnkCalc.Text = "开始运算(&S)";
            this.lnkCalc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCalc_LinkClicked);
            // 
            // lstInfo
            // 
            this.lstInfo.FormattingEnabled = true;
            this.lstInfo.ItemHeight = 12;
            this.lstInfo.Location = new System.Drawing.Point(12, 19);
            this.lstInfo.Margin = new System.Windows.Forms.Padding(2);
            this.lstInfo.Name = "lstInfo";
            this.lstInfo.Size = new System.Drawing.Size(445, 508);
            this.lstInfo.TabIndex = 0;
            this.lstInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstInfo_MouseDoubleClick);
            // 
            // grpLimit
            // 
            this.grpLimit.Controls.Add(this.lnkClear);
            this.grpLimit.Controls.Add(this.lnkRemove);
            this.grpLimit.Controls.Add(this.lnkAdd);
            this.grpLimit.Controls.Add(this.txtValue);
            this.grpLimit.Controls.Add(this.label6);
            this.grpLimit.Controls.Add(this.label5);
            this.grpLimit.Controls.Add(this.cboPropSel);
            this.grpLimit.Controls.Add(this.lstLimit);
            this.grpLimit.Location = new System.Drawing.Point(246, 70);
            this.grpLimit.Margin = new System.Windows.Forms.Padding(2);
            this.grpLimit.Name = "grpLimit";
            this.grpLimit.Padding = new System.Windows.Forms.Padding(2);
            this.grpLimit.Size = new System.Drawing.Size(234, 198);
            this.grpLimit.TabIndex = 3;
            this.grpLimit.TabStop = false;
            this.grpLimit.Text = "目标属性下限";
            // 
            // lnkClear
            // 
            this.lnkClear.AutoSize = true;
            this.lnkClear.Location = new System.Drawing.Point(42, 48);
            this.lnkClear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkClear.Name = "lnkClear";
            this.lnkClear.Size = new System.Drawing.Size(29, 12);
            this.lnkClear.TabIndex = 7;
            this.lnkClear.TabStop = true;
            this.lnkClear.Text = "清空";
            this.lnkClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClear_LinkClicked);
            // 
            // lnkRemove
            // 
            this.lnkRemove.AutoSize = true;
            this.lnkRemove.Location = new System.Drawing.Point(12, 48);
            this.lnkRemove.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkRemove.Name = "lnkRemove";
            this.lnkRemove.Size = new System.Drawing.Size(29, 12);
            this.lnkRemove.TabIndex = 6;
            this.lnkRemove.TabStop = true;
            this.lnkRemove.Text = "移除";
            this.lnkRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemove_LinkClicked);
            // 
            // lnkAdd
            // 
            this.lnkAdd.AutoSize = true;
            this.lnkAdd.Location = new System.Drawing.Point(192, 48);
            this.lnkAdd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkAdd.Name = "lnkAdd";
            this.lnkAdd.Size = new System.Drawing.Size(29, 12);
            this.lnkAdd.TabIndex = 5;
            this.lnkAdd.TabStop = true;
            this.lnkAdd.Text = "添加";
            this.lnkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdd_LinkClicked);
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(160, 22);
            this.txtValue.Margin = new System.Windows.Forms.Padding(2);
            this.txtValue.MaxLength = 8;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(63, 21);
            this.txtValue.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(128, 26);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "数值:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 26);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "属性:";
            // 
            // cboPropSel
            // 
            this.cboPropSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPropSel.FormattingEnabled = true;
            this.cboPropSel.Items.AddRange(new object[] {
            "暴击",
            "暴击伤害",
            "效果命中",
            "效果抵抗",
            "速度",
            "攻击加成",
            "生命加成",
            "防御加成"});
            this.cboPropSel.Location = new System.Drawing.Point(48, 22);
            this.cboPropSel.Margin = new System.Windows.Forms.Padding(2);
            this.cboPropSel.Name = "cboPropSel";
            this.cboPropSel.Size = new System.Drawing.Size(72, 20);
            this.cboPropSel.TabIndex = 1;
            // 
            // lstLimit
            // 
            this.lstLimit.FormattingEnabled = true;
            this.lstLimit.ItemHeight = 12;
            this.lstLimit.Location = new System.Drawing.Point(12, 72);
            this.lstLimit.Margin = new System.Windows.Forms.Padding(2);
            this.lstLimit.MultiColumn = true;
            this.lstLimit.Name = "lstLimit";
            this.lstLimit.Size = new System.Drawing.Size(211, 112);
            this.lstLimit.TabIndex = 0;
            // 
            // grpUpLimit
            // 
            this.grpUpLimit.Controls.Add(this.lnkUpClear);
            this.grpUpLimit.Controls.Add(this.lnkUpRemove);
            this.grpUpLimit.Controls.Add(this.lnkUpAdd);
            this.grpUpLimit.Controls.Add(this.txtUpValue);
            this.grpUpLimit.Controls.Add(this.label8);
            this.grpUpLimit.Controls.Add(this.label9);
            this.grpUpLimit.Controls.Add(this.cboUpPropSel);
            this.grpUpLimit.Controls.Add(this.lstUpLimit);
            this.grpUpLimit.Location = new System.Drawing.Point(246, 282);
            this.grpUpLimit.Margin = new System.Windows.Forms.Padding(2);
            this.grpUpLimit.Name = "grpUpLimit";
            this.grpUpLimit.Padding = new System.Windows.Forms.Padding(2);
            this.grpUpLimit.Size = new System.Drawing.Size(234, 198);
            this.grpUpLimit.TabIndex = 4;
            this.grpUpLimit.TabStop = false;
            this.grpUpLimit.Text = "目标属性上限";
            // 
            // lnkUpClear
            // 
            this.lnkUpClear.AutoSize = true;
            this.lnkUpClear.Location = new System.Drawing.Point(42, 48);
            this.lnkUpClear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkUpClear.Name = "lnkUpClear";
            this.lnkUpClear.Size = new System.Drawing.Size(29, 12);
            this.lnkUpClear.TabIndex = 7;
            this.lnkUpClear.TabStop = true;
            this.lnkUpClear.Text = "清空";
            this.lnkUpClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpClear_LinkClicked);
            // 
            // lnkUpRemove
            // 
            this.lnkUpRemove.AutoSize = true;
            this.lnkUpRemove.Location = new System.Drawing.Point(12, 48);
            this.lnkUpRemove.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkUpRemove.Name = "lnkUpRemove";
            this.lnkUpRemove.Size = new System.Drawing.Size(29, 12);
            this.lnkUpRemove.TabIndex = 6;
            this.lnkUpRemove.TabStop = true;
            this.lnkUpRemove.Text = "移除";
            this.lnkUpRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpRemove_LinkClicked);
            // 
            // lnkUpAdd
            // 
            this.lnkUpAdd.AutoSize = true;
            this.lnkUpAdd.Location = new System.Drawing.Point(192, 48);
            this.lnkUpAdd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnkUpAdd.Name = "lnkUpAdd";
            this.lnkUpAdd.Size = new System.Drawing.Size(29, 12);
            this.lnkUpAdd.TabIndex = 5;
            this.lnkUpAdd.TabStop = true;
            this.lnkUpAdd.Text = "添加";
            this.lnkUpAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpAdd_LinkClicked);
            // 
            // txtUpValue
            // 
            this.txtUpValue.Location = new System.Drawing.Point(160, 22);
            this.txtUpValue.Margin = new System.Windows.Forms.Padding(2);
            this.txtUpValue.MaxLength = 8;
            this.txtUpValue.Name = "txtUpValue";
            this.txtUpValue.Size = new System.Drawing.Size(63, 21);
            this.txtUpValue.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(128, 26);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "数值:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 26);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "属性:";
            // 
            // cboUpPropSel
            // 
            this.cboUpPropSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUpPropSel.FormattingEnabled = true;
            this.cboUpPropSel.Items.AddRange(new object[] {
            "暴击",
            "暴击伤害",
            "效果命中",
            "效果抵抗",
            "速度",
            "攻击加成",
            "生命加成",
            "防御加成"});
            this.cboUpPropSel.Location = new System.Drawing.Point(48, 22);
            this.cboUpPropSel.Margin = new System.Windows.Forms.Padding(2);
            this.cboUpPropSel.Name = "cboUpPropSel";
            this.cboUpPropSel.Size = new System.Drawing.Size(72, 20);
            this.cboUpPropSel.TabIndex = 1;
            // 
            // lstUpLimit
            // 
            this.lstUpLimit.FormattingEnabled = true;
            this.lstUpLimit.ItemHeight = 12;
            this.lstUpLimit.Location = new System.Drawing.Point(12, 72);
            this.lstUpLimit.Margin = new System.Windows.Forms.Padding(2);
            this.lstUpLimit.MultiColumn = true;
            this.lstUpLimit.Name = "lstUpLimit";
            this.lstUpLimit.Size = new System.Drawing.Size(211, 112);
            this.lstUpLimit.TabIndex = 0;
            // 
            // grpTarget
            // 
            this.grpTarget.Controls.Add(this.label11);
            this.grpTarget.Controls.Add(this.txtHealTarget);
            this.grpTarget.Controls.Add(this.chkHealTarget);
            this.grpTarget.Controls.Add(this.label10);
            this.grpTarget.Controls.Add(this.txtDamageTarget);
            this.grpTarget.Controls.Add(this.chkDamageTarget);
            this.grpTarget.Location = new System.Drawing.Point(9, 314);
            this.grpTarget.Margin = new System.Windows.Forms.Padding(2);
            this.grpTarget.Name = "grpTarget";
            this.grpTarget.Padding = new System.Windows.Forms.Padding(2);
            this.grpTarget.Size = new System.Drawing.Size(225, 166);
            this.grpTarget.TabIndex = 5;
            this.grpTarget.TabStop = false;
            this.grpTarget.Text = "属性期望";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 115);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(191, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "格式为 基础生命,基础暴伤,期望值";
            // 
            // txtHealTarget
            // 
            this.txtHealTarget.Location = new System.Drawing.Point(12, 134);
            this.txtHealTarget.Margin = new System.Windows.Forms.Padding(2);
            this.txtHealTarget.MaxLength = 20;
            this.txtHealTarget.Name = "txtHealTarget";
            this.txtHealTarget.ReadOnly = true;
            this.txtHealTarget.Size = new System.Drawing.Size(199, 21);
            this.txtHealTarget.TabIndex = 23;
            // 
            // chkHealTarget
            // 
            this.chkHealTarget.AutoSize = true;
            this.chkHealTarget.Location = new System.Drawing.Point(12, 96);
            this.chkHealTarget.Margin = new System.Windows.Forms.Padding(2);
            this.chkHealTarget.Name = "chkHealTarget";
            this.chkHealTarget.Size = new System.Drawing.Size(72, 16);
            this.chkHealTarget.TabIndex = 22;
            this.chkHealTarget.Text = "治疗期望";
            this.chkHealTarget.UseVisualStyleBackColor = true;
            this.chkHealTarget.CheckedChanged += new System.EventHandler(this.chkHealTarget_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 45);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(191, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "格式为 基础攻击,基础暴伤,期望值";
            // 
            // txtDamageTarget
            // 
            this.txtDamageTarget.Location = new System.Drawing.Point(12, 64);
            this.txtDamageTarget.Margin = new System.Windows.Forms.Padding(2);
            this.txtDamageTarget.MaxLength = 20;
            this.txtDamageTarget.Name = "txtDamageTarget";
            this.txtDamageTarget.ReadOnly = true;
            this.txtDamageTarget.Size = new System.Drawing.Size(199, 21);
            this.txtDamageTarget.TabIndex = 20;
            // 
            // chkDamageTarget
            // 
            this.chkDamageTarget.AutoSize = true;
            this.chkDamageTarget.Location = new System.Drawing.Point(12, 26);
            this.chkDamageTarget.Margin = new System.Windows.Forms.Padding(2);
            this.chkDamageTarget.Name = "chkDamageTarget";
            this.chkDamageTarget.Size = new System.Drawing.Size(72, 16);
            this.chkDamageTarget.TabIndex = 19;
            this.chkDamageTarget.Text = "伤害期望";
            this.chkDamageTarget.UseVisualStyleBackColor = true;
            this.chkDamageTarget.CheckedChanged += new System.EventHandler(this.chkDamageTarget_CheckedChanged);
            // 
            // cmsPreSet
            // 
            this.cmsPreSet.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsPreSet.Name = "cmsPreSet";
            this.cmsPreSet.Size = new System.Drawing.Size(61, 4);
            // 
            // grpESP
            // 
            this.grpESP.Controls.Add(this.chkESP);
            this.grpESP.Controls.Add(this.txtESPN);
            this.grpESP.Controls.Add(this.txtESP);
            this.grpESP.Controls.Add(this.label12);
            this.grpESP.Location = new System.Drawing.Point(8, 488);
            this.grpESP.Name = "grpESP";
            this.grpESP.Size = new System.Drawing.Size(472, 88);
            this.grpESP.TabIndex = 6;
            this.grpESP.TabStop = false;
            this.grpESP.Text = "有效副属性";
            // 
            // chkESP
            // 
            this.chkESP.AutoSize = true;
            this.chkESP.Location = new System.Drawing.Point(16, 24);
            this.chkESP.Name = "chkESP";
            this.chkESP.Size = new System.Drawing.Size(252, 16);
            this.chkESP.TabIndex = 4;
            this.chkESP.Text = "有效副属性(以,分隔,如\"暴击,暴击伤害\"):";
            this.chkESP.UseVisualStyleBackColor = true;
            this.chkESP.CheckedChanged += new System.EventHandler(this.chkESP_CheckedChanged);
            // 
            // txtESPN
            // 
            this.txtESPN.Location = new System.Drawing.Point(288, 53);
            this.txtESPN.MaxLength = 11;
            this.txtESPN.Name = "txtESPN";
            this.txtESPN.ReadOnly = true;
            this.txtESPN.Size = new System.Drawing.Size(176, 21);
            this.txtESPN.TabIndex = 3;
            // 
            // txtESP
            // 
            this.txtESP.Location = new System.Drawing.Point(272, 19);
            this.txtESP.Name = "txtESP";
            this.txtESP.ReadOnly = true;
            this.txtESP.Size = new System.Drawing.Size(192, 21);
            this.txtESP.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(269, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "有效副属性加成次数(以,分隔,如\"0,1,2,3,4,5\"):";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 584);
            this.Controls.Add(this.grpESP);
            this.Controls.Add(this.grpTarget);
            this.Controls.Add(this.grpUpLimit);
            this.Controls.Add(this.grpLimit);
            this.Controls.Add(this.grpConsole);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cal_Mitama UI";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            this.grpConsole.ResumeLayout(false);
            this.grpConsole.PerformLayout();
            this.grpLimit.ResumeLayout(false);
            this.grpLimit.PerformLayout();
            this.grpUpLimit.ResumeLayout(false);
            this.grpUpLimit.PerformLayout();
            this.grpTarget.ResumeLayout(false);
            this.grpTarget.PerformLayout();
            this.grpESP.ResumeLayout(false);
            this.grpESP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpInput;
        private System.Windows.Forms.LinkLabel lnkSelectFile;
        private System.Windows.Forms.GroupBox grpFilter;
        private System.Windows.Forms.GroupBox grpConsole;
        private System.Windows.Forms.LinkLabel lnkOpenResult;
        private System.Windows.Forms.LinkLabel lnkCalc;
        private System.Windows.Forms.ListBox lstInfo;
        private System.Windows.Forms.GroupBox grpLimit;
        private System.Windows.Forms.LinkLabel lnkClear;
        private System.Windows.Forms.LinkLabel lnkRemove;
        private System.Windows.Forms.LinkLabel lnkAdd;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboPropSel;
        private System.Windows.Forms.ListBox lstLimit;
        private System.Windows.Forms.CheckBox chkAllSuit;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.CheckBox chkIgnore;
        private System.Windows.Forms.LinkLabel lnkSaveSet;
        private System.Windows.Forms.LinkLabel lnkLoadSet;
        private System.Windows.Forms.GroupBox grpUpLimit;
        private System.Windows.Forms.LinkLabel lnkUpClear;
        private System.Windows.Forms.LinkLabel lnkUpRemove;
        private System.Windows.Forms.LinkLabel lnkUpAdd;
        private System.Windows.Forms.TextBox txtUpValue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboUpPropSel;
        private System.Windows.Forms.ListBox lstUpLimit;
        private System.Windows.Forms.GroupBox grpTarget;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtHealTarget;
        private System.Windows.Forms.CheckBox chkHealTarget;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDamageTarget;
        private System.Windows.Forms.CheckBox chkDamageTarget;
        private System.Windows.Forms.LinkLabel lnkPreSet;
        private System.Windows.Forms.ContextMenuStrip cmsPreSet;
        private System.Windows.Forms.CheckBox chkAttackOnly;
        private System.Windows.Forms.LinkLabel lnkProp6;
        private System.Windows.Forms.LinkLabel lnkProp4;
        private System.Windows.Forms.LinkLabel lnkProp2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkSelMitamaSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpESP;
        private System.Windows.Forms.CheckBox chkESP;
        private System.Windows.Forms.TextBox txtESPN;
        private System.Windows.Forms.TextBox txtESP;
        private System.Windows.Forms.Label label12;
    }
}
