namespace DataSourceManager
{
    /// <summary>
    /// Data source types, the indexes of the panels' cmbDataSources
    /// </summary>
    public class ConnectType
    {
        public enum 類型
        {
            純文字 = 0,
            資料庫 = 1,
            流水號 = 2
        }
    }
}
