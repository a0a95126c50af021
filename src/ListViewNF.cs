using System.Windows.Forms;

namespace ModbusRTUClient
{
    /// <summary>
    /// A list view that does not flicker when its items are updated: it paints double buffered.
    /// </summary>
    public class ListViewNF : ListView
    {
        public ListViewNF()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
