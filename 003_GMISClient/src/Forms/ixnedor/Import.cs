using GMIS_Client.Forms.almevio.QICHU_zhangwu;

namespace GMIS_Client.Forms.ixnedor
{
    /// <summary>
    /// 基础数据导入 (frmBaseDataMaintain 的 buttonItem1): the spreadsheet import ImportData in its base-data mode.
    /// </summary>
    public class Import : ImportData
    {
        public Import() : base("basedata") { }
    }

    /// <summary>
    /// 客户期初账务导入 (frmBaseDataMaintain 的 buttonItem2): the spreadsheet import ImportData in its financial mode.
    /// </summary>
    public class ClientImport : ImportData
    {
        public ClientImport() : base("financial") { }
    }
}
