-- Server (004_GMISServerClassLib): procedures called by the server's workers and by GMISServerObject.GetMessge.
-- Tables come from schema.sql.
-- Loaded with the mariadb client (DELIMITER), in GMIS_DATA and GMIS_DATA_TEST, sql_mode MSSQL (strings in single quotes).

-- 002 (frmMultiStationGroup.cs:77-88) adds a row to SHARE_GROUP by column position (ID, NAME, COMPANY_ID as text,
-- four flags, REMARK, UPLOAD_LICENSEID), so the columns are put in that order and COMPANY_ID holds text.
ALTER TABLE SHARE_GROUP
  MODIFY SHARE_GROUP_NAME VARCHAR(100) NULL AFTER SHARE_GROUP_ID,
  MODIFY SHARE_GROUP_COMPANY_ID VARCHAR(100) NULL AFTER SHARE_GROUP_NAME,
  MODIFY SHARE_COMPANY_INFO TINYINT(1) NOT NULL DEFAULT 0 AFTER SHARE_GROUP_COMPANY_ID,
  MODIFY SHARE_CHECK_ACCOUNT TINYINT(1) NOT NULL DEFAULT 0 AFTER SHARE_COMPANY_INFO,
  MODIFY SHARE_VEHICLE_INFO TINYINT(1) NOT NULL DEFAULT 0 AFTER SHARE_CHECK_ACCOUNT,
  MODIFY SHARE_MEMBER TINYINT(1) NOT NULL DEFAULT 0 AFTER SHARE_VEHICLE_INFO,
  MODIFY SHARE_GROUP_REMARK VARCHAR(1000) NULL AFTER SHARE_MEMBER,
  MODIFY REPAIR_STATION_UPLOAD_LICENSEID VARCHAR(100) NULL AFTER SHARE_GROUP_REMARK;

-- Manage_Money_Note.cs compares SEND_TYPE with 'everyday', 'Monday', ..., '1', '2' and START_TIME with 'HH:mm' text.
ALTER TABLE TB_MANAGE_INSTANCE_PLAN
  MODIFY SEND_TYPE VARCHAR(20) NULL,
  MODIFY START_TIME VARCHAR(10) NULL;

DELIMITER $$

-- ---------------------------------------------------------------- registration (Register.cs)
DROP PROCEDURE IF EXISTS GLOBAL_PARAMETERS_GetModel $$
CREATE PROCEDURE GLOBAL_PARAMETERS_GetModel(IN PARAMETER_NAME VARCHAR(100))
BEGIN
  SELECT G.PARAMETER_VALUE, G.PARAMETER_NAME, G.UPDATE_FLAG FROM GLOBAL_PARAMETERS G WHERE G.PARAMETER_NAME = PARAMETER_NAME;
END $$

-- The stored (encoded) MAC and registration code; no row when registration never ran.
DROP PROCEDURE IF EXISTS sp_GetRegisterInfo $$
CREATE PROCEDURE sp_GetRegisterInfo()
BEGIN
  SELECT M.PARAMETER_VALUE AS IP_MAC_ENCODE, R.PARAMETER_VALUE AS REG_CODE
  FROM GLOBAL_PARAMETERS M INNER JOIN GLOBAL_PARAMETERS R ON R.PARAMETER_NAME = '注册信息'
  WHERE M.PARAMETER_NAME = 'MAC地址'
  LIMIT 1;
END $$

-- ---------------------------------------------------------------- SMS queue (cls_NoteSend.cs, Manage_Money_Note.cs, client Misc.cs)
DROP PROCEDURE IF EXISTS TB_ShortNote_ADD $$
CREATE PROCEDURE TB_ShortNote_ADD(IN Note_Phone VARCHAR(100), IN Note_Content TEXT, IN Send_Sort VARCHAR(10), IN Send_State VARCHAR(10),
  IN Send_Time DATETIME, IN ChongFu_CiShu VARCHAR(10), IN User_Id VARCHAR(30))
BEGIN
  INSERT INTO TB_ShortNote(Note_Phone, Note_Content, Send_Sort, Send_State, Send_Time, ChongFu_CiShu, User_Id)
  VALUES (Note_Phone, Note_Content, Send_Sort, Send_State, COALESCE(Send_Time, NOW()), ChongFu_CiShu, User_Id);
