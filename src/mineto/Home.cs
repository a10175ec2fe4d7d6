#define BAIDU
namespace mineto
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;


	public partial class Home : Form
	{
	  public static ImageList flagList = new ImageList();
	  public static Dictionary<string, int> flagMaps = new Dictionary<string, int>();

	  private Server.Listener listener;
	  private bool isBtnClicked = false;
	  private int selectedIndex = 0;
	  private Ping ping;
	  private DbListView listHome;
	  private TimeLimiter limiter = null;
	  private Thread bgVerifyThread = null;
	  private long lastUpdate = 0;
	  private bool isRefreshing = false;

	  private void onLimiterReponse()
	  {
		Server.GetInstance().Stop();
	  }

	  private void onStateChanged(bool isIdle)
	  {
		if (isIdle)
		{
		  btnHomeConnect.BackColor = Color.FromArgb(0x73, 0x93, 0xd4);
		  btnHomeConnect.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xa8, 0x73, 0x93, 0xd4);
		  btnHomeConnect.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x80, 0x73, 0x93, 0xd4);
		  btnHomeConnect.Text = Utils.GetString("strHomeConnect");
		  this.Text = Utils.GetString("strAppTitle");
		  niBottom.Text = Utils.GetString("strMenuStatusIdle");

		  ping.Resume();
		  limiter?.Cancel();
		  limiter = null;
		  bgVerifyThread?.Abort();
		  bgVerifyThread = null;
		}
		else
		{
		  btnHomeConnect.BackColor = Color.FromArgb(0x5b, 0xa1, 0x76);
		  btnHomeConnect.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xa8, 0x5b, 0xa1, 0x76);
		  btnHomeConnect.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x80, 0x5b, 0xa1, 0x76);
		  btnHomeConnect.Text = Utils.GetString("strHomeConnected");

		  Profile p = Server.GetInstance().GetCurrentProfile();
		  if (p != null)
		  {
			this.Text = Utils.GetString("strAppTitle") + " - " + p.GetTitle();
			niBottom.Text = this.Text;
		  }

		  ping.Pause();

		  UserCenter.GetInstance().GetUserInfo(false, this.onUserInfoUpdated);
		  // [FREE USER]
		  /* === BEGIN ================================= */
		  if (!Utils.IsVip())
		  {
			limiter = new TimeLimiter(this, onLimiterReponse);
		  }
		  /* === END =================================== */
		  // [/FREE USER]

		  if (Config.GetInstance().GetConfig<string>(Constants.KEY_VI, "").Length == 0)
		  {
			bgVerifyThread = new Thread(new ThreadStart(backgroudVerify));
			bgVerifyThread.Start();
		  }
#if BAIDU
		  List<string> paths = new List<string>();
		  paths.Add("pc_startup");
		  paths.Add("pc_startup_" + Utils.GetVersionCode());
		  paths.Add("pc_startup_" + Utils.GetLang());
		  paths.Add("pc_startup_" + Utils.GetCountry());
		  if (Utils.IsVip())
		  {
			paths.Add("pc_startup_vip");
		  }
		  Stats.Event(paths, true);
