namespace GMIS_Client
{
    /// <summary>
    /// 结算单样式 (SystemConfigType.结算单样式): the member names are the stored values that
    /// frmWxjs / frmFalseWxjs compare with, and their order is the order of frmSystemCfg's combo.
    /// </summary>
    public enum JsdStyleKind
    {
        样式一, 样式二, 样式三, 样式四, 样式五, 样式六, 样式七, 样式八, 样式九, 快修单样式
    }

    /// <summary>
    /// 结算单宽度设置 (SystemConfigType.结算单宽度设置): "B5" prints the B5 slips, any other width the A4 ones.
    /// </summary>
    public enum PageWidthKind
    {
        A4, B5
    }

    /// <summary>
    /// 结算选择打印 (SystemConfigType.结算选择打印), stored as its number: what a full settlement slip
    /// prints (rptWxjs.m_JSDY): 0 all charges, 1 labour only, 2 parts only, 3 ask when printing (frmSelectDialog).
    /// </summary>
    public enum JSDY
    {
        全部打印 = 0, 只打印工时 = 1, 只打印材料 = 2, 打印时选择 = 3
    }
}