END $$

-- A scheduled message (TB_ShortNoteSetup) queued as a bulk note; the setup row is then done (SendState 1).
DROP PROCEDURE IF EXISTS TB_ShortNote_ADD1 $$
CREATE PROCEDURE TB_ShortNote_ADD1(IN Note_Phone VARCHAR(100), IN Note_Content TEXT, IN Send_Sort VARCHAR(10), IN Send_State VARCHAR(10),
  IN Send_Time DATETIME, IN ChongFu_CiShu VARCHAR(10), IN User_Id VARCHAR(30), IN Set_ID VARCHAR(30))
BEGIN
  INSERT INTO TB_ShortNote(Note_Phone, Note_Content, Send_Sort, Send_State, Send_Time, ChongFu_CiShu, User_Id, Set_ID)
  VALUES (Note_Phone, Note_Content, Send_Sort, Send_State, COALESCE(Send_Time, NOW()), ChongFu_CiShu, User_Id, Set_ID);
  UPDATE TB_ShortNoteSetup S SET S.SendState = 1 WHERE S.Set_ID = Set_ID;
END $$

-- Send_State: 1 queued, 3 sent, 5 failed.
DROP PROCEDURE IF EXISTS Sp_update_Note $$
CREATE PROCEDURE Sp_update_Note(IN Note_ID BIGINT, IN Send_State INT)
BEGIN
  UPDATE TB_ShortNote N SET N.Send_State = Send_State, N.Send_Time = NOW() WHERE N.Note_ID = Note_ID;
END $$

-- The gateway's remaining balance, kept as the station parameter '短信余额'.
DROP PROCEDURE IF EXISTS Sp_update_Note_Number $$
CREATE PROCEDURE Sp_update_Note_Number(IN Number INT)
BEGIN
  UPDATE SYSTEM_PARAMETERS SET PARAMETER_VALUE = Number WHERE PARAMETER_NAME = '短信余额';
  IF ROW_COUNT() = 0 THEN
    INSERT INTO SYSTEM_PARAMETERS(PARAMETER_NAME, REPAIR_STATION_ID, PARAMETER_VALUE)
    VALUES ('短信余额', (SELECT MIN(REPAIR_STATION_ID) FROM REPAIR_STATIONS), Number);
  END IF;
END $$

-- ---------------------------------------------------------------- statistics SMS (Manage_Money_Note.cs)
DROP PROCEDURE IF EXISTS SP_REPAIR_STATION_GET $$
CREATE PROCEDURE SP_REPAIR_STATION_GET()
BEGIN
  SELECT * FROM REPAIR_STATIONS ORDER BY REPAIR_STATION_ID;
END $$

DROP PROCEDURE IF EXISTS sp_BusinessData $$
CREATE PROCEDURE sp_BusinessData(IN starttime DATETIME, IN endtime DATETIME)
BEGIN
  SELECT COUNT(*) AS REPAIR_COUNT FROM REPAIR_BARGAIN WHERE REPAIR_TIME BETWEEN starttime AND endtime;
END $$

-- ---------------------------------------------------------------- reminders (clsRemind.cs)
-- spDoRemind runs the named reminder procedure (one of the spTixing* below).
DROP PROCEDURE IF EXISTS spDoRemind $$
CREATE PROCEDURE spDoRemind(IN PROC_NAME VARCHAR(64))
BEGIN
  IF PROC_NAME LIKE 'spTixing%' AND EXISTS (SELECT 1 FROM information_schema.ROUTINES R
      WHERE R.ROUTINE_SCHEMA = DATABASE() AND R.ROUTINE_NAME = PROC_NAME AND R.ROUTINE_TYPE = 'PROCEDURE') THEN
    SET @gmis_remind_sql = CONCAT('CALL ', PROC_NAME, '()');
    PREPARE gmis_remind_stmt FROM @gmis_remind_sql;
    EXECUTE gmis_remind_stmt;
    DEALLOCATE PREPARE gmis_remind_stmt;
  END IF;
END $$

