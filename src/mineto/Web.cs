/*
 * Form that shows a fixed vendor web page in an embedded browser once it loads.
 */
using System;
using System.Windows.Forms;

namespace mineto
{
    public partial class Web : Form
    {
        public Web()
        {
            InitializeComponent();
        }

        private void Web_Load(object sender, EventArgs e)
        {
            webView.Url = new Uri("https://www.vendor-site.example");
        }
    }
}