#endif
		}
		isBtnClicked = false;

		updateTableList();
	  }

	  public Home()
	  {
		InitializeComponent();

		listHome = new DbListView();
		listHome.Width = panelList.Width;
		listHome.Height = panelList.Height;
		listHome.MultiSelect = false;
		listHome.SelectedIndexChanged += listHome_SelectedIndexChanged;
		listHome.MouseUp += listHome_MouseUp;
		listHome.MouseDoubleClick += listHome_MouseDoubleClick;
		panelList.Controls.Add(listHome);

		ping = new Ping(this, updateTableList);

		btnHomeConnect.FlatStyle = FlatStyle.Flat;
		btnHomeConnect.FlatAppearance.MouseDownBackColor = Color.FromArgb(0xa8, 0x73, 0x93, 0xd4);
		btnHomeConnect.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x80, 0x73, 0x93, 0xd4);

		flagList.ImageSize = new Size(48, 33);
		flagList.Images.Add(Properties.Resources.ic_thunder);
		int i = 1;
		flagList.Images.Add(Properties.Resources.ic_flag_au);
		flagMaps["au"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_aut);
		flagMaps["aut"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_ca);
		flagMaps["ca"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_ch);
		flagMaps["ch"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_de);
		flagMaps["de"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_eg);
		flagMaps["eg"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_es);
		flagMaps["es"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_fr);
		flagMaps["fr"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_gb);
		flagMaps["gb"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_gr);
		flagMaps["gr"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_hk);
		flagMaps["hk"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_hr);
		flagMaps["hr"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_ie);
		flagMaps["ie"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_in);
		flagMaps["in"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_is);
		flagMaps["is"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_it);
		flagMaps["it"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_jp);
		flagMaps["jp"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_kr);
		flagMaps["kr"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_nl);
		flagMaps["nl"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_pl);
		flagMaps["pl"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_pt);
		flagMaps["pt"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_ru);
		flagMaps["ru"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_sg);
		flagMaps["sg"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_tw);
		flagMaps["tw"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_uk);
		flagMaps["uk"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_us);
		flagMaps["us"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_vn);
		flagMaps["vn"] = i++;
		flagList.Images.Add(Properties.Resources.ic_flag_th);
		flagMaps["th"] = i++;

		Server.GetInstance().AddListener(onStateChanged);
	  }

	  private void onUserInfoUpdated(int code, User user)
	  {
		if (this.IsDisposed)
		{
		  return;
		}
		int rest = Utils.GetVipDays(UserCenter.GetInstance().GetUser()?.vip_expire_time);
		lbVipDays.Text = string.Format(Utils.GetString("strVipDays"), rest);
		lbFreeTips.Visible = rest <= 0;
	  }

	  private void onConfigSynced(bool result)
	  {
		btnRefresh.Enabled = true;
		isRefreshing = false;
		if (!result)
		{
		  return;
		}
		var current = Utils.GetTime();
		// filter duplicated notification
		if (current - lastUpdate < 1000)
		{
		  return;
		}
		lastUpdate = current;
		Utils.ToggleUpdater(false);
		string verifyData = Config.GetInstance().GetConfig<string>(Constants.KEY_VI, Constants.DEFUALT_CERT_HASH);
		if (verifyData.Length > 0)
		{
		  bgVerifyThread?.Abort();
		  try
		  {
			string hash = Utils.GetAppCertHash();
			if (hash != verifyData)
			{
			  Application.Exit();
			  return;
			}
		  }
		  catch (Exception)
		  {

		  }
		}

		updateTableList();
	  }

	  private void onTabIndexChanged(int index)
	  {
		ping.UpdatePingList(Server.GetInstance().GetListByIndex(index));
		updateTableList();
	  }

	  private void btnHomeConnect_connect_Click(object sender, EventArgs e)
	  {
		if (isBtnClicked)
		{
		  return;
		}
		if (Config.GetInstance().GetConfig<bool>(Constants.KEY_IS_GLOBAL_PROXY, true) && !Server.GetInstance().IsT2sValid())
		{
		  MessageBox.Show(Utils.GetString("strNewAdapterFailed"));
		  return;
		}
		isBtnClicked = true;
		if (e != null && !Server.GetInstance().isIdle)
		{
		  Server.GetInstance().Stop();
		  return;
		}

		// [FREE USER]
		/* === BEGIN ================================= */
		if (!Utils.IsVip())
		{
		  if (tabHome.currentIndex == 2)
		  {
			MessageBox.Show(Utils.GetString("strVipWarning"));
			btnMenu_Click(sender, e);
			isBtnClicked = false;
			return;
		  }

		  if (selectedIndex > 0)
		  {
			MessageBox.Show(Utils.GetString("strServerWarning"));
			isBtnClicked = false;
			return;
		  }
		}
		/* === END =================================== */
		// [/FREE USER]

		int last = tabHome.currentIndex * 100 + selectedIndex;
		Config.GetInstance().SetConfig(Constants.KEY_LAST_SELECT_SERVER, last, true);

		var list = Server.GetInstance().GetListByIndex(tabHome.currentIndex);
		if (selectedIndex == 0)
		{
		  Server.GetInstance().Start(Server.GetInstance().SelectBestProfile(list));
		}
		else
		{
		  Server.GetInstance().Start(list[selectedIndex - 1]);
		}
#if !NO_GLOBAL
		btnHomeConnect.BackColor = Color.FromArgb(0x80, 0x73, 0x93, 0xd4);
		btnHomeConnect.FlatAppearance.MouseDownBackColor = Color.FromArgb(0x80, 0x73, 0x93, 0xd4);
		btnHomeConnect.FlatAppearance.MouseOverBackColor = Color.FromArgb(0x80, 0x73, 0x93, 0xd4);
		btnHomeConnect.Text = Utils.GetString("strHomeConnecting");
#endif
		if (!Config.GetInstance().GetConfig<bool>(Constants.KEY_FIRST_CONNECT, false))
		{
		  Config.GetInstance().SetConfig(Constants.KEY_FIRST_CONNECT, true, true);
		  MessageBox.Show(Utils.GetString("strGlobalProxyWarning"));
		}
	  }

	  private void Home_Load(object sender, EventArgs e)
	  {
		if (Config.GetInstance().GetConfig<long>(Constants.KEY_SYNC_FAILED_COUNT, 0) > Constants.MAX_FAILED_COUNT)
		{
		  Hide();
		  new VerifyFailed().ShowDialog();
		  if (Config.GetInstance().GetConfig<string>(Constants.KEY_VI, "").Length == 0)
		  {
			Application.Exit();
			return;
		  }
		}
		UserCenter.GetInstance().GetUserInfo(false, this.onUserInfoUpdated);
		this.onUserInfoUpdated(0, null);

		long proxyType = Utils.GetProxyType();
		menuCardProxy.Checked = proxyType == Constants.PROXY_TYPE_CARD;
		menuGeneralProxy.Checked = proxyType == Constants.PROXY_TYPE_GENERAL;
		menuManualProxy.Checked = proxyType == Constants.PROXY_TYPE_MANUALLY;

		int rest = Utils.GetVipDays(UserCenter.GetInstance().GetUser()?.vip_expire_time);
		lbVipDays.Text = string.Format(Utils.GetString("strVipDays"), rest);
		lbFreeTips.Text = Utils.GetString("strHomeFreeTips");
		btnMenu.Text = Utils.GetString("strHomeMenu");
		btnHomeConnect.Text = Utils.GetString("strHomeConnect");
		menuManualProxy.Text = Utils.GetString("strMenuProxyManual");
		menuCardProxy.Text = Utils.GetString("strMenuProxyCard");
		menuGeneralProxy.Text = Utils.GetString("strMenuProxyGlobal");
		menuExit.Text = Utils.GetString("strMenuExit");
		btnRefresh.Text = Utils.GetString("strRefresh");

		listHome.View = View.Details;
		listHome.LabelEdit = false;
		listHome.AllowColumnReorder = false;
		listHome.FullRowSelect = true;
		listHome.GridLines = false;
		listHome.HideSelection = false;
		listHome.HeaderStyle = ColumnHeaderStyle.None;
		listHome.Columns.Add("", 50, HorizontalAlignment.Center);
		listHome.Columns.Add("", 200, HorizontalAlignment.Left);
		listHome.Columns.Add("", 40, HorizontalAlignment.Right);
		listHome.SmallImageList = flagList;

		long last = Config.GetInstance().GetConfig<long>(Constants.KEY_LAST_SELECT_SERVER, 0);
		if (last < 100)
		{
		  selectedIndex = (int)last;
		}
		else if (last >= 100 && last < 200)
		{
		  tabHome.SetTabIndex(1);
		  selectedIndex = (int)(last - 100);
		}
		else
		{
		  tabHome.SetTabIndex(2);
		  selectedIndex = (int)(last - 200);
		}
		updateTableList();
		tabHome.SetTabIndexChangedListener(onTabIndexChanged);
		ping.UpdatePingList(Server.GetInstance().GetListByIndex(tabHome.currentIndex));
		ping.Resume();
		isRefreshing = Server.GetInstance().SyncConfig(onConfigSynced, false);
		if (isRefreshing)
		{
		  btnRefresh.Enabled = false;
		}
		string tips = Config.GetInstance().GetConfig<string>(Constants.KEY_TIPS, "");
		if (tips.Length > 0 && tips != Config.GetInstance().GetConfig<string>(Constants.KEY_LAST_TIPS, ""))
		{
		  Config.GetInstance().SetConfig(Constants.KEY_LAST_TIPS, tips, true);
		  MessageBox.Show(tips);
		}
	  }

	  private void Home_Deactivate(object sender, EventArgs e)
	  {
		if (this.WindowState == FormWindowState.Minimized)
		{
		  this.hideOrShow(true);
		}
	  }

	  private void Home_Closed(object sender, FormClosedEventArgs e)
	  {
		Server.GetInstance().Destory();
		Application.Exit();
	  }

	  private void backgroudVerify()
	  {
		try
		{
		  while (true)
		  {
			Server.GetInstance().SyncConfig(onConfigSynced, false);
			Thread.Sleep(60 * 1000);
		  }
		}
		catch (Exception)
		{
		  Console.WriteLine();
		}
	  }

	  private void listHome_SelectedIndexChanged(object sender, EventArgs e)
	  {
		if (listHome.SelectedItems.Count > 0 && selectedIndex != listHome.SelectedItems[0].Index)
		{
		  selectedIndex = listHome.SelectedItems[0].Index;
		}
	  }

	  private void listHome_MouseUp(object sender, EventArgs e)
	  {
		// Locks selection.
		listHome.Items[selectedIndex].Selected = true;
	  }

	  private void listHome_MouseDoubleClick(object sender, MouseEventArgs e)
	  {
		var item = listHome.GetItemAt(e.X, e.Y);
		if (item != null)
		{
		  btnHomeConnect_connect_Click(null, null);
		}
	  }

	  private void niBottom_MouseDoubleClick(object sender, MouseEventArgs e)
	  {
		if (this.WindowState == FormWindowState.Minimized)
		{
		  hideOrShow(false);
		}
		else
		{
		  hideOrShow(true);
		}
	  }

	  public void hideOrShow(bool hide)
	  {
		if (hide)
		{
		  this.WindowState = FormWindowState.Minimized;
		  this.ShowInTaskbar = false;

		  niBottom.ShowBalloonTip(0, "", Utils.GetString("strMinTips"), ToolTipIcon.None);
		  ping.Pause();
		}
		else
		{
		  this.WindowState = FormWindowState.Normal;
		  this.ShowInTaskbar = true;
		  ping.Resume();
		}
	  }

	  private void updateTableList()
	  {
		List<string> tabChild = new List<string>();
		List<Image> imgList = new List<Image>();

		tabChild.Add(Utils.GetString("strHomeTabHome"));
		imgList.Add(Properties.Resources.ic_home);
		if (Server.GetInstance().udpList.Count > 0)
		{
		  tabChild.Add(Utils.GetString("strHomeTabBooster"));
		  imgList.Add(Properties.Resources.ic_booster);
		}
		else
		{
		  // no Booster tab, but VIP keeps index 2
		  tabChild.Add(null);
		  imgList.Add(null);
		}
		if (Server.GetInstance().vipList.Count > 0)
		{
		  tabChild.Add(Utils.GetString("strHomeTabVip"));
		  imgList.Add(Properties.Resources.ic_vip);
		}
		tabHome.SetTabChild(tabChild, imgList);

		var list = Server.GetInstance().homeList;
		if (tabHome.currentIndex == 1)
		{
		  list = Server.GetInstance().udpList;
		}
		else if (tabHome.currentIndex == 2)
		{
		  list = Server.GetInstance().vipList;
		}

		while (listHome.Items.Count <= list.Count)
		{
		  ListViewItem li = new ListViewItem("", 0);
		  li.SubItems.Add("");
		  li.SubItems.Add("*");
		  li.UseItemStyleForSubItems = false;
		  li.SubItems[2].ForeColor = Color.Gray;
		  li.SubItems[1].Font = new Font("Arial", 8);
		  li.SubItems[2].Font = new Font("Arial", 8);
		  listHome.Items.Add(li);
		}
		while (listHome.Items.Count > list.Count + 1)
		{
		  listHome.Items.RemoveAt(listHome.Items.Count - 1);
		}

		ListViewItem item = listHome.Items[0];
		item.SubItems[1].Text = Utils.GetString("strHomeAutoSelect") + "\r\n" + Utils.GetString("strHomeFastestServer");
		item.SubItems[2].Text = "";
		item.Selected = false;

		for (int index = 0; index < list.Count; index++)
		{
		  item = listHome.Items[index + 1];
		  item.Selected = false;
		  Profile server = list[index];
		  string country = server.country;
		  if (country.Contains("_"))
		  {
			country = country.Split('_')[0];
		  }
		  if (flagMaps.ContainsKey(country))
		  {
			item.ImageIndex = flagMaps[country];
		  }
		  else
		  {
			item.ImageIndex = 0;
		  }
		  string desc = server.GetTitle();
		  if (server.desc.Length > 0)
		  {
			desc += "\r\n" + Utils.GetTranslation(server.desc);
		  }
		  item.SubItems[1].Text = desc;
		  if (Server.GetInstance().isIdle)
		  {
			int ping = Server.GetInstance().GetDelayByProfile(server, false);
			if (ping < 0 || ping > 2000)
			{
			  item.SubItems[2].Text = "-";
			}
			else
			{
			  item.SubItems[2].Text = ping.ToString();
			}
			if (ping > 0 && ping < 200)
			{
			  item.SubItems[2].ForeColor = Color.Green;
			}
			else if (ping >= 200 && ping < 500)
			{
			  item.SubItems[2].ForeColor = Color.Blue;
			}
			else
			{
			  item.SubItems[2].ForeColor = Color.Red;
			}
		  }
		  else
		  {
			item.SubItems[2].Text = "--";
			item.SubItems[2].ForeColor = Color.Gray;
		  }
		}

		if (selectedIndex >= listHome.Items.Count)
		{
		  selectedIndex = 0;
		}
		listHome.Items[selectedIndex].Selected = true;
	  }

	  private void menuExit_Click(object sender, EventArgs e)
	  {
		Close();
	  }

	  private void menuCardProxy_Click(object sender, EventArgs e)
	  {
		menuCardProxy.Checked = true;
		menuGeneralProxy.Checked = false;
		menuManualProxy.Checked = false;

		if (Utils.GetProxyType() != Constants.PROXY_TYPE_CARD)
		{
		  Config.GetInstance().SetConfig(Constants.KEY_PROXY_TYPE, Constants.PROXY_TYPE_CARD, true);
		  if (!Server.GetInstance().isIdle) {
			Server.GetInstance().Reload();
		  }
		}
	  }

	  private void menuGeneralProxy_Click(object sender, EventArgs e)
	  {
		menuCardProxy.Checked = false;
		menuGeneralProxy.Checked = true;
		menuManualProxy.Checked = false;

		if (Utils.GetProxyType() != Constants.PROXY_TYPE_GENERAL)
		{
		  Config.GetInstance().SetConfig(Constants.KEY_PROXY_TYPE, Constants.PROXY_TYPE_GENERAL, true);
		  if (!Server.GetInstance().isIdle)
		  {
			Server.GetInstance().Reload();
		  }
		}
	  }

	  private void menuManualProxy_Click(object sender, EventArgs e)
	  {
		menuCardProxy.Checked = false;
		menuGeneralProxy.Checked = false;
		menuManualProxy.Checked = true;

		if (Utils.GetProxyType() != Constants.PROXY_TYPE_MANUALLY)
		{
		  Config.GetInstance().SetConfig(Constants.KEY_PROXY_TYPE, Constants.PROXY_TYPE_MANUALLY, true);
		  if (!Server.GetInstance().isIdle)
		  {
			Server.GetInstance().Reload();
		  }
		}
	  }

	  private void pictureBox1_Click(object sender, EventArgs e)
	  {
		Utils.GotoHomePage();
	  }

	  private void btnMenu_Click(object sender, EventArgs e)
	  {
		Hide();
		ping.Pause();
		Options options = new Options();
		options.ShowDialog();
		this.onUserInfoUpdated(0, null);
		if (!IsDisposed)
		{
		  ping.Resume();
		  Show();
		}
	  }

	  private void btnRefresh_Click(object sender, EventArgs e)
	  {
		if (isRefreshing)
	    {
		  return;
	    }
		btnRefresh.Enabled = false;
		isRefreshing = Server.GetInstance().SyncConfig(onConfigSynced, true);
	  }
	}

}