-- Writes one reminder message (read back by MESSAGE_Reminding_List_Detail2) unless the same
-- reminder for the same plate was already written today.
DROP PROCEDURE IF EXISTS spTixing_Write $$
CREATE PROCEDURE spTixing_Write(IN MESSAGE_TYPE VARCHAR(50), IN MESSAGE_CAR_PLATE VARCHAR(50), IN MESSAGE_DETAIL VARCHAR(500))
BEGIN
  CALL spTixing_WriteSince(MESSAGE_TYPE, MESSAGE_CAR_PLATE, MESSAGE_DETAIL, CURDATE());
END $$

-- The same, unless it was already written since p_SINCE (a due date's reminders: since the start of the window that
-- reminds of it, so once per due date whatever the rounds).
DROP PROCEDURE IF EXISTS spTixing_WriteSince $$
CREATE PROCEDURE spTixing_WriteSince(IN MESSAGE_TYPE VARCHAR(50), IN MESSAGE_CAR_PLATE VARCHAR(50), IN MESSAGE_DETAIL VARCHAR(500),
  IN p_SINCE DATETIME)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM SYSTEMMESSAGE_BILL M WHERE M.MESSAGE_TYPE = MESSAGE_TYPE
      AND COALESCE(M.MESSAGE_CAR_PLATE, '') = COALESCE(MESSAGE_CAR_PLATE, '') AND M.MESSAGE_DETAIL = MESSAGE_DETAIL
      AND M.MESSAGE_TIME >= p_SINCE) THEN
    INSERT INTO SYSTEMMESSAGE_BILL(MESSAGE_CAR_PLATE, MESSAGE_TYPE, MESSAGE_DETAIL, MESSAGE_BUILDER, MESSAGE_TIME, REPAIR_STATION_ID)
    VALUES (MESSAGE_CAR_PLATE, MESSAGE_TYPE, MESSAGE_DETAIL, '系统', NOW(), (SELECT MIN(REPAIR_STATION_ID) FROM REPAIR_STATIONS));
  END IF;
END $$

