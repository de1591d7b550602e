// The road-rescue bill print (救援登记单) that the rescue forms hand to BaseReport.
// The first argument says which form prints: 1 dispatch (出车), 2 completion (完工), 3 return visit (回访).
using System.Data;
using DevExpress.XtraReports.UI;

namespace GMIS_Client.Reports
{
    public class rptRescueBill : XtraReport
    {
        /// <summary>
        /// Any kind other than 1 or 2 prints the return-visit form, for both the field list and the
        /// title.
        /// </summary>
        public void SetParameter(int kind, object rescueGuid)
        {
            // Only the first row of the print query is used. With no rows, every value prints
            // empty.
            DataTable t = GLOBAL.s_CurrentDBA.ExecuteQueryTable("SP_RESCUEBILL_PRINT", rescueGuid);
            DataRow r = t != null && t.Rows.Count > 0 ? t.Rows[0] : null;
            // These call details print on every form, and the kind-specific fields follow them.
            string[,] call = { { "救援单号", "RESCUEBILLNUM" }, { "会员卡号", "MEMBERCODE" }, { "车牌号", "VEHICLEPLATENUMBER" }, { "求助人", "HELPER" },
                { "求助电话", "HELPERTELPHONE" }, { "求助地址", "HELPADDRESS" }, { "故障描述", "FAULTDESCRIPTION" }, { "登记时间", "CREATETIME" } };
            string[,] more = kind == 1
                ? new string[,] { { "救援车号", "RESCUEVEHICLEPLATENUMBER" }, { "救援人员", "RESCUER" }, { "出车时间", "RESCUEOUTTIME" }, { "出车说明", "READYDESCRIPTION" } }
                : kind == 2
                ? new string[,] { { "救援车号", "RESCUEVEHICLEPLATENUMBER" }, { "救援人员", "RESCUER" }, { "到达时间", "ARRIVETIME" }, { "返回时间", "BACKTIME" },
                    { "维修项目", "REPAIRITEM" }, { "维修配件", "REPAIRACCESSORY" }, { "工时费", "MANHOURFEE" }, { "材料费", "ACCESSORYFEE" },
                    { "出车费", "RESCUEOUTFEE" }, { "其他费用", "OTHERFEE" }, { "合计", "TOTALFEE" }, { "建议", "SUGGESTION" } }
                : new string[,] { { "救援人员", "RESCUER" }, { "合计", "TOTALFEE" }, { "回访结果", "RETURNVISITDESCRIPTION" }, { "投诉内容", "COMPLAINTSDESCRIPTION" },
                    { "电话清楚", "ISTELPHONECLEAR" }, { "及时出车", "ISRESCUEOUT" } };
            // Merges the two lists into one caption/column array. The call list's 8 pairs fill
            // indexes 0 to 7 and the kind's pairs follow, so the completion form has 8 + 12 = 20
            // pairs, which Build lays out two per line on 10 lines.
            string[,] all = new string[call.GetLength(0) + more.GetLength(0), 2];
            for (int i = 0; i < call.GetLength(0); i++) { all[i, 0] = call[i, 0]; all[i, 1] = call[i, 1]; }
            for (int i = 0; i < more.GetLength(0); i++) { all[call.GetLength(0) + i, 0] = more[i, 0]; all[call.GetLength(0) + i, 1] = more[i, 1]; }
            // No detail table is passed, so the detail band has zero height and the bill is only
            // header plus footer. The footer names the logged-in operator.
            InsuranceReportLayout.Build(this, kind == 1 ? "救援出车单" : kind == 2 ? "救援完工单" : "救援回访单", r, all, null, null,
                "操作员：" + GLOBAL.s_CurrentUserSession.UserName);
        }
    }
}
