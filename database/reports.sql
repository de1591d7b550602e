-- Settlement statement reports (Reports/rptWxjs*): procedures only the reports call.
-- spReportWxjs / spReportWxjsFalse and their helper REPORT_WXJS_DATA (the 4 result sets: header, repair
-- items, parts, one row per settlement line with TAX_RATE / TAX_MONEY) are in settlement.sql.

DELIMITER ;;

DROP PROCEDURE IF EXISTS sp_ReportWxjs_With_Tax;;
-- The statement with tax (结算单样式 样式五, rptWxjsWithTax): the same 4 result sets as spReportWxjs; the
-- report prints TAX_RATE and TAX_MONEY of result set [3].
CREATE PROCEDURE sp_ReportWxjs_With_Tax(IN p_REPAIR_ID BIGINT, IN p_REPAIR_TYPE_ID BIGINT)
BEGIN
  CALL REPORT_WXJS_DATA(p_REPAIR_ID, p_REPAIR_TYPE_ID, 0);
END;;

DELIMITER ;