-- Vehicle due dates from the set days before to the set days after (保养提醒/保险提醒/年审提醒/大修提醒: "到期前 N 天到过期后
-- M 天"), once each: maintenance, insurance, annual inspection (a year after the last), overhaul.
DROP PROCEDURE IF EXISTS spTixing_Vehicle $$
CREATE PROCEDURE spTixing_Vehicle(IN KIND INT)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE vPlate VARCHAR(50);
  DECLARE vDue DATETIME;
  DECLARE vType VARCHAR(50) DEFAULT CASE KIND WHEN 1 THEN '保养提醒' WHEN 2 THEN '保险提醒' WHEN 3 THEN '年审提醒' ELSE '大修提醒' END;
  DECLARE vDays INT DEFAULT COALESCE(fnTixingSetting(vType), 0);
  DECLARE vAfter INT DEFAULT COALESCE(fnTixingSettingAfter(vType), 0);
  DECLARE cur CURSOR FOR
    SELECT VEHICLE_NUMBER_PLATE, CASE KIND WHEN 1 THEN VEHICLE_NEXT_MAINTAIN_DATE WHEN 2 THEN VEHICLE_INSURANCE_DUE
      WHEN 3 THEN DATE_ADD(VEHICLE_PREVIOUS_ANNUAL_VERYFICATION, INTERVAL 1 YEAR) ELSE VEHICLE_HEAVY_REPAIR_DUE END AS DUE
    FROM VEHICLE_INFO
    HAVING DUE IS NOT NULL AND DUE >= DATE_SUB(CURDATE(), INTERVAL vAfter DAY) AND DUE < DATE_ADD(CURDATE(), INTERVAL vDays + 1 DAY);
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  l: LOOP
    FETCH cur INTO vPlate, vDue;
    IF done = 1 THEN LEAVE l; END IF;
    CALL spTixing_WriteSince(vType, vPlate, CONCAT(vPlate, CASE KIND WHEN 1 THEN ' 保养' WHEN 2 THEN ' 保险' WHEN 3 THEN ' 年审' ELSE ' 大修' END, '到期日: ', DATE_FORMAT(vDue, '%Y-%m-%d')),
      DATE_SUB(DATE(vDue), INTERVAL vDays DAY));
  END LOOP;
  CLOSE cur;
END $$

DROP PROCEDURE IF EXISTS spTixingBaoyang $$
CREATE PROCEDURE spTixingBaoyang() BEGIN CALL spTixing_Vehicle(1); END $$
DROP PROCEDURE IF EXISTS spTixingBaoxian $$
CREATE PROCEDURE spTixingBaoxian() BEGIN CALL spTixing_Vehicle(2); END $$
DROP PROCEDURE IF EXISTS spTixingNianshen $$
CREATE PROCEDURE spTixingNianshen() BEGIN CALL spTixing_Vehicle(3); END $$
DROP PROCEDURE IF EXISTS spTixingDaxiu $$
CREATE PROCEDURE spTixingDaxiu() BEGIN CALL spTixing_Vehicle(4); END $$

-- Customers (LINKMAN) whose birthday is today.
DROP PROCEDURE IF EXISTS spTixingShengri $$
CREATE PROCEDURE spTixingShengri()
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE vName VARCHAR(100);
  DECLARE vPhone VARCHAR(100);
  DECLARE cur CURSOR FOR SELECT LINKMAN_NAME, LINKMAN_PHONE FROM LINKMAN
    WHERE LINKMAN_BIRTHDAY IS NOT NULL AND MONTH(LINKMAN_BIRTHDAY) = MONTH(CURDATE()) AND DAY(LINKMAN_BIRTHDAY) = DAY(CURDATE());
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  l: LOOP
    FETCH cur INTO vName, vPhone;
    IF done = 1 THEN LEAVE l; END IF;
    CALL spTixing_Write('生日提醒', NULL, CONCAT('今天是客户 ', COALESCE(vName, ''), ' 的生日 ', COALESCE(vPhone, '')));
  END LOOP;
  CLOSE cur;
END $$

-- Accessories whose stock is below the alarm's lower limit.
DROP PROCEDURE IF EXISTS spTixingKucun $$
CREATE PROCEDURE spTixingKucun()
BEGIN
  INSERT INTO SYSTEMMESSAGE_BILL(MESSAGE_CAR_PLATE, MESSAGE_TYPE, MESSAGE_DETAIL, MESSAGE_BUILDER, MESSAGE_TIME, REPAIR_STATION_ID)
  SELECT NULL, '库存报警', CONCAT('配件(', A.ACCESSORY_ENTITY_NAME_ID, ')库存 ', A.STOCK_AMOUNT, ' 低于下限 ', A.ACCESSORY_LOWER_LIMIT), '系统', NOW(),
    (SELECT MIN(REPAIR_STATION_ID) FROM REPAIR_STATIONS)
  FROM STOCK_ALARM A
  WHERE A.STOCK_AMOUNT < A.ACCESSORY_LOWER_LIMIT
    AND NOT EXISTS (SELECT 1 FROM SYSTEMMESSAGE_BILL M WHERE M.MESSAGE_TYPE = '库存报警' AND M.MESSAGE_TIME >= CURDATE()
      AND M.MESSAGE_DETAIL = CONCAT('配件(', A.ACCESSORY_ENTITY_NAME_ID, ')库存 ', A.STOCK_AMOUNT, ' 低于下限 ', A.ACCESSORY_LOWER_LIMIT));
END $$

-- The p_N-th number of a reminder's setting (frmSystemCfg: "days|...|template|...").
DROP FUNCTION IF EXISTS fnTixingSettingNumber $$
CREATE FUNCTION fnTixingSettingNumber(p_NAME VARCHAR(50), p_N INT) RETURNS DECIMAL(18,2) READS SQL DATA
BEGIN
  RETURN (SELECT CAST(SUBSTRING_INDEX(SUBSTRING_INDEX(P.PARAMETER_VALUE, '|', p_N), '|', -1) AS DECIMAL(18,2)) FROM SYSTEM_PARAMETERS P
    WHERE P.PARAMETER_NAME = p_NAME ORDER BY P.REPAIR_STATION_ID LIMIT 1);
END $$

-- Its first number: its days or amount.
DROP FUNCTION IF EXISTS fnTixingSetting $$
CREATE FUNCTION fnTixingSetting(p_NAME VARCHAR(50)) RETURNS DECIMAL(18,2) READS SQL DATA
  RETURN fnTixingSettingNumber(p_NAME, 1) $$

-- Its second number: the days (hours) after the due date that the reminder still reminds ("...到过期后 M 天之内有效").
DROP FUNCTION IF EXISTS fnTixingSettingAfter $$
CREATE FUNCTION fnTixingSettingAfter(p_NAME VARCHAR(50)) RETURNS DECIMAL(18,2) READS SQL DATA
  RETURN fnTixingSettingNumber(p_NAME, 2) $$

-- Writes each (plate, text) row of tmp_tixing as a reminder of the type p_TYPE, unless written since p_SINCE.
DROP PROCEDURE IF EXISTS spTixing_Rows $$
CREATE PROCEDURE spTixing_Rows(IN p_TYPE VARCHAR(50), IN p_SINCE DATETIME)
BEGIN
  DECLARE done INT DEFAULT 0;
  DECLARE vPlate VARCHAR(50);
  DECLARE vText VARCHAR(500);
  DECLARE cur CURSOR FOR SELECT T.PLATE, T.TEXT FROM tmp_tixing T;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
  OPEN cur;
  l: LOOP
    FETCH cur INTO vPlate, vText;
    IF done = 1 THEN LEAVE l; END IF;
    CALL spTixing_WriteSince(p_TYPE, vPlate, vText, p_SINCE);
  END LOOP;
  CLOSE cur;
  DROP TEMPORARY TABLE tmp_tixing;
END $$

-- Companies that still owe money on their receivables (repair settlements, sales, returns to suppliers).
DROP PROCEDURE IF EXISTS spTixingDanweiQiankuan $$
CREATE PROCEDURE spTixingDanweiQiankuan()
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmp_tixing AS
    SELECT CAST(NULL AS CHAR(50)) AS PLATE, CONCAT(C.COMPANY_NAME, '欠款', SUM(R.RECEIVABLE_MONEY - COALESCE(R.RECEIVED_MONEY, 0) - COALESCE(R.OMIT_MONEY, 0))) AS TEXT
    FROM RECEIVABLES_AND_PAYABLE_BILL R JOIN COMPANY C ON C.COMPANY_ID = R.COMPANY_ID
    WHERE R.RP_TYPE NOT IN ('1', '4')
    GROUP BY C.COMPANY_ID, C.COMPANY_NAME
    HAVING SUM(R.RECEIVABLE_MONEY - COALESCE(R.RECEIVED_MONEY, 0) - COALESCE(R.OMIT_MONEY, 0)) > 0;
  CALL spTixing_Rows('单位欠款提醒', CURDATE());
END $$

-- Orders with a completion time that are not settled yet: the vehicle waits to be handed over.
DROP PROCEDURE IF EXISTS spTixingJieche $$
CREATE PROCEDURE spTixingJieche()
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmp_tixing AS
    SELECT V.VEHICLE_NUMBER_PLATE AS PLATE, CONCAT(COALESCE(C.COMPANY_NAME, ''), '的车辆', V.VEHICLE_NUMBER_PLATE, '已于',
      DATE_FORMAT(B.REPAIR_COMPLETED_TIME, '%Y-%m-%d %H:%i'), '完工，报修单号', B.REPAIR_NUMBER) AS TEXT
    FROM REPAIR_BARGAIN B JOIN VEHICLE_INFO V ON V.VEHICLE_ID = B.VEHICLE_ID LEFT JOIN COMPANY C ON C.COMPANY_ID = B.OWNER_COMPANY_ID
    WHERE B.REPAIR_COMPLETED_TIME IS NOT NULL AND B.REPAIR_STATUS < 2;
  CALL spTixing_Rows('交车提醒', CURDATE());
END $$

-- Orders settled the set number of days ago (回访提醒: days after settlement).
DROP PROCEDURE IF EXISTS spTixingHuifang $$
CREATE PROCEDURE spTixingHuifang()
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmp_tixing AS
    SELECT V.VEHICLE_NUMBER_PLATE AS PLATE, CONCAT('请回访', COALESCE(C.COMPANY_NAME, ''), '的车辆', V.VEHICLE_NUMBER_PLATE, '，报修单号',
      B.REPAIR_NUMBER, '，结算时间', DATE_FORMAT(S.RSB_SETTLEMENT_TIME, '%Y-%m-%d')) AS TEXT
    FROM REPAIR_SETTLEMENT_BILL S JOIN REPAIR_BARGAIN B ON B.REPAIR_ID = S.REPAIR_ID JOIN VEHICLE_INFO V ON V.VEHICLE_ID = B.VEHICLE_ID
      LEFT JOIN COMPANY C ON C.COMPANY_ID = B.OWNER_COMPANY_ID
    WHERE DATE(S.RSB_SETTLEMENT_TIME) = CURDATE() - INTERVAL COALESCE(fnTixingSetting('回访提醒'), 0) DAY;
  CALL spTixing_Rows('回访提醒', CURDATE());
END $$

-- Member cards whose prepaid balance is below the set amount (预存费提醒).
DROP PROCEDURE IF EXISTS spTixingYucunfei $$
CREATE PROCEDURE spTixingYucunfei()
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmp_tixing AS
    SELECT CAST(NULL AS CHAR(50)) AS PLATE, CONCAT('会员', M.RMEMBER_NO, '的预存费用', COALESCE(M.RMEMBER_PRESTORE_MONEY, 0), '低于',
      fnTixingSetting('预存费提醒')) AS TEXT
    FROM REPAIR_MEMBER M WHERE COALESCE(M.RMEMBER_PRESTORE_MONEY, 0) < fnTixingSetting('预存费提醒');
  CALL spTixing_Rows('预存费提醒', CURDATE());
END $$

-- Vehicles whose last repair order is older than the set number of days (流失提醒).
DROP PROCEDURE IF EXISTS spTixingLiushi $$
CREATE PROCEDURE spTixingLiushi()
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmp_tixing AS
    SELECT V.VEHICLE_NUMBER_PLATE AS PLATE, CONCAT(COALESCE(C.COMPANY_NAME, ''), '的车辆', V.VEHICLE_NUMBER_PLATE, '已',
      DATEDIFF(CURDATE(), MAX(B.REPAIR_TIME)), '天未来修车') AS TEXT
    FROM VEHICLE_INFO V JOIN REPAIR_BARGAIN B ON B.VEHICLE_ID = V.VEHICLE_ID LEFT JOIN COMPANY C ON C.COMPANY_ID = V.OWNER_COMPANY_ID
    GROUP BY V.VEHICLE_ID, V.VEHICLE_NUMBER_PLATE, C.COMPANY_NAME
    HAVING DATEDIFF(CURDATE(), MAX(B.REPAIR_TIME)) > fnTixingSetting('流失提醒');
  CALL spTixing_Rows('流失提醒', CURDATE());
END $$

-- Booked visits (车辆登记's 预定来厂日期, kept in TWO_BASIC.INSURANCE_MATURITY_DATE) from the set hours before the booked
-- time to the set hours after it (预约提醒: "预约到期前 N 小时到过期后 M 小时"), once each.
DROP PROCEDURE IF EXISTS spTixingYuyue $$
CREATE PROCEDURE spTixingYuyue()
BEGIN
  CREATE OR REPLACE TEMPORARY TABLE tmp_tixing AS
    SELECT T.VEHICLE_NUMBER_PLATE AS PLATE, CONCAT(COALESCE(T.COMPANY_NAME, ''), '的车辆', T.VEHICLE_NUMBER_PLATE, '预约时间',
      DATE_FORMAT(T.INSURANCE_MATURITY_DATE, '%Y-%m-%d'), '将到') AS TEXT
    FROM TWO_BASIC T
    WHERE T.INSURANCE_MATURITY_DATE >= NOW() - INTERVAL COALESCE(fnTixingSettingAfter('预约提醒'), 0) HOUR
      AND T.INSURANCE_MATURITY_DATE <= NOW() + INTERVAL COALESCE(fnTixingSetting('预约提醒'), 0) HOUR;
  CALL spTixing_Rows('预约提醒', NOW() - INTERVAL (COALESCE(fnTixingSetting('预约提醒'), 0) + COALESCE(fnTixingSettingAfter('预约提醒'), 0)) HOUR);
END $$

-- Employees have no birthday in the schema (EMPLOYEE_DATA): spTixingShengriEmployee writes nothing. No table records
-- tools lent out (spTixingGongju): it writes nothing either.
DROP PROCEDURE IF EXISTS spTixingShengriEmployee $$
CREATE PROCEDURE spTixingShengriEmployee() BEGIN END $$
DROP PROCEDURE IF EXISTS spTixingGongju $$
CREATE PROCEDURE spTixingGongju() BEGIN END $$

DELIMITER ;
