namespace VisualDebugTool
{
    partial class FrmClientMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClientMain));
            this.menu_Main = new System.Windows.Forms.MenuStrip();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存数据ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.重启程序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.服务器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.作为服务器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.连接服务器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于本软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.status_Main = new System.Windows.Forms.StatusStrip();
            this.status_tips = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolstrip_about = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_fenge1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip_switch = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_jiankongtips = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_dataStatistics = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer_hor = new System.Windows.Forms.SplitContainer();
            this.splitContainer_ver = new System.Windows.Forms.SplitContainer();
            this.dataGridView_MianData = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标记ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消标记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空所有ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_top = new System.Windows.Forms.Panel();
            this.cb_addition = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl_bottom = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBox_yuanData = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox_jiegouhua = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txt_resb64 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_yuanb64 = new System.Windows.Forms.TextBox();
            this.tp_logtxt = new System.Windows.Forms.TabPage();
            this.txt_log = new System.Windows.Forms.TextBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.安全退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Main.SuspendLayout();
            this.status_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_hor)).BeginInit();
            this.splitContainer_hor.Panel1.SuspendLayout();
            this.splitContainer_hor.Panel2.SuspendLayout();
            this.splitContainer_hor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ver)).BeginInit();
            this.splitContainer_ver.Panel1.SuspendLayout();
            this.splitContainer_ver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MianData)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl_bottom.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tp_logtxt.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_Main
            // 
            this.menu_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单ToolStripMenuItem,
            this.服务器ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menu_Main.Location = new System.Drawing.Point(0, 0);
            this.menu_Main.Name = "menu_Main";
            this.menu_Main.Size = new System.Drawing.Size(1251, 28);
            this.menu_Main.TabIndex = 0;
            this.menu_Main.Text = "menuStrip1";
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开数据ToolStripMenuItem,
            this.保存数据ToolStripMenuItem1,
            this.重启程序ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(51, 24);
            this.菜单ToolStripMenuItem.Text = "菜单";
            // 
            // 打开数据ToolStripMenuItem
            // 
            this.打开数据ToolStripMenuItem.Name = "打开数据ToolStripMenuItem";
            this.打开数据ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.打开数据ToolStripMenuItem.Text = "打开数据";
            this.打开数据ToolStripMenuItem.Click += new System.EventHandler(this.打开数据ToolStripMenuItem_Click);
            // 
            // 保存数据ToolStripMenuItem1
            // 
            this.保存数据ToolStripMenuItem1.Name = "保存数据ToolStripMenuItem1";
            this.保存数据ToolStripMenuItem1.Size = new System.Drawing.Size(144, 26);
            this.保存数据ToolStripMenuItem1.Text = "保存数据";
            this.保存数据ToolStripMenuItem1.Click += new System.EventHandler(this.保存数据ToolStripMenuItem1_Click);
            // 
            // 重启程序ToolStripMenuItem
            // 
            this.重启程序ToolStripMenuItem.Name = "重启程序ToolStripMenuItem";
            this.重启程序ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.重启程序ToolStripMenuItem.Text = "重启程序";
            this.重启程序ToolStripMenuItem.Click += new System.EventHandler(this.重启程序ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(144, 26);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 服务器ToolStripMenuItem
            // 
            this.服务器ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.作为服务器ToolStripMenuItem,
            this.连接服务器ToolStripMenuItem});
            this.服务器ToolStripMenuItem.Name = "服务器ToolStripMenuItem";
            this.服务器ToolStripMenuItem.Size = new System.Drawing.Size(66, 24);
            this.服务器ToolStripMenuItem.Text = "服务器";
            // 
            // 作为服务器ToolStripMenuItem
            // 
            this.作为服务器ToolStripMenuItem.Name = "作为服务器ToolStripMenuItem";
            this.作为服务器ToolStripMenuItem.Size = new System.Drawing.Size(159, 26);
            this.作为服务器ToolStripMenuItem.Text = "作为服务器";
            this.作为服务器ToolStripMenuItem.Click += new System.EventHandler(this.作为服务器ToolStripMenuItem_Click);
            // 
            // 连接服务器ToolStripMenuItem
            // 
            this.连接服务器ToolStripMenuItem.Name = "连接服务器ToolStripMenuItem";
            this.连接服务器ToolStripMenuItem.Size = new System.Drawing.Size(159, 26);
            this.连接服务器ToolStripMenuItem.Text = "连接服务器";
            this.连接服务器ToolStripMenuItem.Click += new System.EventHandler(this.连接服务器ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于本软件ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(51, 24);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 关于本软件ToolStripMenuItem
            // 
            this.关于本软件ToolStripMenuItem.Name = "关于本软件ToolStripMenuItem";
            this.关于本软件ToolStripMenuItem.Size = new System.Drawing.Size(159, 26);
            this.关于本软件ToolStripMenuItem.Text = "关于本软件";
            this.关于本软件ToolStripMenuItem.Click += new System.EventHandler(this.关于本软件ToolStripMenuItem_Click);
            // 
            // status_Main
            // 
            this.status_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.status_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_tips,
            this.toolstrip_about,
            this.toolStripStatusLabel_fenge1,
            this.toolStrip_switch,
            this.toolStripStatusLabel_jiankongtips,
            this.toolStripStatusLabel_dataStatistics});
            this.status_Main.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.status_Main.Location = new System.Drawing.Point(0, 600);
            this.status_Main.Name = "status_Main";
            this.status_Main.Size = new System.Drawing.Size(1251, 25);
            this.status_Main.TabIndex = 1;
            this.status_Main.Text = "statusStrip1";
            // 
            // status_tips
            // 
            this.status_tips.ForeColor = System.Drawing.Color.Red;
            this.status_tips.Name = "status_tips";
            this.status_tips.Size = new System.Drawing.Size(39, 20);
            this.status_tips.Text = "就绪";
            this.status_tips.Click += new System.EventHandler(this.status_tips_Click);
            // 
            // toolstrip_about
            // 
            this.toolstrip_about.Name = "toolstrip_about";
            this.toolstrip_about.Size = new System.Drawing.Size(178, 20);
            this.toolstrip_about.Text = "示例开发组(示例作者)";
            this.toolstrip_about.ToolTipText = "开发者信息";
            // 
            // toolStripStatusLabel_fenge1
            // 
            this.toolStripStatusLabel_fenge1.Name = "toolStripStatusLabel_fenge1";
            this.toolStripStatusLabel_fenge1.Size = new System.Drawing.Size(13, 20);
            this.toolStripStatusLabel_fenge1.Text = "|";
            // 
            // toolStrip_switch
            // 
            this.toolStrip_switch.Name = "toolStrip_switch";
            this.toolStrip_switch.Size = new System.Drawing.Size(54, 20);
            this.toolStrip_switch.Text = "已开启";
            this.toolStrip_switch.ToolTipText = "点击进行开/关";
            this.toolStrip_switch.Click += new System.EventHandler(this.toolStrip_switch_Click);
            // 
            // toolStripStatusLabel_jiankongtips
            // 
            this.toolStripStatusLabel_jiankongtips.Name = "toolStripStatusLabel_jiankongtips";
            this.toolStripStatusLabel_jiankongtips.Size = new System.Drawing.Size(84, 20);
            this.toolStripStatusLabel_jiankongtips.Text = "监控状态：";
            // 
            // toolStripStatusLabel_dataStatistics
            // 
            this.toolStripStatusLabel_dataStatistics.Name = "toolStripStatusLabel_dataStatistics";
            this.toolStripStatusLabel_dataStatistics.Size = new System.Drawing.Size(231, 20);
            this.toolStripStatusLabel_dataStatistics.Text = "分组：100  ·  显示：100  (100%)";
            // 
            // splitContainer_hor
            // 
            this.splitContainer_hor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer_hor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_hor.Location = new System.Drawing.Point(0, 28);
            this.splitContainer_hor.Name = "splitContainer_hor";
            this.splitContainer_hor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_hor.Panel1
            // 
            this.splitContainer_hor.Panel1.Controls.Add(this.splitContainer_ver);
            // 
            // splitContainer_hor.Panel2
            // 
            this.splitContainer_hor.Panel2.Controls.Add(this.tabControl_bottom);
            this.splitContainer_hor.Size = new System.Drawing.Size(1251, 572);
            this.splitContainer_hor.SplitterDistance = 362;
            this.splitContainer_hor.SplitterWidth = 2;
            this.splitContainer_hor.TabIndex = 2;
            // 
            // splitContainer_ver
            // 
            this.splitContainer_ver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer_ver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_ver.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_ver.Name = "splitContainer_ver";
            // 
            // splitContainer_ver.Panel1
            // 
            this.splitContainer_ver.Panel1.Controls.Add(this.dataGridView_MianData);
            this.splitContainer_ver.Panel1.Controls.Add(this.panel_top);
            this.splitContainer_ver.Size = new System.Drawing.Size(1251, 362);
            this.splitContainer_ver.SplitterDistance = 672;
            this.splitContainer_ver.TabIndex = 0;
            // 
            // dataGridView_MianData
            // 
            this.dataGridView_MianData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_MianData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_MianData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_MianData.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView_MianData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_MianData.Location = new System.Drawing.Point(0, 26);
            this.dataGridView_MianData.Name = "dataGridView_MianData";
            this.dataGridView_MianData.RowTemplate.Height = 27;
            this.dataGridView_MianData.Size = new System.Drawing.Size(670, 334);
            this.dataGridView_MianData.TabIndex = 1;
            this.dataGridView_MianData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_MianData_CellClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标记ToolStripMenuItem,
            this.标记ToolStripMenuItem1,
            this.取消标记ToolStripMenuItem,
            this.清空所有ToolStripMenuItem,
            this.保存数据ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 124);
            // 
            // 标记ToolStripMenuItem
            // 
            this.标记ToolStripMenuItem.Name = "标记ToolStripMenuItem";
            this.标记ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.标记ToolStripMenuItem.Text = "√  标记";
            this.标记ToolStripMenuItem.Click += new System.EventHandler(this.标记ToolStripMenuItem_Click);
            // 
            // 标记ToolStripMenuItem1
            // 
            this.标记ToolStripMenuItem1.Name = "标记ToolStripMenuItem1";
            this.标记ToolStripMenuItem1.Size = new System.Drawing.Size(138, 24);
            this.标记ToolStripMenuItem1.Text = "×  标记";
            this.标记ToolStripMenuItem1.Click += new System.EventHandler(this.标记ToolStripMenuItem1_Click);
            // 
            // 取消标记ToolStripMenuItem
            // 
            this.取消标记ToolStripMenuItem.Name = "取消标记ToolStripMenuItem";
            this.取消标记ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.取消标记ToolStripMenuItem.Text = "取消标记";
            this.取消标记ToolStripMenuItem.Click += new System.EventHandler(this.取消标记ToolStripMenuItem_Click);
            // 
            // 清空所有ToolStripMenuItem
            // 
            this.清空所有ToolStripMenuItem.Name = "清空所有ToolStripMenuItem";
            this.清空所有ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.清空所有ToolStripMenuItem.Text = "清空所有";
            this.清空所有ToolStripMenuItem.Click += new System.EventHandler(this.清空所有ToolStripMenuItem_Click);
            // 
            // 保存数据ToolStripMenuItem
            // 
            this.保存数据ToolStripMenuItem.Name = "保存数据ToolStripMenuItem";
            this.保存数据ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.保存数据ToolStripMenuItem.Text = "保存数据";
            this.保存数据ToolStripMenuItem.Click += new System.EventHandler(this.保存数据ToolStripMenuItem_Click);
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.cb_addition);
            this.panel_top.Controls.Add(this.panel1);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(670, 26);
            this.panel_top.TabIndex = 0;
            // 
            // cb_addition
            // 
            this.cb_addition.AllowDrop = true;
            this.cb_addition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_addition.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_addition.FormattingEnabled = true;
            this.cb_addition.Items.AddRange(new object[] {
            "",
            "cls",
            "更多命令..."});
            this.cb_addition.Location = new System.Drawing.Point(0, 0);
            this.cb_addition.Name = "cb_addition";
            this.cb_addition.Size = new System.Drawing.Size(557, 25);
            this.cb_addition.TabIndex = 3;
            this.cb_addition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_addition_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(557, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(113, 26);
            this.panel1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 26);
            this.button1.TabIndex = 0;
            this.button1.Text = "过滤";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl_bottom
            // 
            this.tabControl_bottom.Controls.Add(this.tabPage1);
            this.tabControl_bottom.Controls.Add(this.tabPage2);
            this.tabControl_bottom.Controls.Add(this.tabPage3);
            this.tabControl_bottom.Controls.Add(this.tp_logtxt);
            this.tabControl_bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_bottom.Location = new System.Drawing.Point(0, 0);
            this.tabControl_bottom.Name = "tabControl_bottom";
            this.tabControl_bottom.SelectedIndex = 0;
            this.tabControl_bottom.Size = new System.Drawing.Size(1249, 206);
            this.tabControl_bottom.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBox_yuanData);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1241, 177);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "原始数据";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBox_yuanData
            // 
            this.textBox_yuanData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_yuanData.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_yuanData.Location = new System.Drawing.Point(3, 3);
            this.textBox_yuanData.Multiline = true;
            this.textBox_yuanData.Name = "textBox_yuanData";
            this.textBox_yuanData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_yuanData.Size = new System.Drawing.Size(1235, 171);
            this.textBox_yuanData.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox_jiegouhua);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1241, 177);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "结构化数据";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox_jiegouhua
            // 
            this.textBox_jiegouhua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_jiegouhua.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_jiegouhua.Location = new System.Drawing.Point(3, 3);
            this.textBox_jiegouhua.Multiline = true;
            this.textBox_jiegouhua.Name = "textBox_jiegouhua";
            this.textBox_jiegouhua.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_jiegouhua.Size = new System.Drawing.Size(1235, 171);
            this.textBox_jiegouhua.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1241, 177);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Base64(UTF8)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_resb64);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(608, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(630, 171);
            this.panel4.TabIndex = 2;
            // 
            // txt_resb64
            // 
            this.txt_resb64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_resb64.Location = new System.Drawing.Point(0, 0);
            this.txt_resb64.Multiline = true;
            this.txt_resb64.Name = "txt_resb64";
            this.txt_resb64.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_resb64.Size = new System.Drawing.Size(630, 171);
            this.txt_resb64.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(456, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(152, 171);
            this.panel3.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(18, 72);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(113, 32);
            this.button3.TabIndex = 1;
            this.button3.Text = "<= 进行编码";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(18, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(113, 32);
            this.button2.TabIndex = 0;
            this.button2.Text = "进行解码 =>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_yuanb64);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(453, 171);
            this.panel2.TabIndex = 0;
            // 
            // txt_yuanb64
            // 
            this.txt_yuanb64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_yuanb64.Location = new System.Drawing.Point(0, 0);
            this.txt_yuanb64.Multiline = true;
            this.txt_yuanb64.Name = "txt_yuanb64";
            this.txt_yuanb64.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_yuanb64.Size = new System.Drawing.Size(453, 171);
            this.txt_yuanb64.TabIndex = 0;
            // 
            // tp_logtxt
            // 
            this.tp_logtxt.Controls.Add(this.txt_log);
            this.tp_logtxt.Location = new System.Drawing.Point(4, 25);
            this.tp_logtxt.Name = "tp_logtxt";
            this.tp_logtxt.Padding = new System.Windows.Forms.Padding(3);
            this.tp_logtxt.Size = new System.Drawing.Size(1241, 177);
            this.tp_logtxt.TabIndex = 3;
            this.tp_logtxt.Text = "日志记录";
            this.tp_logtxt.UseVisualStyleBackColor = true;
            // 
            // txt_log
            // 
            this.txt_log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_log.Location = new System.Drawing.Point(3, 3);
            this.txt_log.Multiline = true;
            this.txt_log.Name = "txt_log";
            this.txt_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_log.Size = new System.Drawing.Size(1235, 171);
            this.txt_log.TabIndex = 0;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip2;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "消息监控器";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示ToolStripMenuItem,
            this.安全退出ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(139, 52);
            // 
            // 显示ToolStripMenuItem
            // 
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.显示ToolStripMenuItem.Text = "显示";
            this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
            // 
            // 安全退出ToolStripMenuItem
            // 
            this.安全退出ToolStripMenuItem.Name = "安全退出ToolStripMenuItem";
            this.安全退出ToolStripMenuItem.Size = new System.Drawing.Size(138, 24);
            this.安全退出ToolStripMenuItem.Text = "安全退出";
            this.安全退出ToolStripMenuItem.Click += new System.EventHandler(this.安全退出ToolStripMenuItem_Click);
            // 
            // FrmClientMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1251, 625);
            this.Controls.Add(this.splitContainer_hor);
            this.Controls.Add(this.status_Main);
            this.Controls.Add(this.menu_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu_Main;
            this.Name = "FrmClientMain";
            this.Text = "MsgRevTool_(ID:992d50765e1040198f3a897e24b20e60)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClientMain_FormClosing);
            this.Resize += new System.EventHandler(this.FrmClientMain_Resize);
            this.menu_Main.ResumeLayout(false);
            this.menu_Main.PerformLayout();
            this.status_Main.ResumeLayout(false);
            this.status_Main.PerformLayout();
            this.splitContainer_hor.Panel1.ResumeLayout(false);
            this.splitContainer_hor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_hor)).EndInit();
            this.splitContainer_hor.ResumeLayout(false);
            this.splitContainer_ver.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_ver)).EndInit();
            this.splitContainer_ver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MianData)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl_bottom.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tp_logtxt.ResumeLayout(false);
            this.tp_logtxt.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menu_Main;
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于本软件ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip status_Main;
        private System.Windows.Forms.ToolStripStatusLabel status_tips;
        private System.Windows.Forms.SplitContainer splitContainer_hor;
        private System.Windows.Forms.TabControl tabControl_bottom;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripStatusLabel toolstrip_about;
        private System.Windows.Forms.ToolStripStatusLabel toolStrip_switch;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_fenge1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_jiankongtips;
        private System.Windows.Forms.ToolStripMenuItem 重启程序ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_dataStatistics;
        private System.Windows.Forms.SplitContainer splitContainer_ver;
        private System.Windows.Forms.DataGridView dataGridView_MianData;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.ComboBox cb_addition;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox_yuanData;
        private System.Windows.Forms.TextBox textBox_jiegouhua;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 清空所有ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存数据ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 保存数据ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 安全退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取消标记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标记ToolStripMenuItem1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txt_resb64;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txt_yuanb64;
        private System.Windows.Forms.TabPage tp_logtxt;
        private System.Windows.Forms.ToolStripMenuItem 服务器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 作为服务器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 连接服务器ToolStripMenuItem;
        public System.Windows.Forms.TextBox txt_log;
    }
}
