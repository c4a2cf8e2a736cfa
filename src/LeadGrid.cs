using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The results grid: it shows Datas, the session's leads.
    /// </summary>
    public class LeadGrid : DataGridView
    {
        public List<Lead> Datas { get; set; }

        public void Reload()
        {
            DataSource = null;
            DataSource = Datas;
        }
    }
}
