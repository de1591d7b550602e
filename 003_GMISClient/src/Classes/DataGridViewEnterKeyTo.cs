namespace GMIS_Client.Classes
{
    /// <summary>
    /// DataGridViewGMIS 中回车键移动到的位置: 下一行或下一列。
    /// </summary>
    public enum DataGridViewEnterKeyTo
    {
        NextRow,
        NextColumn
    }
}
