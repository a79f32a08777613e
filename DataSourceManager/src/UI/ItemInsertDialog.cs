using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataSourceManager.DataSources;
using DataSourceManager.XML;

namespace DataSourceManager.UI
{
    /// <summary>
    /// Chooses the sheet or table and the column of the current connection, which the property panels bind
    /// </summary>
    public partial class ItemInsertDialog : Form
    {
        /// <summary>
        /// True when the current connection could be read, so the dialog may be shown
        /// </summary>
        public bool IsClose { get; private set; }
        public string FirstValue { get; private set; }
        public string ColumnName { get; private set; }
        public string QuerySql { get; private set; }
        public string ConnectionStr { get; private set; }
        public int ConnectType { get; private set; }
        public string TableName { get; private set; }

        public ItemInsertDialog()
        {
            InitializeComponent();
            List<DataSourceConnItem> items = ConnectionHistory.GetInstance().GetConnHistoryList();
            if (items.Count == 0)
            {
                MessageBox.Show("Choose a data source first.");
                return;
            }
            ConnectionStr = items[0].ConnectionStr;
            IsClose = Run(() => cmbTable.Items.AddRange(DataSourceReader.GetTables(ConnectionStr).ToArray()));
        }

        private void cmbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbColumn.Items.Clear();
            Run(() => cmbColumn.Items.AddRange(DataSourceReader.GetColumns(ConnectionStr, cmbTable.Text).ToArray()));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbColumn.SelectedIndex < 0)
                return;
            TableName = cmbTable.Text;
            ColumnName = cmbColumn.Text;
            if (!Run(() => FirstValue = DataSourceReader.GetFirstValue(ConnectionStr, TableName, ColumnName)))
                return;
            QuerySql = DataSourceReader.IsFile(ConnectionStr) ? "" : DataSourceReader.GetQuerySql(TableName, ColumnName);
            ConnectType = (int)DataSourceManager.ConnectType.類型.資料庫;
            ConnectionHistory.GetInstance().Add(new DataSourceConnItem { ConnectionStr = ConnectionStr, TableName = TableName });
            DialogResult = DialogResult.OK;
        }

        private static bool Run(Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
