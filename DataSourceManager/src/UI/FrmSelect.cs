using System;
using System.Windows.Forms;
using DataSourceManager.XML;

namespace DataSourceManager.UI
{
    /// <summary>
    /// Chooses the current connection: an Excel file or a SQL Server connection string
    /// </summary>
    public partial class FrmSelect : Form
    {
        public FrmSelect()
        {
            InitializeComponent();
            foreach (DataSourceConnItem item in ConnectionHistory.GetInstance().GetConnHistoryList())
                cmbConnection.Items.Add(item.ConnectionStr);
            if (cmbConnection.Items.Count > 0)
                cmbConnection.SelectedIndex = 0;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Excel files (*.xlsx;*.xls)|*.xlsx;*.xls" })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                    cmbConnection.Text = ofd.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string conn = cmbConnection.Text.Trim();
            if (conn.Length == 0)
                return;
            ConnectionHistory history = ConnectionHistory.GetInstance();
            history.Add(history.GetConnHistoryList().Find(i => i.ConnectionStr == conn) ?? new DataSourceConnItem { ConnectionStr = conn });
            DialogResult = DialogResult.OK;
        }
    }
}
