// The insurance registration print (投保登记单) that frmInsurance hands to BaseReport.
using System.Data;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    public class rptInsuranceSlip1 : XtraReport
    {
        /// <summary>Lays out the registration with the given number (IS_RegistNumber) and its insured items.</summary>
        public void SetParameter(string registNumber)
        {
            // Both queries take the registration number and the current station ID. The first row
            // of the head query supplies the header fields, and the items table supplies the
            // detail rows.
            DataTable head = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetInsuranceSlip_By_RegistNumber", registNumber, GLOBAL.s_CurrentUserSession.RepairStationID);
            DataTable items = GLOBAL.s_CurrentDBA.ExecuteQueryTable("sp_GetInsuranceItemDetail_By_RegistNumber", registNumber, GLOBAL.s_CurrentUserSession.RepairStationID);
            DataRow h = head != null && head.Rows.Count > 0 ? head.Rows[0] : null;
            // The title is 保单登记 only when IS_IsLocalBuy reads as "0"; any other value, DBNull
            // (empty text) or a missing row gives 投保登记. When a row exists, both columns are read
            // directly, so they must be present. The footer date uses the value's own ToString,
            // not the date-only header format. Detail widths total 650 of the 700 page width.
            InsuranceReportLayout.Build(this, h != null && h["IS_IsLocalBuy"].ToString() == "0" ? "保单登记" : "投保登记", h,
                new string[,] { { "单号", "IS_RegistNumber" }, { "保险单号", "IS_InsuranceNumber" }, { "车牌号", "IS_PlateNumber" }, { "车主", "IS_CarOwner" },
                    { "车型", "IS_CarType" }, { "联系电话", "IS_ContactPhone" }, { "承保公司", "IS_InsuranceCompany" }, { "被保险人", "IS_InsurancedMan" },
                    { "起保日期", "IS_InsuranceBeginDate" }, { "到期日期", "IS_InsuranceEndDate" }, { "交强险", "IS_TrafficInsurance" }, { "车船税", "IS_TravelTax" },
                    { "商业险合计", "IS_BusinessInsuranceTotal" }, { "保费合计", "IS_InsuranceTotal" }, { "实收金额", "IS_RealMoney" }, { "备注", "IS_Memo" } },
                items,
                new string[,] { { "保险项目", "ID_Name", "200" }, { "浮动费率", "ID_FloatMoneyRate", "100" }, { "保险金额", "ID_InsuranceMoney", "130" },
                    { "保险费", "ID_Money", "120" }, { "不计免赔", "ID_NotDeductible", "100" } },
                "登记日期：" + (h == null ? "" : h["IS_RegisteDate"].ToString()));
        }
    }
}
