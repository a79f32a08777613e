namespace DataSourceManager.XML
{
    /// <summary>
    /// A data source connection: an Excel file path or a SQL Server connection string, and the chosen sheet or table
    /// </summary>
    public class DataSourceConnItem
    {
        public string ConnectionStr { get; set; }
        public string TableName { get; set; } = "";
    }
}
