using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mineto
{
    /// <summary>
    /// A strip of tabs, each an icon and a title, side by side across the control.
    /// </summary>
    public class CustomTab : UserControl
    {
        public delegate void TabIndexChangedListener(int index);

        public int currentIndex = 0;

        private List<string> titles = new List<string>();
        private TabIndexChangedListener listener;

        /// <summary>
        /// Called on every list refresh; the tabs are rebuilt only when the titles change. A null
        /// title gets no tab, and the tabs after it keep their index.
        /// </summary>
        public void SetTabChild(List<string> titles, List<Image> icons)
        {
            if (this.titles.SequenceEqual(titles))
            {
                return;
            }
            this.titles = new List<string>(titles);

            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            int width = Width / titles.Count(t => t != null);
            int left = 0;
            for (int i = 0; i < titles.Count; i++)
            {
                if (titles[i] == null)
                {
                    continue;
                }
                Button tab = new Button();
                tab.FlatStyle = FlatStyle.Flat;
                tab.FlatAppearance.BorderSize = 0;
                tab.Text = titles[i];
                tab.Image = icons[i];
                tab.TextImageRelation = TextImageRelation.ImageBeforeText;
                tab.Location = new Point(left, 0);
                left += width;
                tab.Size = new Size(width, Height);
                tab.Tag = i;
                tab.Click += onTabClick;
                Controls.Add(tab);
            }
            updateTabs();
        }

        /// <summary>
        /// Selects a tab without calling the listener.
        /// </summary>
        public void SetTabIndex(int index)
        {
            currentIndex = index;
            updateTabs();
        }

        public void SetTabIndexChangedListener(TabIndexChangedListener listener)
        {
            this.listener = listener;
        }

        private void onTabClick(object sender, System.EventArgs e)
        {
            int index = (int)((Control)sender).Tag;
            if (index == currentIndex)
            {
                return;
            }
            SetTabIndex(index);
            listener?.Invoke(index);
        }

        /// <summary>
        /// The selected tab is shown in the header's blue on grey.
        /// </summary>
        private void updateTabs()
        {
            foreach (Control tab in Controls)
            {
                bool selected = (int)tab.Tag == currentIndex;
                tab.BackColor = selected ? Color.FromArgb(240, 240, 240) : BackColor;
                tab.ForeColor = selected ? Color.FromArgb(57, 111, 204) : Color.Gray;
            }
        }
    }
}
