using System;
using System.Windows.Forms;

namespace mineto
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            // The designer texts are placeholders; the title and the app name are replaced by
            // localized strings when the form loads.
            Text = Utils.GetString("strAbout");
            lbAppName.Text = Utils.GetString("strAppTitle");
            // Assembly version 1.0.0 shows as "1.0.0".
            lbVersion.Text = typeof(About).Assembly.GetName().Version.ToString(3);
        }

        private void linkHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Utils.GotoHomePage();
        }
    }
}
