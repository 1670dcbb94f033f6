namespace QUARIMEX.Client.AppShell.UserControls
{
    partial class SysMenuControl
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysMenuControl));
            this.Title = new System.Windows.Forms.Panel();
            this.menuStripT = new AldeNo.MenuStripT();
            this.系统SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.盘后数据下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.重新初始化数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.报价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a股ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.b股ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.基金ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.权证ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.可转债ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.国债ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.企债ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.排行榜ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.深证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a股ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b股ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中小板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.创业板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.基金ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.权证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.可转债ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.国债ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.企债ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.排行榜ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.沪深ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.指数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.a股ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.b股ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.基金ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.权证ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.可转债ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.国债ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.企债ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.排行榜ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.自选股ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.热点板块ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.股指期货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.资讯IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.综合排名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.星空图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.特色看盘ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.综合资讯ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.技术服务热线ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.天玑财富网ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于大视野决策终端ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检查更新CtrlUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.首页CtrlIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripT.SuspendLayout();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Title.BackgroundImage")));
            this.Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Title.Location = new System.Drawing.Point(353, -2);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(179, 25);
            this.Title.TabIndex = 2;
            // 
            // menuStripT
            // 
            this.menuStripT.BackColor = System.Drawing.Color.Transparent;
            this.menuStripT.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStripT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统SToolStripMenuItem,
            this.报价ToolStripMenuItem,
            this.资讯IToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStripT.Location = new System.Drawing.Point(0, -1);
            this.menuStripT.Name = "menuStripT";
            this.menuStripT.Size = new System.Drawing.Size(300, 25);
            this.menuStripT.TabIndex = 1;
            this.menuStripT.Text = "menuStripT1";
            // 
            // 系统SToolStripMenuItem
            // 
            this.系统SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.盘后数据下载ToolStripMenuItem,
            this.toolStripSeparator1,
            this.首页CtrlIToolStripMenuItem,
            this.检查更新CtrlUToolStripMenuItem,
            this.重新初始化数据ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.系统SToolStripMenuItem.Name = "系统SToolStripMenuItem";
            this.系统SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.系统SToolStripMenuItem.Size = new System.Drawing.Size(71, 21);
            this.系统SToolStripMenuItem.Text = "系统(S)   ";
            // 
            // 盘后数据下载ToolStripMenuItem
            // 
            this.盘后数据下载ToolStripMenuItem.Name = "盘后数据下载ToolStripMenuItem";
            this.盘后数据下载ToolStripMenuItem.ShortcutKeyDisplayString = " ";
            this.盘后数据下载ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.盘后数据下载ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.盘后数据下载ToolStripMenuItem.Text = "盘后数据下载  Ctrl + D";
            this.盘后数据下载ToolStripMenuItem.Click += new System.EventHandler(this.盘后数据下载ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // 重新初始化数据ToolStripMenuItem
            // 
            this.重新初始化数据ToolStripMenuItem.Name = "重新初始化数据ToolStripMenuItem";
            this.重新初始化数据ToolStripMenuItem.ShortcutKeyDisplayString = " ";
            this.重新初始化数据ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.重新初始化数据ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.重新初始化数据ToolStripMenuItem.Text = "注销          Ctrl + O";
            this.重新初始化数据ToolStripMenuItem.Click += new System.EventHandler(this.重新初始化数据ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.ShortcutKeyDisplayString = " ";
            this.退出ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.退出ToolStripMenuItem.Text = "退出          Ctrl + E";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 报价ToolStripMenuItem
            // 
            this.报价ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上证ToolStripMenuItem,
            this.深证ToolStripMenuItem,
            this.沪深ToolStripMenuItem,
            this.toolStripSeparator2,
            this.自选股ToolStripMenuItem,
            this.热点板块ToolStripMenuItem,
            this.股指期货ToolStripMenuItem});
            this.报价ToolStripMenuItem.Name = "报价ToolStripMenuItem";
            this.报价ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.报价ToolStripMenuItem.Size = new System.Drawing.Size(72, 21);
            this.报价ToolStripMenuItem.Text = "报价(R)   ";
            // 
            // 上证ToolStripMenuItem
            // 
            this.上证ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a股ToolStripMenuItem1,
            this.b股ToolStripMenuItem1,
            this.toolStripSeparator13,
            this.基金ToolStripMenuItem1,
            this.权证ToolStripMenuItem1,
            this.toolStripSeparator3,
            this.可转债ToolStripMenuItem1,
            this.国债ToolStripMenuItem1,
            this.企债ToolStripMenuItem,
            this.toolStripSeparator4,
            this.排行榜ToolStripMenuItem});
            this.上证ToolStripMenuItem.Name = "上证ToolStripMenuItem";
            this.上证ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.上证ToolStripMenuItem.Text = "上证";
            // 
            // a股ToolStripMenuItem1
            // 
            this.a股ToolStripMenuItem1.Name = "a股ToolStripMenuItem1";
            this.a股ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.a股ToolStripMenuItem1.Text = "A股";
            this.a股ToolStripMenuItem1.Click += new System.EventHandler(this.a股ToolStripMenuItem1_Click);
            // 
            // b股ToolStripMenuItem1
            // 
            this.b股ToolStripMenuItem1.Name = "b股ToolStripMenuItem1";
            this.b股ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.b股ToolStripMenuItem1.Text = "B股";
            this.b股ToolStripMenuItem1.Click += new System.EventHandler(this.b股ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(109, 6);
            // 
            // 基金ToolStripMenuItem1
            // 
            this.基金ToolStripMenuItem1.Name = "基金ToolStripMenuItem1";
            this.基金ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.基金ToolStripMenuItem1.Text = "基金";
            this.基金ToolStripMenuItem1.Click += new System.EventHandler(this.基金ToolStripMenuItem1_Click);
            // 
            // 权证ToolStripMenuItem1
            // 
            this.权证ToolStripMenuItem1.Name = "权证ToolStripMenuItem1";
            this.权证ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.权证ToolStripMenuItem1.Text = "权证";
            this.权证ToolStripMenuItem1.Click += new System.EventHandler(this.权证ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(109, 6);
            // 
            // 可转债ToolStripMenuItem1
            // 
            this.可转债ToolStripMenuItem1.Name = "可转债ToolStripMenuItem1";
            this.可转债ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.可转债ToolStripMenuItem1.Text = "可转债";
            this.可转债ToolStripMenuItem1.Click += new System.EventHandler(this.可转债ToolStripMenuItem1_Click);
            // 
            // 国债ToolStripMenuItem1
            // 
            this.国债ToolStripMenuItem1.Name = "国债ToolStripMenuItem1";
            this.国债ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.国债ToolStripMenuItem1.Text = "国债";
            this.国债ToolStripMenuItem1.Click += new System.EventHandler(this.国债ToolStripMenuItem1_Click);
            // 
            // 企债ToolStripMenuItem
            // 
            this.企债ToolStripMenuItem.Name = "企债ToolStripMenuItem";
            this.企债ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.企债ToolStripMenuItem.Text = "企债";
            this.企债ToolStripMenuItem.Click += new System.EventHandler(this.企债ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(109, 6);
            // 
            // 排行榜ToolStripMenuItem
            // 
            this.排行榜ToolStripMenuItem.Name = "排行榜ToolStripMenuItem";
            this.排行榜ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.排行榜ToolStripMenuItem.Text = "排行榜";
            this.排行榜ToolStripMenuItem.Click += new System.EventHandler(this.排行榜ToolStripMenuItem_Click);
            // 
            // 深证ToolStripMenuItem
            // 
            this.深证ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a股ToolStripMenuItem,
            this.b股ToolStripMenuItem,
            this.中小板ToolStripMenuItem,
            this.创业板ToolStripMenuItem,
            this.toolStripSeparator5,
            this.基金ToolStripMenuItem,
            this.权证ToolStripMenuItem,
            this.toolStripSeparator6,
            this.可转债ToolStripMenuItem,
            this.国债ToolStripMenuItem,
            this.企债ToolStripMenuItem1,
            this.toolStripSeparator7,
            this.排行榜ToolStripMenuItem1});
            this.深证ToolStripMenuItem.Name = "深证ToolStripMenuItem";
            this.深证ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.深证ToolStripMenuItem.Text = "深证";
            // 
            // a股ToolStripMenuItem
            // 
            this.a股ToolStripMenuItem.Name = "a股ToolStripMenuItem";
            this.a股ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.a股ToolStripMenuItem.Text = "A股";
            this.a股ToolStripMenuItem.Click += new System.EventHandler(this.a股ToolStripMenuItem_Click);
            // 
            // b股ToolStripMenuItem
            // 
            this.b股ToolStripMenuItem.Name = "b股ToolStripMenuItem";
            this.b股ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.b股ToolStripMenuItem.Text = "B股";
            this.b股ToolStripMenuItem.Click += new System.EventHandler(this.b股ToolStripMenuItem_Click);
            // 
            // 中小板ToolStripMenuItem
            // 
            this.中小板ToolStripMenuItem.Name = "中小板ToolStripMenuItem";
            this.中小板ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.中小板ToolStripMenuItem.Text = "中小板";
            this.中小板ToolStripMenuItem.Click += new System.EventHandler(this.中小板ToolStripMenuItem_Click);
            // 
            // 创业板ToolStripMenuItem
            // 
            this.创业板ToolStripMenuItem.Name = "创业板ToolStripMenuItem";
            this.创业板ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.创业板ToolStripMenuItem.Text = "创业板";
            this.创业板ToolStripMenuItem.Click += new System.EventHandler(this.创业板ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(109, 6);
            // 
            // 基金ToolStripMenuItem
            // 
            this.基金ToolStripMenuItem.Name = "基金ToolStripMenuItem";
            this.基金ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.基金ToolStripMenuItem.Text = "基金";
            this.基金ToolStripMenuItem.Click += new System.EventHandler(this.基金ToolStripMenuItem_Click);
            // 
            // 权证ToolStripMenuItem
            // 
            this.权证ToolStripMenuItem.Name = "权证ToolStripMenuItem";
            this.权证ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.权证ToolStripMenuItem.Text = "权证";
            this.权证ToolStripMenuItem.Click += new System.EventHandler(this.权证ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(109, 6);
            // 
            // 可转债ToolStripMenuItem
            // 
            this.可转债ToolStripMenuItem.Name = "可转债ToolStripMenuItem";
            this.可转债ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.可转债ToolStripMenuItem.Text = "可转债";
            this.可转债ToolStripMenuItem.Click += new System.EventHandler(this.可转债ToolStripMenuItem_Click);
            // 
            // 国债ToolStripMenuItem
            // 
            this.国债ToolStripMenuItem.Name = "国债ToolStripMenuItem";
            this.国债ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.国债ToolStripMenuItem.Text = "国债";
            this.国债ToolStripMenuItem.Click += new System.EventHandler(this.国债ToolStripMenuItem_Click);
            // 
            // 企债ToolStripMenuItem1
            // 
            this.企债ToolStripMenuItem1.Name = "企债ToolStripMenuItem1";
            this.企债ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.企债ToolStripMenuItem1.Text = "企债";
            this.企债ToolStripMenuItem1.Click += new System.EventHandler(this.企债ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(109, 6);
            // 
            // 排行榜ToolStripMenuItem1
            // 
            this.排行榜ToolStripMenuItem1.Name = "排行榜ToolStripMenuItem1";
            this.排行榜ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.排行榜ToolStripMenuItem1.Text = "排行榜";
            this.排行榜ToolStripMenuItem1.Click += new System.EventHandler(this.排行榜ToolStripMenuItem1_Click);
            // 
            // 沪深ToolStripMenuItem
            // 
            this.沪深ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.指数ToolStripMenuItem,
            this.toolStripSeparator10,
            this.a股ToolStripMenuItem2,
            this.b股ToolStripMenuItem2,
            this.toolStripSeparator14,
            this.基金ToolStripMenuItem2,
            this.权证ToolStripMenuItem2,
            this.toolStripSeparator8,
            this.可转债ToolStripMenuItem2,
            this.国债ToolStripMenuItem2,
            this.企债ToolStripMenuItem2,
            this.toolStripSeparator9,
            this.排行榜ToolStripMenuItem2});
            this.沪深ToolStripMenuItem.Name = "沪深ToolStripMenuItem";
            this.沪深ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.沪深ToolStripMenuItem.Text = "沪深";
            // 
            // 指数ToolStripMenuItem
            // 
            this.指数ToolStripMenuItem.Name = "指数ToolStripMenuItem";
            this.指数ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.指数ToolStripMenuItem.Text = "指数";
            this.指数ToolStripMenuItem.Click += new System.EventHandler(this.指数ToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(109, 6);
            // 
            // a股ToolStripMenuItem2
            // 
            this.a股ToolStripMenuItem2.Name = "a股ToolStripMenuItem2";
            this.a股ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.a股ToolStripMenuItem2.Text = "A股";
            this.a股ToolStripMenuItem2.Click += new System.EventHandler(this.a股ToolStripMenuItem2_Click);
            // 
            // b股ToolStripMenuItem2
            // 
            this.b股ToolStripMenuItem2.Name = "b股ToolStripMenuItem2";
            this.b股ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.b股ToolStripMenuItem2.Text = "B股";
            this.b股ToolStripMenuItem2.Click += new System.EventHandler(this.b股ToolStripMenuItem2_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(109, 6);
            // 
            // 基金ToolStripMenuItem2
            // 
            this.基金ToolStripMenuItem2.Name = "基金ToolStripMenuItem2";
            this.基金ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.基金ToolStripMenuItem2.Text = "基金";
            this.基金ToolStripMenuItem2.Click += new System.EventHandler(this.基金ToolStripMenuItem2_Click);
            // 
            // 权证ToolStripMenuItem2
            // 
            this.权证ToolStripMenuItem2.Name = "权证ToolStripMenuItem2";
            this.权证ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.权证ToolStripMenuItem2.Text = "权证";
            this.权证ToolStripMenuItem2.Click += new System.EventHandler(this.权证ToolStripMenuItem2_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(109, 6);
            // 
            // 可转债ToolStripMenuItem2
            // 
            this.可转债ToolStripMenuItem2.Name = "可转债ToolStripMenuItem2";
            this.可转债ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.可转债ToolStripMenuItem2.Text = "可转债";
            this.可转债ToolStripMenuItem2.Click += new System.EventHandler(this.可转债ToolStripMenuItem2_Click);
            // 
            // 国债ToolStripMenuItem2
            // 
            this.国债ToolStripMenuItem2.Name = "国债ToolStripMenuItem2";
            this.国债ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.国债ToolStripMenuItem2.Text = "国债";
            this.国债ToolStripMenuItem2.Click += new System.EventHandler(this.国债ToolStripMenuItem2_Click);
            // 
            // 企债ToolStripMenuItem2
            // 
            this.企债ToolStripMenuItem2.Name = "企债ToolStripMenuItem2";
            this.企债ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.企债ToolStripMenuItem2.Text = "企债";
            this.企债ToolStripMenuItem2.Click += new System.EventHandler(this.企债ToolStripMenuItem2_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(109, 6);
            // 
            // 排行榜ToolStripMenuItem2
            // 
            this.排行榜ToolStripMenuItem2.Name = "排行榜ToolStripMenuItem2";
            this.排行榜ToolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.排行榜ToolStripMenuItem2.Text = "排行榜";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // 自选股ToolStripMenuItem
            // 
            this.自选股ToolStripMenuItem.Name = "自选股ToolStripMenuItem";
            this.自选股ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.自选股ToolStripMenuItem.Text = "自选股";
            this.自选股ToolStripMenuItem.Click += new System.EventHandler(this.自选股ToolStripMenuItem_Click);
            // 
            // 热点板块ToolStripMenuItem
            // 
            this.热点板块ToolStripMenuItem.Name = "热点板块ToolStripMenuItem";
            this.热点板块ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.热点板块ToolStripMenuItem.Text = "热点板块";
            this.热点板块ToolStripMenuItem.Click += new System.EventHandler(this.热点板块ToolStripMenuItem_Click);
            // 
            // 股指期货ToolStripMenuItem
            // 
            this.股指期货ToolStripMenuItem.Name = "股指期货ToolStripMenuItem";
            this.股指期货ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.股指期货ToolStripMenuItem.Text = "股指期货";
            this.股指期货ToolStripMenuItem.Click += new System.EventHandler(this.股指期货ToolStripMenuItem_Click);
            // 
            // 资讯IToolStripMenuItem
            // 
            this.资讯IToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.综合排名ToolStripMenuItem,
            this.星空图ToolStripMenuItem,
            this.特色看盘ToolStripMenuItem,
            this.toolStripSeparator12,
            this.综合资讯ToolStripMenuItem,
            this.f10ToolStripMenuItem});
            this.资讯IToolStripMenuItem.Name = "资讯IToolStripMenuItem";
            this.资讯IToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.资讯IToolStripMenuItem.Size = new System.Drawing.Size(72, 21);
            this.资讯IToolStripMenuItem.Text = "资讯(I)    ";
            // 
            // 综合排名ToolStripMenuItem
            // 
            this.综合排名ToolStripMenuItem.Name = "综合排名ToolStripMenuItem";
            this.综合排名ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.综合排名ToolStripMenuItem.Text = "综合排名";
            this.综合排名ToolStripMenuItem.Click += new System.EventHandler(this.综合排名ToolStripMenuItem_Click);
            // 
            // 星空图ToolStripMenuItem
            // 
            this.星空图ToolStripMenuItem.Name = "星空图ToolStripMenuItem";
            this.星空图ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.星空图ToolStripMenuItem.Text = "星空图";
            this.星空图ToolStripMenuItem.Click += new System.EventHandler(this.星空图ToolStripMenuItem_Click);
            // 
            // 特色看盘ToolStripMenuItem
            // 
            this.特色看盘ToolStripMenuItem.Name = "特色看盘ToolStripMenuItem";
            this.特色看盘ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.特色看盘ToolStripMenuItem.Text = "特色看盘";
            this.特色看盘ToolStripMenuItem.Click += new System.EventHandler(this.特色看盘ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(141, 6);
            // 
            // 综合资讯ToolStripMenuItem
            // 
            this.综合资讯ToolStripMenuItem.Name = "综合资讯ToolStripMenuItem";
            this.综合资讯ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.综合资讯ToolStripMenuItem.Text = "综合资讯";
            this.综合资讯ToolStripMenuItem.Click += new System.EventHandler(this.综合资讯ToolStripMenuItem_Click);
            // 
            // f10ToolStripMenuItem
            // 
            this.f10ToolStripMenuItem.Name = "f10ToolStripMenuItem";
            this.f10ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.f10ToolStripMenuItem.Text = "基本资料F10";
            this.f10ToolStripMenuItem.Click += new System.EventHandler(this.f10ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用帮助ToolStripMenuItem,
            this.toolStripSeparator11,
            this.技术服务热线ToolStripMenuItem,
            this.天玑财富网ToolStripMenuItem,
            this.关于大视野决策终端ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(77, 21);
            this.帮助ToolStripMenuItem.Text = "帮助(H)    ";
            // 
            // 使用帮助ToolStripMenuItem
            // 
            this.使用帮助ToolStripMenuItem.Name = "使用帮助ToolStripMenuItem";
            this.使用帮助ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.使用帮助ToolStripMenuItem.Text = "使用帮助";
            this.使用帮助ToolStripMenuItem.Click += new System.EventHandler(this.使用帮助ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(181, 6);
            // 
            // 技术服务热线ToolStripMenuItem
            // 
            this.技术服务热线ToolStripMenuItem.Name = "技术服务热线ToolStripMenuItem";
            this.技术服务热线ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.技术服务热线ToolStripMenuItem.Text = "技术服务热线";
            this.技术服务热线ToolStripMenuItem.Click += new System.EventHandler(this.技术服务热线ToolStripMenuItem_Click);
            // 
            // 天玑财富网ToolStripMenuItem
            // 
            this.天玑财富网ToolStripMenuItem.Name = "天玑财富网ToolStripMenuItem";
            this.天玑财富网ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.天玑财富网ToolStripMenuItem.Text = "天玑财富网";
            this.天玑财富网ToolStripMenuItem.Click += new System.EventHandler(this.天玑财富网ToolStripMenuItem_Click);
            // 
            // 关于大视野决策终端ToolStripMenuItem
            // 
            this.关于大视野决策终端ToolStripMenuItem.Name = "关于大视野决策终端ToolStripMenuItem";
            this.关于大视野决策终端ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.关于大视野决策终端ToolStripMenuItem.Text = "关于大视野决策终端";
            this.关于大视野决策终端ToolStripMenuItem.Click += new System.EventHandler(this.关于大视野决策终端ToolStripMenuItem_Click);
            // 
            // 检查更新CtrlUToolStripMenuItem
            // 
            this.检查更新CtrlUToolStripMenuItem.Name = "检查更新CtrlUToolStripMenuItem";
            this.检查更新CtrlUToolStripMenuItem.ShortcutKeyDisplayString = " ";
            this.检查更新CtrlUToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.检查更新CtrlUToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.检查更新CtrlUToolStripMenuItem.Text = "检查更新      Ctrl + U";
            this.检查更新CtrlUToolStripMenuItem.Click += new System.EventHandler(this.检查更新CtrlUToolStripMenuItem_Click);
            // 
            // 首页CtrlIToolStripMenuItem
            // 
            this.首页CtrlIToolStripMenuItem.Name = "首页CtrlIToolStripMenuItem";
            this.首页CtrlIToolStripMenuItem.ShortcutKeyDisplayString = " ";
            this.首页CtrlIToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.首页CtrlIToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.首页CtrlIToolStripMenuItem.Text = "首页          Ctrl + I";
            this.首页CtrlIToolStripMenuItem.Click += new System.EventHandler(this.首页CtrlIToolStripMenuItem_Click);
            // 
            // SysMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStripT);
            this.Controls.Add(this.Title);
            this.Name = "SysMenuControl";
            this.Size = new System.Drawing.Size(830, 24);
            this.menuStripT.ResumeLayout(false);
            this.menuStripT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem 系统SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 盘后数据下载ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 重新初始化数据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 报价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上证ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a股ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem b股ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 基金ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 权证ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 可转债ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 国债ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 企债ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 排行榜ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 深证ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a股ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem b股ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中小板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 创业板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 基金ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 权证ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 可转债ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 国债ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 企债ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem 排行榜ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 沪深ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 指数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem a股ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem b股ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 基金ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 权证ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem 可转债ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 国债ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 企债ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem 排行榜ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 自选股ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 热点板块ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 股指期货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 资讯IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 综合资讯ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem f10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使用帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 技术服务热线ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 天玑财富网ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于大视野决策终端ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        public AldeNo.MenuStripT menuStripT;
        private System.Windows.Forms.ToolStripMenuItem 综合排名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 特色看盘ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 星空图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        public System.Windows.Forms.Panel Title;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem 检查更新CtrlUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 首页CtrlIToolStripMenuItem;
    }
}
