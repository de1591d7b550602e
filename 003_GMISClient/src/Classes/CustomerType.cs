namespace GMIS_Client
{
    /// <summary>
    /// 导入单位资料时写入 COMPANY_TYPE_LIST 的单位类别号 (1 到 5) 与其名称;
    /// 名称即期初账务表 "单位类别" 一栏中的写法 (ImportData 按名称识别, 按类别号写入并在日志中显示名称)。
    /// </summary>
    public enum CustomerType : byte
    {
        修车客户 = 1,
        配件供应商 = 2,
        材料购买单位 = 3,
        保险公司 = 4,
        车辆生产厂 = 5
    }
}
