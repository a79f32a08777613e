namespace DrawToolLib
{
    /// <summary> Where an object's data comes from when the label prints. </summary>
    public class ComDataSource
    {
        /// <summary> 0 the object's own data, 1 a file or database column, 2 a serial number. </summary>
        public int DataSourceType { get; set; }

        public int ConnectType { get; set; }

        /// <summary> A spreadsheet's path, or a database's connection string. </summary>
        public string ConnectionStr { get; set; }

        public string TableName { get; set; }

        public string ColumnName { get; set; }

        public string QuerySql { get; set; }

        public string FirstValue { get; set; }
    }
}
