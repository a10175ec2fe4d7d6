using System.Windows.Forms;

namespace mineto
{
    /// <summary>
    /// A ListView painted double-buffered, so the refresh every few seconds does not flicker.
    /// </summary>
    class DbListView : ListView
    {
        public DbListView()
        {
            DoubleBuffered = true;
        }
    }
}
