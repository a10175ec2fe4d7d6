namespace mineto
{
	using global::System;
	using global::System.Diagnostics;
	using global::System.Windows.Forms;

	public partial class Home : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components = null;

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(global::System.Boolean disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

    [global::System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
		  this.components = new global::System.ComponentModel.Container();
		  global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::mineto.Home));
		  this.pl_home_header = new global::System.Windows.Forms.Panel();
		  this.lbFreeTips = new global::System.Windows.Forms.Label();
		  this.lbVipDays = new global::System.Windows.Forms.Label();
		  this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
		  this.btnMenu = new global::System.Windows.Forms.Button();
		  this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
		  this.btnHomeConnect = new global::System.Windows.Forms.Button();
		  this.niBottom = new global::System.Windows.Forms.NotifyIcon(this.components);
		  this.menuNi = new global::System.Windows.Forms.ContextMenuStrip(this.components);
		  this.menuCardProxy = new global::System.Windows.Forms.ToolStripMenuItem();
		  this.menuGeneralProxy = new global::System.Windows.Forms.ToolStripMenuItem();
		  this.menuManualProxy = new global::System.Windows.Forms.ToolStripMenuItem();
		  this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
		  this.menuExit = new global::System.Windows.Forms.ToolStripMenuItem();
		  this.panelList = new global::System.Windows.Forms.Panel();
		  this.btnRefresh = new global::System.Windows.Forms.Button();
		  this.panel1 = new global::System.Windows.Forms.Panel();
		  this.tabHome = new global::mineto.CustomTab();
		  this.pl_home_header.SuspendLayout();
		  ((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
		  ((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
		  this.menuNi.SuspendLayout();
		  this.panel1.SuspendLayout();
		  base.SuspendLayout();
		  this.pl_home_header.BackColor = global::System.Drawing.Color.FromArgb(57, 111, 204);
		  this.pl_home_header.Controls.Add(this.lbFreeTips);
		  this.pl_home_header.Controls.Add(this.lbVipDays);
		  this.pl_home_header.Controls.Add(this.pictureBox2);
		  this.pl_home_header.Controls.Add(this.btnMenu);
		  this.pl_home_header.Controls.Add(this.pictureBox1);
		  this.pl_home_header.Controls.Add(this.btnHomeConnect);
		  componentResourceManager.ApplyResources(this.pl_home_header, "pl_home_header");
		  this.pl_home_header.Name = "pl_home_header";
		  componentResourceManager.ApplyResources(this.lbFreeTips, "lbFreeTips");
		  this.lbFreeTips.ForeColor = global::System.Drawing.Color.White;
		  this.lbFreeTips.Name = "lbFreeTips";
		  componentResourceManager.ApplyResources(this.lbVipDays, "lbVipDays");
		  this.lbVipDays.ForeColor = global::System.Drawing.Color.White;
		  this.lbVipDays.Name = "lbVipDays";
		  this.pictureBox2.BackgroundImage = global::mineto.Properties.Resources.ic_vip_color;
		  componentResourceManager.ApplyResources(this.pictureBox2, "pictureBox2");
		  this.pictureBox2.Name = "pictureBox2";
		  this.pictureBox2.TabStop = false;
		  this.btnMenu.BackColor = global::System.Drawing.Color.FromArgb(115, 147, 212);
		  this.btnMenu.FlatAppearance.BorderSize = 0;
		  componentResourceManager.ApplyResources(this.btnMenu, "btnMenu");
		  this.btnMenu.ForeColor = global::System.Drawing.Color.White;
		  this.btnMenu.Name = "btnMenu";
		  this.btnMenu.UseVisualStyleBackColor = false;
		  this.btnMenu.Click += new global::System.EventHandler(this.btnMenu_Click);
		  componentResourceManager.ApplyResources(this.pictureBox1, "pictureBox1");
		  this.pictureBox1.Name = "pictureBox1";
		  this.pictureBox1.TabStop = false;
		  this.pictureBox1.Click += new global::System.EventHandler(this.pictureBox1_Click);
		  this.btnHomeConnect.BackColor = global::System.Drawing.Color.FromArgb(115, 147, 212);
		  this.btnHomeConnect.FlatAppearance.BorderSize = 0;
		  componentResourceManager.ApplyResources(this.btnHomeConnect, "btnHomeConnect");
		  this.btnHomeConnect.ForeColor = global::System.Drawing.Color.White;
		  this.btnHomeConnect.Name = "btnHomeConnect";
		  this.btnHomeConnect.UseVisualStyleBackColor = false;
		  this.btnHomeConnect.Click += new global::System.EventHandler(this.btnHomeConnect_connect_Click);
		  this.niBottom.ContextMenuStrip = this.menuNi;
		  componentResourceManager.ApplyResources(this.niBottom, "niBottom");
		  this.niBottom.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.niBottom_MouseDoubleClick);
		  this.menuNi.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
		  {
		    this.menuGeneralProxy,
		    this.menuCardProxy,
		    this.menuManualProxy,
		    this.toolStripSeparator1,
		    this.menuExit
		  });
		  this.menuNi.Name = "menuNi";
		  componentResourceManager.ApplyResources(this.menuNi, "menuNi");
		  this.menuCardProxy.Name = "menuCardProxy";
		  componentResourceManager.ApplyResources(this.menuCardProxy, "menuCardProxy");
		  this.menuCardProxy.Click += new global::System.EventHandler(this.menuCardProxy_Click);
		  this.menuGeneralProxy.Name = "menuGeneralProxy";
		  componentResourceManager.ApplyResources(this.menuGeneralProxy, "menuGeneralProxy");
		  this.menuGeneralProxy.Click += new global::System.EventHandler(this.menuGeneralProxy_Click);
		  this.menuManualProxy.Name = "menuManualProxy";
		  componentResourceManager.ApplyResources(this.menuManualProxy, "menuManualProxy");
		  this.menuManualProxy.Click += new global::System.EventHandler(this.menuManualProxy_Click);
		  this.toolStripSeparator1.Name = "toolStripSeparator1";
		  componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
		  this.menuExit.Name = "menuExit";
		  componentResourceManager.ApplyResources(this.menuExit, "menuExit");
		  this.menuExit.Click += new global::System.EventHandler(this.menuExit_Click);
		  componentResourceManager.ApplyResources(this.panelList, "panelList");
		  this.panelList.Name = "panelList";
		  componentResourceManager.ApplyResources(this.btnRefresh, "btnRefresh");
		  this.btnRefresh.Name = "btnRefresh";
		  this.btnRefresh.UseVisualStyleBackColor = true;
		  this.btnRefresh.Click += new global::System.EventHandler(this.btnRefresh_Click);
		  this.panel1.BackColor = global::System.Drawing.Color.White;
		  this.panel1.Controls.Add(this.btnRefresh);
		  componentResourceManager.ApplyResources(this.panel1, "panel1");
		  this.panel1.Name = "panel1";
		  this.tabHome.BackColor = global::System.Drawing.Color.White;
		  componentResourceManager.ApplyResources(this.tabHome, "tabHome");
		  this.tabHome.Name = "tabHome";
		  componentResourceManager.ApplyResources(this, "$this");
		  base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		  base.Controls.Add(this.panel1);
		  base.Controls.Add(this.panelList);
		  base.Controls.Add(this.tabHome);
		  base.Controls.Add(this.pl_home_header);
		  base.DoubleBuffered = true;
		  base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
		  base.MaximizeBox = false;
		  base.Name = "Home";
		  base.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Show;
		  base.Deactivate += new global::System.EventHandler(this.Home_Deactivate);
		  base.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.Home_Closed);
		  base.Load += new global::System.EventHandler(this.Home_Load);
		  this.pl_home_header.ResumeLayout(false);
		  ((global::System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
		  ((global::System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
		  this.menuNi.ResumeLayout(false);
		  this.panel1.ResumeLayout(false);
		  base.ResumeLayout(false);
		}

	  private Panel pl_home_header;

	  private Button btnHomeConnect;

	  private PictureBox pictureBox1;

	  private CustomTab tabHome;

	  private NotifyIcon niBottom;

	  private ContextMenuStrip menuNi;

	  private ToolStripMenuItem menuManualProxy;

	  private ToolStripMenuItem menuCardProxy;

	  private ToolStripMenuItem menuExit;

	  private ToolStripSeparator toolStripSeparator1;

	  private Panel panelList;

	  private Button btnMenu;

	  private Label lbVipDays;

	  private PictureBox pictureBox2;

	  private Label lbFreeTips;

	  private Button btnRefresh;

	  private global::System.Windows.Forms.ToolStripMenuItem menuGeneralProxy;

	  private global::System.Windows.Forms.Panel panel1;
	}
}
