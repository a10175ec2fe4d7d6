/*
 * Dialog that lets the user retry a failed server config sync. Refresh asks Server to sync again.
 * The dialog closes only once a sync succeeds and a KEY_VI value is stored.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace mineto
{
    public partial class VerifyFailed : Form
    {
        public VerifyFailed()
        {
            InitializeComponent();
        }

        private void VerifyFailed_Load(object sender, EventArgs e)
        {
            Text = Utils.GetString("strNetworkFailedTitle");
            lbVerifyFailed.Text = Utils.GetString("strNetworkFailedMsg");
            btnRefresh.Text = Utils.GetString("strRefresh");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Stays disabled until onConfigSynced reports back, so this dialog runs one sync at a
            // time.
            btnRefresh.Enabled = false;
            lbVerifyFailed.Text = Utils.GetString("strConnecting");
            Server.GetInstance().SyncConfig(new Server.SyncConfigListener(onConfigSynced), true);
        }

        private void onConfigSynced(bool result)
        {
            // The callback can arrive after the dialog has closed, so disposed controls are left
            // untouched.
            if (IsDisposed)
            {
                return;
            }

            btnRefresh.Enabled = true;

            if (result)
            {
                if (Config.GetInstance().GetConfig<string>(Constants.KEY_VI, "").Length > 0)
                {
                    Close();
                    return;
                }
            }

            btnRefresh.Enabled = true;
            lbVerifyFailed.Text = Utils.GetString("strNetworkFailedMsg");
        }
    }
}
