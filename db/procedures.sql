-- Stored procedures the code calls (MariaDB 10.11). Loaded after schema.sql by the `mariadb` client.
-- Parameters are positional and named like the T-SQL ones without '@'; the callers pass strings
-- (dates as 'yyyy-MM-dd' text), so parameters are varchar unless the caller passes a number.
-- Each procedure returns one result set (callers read Tables[0] / Rows[0]).
-- Station kinds (TM_CityList.SType): -1 company/HQ, 0 分理处, 1 分公司, 3 开发部.

DELIMITER $$

-- ---------------------------------------------------------------------------------------------
-- p_GetCityStandard: yearly targets (T_KH_CityStandard) of the valid stations of one type or one
-- station; stations without a row show zero targets.  KH_CityStandard.GetCityStandard
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetCityStandard$$
CREATE PROCEDURE p_GetCityStandard(IN StationID varchar(50), IN Stype varchar(20), IN year varchar(20))
BEGIN
  SELECT k.ID, c.StationID, c.StationName, c.SType, IFNULL(k.IsOutside, c.IsOutSide) AS IsOutside,
         CAST(IFNULL(NULLIF(year,''), YEAR(NOW())) AS SIGNED) AS Year,
         IFNULL(k.Month1Task,0) AS Month1Task, IFNULL(k.Month2Task,0) AS Month2Task, IFNULL(k.Month3Task,0) AS Month3Task,
         IFNULL(k.Month4Task,0) AS Month4Task, IFNULL(k.Month5Task,0) AS Month5Task, IFNULL(k.Month6Task,0) AS Month6Task,
         IFNULL(k.Month7Task,0) AS Month7Task, IFNULL(k.Month8Task,0) AS Month8Task, IFNULL(k.Month9Task,0) AS Month9Task,
         IFNULL(k.Month10Task,0) AS Month10Task, IFNULL(k.Month11Task,0) AS Month11Task, IFNULL(k.Month12Task,0) AS Month12Task
  FROM TM_CityList c
  LEFT JOIN T_KH_CityStandard k ON k.StationID = c.StationID
       AND k.Year = CAST(IFNULL(NULLIF(year,''), YEAR(NOW())) AS SIGNED)
  WHERE c.IsValid = '1'
    AND (IFNULL(StationID,'') = '' OR c.StationID = StationID)
    AND (IFNULL(Stype,'') = '' OR c.SType = Stype)
  ORDER BY c.SType, c.StationID;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_GetCorpRatio: out-of-province split ratios (TFin_SWCorpRatio) of one start station against
-- every end station (Type 'S') or of one end station against every start station (Type 'E');
-- pairs without a row come back with empty ratios.  StationType filters the other side (-99 = all).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetCorpRatio$$
CREATE PROCEDURE p_GetCorpRatio(IN StartID varchar(50), IN StartName varchar(200), IN EndID varchar(50),
                                IN StationType int, IN Type varchar(20))
BEGIN
  IF Type = 'E' THEN
    SELECT r.ID, o.StationID AS StartStation, o.StationName AS SAddress, EndID AS EndStation, e.StationName AS EAddress,
           r.SRatio, r.ERatio, r.SCentRatio, r.ECentRatio, r.OperName, r.OperDate
    FROM TM_CityList o
    LEFT JOIN TM_CityList e ON e.StationID = EndID
    LEFT JOIN TFin_SWCorpRatio r ON r.StartStation = o.StationID AND r.EndStation = EndID
    WHERE o.IsValid = '1' AND o.StationID <> IFNULL(EndID,'')
      AND (StationType IS NULL OR StationType = -99 OR o.SType = StationType)
      AND (IFNULL(StartID,'') = '' OR o.StationID = StartID)
      AND (IFNULL(StartName,'') = '' OR o.StationName LIKE CONCAT('%',StartName,'%'))
    ORDER BY o.StationID;
  ELSE
    SELECT r.ID, StartID AS StartStation, s.StationName AS SAddress, o.StationID AS EndStation, o.StationName AS EAddress,
           r.SRatio, r.ERatio, r.SCentRatio, r.ECentRatio, r.OperName, r.OperDate
    FROM TM_CityList o
    LEFT JOIN TM_CityList s ON s.StationID = StartID
    LEFT JOIN TFin_SWCorpRatio r ON r.StartStation = StartID AND r.EndStation = o.StationID
    WHERE o.IsValid = '1' AND o.StationID <> IFNULL(StartID,'')
      AND (StationType IS NULL OR StationType = -99 OR o.SType = StationType)
      AND (IFNULL(EndID,'') = '' OR o.StationID = EndID)
    ORDER BY o.StationID;
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_GetCorpRatioNew: the ratio grid (TFin_CorpRatio) of one start station (Type 'S') or one end
-- station (Type 'E') against all valid stations, incl. pairs without a row.  where1 is extra SQL
-- filter text on the listed stations (alias b), where2 on the result (alias x).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetCorpRatioNew$$
CREATE PROCEDURE p_GetCorpRatioNew(IN StationID varchar(50), IN StationName varchar(200), IN EndStationID varchar(50),
                                   IN Stationtype int, IN Type varchar(20), IN where1 text, IN where2 text)
BEGIN
  SET @sid = IFNULL(StationID,''), @eid = IFNULL(EndStationID,''), @st = IFNULL(Stationtype,-99);
  IF Type = 'E' THEN
    SET @q = CONCAT('SELECT * FROM (SELECT r.ID, b.StationID AS StartStation, b.StationName AS SAddress, ? AS EndStation, ',
      '(SELECT StationName FROM TM_CityList WHERE StationID = ?) AS EAddress, ',
      'r.SRatio, r.ERatio, r.CorpStationID, r.CorpRatio, r.CorpStationID2, r.CorpRatio2, r.LoadFeeRate, r.UnloadFeeRate, r.TransferFeeRate, r.OperName, r.OperDate ',
      'FROM TM_CityList b LEFT JOIN TFin_CorpRatio r ON r.StartStation = b.StationID AND r.EndStation = ? ',
      'WHERE b.IsValid = ''1'' AND b.StationID <> ? AND (? = -99 OR b.SType = ?)',
      IF(IFNULL(where1,'') = '', '', CONCAT(' AND (', where1, ')')), ') x',
      IF(IFNULL(where2,'') = '', '', CONCAT(' WHERE ', where2)), ' ORDER BY StartStation');
    PREPARE s1 FROM @q; EXECUTE s1 USING @eid, @eid, @eid, @eid, @st, @st; DEALLOCATE PREPARE s1;
  ELSE
    SET @q = CONCAT('SELECT * FROM (SELECT r.ID, ? AS StartStation, (SELECT StationName FROM TM_CityList WHERE StationID = ?) AS SAddress, ',
      'b.StationID AS EndStation, b.StationName AS EAddress, ',
      'r.SRatio, r.ERatio, r.CorpStationID, r.CorpRatio, r.CorpStationID2, r.CorpRatio2, r.LoadFeeRate, r.UnloadFeeRate, r.TransferFeeRate, r.OperName, r.OperDate ',
      'FROM TM_CityList b LEFT JOIN TFin_CorpRatio r ON r.StartStation = ? AND r.EndStation = b.StationID ',
      'WHERE b.IsValid = ''1'' AND b.StationID <> ? AND (? = -99 OR b.SType = ?)',
      IF(IFNULL(where1,'') = '', '', CONCAT(' AND (', where1, ')')), ') x',
      IF(IFNULL(where2,'') = '', '', CONCAT(' WHERE ', where2)), ' ORDER BY EndStation');
    PREPARE s1 FROM @q; EXECUTE s1 USING @sid, @sid, @sid, @sid, @st, @st; DEALLOCATE PREPARE s1;
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_GetCorpRatio2022: the same grid over TFin_CorpRatio2022 (split, unload, transfer, load and
-- the YT shares).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetCorpRatio2022$$
CREATE PROCEDURE p_GetCorpRatio2022(IN StationID varchar(50), IN StationName varchar(200), IN EndStationID varchar(50),
                                    IN Stationtype int, IN Type varchar(20))
BEGIN
  IF Type = 'E' THEN
    SELECT r.ID, b.StationID AS StartStation, b.StationName AS SAddress, EndStationID AS EndStation, e.StationName AS EAddress,
           r.SRatio, r.ERatio, r.CorpRatio, r.CorpStationID, r.UnloadFeeRate, r.UF_SRate, r.UF_CRate, r.UF_ERate,
           r.TransferFeeRate, r.TF_SRate, r.TF_CRate, r.TF_ERate, r.LoadFeeRate, r.LF_SRate, r.LF_CRate, r.LF_ERate,
           r.YTSStation, r.YTS_SRate, r.YTS_CRate, r.YTS_ERate, r.YTCorp, r.YTC_SRate, r.YTC_CRate, r.YTC_ERate,
           r.YTEStation, r.YTE_SRate, r.YTE_CRate, r.YTE_ERate, r.OperName, r.OperDate
    FROM TM_CityList b
    LEFT JOIN TM_CityList e ON e.StationID = EndStationID
    LEFT JOIN TFin_CorpRatio2022 r ON r.StartStation = b.StationID AND r.EndStation = EndStationID
    WHERE b.IsValid = '1' AND b.StationID <> IFNULL(EndStationID,'') AND (Stationtype IS NULL OR Stationtype = -99 OR b.SType = Stationtype)
    ORDER BY b.StationID;
  ELSE
    SELECT r.ID, StationID AS StartStation, s.StationName AS SAddress, b.StationID AS EndStation, b.StationName AS EAddress,
           r.SRatio, r.ERatio, r.CorpRatio, r.CorpStationID, r.UnloadFeeRate, r.UF_SRate, r.UF_CRate, r.UF_ERate,
           r.TransferFeeRate, r.TF_SRate, r.TF_CRate, r.TF_ERate, r.LoadFeeRate, r.LF_SRate, r.LF_CRate, r.LF_ERate,
           r.YTSStation, r.YTS_SRate, r.YTS_CRate, r.YTS_ERate, r.YTCorp, r.YTC_SRate, r.YTC_CRate, r.YTC_ERate,
           r.YTEStation, r.YTE_SRate, r.YTE_CRate, r.YTE_ERate, r.OperName, r.OperDate
    FROM TM_CityList b
    LEFT JOIN TM_CityList s ON s.StationID = StationID
    LEFT JOIN TFin_CorpRatio2022 r ON r.StartStation = StationID AND r.EndStation = b.StationID
    WHERE b.IsValid = '1' AND b.StationID <> IFNULL(StationID,'') AND (Stationtype IS NULL OR Stationtype = -99 OR b.SType = Stationtype)
      AND (IFNULL(EndStationID,'') = '' OR b.StationID = EndStationID)
    ORDER BY b.StationID;
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_GetSWCorpRatioNew: out-of-province split ratios with name filters; IsZZ '1' lists the
-- transfer sub-cities (TM_SubCity) of the arrival (DD) station as the end side.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetSWCorpRatioNew$$
CREATE PROCEDURE p_GetSWCorpRatioNew(IN StationID varchar(50), IN StationName varchar(200), IN EndStationID varchar(50),
    IN EndStationName varchar(200), IN DDStationID varchar(50), IN DDStationName varchar(200), IN Stationtype int,
    IN Type varchar(20), IN IsZZ varchar(20))
BEGIN
  IF IFNULL(IsZZ,'') = '1' THEN
    SELECT r.ID, s.StationID AS StartStation, s.StationName AS SAddress, z.StationID AS EndStation, z.SubCityName AS EAddress,
           z.BelongStationID AS DDStationID, d.StationName AS DDStationName,
           r.SRatio, r.ERatio, r.SCentRatio, r.ECentRatio, r.OperName, r.OperDate
    FROM TM_SubCity z
    JOIN TM_CityList s ON s.IsValid = '1' AND (IFNULL(StationID,'') = '' OR s.StationID = StationID)
         AND (IFNULL(StationName,'') = '' OR s.StationName LIKE CONCAT('%',StationName,'%'))
         AND (Stationtype IS NULL OR Stationtype = -99 OR Type = 'E' OR s.SType = Stationtype)
    LEFT JOIN TM_CityList d ON d.StationID = z.BelongStationID
    LEFT JOIN TFin_SWCorpRatio r ON r.StartStation = s.StationID AND r.EndStation = z.StationID
    WHERE z.IsValid = '1'
      AND (IFNULL(EndStationID,'') = '' OR z.StationID = EndStationID)
      AND (IFNULL(EndStationName,'') = '' OR z.SubCityName LIKE CONCAT('%',EndStationName,'%'))
      AND (IFNULL(DDStationID,'') = '' OR z.BelongStationID = DDStationID)
      AND (IFNULL(DDStationName,'') = '' OR d.StationName LIKE CONCAT('%',DDStationName,'%'))
    ORDER BY s.StationID, z.StationID;
  ELSE
    SELECT r.ID, s.StationID AS StartStation, s.StationName AS SAddress, e.StationID AS EndStation, e.StationName AS EAddress,
           e.StationID AS DDStationID, e.StationName AS DDStationName,
           r.SRatio, r.ERatio, r.SCentRatio, r.ECentRatio, r.OperName, r.OperDate
    FROM TM_CityList s
    JOIN TM_CityList e ON e.IsValid = '1' AND e.StationID <> s.StationID
         AND (IFNULL(EndStationID,'') = '' OR e.StationID = EndStationID)
         AND (IFNULL(EndStationName,'') = '' OR e.StationName LIKE CONCAT('%',EndStationName,'%'))
         AND (IFNULL(DDStationID,'') = '' OR e.StationID = DDStationID)
         AND (IFNULL(DDStationName,'') = '' OR e.StationName LIKE CONCAT('%',DDStationName,'%'))
         AND (Stationtype IS NULL OR Stationtype = -99 OR Type <> 'E' OR s.SType = Stationtype)
    LEFT JOIN TFin_SWCorpRatio r ON r.StartStation = s.StationID AND r.EndStation = e.StationID
    WHERE s.IsValid = '1'
      AND (IFNULL(StationID,'') = '' OR s.StationID = StationID)
      AND (IFNULL(StationName,'') = '' OR s.StationName LIKE CONCAT('%',StationName,'%'))
      AND (Stationtype IS NULL OR Stationtype = -99 OR Type = 'E' OR e.SType = Stationtype)
    ORDER BY s.StationID, e.StationID;
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_GetSWSStationRatio: out-of-province station ratios (TFin_SWSStationRatio) of every valid end
-- station of one cost type (TM_CityList.SWCostType), or of one station.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetSWSStationRatio$$
CREATE PROCEDURE p_GetSWSStationRatio(IN SWCostType varchar(50), IN StationID varchar(50))
BEGIN
  SELECT r.ID, IFNULL(r.SWCostType, c.SWCostType) AS SWCostType, c.StationID AS EndStation, c.StationName AS EAddress,
         r.ZDRatio, r.ZZRatio, r.ZDCorpRatio, r.ZDUnload, r.ZZCorpRatio, r.ZZUnload, r.OperName, r.OperDate
  FROM TM_CityList c
  LEFT JOIN TFin_SWSStationRatio r ON r.EndStation = c.StationID
       AND (IFNULL(SWCostType,'') = '' OR r.SWCostType = SWCostType)
  WHERE c.IsValid = '1'
    AND (IFNULL(SWCostType,'') = '' OR c.SWCostType = SWCostType)
    AND (IFNULL(StationID,'') = '' OR c.StationID = StationID)
  ORDER BY c.StationID;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_GetStationFillManPrice: the billing clerks (T_ACL_User) of a start station with their price
-- rows (TFin_StationFillManPrice); CostFPType/IsValid filter the station.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetStationFillManPrice$$
CREATE PROCEDURE p_GetStationFillManPrice(IN StartStationID varchar(50), IN CostFPType varchar(50), IN IsValid varchar(20))
BEGIN
  SELECT p.ID, c.StationID, c.StationName, u.Name AS UserID, u.FullName, p.AccountType, p.StartPrice,
         p.WeightPrice1, p.BulkPrice1, p.WeightPrice2, p.BulkPrice2, p.WeightPrice3, p.BulkPrice3,
         p.KDXJNum, p.KDXJCost, p.IsPriceLimit, p.IsEnableCost, p.OperName, p.OperDate
  FROM T_ACL_User u
  JOIN TM_CityList c ON c.StationID = u.StationID
  LEFT JOIN TFin_StationFillManPrice p ON p.UserID = u.Name
  WHERE IFNULL(u.Deleted,0) = 0
    AND (IFNULL(StartStationID,'') = '' OR u.StationID = StartStationID)
    AND (IFNULL(CostFPType,'') = '' OR c.CostFPType = CostFPType)
    AND (IFNULL(IsValid,'') = '' OR c.IsValid = IsValid)
  ORDER BY c.StationID, u.Name;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_GetStationPriceNew2: reference prices of arrival stations (TFin_StationPrice); strType '1'
-- adds the sub-cities (TM_SubCity, their own price columns).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_GetStationPriceNew2$$
CREATE PROCEDURE p_GetStationPriceNew2(IN EndStationID varchar(50), IN Stationtype varchar(20), IN EBelong varchar(50),
                                       IN IsOutSide varchar(20), IN strType varchar(20))
BEGIN
  SELECT p.ID, c.StationID AS EndStation, c.StationName AS EAddress, '' AS SubCityName, c.SType, c.BelongHQ, c.IsOutSide,
         p.StartPrice, p.WeightPrice1, p.BulkPrice1, p.WeightPrice2, p.BulkPrice2, p.WeightPrice3, p.BulkPrice3,
         p.XJcost, p.XJNumber, p.StartPrice_A, p.WeightPrice1_A, p.BulkPrice1_A, p.WeightPrice2_A, p.BulkPrice2_A,
         p.WeightPrice3_A, p.BulkPrice3_A, p.XJcost_A, p.XJNumber_A, p.PriorityItem, p.YJ_Weight, p.YJ_Bulk, p.YJ_EPhone,
         p.SWBasePriceRatio, p.FreightNumPrice, p.OperName, p.OperDate
  FROM TM_CityList c
  LEFT JOIN TFin_StationPrice p ON p.EndStation = c.StationID
  WHERE c.IsValid = '1' AND c.SType <> -1
    AND (IFNULL(EndStationID,'') = '' OR c.StationID = EndStationID)
    AND (IFNULL(Stationtype,'') = '' OR c.SType = Stationtype)
    AND (IFNULL(EBelong,'') = '' OR c.BelongHQ = EBelong)
    AND (IFNULL(IsOutSide,'') = '' OR c.IsOutSide = IsOutSide)
  UNION ALL
  SELECT z.ID, z.BelongStationID, c.StationName, z.SubCityName, c.SType, c.BelongHQ, c.IsOutSide,
         z.StartPrice, z.WeightPrice1, z.BulkPrice1, z.WeightPrice2, z.BulkPrice2, z.WeightPrice3, z.BulkPrice3,
         z.XJcost, z.XJNumber, z.StartPrice_A, z.WeightPrice1_A, z.BulkPrice1_A, z.WeightPrice2_A, z.BulkPrice2_A,
         z.WeightPrice3_A, z.BulkPrice3_A, z.XJcost_A, z.XJNumber_A, NULL, NULL, NULL, z.YJ_EPhone,
         z.SWBasePriceRatio, z.FreightNumPrice, NULL, NULL
  FROM TM_SubCity z
  JOIN TM_CityList c ON c.StationID = z.BelongStationID
  WHERE IFNULL(strType,'') = '1' AND z.IsValid = '1'
    AND (IFNULL(EndStationID,'') = '' OR z.BelongStationID = EndStationID)
    AND (IFNULL(Stationtype,'') = '' OR c.SType = Stationtype)
    AND (IFNULL(EBelong,'') = '' OR c.BelongHQ = EBelong)
    AND (IFNULL(IsOutSide,'') = '' OR c.IsOutSide = IsOutSide)
  ORDER BY EndStation, SubCityName;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_CarriageReport: per station, freight arrived (DH: bills that reached the station, by
-- TF_FreightTransfer.StationInDate) and dispatched (FH: bills sent, by SendDate) split by payment:
-- 发付类 (发付/月结/储值), 提付, 手核 (回单付/代扣), 送货费, 保费.  searchType '按每天查' gives one
-- row per day, otherwise one row per station for the period.  FrmCarriageReport
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_CarriageReport$$
CREATE PROCEDURE sp_CarriageReport(IN stationType varchar(20), IN station varchar(50), IN date1 varchar(30),
                                   IN date2 varchar(30), IN searchType varchar(50))
BEGIN
  DECLARE d1 date DEFAULT CAST(date1 AS date);
  DECLARE d2 date DEFAULT CAST(date2 AS date);
  DROP TEMPORARY TABLE IF EXISTS tmp_cr;
  CREATE TEMPORARY TABLE tmp_cr (ReportDate date, StationID varchar(50), Kind char(2), Payment varchar(50),
                                 Carriage decimal(18,2), SHFValue decimal(18,2), BFValue decimal(18,2));
  INSERT INTO tmp_cr
  SELECT DATE(r.StationInDate), f.EndStation, 'DH', f.Payment, IFNULL(f.Carriage,0), IFNULL(f.SHFValue,0), IFNULL(f.BFValue,0)
  FROM TF_FreightBill f JOIN TF_FreightTransfer r ON r.BillPkid = f.ID
  WHERE r.StationInDate >= d1 AND r.StationInDate < DATE_ADD(d2, INTERVAL 1 DAY) AND f.State <> '作废';
  INSERT INTO tmp_cr
  SELECT DATE(f.SendDate), f.StartStation, 'FH', f.Payment, IFNULL(f.Carriage,0), IFNULL(f.SHFValue,0), IFNULL(f.BFValue,0)
  FROM TF_FreightBill f
  WHERE f.SendDate >= d1 AND f.SendDate < DATE_ADD(d2, INTERVAL 1 DAY) AND f.State <> '作废';

  SELECT CASE WHEN searchType = '按每天查' THEN DATE_FORMAT(t.ReportDate,'%Y-%m-%d') ELSE CONCAT(date1,' ~ ',date2) END AS ReportDate,
         c.StationID, c.StationName,
         SUM(CASE WHEN t.Kind='DH' AND t.Payment IN ('发付','月结','储值') THEN t.Carriage ELSE 0 END) AS DHFFL,
         SUM(CASE WHEN t.Kind='DH' AND t.Payment = '提付' THEN t.Carriage ELSE 0 END) AS DHTF,
         SUM(CASE WHEN t.Kind='DH' AND t.Payment IN ('回单付','代扣') THEN t.Carriage ELSE 0 END) AS DHSH,
         SUM(CASE WHEN t.Kind='DH' THEN t.SHFValue ELSE 0 END) AS DHSHF,
         SUM(CASE WHEN t.Kind='DH' THEN t.BFValue ELSE 0 END) AS DHBF,
         SUM(CASE WHEN t.Kind='FH' AND t.Payment IN ('发付','月结','储值') THEN t.Carriage ELSE 0 END) AS FHFFL,
         SUM(CASE WHEN t.Kind='FH' AND t.Payment = '提付' THEN t.Carriage ELSE 0 END) AS FHTF,
         SUM(CASE WHEN t.Kind='FH' AND t.Payment IN ('回单付','代扣') THEN t.Carriage ELSE 0 END) AS FHSH,
         SUM(CASE WHEN t.Kind='FH' THEN t.SHFValue ELSE 0 END) AS FHSHF,
         SUM(CASE WHEN t.Kind='FH' THEN t.BFValue ELSE 0 END) AS FHBF
  FROM tmp_cr t JOIN TM_CityList c ON c.StationID = t.StationID
  WHERE (IFNULL(stationType,'') = '' OR c.SType = stationType)
    AND (IFNULL(station,'') = '' OR c.StationID = station)
  GROUP BY CASE WHEN searchType = '按每天查' THEN t.ReportDate ELSE NULL END, c.StationID, c.StationName
  ORDER BY 1, c.StationID;
  DROP TEMPORARY TABLE IF EXISTS tmp_cr;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_CloseStation: for the given date, closes 到货代收 (IsDHDS='0') of every open station whose
-- balance owed (TFin_DailyStationReport.LeftMoney of that day) exceeds its CloseMoney limit, and
-- blocks billing (IsDisableAddBill='1') where it exceeds CloseAddBillMoney; logs each step in
-- TM_CityListOperRecord.  FrmUpperLimitCityList (result ignored)
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_CloseStation$$
CREATE PROCEDURE sp_CloseStation(IN ReportDate varchar(30))
BEGIN
  DECLARE d date DEFAULT CAST(ReportDate AS date);
  DROP TEMPORARY TABLE IF EXISTS tmp_cs;
  CREATE TEMPORARY TABLE tmp_cs AS
  SELECT c.StationID, c.StationName, IFNULL(r.LeftMoney,0) AS LeftMoney,
         IFNULL(c.CloseMoney,0) AS CloseMoney, IFNULL(c.CloseAddBillMoney,0) AS CloseAddBillMoney,
         IFNULL(c.IsDHDS,'1') AS IsDHDS, IFNULL(c.IsDisableAddBill,'0') AS IsDisableAddBill
  FROM TM_CityList c
  JOIN TFin_DailyStationReport r ON r.STATIONID = c.StationID AND DATE(r.ReportDate) = d
  WHERE c.IsValid = '1' AND c.SType <> -1;

  INSERT INTO TM_CityListOperRecord (OperName, OperTime, OperDescription, OpStation, OpType)
  SELECT '系统', NOW(), CONCAT('关闭代收：', StationName), StationID, '关闭代收'
  FROM tmp_cs WHERE IsDHDS <> '0' AND CloseMoney > 0 AND LeftMoney > CloseMoney;
  UPDATE TM_CityList c JOIN tmp_cs t ON t.StationID = c.StationID
  SET c.IsDHDS = '0', c.CloseDSTime = NOW(),
      c.AdminRemark = RIGHT(CONCAT(IFNULL(c.AdminRemark,''), '[', DATE_FORMAT(NOW(),'%Y-%m-%d'), '系统关闭代收]'), 150)
  WHERE t.IsDHDS <> '0' AND t.CloseMoney > 0 AND t.LeftMoney > t.CloseMoney;

  INSERT INTO TM_CityListOperRecord (OperName, OperTime, OperDescription, OpStation, OpType)
  SELECT '系统', NOW(), CONCAT('关闭开单：', StationName), StationID, '关闭开单'
  FROM tmp_cs WHERE IsDisableAddBill <> '1' AND CloseAddBillMoney > 0 AND LeftMoney > CloseAddBillMoney;
  UPDATE TM_CityList c JOIN tmp_cs t ON t.StationID = c.StationID
  SET c.IsDisableAddBill = '1', c.CloseAddBillOperName = '系统', c.CloseAddBillOperTime = NOW()
  WHERE t.IsDisableAddBill <> '1' AND t.CloseAddBillMoney > 0 AND t.LeftMoney > t.CloseAddBillMoney;
  DROP TEMPORARY TABLE IF EXISTS tmp_cs;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_CommisionReport: per station and day, COD (代收款) receivable booked (TFin_PreCommisionData
-- rows without a correction type), how the consignees paid on taking (TF_FreightTakeBalance
-- PaymentType POS / 微信+支付宝 / cash), remittances (TFin_CityRemitance.RCommision), and the
-- correction rows split into returns (negative) and other changes.  FrmCommisionReport
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_CommisionReport$$
CREATE PROCEDURE sp_CommisionReport(IN stationType varchar(20), IN station varchar(50), IN SDate varchar(30), IN EDate varchar(30))
BEGIN
  DECLARE d1 date DEFAULT CAST(SDate AS date);
  DECLARE d2 date DEFAULT CAST(EDate AS date);
  DROP TEMPORARY TABLE IF EXISTS tmp_cm;
  CREATE TEMPORARY TABLE tmp_cm (ReportDate date, StationId varchar(50), BehoveCommision decimal(18,2), POS decimal(18,2),
     OnLine decimal(18,2), HK decimal(18,2), CASH decimal(18,2), CommisionBack decimal(18,2), CommisionChange decimal(18,2));
  INSERT INTO tmp_cm
  SELECT DATE(YS_Date), YS_Station,
         SUM(CASE WHEN IFNULL(RedWordType,'') = '' THEN DSKValue ELSE 0 END), 0, 0, 0, 0,
         SUM(CASE WHEN IFNULL(RedWordType,'') <> '' AND DSKValue < 0 THEN -DSKValue ELSE 0 END),
         SUM(CASE WHEN IFNULL(RedWordType,'') <> '' AND DSKValue >= 0 THEN DSKValue ELSE 0 END)
  FROM TFin_PreCommisionData
  WHERE YS_Date >= d1 AND YS_Date < DATE_ADD(d2, INTERVAL 1 DAY)
  GROUP BY DATE(YS_Date), YS_Station;
  INSERT INTO tmp_cm
  SELECT DATE(k.TakeDate), k.TakeStation, 0,
         SUM(CASE WHEN k.PaymentType = 'POS' THEN f.Commision ELSE 0 END),
         SUM(CASE WHEN k.PaymentType IN ('微信','支付宝') THEN f.Commision ELSE 0 END), 0,
         SUM(CASE WHEN IFNULL(k.PaymentType,'') IN ('','现金') THEN f.Commision ELSE 0 END), 0, 0
  FROM TF_FreightTakeBalance k JOIN TF_FreightBill f ON f.ID = k.BillPkid
  WHERE k.TakeDate >= d1 AND k.TakeDate < DATE_ADD(d2, INTERVAL 1 DAY) AND IFNULL(f.Commision,0) <> 0
  GROUP BY DATE(k.TakeDate), k.TakeStation;
  INSERT INTO tmp_cm
  SELECT DATE(CreateDate), StationID, 0, 0, 0, SUM(IFNULL(RCommision,0)), 0, 0, 0
  FROM TFin_CityRemitance
  WHERE CreateDate >= d1 AND CreateDate < DATE_ADD(d2, INTERVAL 1 DAY) AND IFNULL(RCommision,0) <> 0
  GROUP BY DATE(CreateDate), StationID;

  SELECT DATE_FORMAT(t.ReportDate,'%Y-%m-%d') AS ReportDate, c.StationID AS StationId, c.StationName,
         SUM(t.BehoveCommision) AS BehoveCommision, SUM(t.POS) AS POS, SUM(t.OnLine) AS OnLine, SUM(t.HK) AS HK,
         SUM(t.CASH) AS CASH, SUM(t.CommisionBack) AS CommisionBack, SUM(t.CommisionChange) AS CommisionChange
  FROM tmp_cm t JOIN TM_CityList c ON c.StationID = t.StationId
  WHERE (IFNULL(stationType,'') = '' OR c.SType = stationType)
    AND (IFNULL(station,'') = '' OR c.StationID = station)
  GROUP BY t.ReportDate, c.StationID, c.StationName
  ORDER BY t.ReportDate, c.StationID;
  DROP TEMPORARY TABLE IF EXISTS tmp_cm;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_CreateJCReport_New: per station and day, the balance the station owes (应打金额 =
-- TFin_DailyStationReport.LeftMoney), the money remitted the next day (TFin_CityRemitance) and the
-- difference, with the station's contacts; for the export also the day's taken 提付 carriage (YTTF) and
-- COD (YTHK), the COD not paid out (WFDS), the limit CloseMoney (SDFZ) and the excess (CCZ), the next day's
-- money (TodayMoney) against what was taken (HKCE) and against the balance (ZHCE).  type '0' 市内分理处, '5' 省内分公司, '6' 省外网点, ''
-- all; stationIdList a comma list or ''; isValid '1'/'0'/''.  FrmJCReport_New
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_CreateJCReport_New$$
CREATE PROCEDURE sp_CreateJCReport_New(IN date1 varchar(30), IN date2 varchar(30), IN type varchar(20),
                                       IN stationIdList text, IN isValid varchar(20))
BEGIN
  DECLARE d1 date DEFAULT CAST(date1 AS date);
  DECLARE d2 date DEFAULT IFNULL(CAST(NULLIF(date2,'') AS date), CAST(date1 AS date));
  SELECT x.*, x.RCarriage AS TodayMoney, x.RCarriage - x.YTHJ AS HKCE, x.ChaEMoney AS ZHCE FROM (
  SELECT DATE_FORMAT(r.ReportDate,'%Y-%m-%d') AS AuditDate, c.StationID AS StationId, c.StationName,
         IFNULL(r.LeftMoney,0) AS LeftMoney,
         IFNULL((SELECT SUM(IFNULL(m.RCarriage,0) + IFNULL(m.RCommision,0)) FROM TFin_CityRemitance m
                 WHERE m.StationID = c.StationID AND DATE(m.CreateDate) = DATE_ADD(DATE(r.ReportDate), INTERVAL 1 DAY)),0) AS RCarriage,
         IFNULL((SELECT SUM(IFNULL(m.RCarriage,0) + IFNULL(m.RCommision,0)) FROM TFin_CityRemitance m
                 WHERE m.StationID = c.StationID AND DATE(m.CreateDate) = DATE_ADD(DATE(r.ReportDate), INTERVAL 1 DAY)),0)
           - IFNULL(r.LeftMoney,0) AS ChaEMoney,
         c.Principal AS StationManager,
         CASE WHEN IFNULL(c.AreaCode,'') <> '' THEN CONCAT(c.AreaCode,'-',IFNULL(c.Tel,'')) ELSE c.Tel END AS StationTel,
         CASE WHEN IFNULL(c.AreaCode2,'') <> '' THEN CONCAT(c.AreaCode2,'-',IFNULL(c.Tel2,'')) ELSE c.Tel2 END AS StationTel2,
         c.Phone AS StationManTel, c.Principal, c.Tel, c.Phone,
         IFNULL(r.CarriageArrive,0) AS YTTF, IFNULL(r.BehoveCommision,0) AS YTHK,
         IFNULL(r.CarriageArrive,0) + IFNULL(r.BehoveCommision,0) AS YTHJ,
         IFNULL(r.BehoveCommision,0) - IFNULL(r.CommisionPutOut,0) AS WFDS,
         IFNULL(c.CloseMoney,0) AS SDFZ, GREATEST(IFNULL(r.LeftMoney,0) - IFNULL(c.CloseMoney,0), 0) AS CCZ
  FROM TFin_DailyStationReport r
  JOIN TM_CityList c ON c.StationID = r.STATIONID
  WHERE r.ReportDate >= d1 AND r.ReportDate < DATE_ADD(d2, INTERVAL 1 DAY)
    AND (IFNULL(type,'') = ''
         OR (type = '0' AND c.SType = 0 AND IFNULL(c.IsOutSideReport,'0') = '0')
         OR (type = '5' AND c.SType = 1 AND IFNULL(c.IsOutSideReport,'0') = '0')
         OR (type = '6' AND c.IsOutSideReport = '1'))
    AND (IFNULL(stationIdList,'') = '' OR FIND_IN_SET(c.StationID, REPLACE(REPLACE(stationIdList,'''',''),' ','')) > 0)
    AND (IFNULL(isValid,'') = '' OR c.IsValid = isValid)
  ) x ORDER BY x.AuditDate, x.StationId;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_CreateJSDStation: creates the station settlement statements (结算单) of the period for the
-- stations of one type from the TFin_DailyReport sums (the same balance FrmJSDAddStation shows),
-- carrying a negative balance of the station's previous statement.  Returns '0' on success,
-- '1' when nothing was created (no data, or the period overlaps an existing statement).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_CreateJSDStation$$
CREATE PROCEDURE sp_CreateJSDStation(IN sdate varchar(30), IN edate varchar(30), IN stype varchar(20),
                                     IN stationid varchar(50), IN operName varchar(100), IN name varchar(200))
BEGIN
  DECLARE d1 date DEFAULT CAST(sdate AS date);
  DECLARE d2 date DEFAULT CAST(edate AS date);
  DECLARE n int DEFAULT 0;
  DROP TEMPORARY TABLE IF EXISTS tmp_jsd;
  CREATE TEMPORARY TABLE tmp_jsd AS
  SELECT a.StationId, MAX(IFNULL(b.StationName, a.StationName)) AS StationName,
         SUM(IFNULL(ArriveMoney,0)+IFNULL(SendMoney,0)+IFNULL(BackSFee,0)+IFNULL(OutSideFeeArriveDFL,0)+IFNULL(OutSideFeeSendTF,0)+IFNULL(SHFArrive,0)
            +IFNULL(BackPoundage,0)+IFNULL(BackZFPoundage,0)+IFNULL(BackDkCarriage,0)+IFNULL(BackUnloadFee,0)+IFNULL(BackCXF,0)+IFNULL(BackZZTF,0)
            +IFNULL(BackZZFF,0)+IFNULL(BackZZFFSHF,0)-IFNULL(SWZZF,0)-IFNULL(SWXFXXF,0)-IFNULL(SWQFXXF,0)+IFNULL(OffsetThirdPoundage,0)
            -IFNULL(ShortCarCost,0)-IFNULL(CarCost,0)-IFNULL(KCarriageInsurance,0)-IFNULL(OfficeCost,0)-IFNULL(MaterialCost,0)-IFNULL(PayCost,0)-IFNULL(YKCost,0)-IFNULL(OilCost,0)
            -IFNULL(SMSFee,0)-IFNULL(KCXF,0)-IFNULL(KThirdPoundage,0)-IFNULL(KTimeLimitFee,0)-IFNULL(FinancialCost,0)+IFNULL(OperFee,0)+IFNULL(TLeafProfit,0)-IFNULL(KLeafProfit,0)
            +IFNULL(BackPSFee,0)+IFNULL(BackFHYT,0)+IFNULL(BackDHYT,0)+IFNULL(BackFHBF,0)+IFNULL(BackDHBF,0)
            -IFNULL(KFHYTS,0)-IFNULL(KFHYTE,0)-IFNULL(KFHZBYT,0)-IFNULL(KFHPSF,0)-IFNULL(KFHXXF,0)-IFNULL(KFHTAX,0)-IFNULL(KFHXCF,0)-IFNULL(KFHZYF,0)-IFNULL(KFHZCF,0)
            -IFNULL(KDHYTS,0)-IFNULL(KDHYTE,0)-IFNULL(KDHZBYT,0)-IFNULL(KDHPSF,0)-IFNULL(KDHXXF,0)-IFNULL(KDHTAX,0)-IFNULL(KDHXCF,0)-IFNULL(KDHZYF,0)-IFNULL(KDHZCF,0)) AS SumMoney
  FROM TFin_DailyReport a JOIN TM_CityList b ON a.StationId = b.StationID
  WHERE a.ReportDate >= d1 AND a.ReportDate < DATE_ADD(d2, INTERVAL 1 DAY)
    AND (IFNULL(stype,'') = '' OR b.SType = stype)
    AND (IFNULL(stationid,'') = '' OR b.StationID = stationid)
    AND NOT EXISTS (SELECT 1 FROM TFin_JSDStationReport j WHERE j.StationId = a.StationId AND j.EndDate >= d1)
  GROUP BY a.StationId;
  ALTER TABLE tmp_jsd ADD COLUMN Carry decimal(18,2) DEFAULT 0;
  UPDATE tmp_jsd t SET t.Carry = LEAST(IFNULL((SELECT j.PutMoney FROM TFin_JSDStationReport j WHERE j.StationId = t.StationId
                                               ORDER BY j.EndDate DESC, j.id DESC LIMIT 1),0),0);

  INSERT INTO TFin_JSDStationReport (Name, StationId, STATIONNAME, StartDate, EndDate, LeftMoney, SumMoney, PutMoney,
                                     OperDate, OperName, state, FeeCard, FeeName, FeeBankName)
  SELECT name, t.StationId, t.StationName, d1, d2,
         t.Carry, t.SumMoney, t.SumMoney + t.Carry, NOW(), operName, '0', c.FeeCard, c.FeeName, c.FeeBankName
  FROM tmp_jsd t LEFT JOIN TM_CityList c ON c.StationID = t.StationId;
  SET n = ROW_COUNT();
  DROP TEMPORARY TABLE IF EXISTS tmp_jsd;
  SELECT CASE WHEN n > 0 THEN '0' ELSE '1' END AS Result;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_CreateDailyReport_today: today's (or the given day's) figures per station, computed from the
-- business tables: freight sent/arrived by payment, COD booked and paid out, remittances, and the
-- running balance from the previous TFin_DailyStationReport row.  CommonFunction.GetDayInfo
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_CreateDailyReport_today$$
CREATE PROCEDURE sp_CreateDailyReport_today(IN ReportDate varchar(30), IN Stype varchar(20), IN stationid varchar(50))
BEGIN
  DECLARE d date DEFAULT IFNULL(CAST(NULLIF(ReportDate,'') AS date), CURDATE());
  SELECT x.*, x.LastMoney + x.CarriageSend + x.SHFSend + x.BFSend + x.CarriageArrive + x.BehoveCommision
              - x.CommisionPutOut - x.TransferMoney AS LeftMoney
  FROM (
    SELECT DATE_FORMAT(d,'%Y-%m-%d') AS ReportDate, c.StationID, c.StationName, c.SType,
      IFNULL((SELECT r.LeftMoney FROM TFin_DailyStationReport r WHERE r.STATIONID = c.StationID AND r.ReportDate < d
              ORDER BY r.ReportDate DESC LIMIT 1),0) AS LastMoney,
      IFNULL((SELECT SUM(f.Carriage) FROM TF_FreightBill f WHERE f.StartStation = c.StationID AND f.SendDate >= d
              AND f.SendDate < DATE_ADD(d, INTERVAL 1 DAY) AND f.Payment IN ('发付','月结','储值') AND f.State <> '作废'),0) AS CarriageSend,
      IFNULL((SELECT SUM(f.SHFValue) FROM TF_FreightBill f WHERE f.StartStation = c.StationID AND f.SendDate >= d
              AND f.SendDate < DATE_ADD(d, INTERVAL 1 DAY) AND f.Payment <> '提付' AND f.State <> '作废'),0) AS SHFSend,
      IFNULL((SELECT SUM(f.BFValue) FROM TF_FreightBill f WHERE f.StartStation = c.StationID AND f.SendDate >= d
              AND f.SendDate < DATE_ADD(d, INTERVAL 1 DAY) AND f.Payment <> '提付' AND f.State <> '作废'),0) AS BFSend,
      IFNULL((SELECT SUM(f.Carriage + IFNULL(f.SHFValue,0) + IFNULL(f.BFValue,0)) FROM TF_FreightTakeBalance k JOIN TF_FreightBill f ON f.ID = k.BillPkid
              WHERE k.TakeStation = c.StationID AND k.TakeDate >= d AND k.TakeDate < DATE_ADD(d, INTERVAL 1 DAY) AND f.Payment = '提付'),0) AS CarriageArrive,
      IFNULL((SELECT SUM(p.DSKValue) FROM TFin_PreCommisionData p WHERE p.YS_Station = c.StationID AND p.YS_Date >= d
              AND p.YS_Date < DATE_ADD(d, INTERVAL 1 DAY)),0) AS BehoveCommision,
      IFNULL((SELECT SUM(s.TCommison) FROM TFin_SCardDownloadDetail s WHERE s.PutStation = c.StationID AND s.SignState = 'Y'
              AND s.SignDate >= d AND s.SignDate < DATE_ADD(d, INTERVAL 1 DAY)),0) AS CommisionPutOut,
      IFNULL((SELECT SUM(IFNULL(m.RCarriage,0) + IFNULL(m.RCommision,0)) FROM TFin_CityRemitance m WHERE m.StationID = c.StationID
              AND m.CreateDate >= d AND m.CreateDate < DATE_ADD(d, INTERVAL 1 DAY)),0) AS TransferMoney
    FROM TM_CityList c
    WHERE c.IsValid = '1' AND c.SType <> -1
      AND (IFNULL(Stype,'') = '' OR c.SType = Stype)
      AND (IFNULL(stationid,'') = '' OR c.StationID = stationid)
  ) x
  ORDER BY x.StationID;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_HQDateReport: area daily report - per station of one company (BelongHQ) the sums of the
-- daily station reports between the two dates.  CommonFunction.GetHQDateReport
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_HQDateReport$$
CREATE PROCEDURE sp_HQDateReport(IN Belong varchar(50), IN SDate varchar(30), IN EDate varchar(30), IN SType varchar(20))
BEGIN
  DECLARE d1 date DEFAULT CAST(SDate AS date);
  DECLARE d2 date DEFAULT CAST(EDate AS date);
  SELECT c.BelongHQ, c.StationID, c.StationName, c.SType,
         SUM(IFNULL(r.CarriageSend,0)) AS CarriageSend, SUM(IFNULL(r.CarriageArrive,0)) AS CarriageArrive,
         SUM(IFNULL(r.SHFSend,0)) AS SHFSend, SUM(IFNULL(r.BFSend,0)) AS BFSend,
         SUM(IFNULL(r.BehoveCommision,0)) AS BehoveCommision, SUM(IFNULL(r.CommisionPutOut,0)) AS CommisionPutOut,
         SUM(IFNULL(r.TakeMoney,0)) AS TakeMoney, SUM(IFNULL(r.TransferMoney,0)) AS TransferMoney,
         SUM(IFNULL(r.YSCost,0)) AS YSCost, SUM(IFNULL(r.ChangeMoney,0)) AS ChangeMoney,
         SUM(CASE WHEN DATE(r.ReportDate) = d2 THEN IFNULL(r.LeftMoney,0) ELSE 0 END) AS LeftMoney
  FROM TM_CityList c
  LEFT JOIN TFin_DailyStationReport r ON r.STATIONID = c.StationID AND r.ReportDate >= d1 AND r.ReportDate < DATE_ADD(d2, INTERVAL 1 DAY)
  WHERE c.IsValid = '1' AND c.SType <> -1
    AND (IFNULL(Belong,'') = '' OR c.BelongHQ = Belong)
    AND (IFNULL(SType,'') = '' OR c.SType = SType)
  GROUP BY c.BelongHQ, c.StationID, c.StationName, c.SType
  ORDER BY c.StationID;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_NetGoodState (网点货量运行统计): per station and day, pieces received / loaded onto station
-- trucks / still waiting at the sending side, and pieces arrived / taken / still waiting at the
-- arrival side.  Type (出勤/出趟/配载率/单车吨次) is passed as 0 by the screen and does not change the
-- figures.  FrmOperateState
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_NetGoodState$$
CREATE PROCEDURE sp_NetGoodState(IN Belong varchar(50), IN SType varchar(20), IN Station varchar(50),
                                 IN SDate varchar(30), IN EDate varchar(30), IN Type int)
BEGIN
  DECLARE d1 date DEFAULT CAST(SDate AS date);
  DECLARE d2 date DEFAULT CAST(EDate AS date);
  WITH RECURSIVE days(d) AS (SELECT d1 UNION ALL SELECT DATE_ADD(d, INTERVAL 1 DAY) FROM days WHERE d < d2)
  SELECT c.StationName, DATE_FORMAT(days.d,'%Y-%m-%d') AS CreateTime,
    IFNULL((SELECT SUM(f.FreightNum) FROM TF_FreightBill f WHERE f.StartStation = c.StationID AND f.State <> '作废'
            AND f.SendDate >= days.d AND f.SendDate < DATE_ADD(days.d, INTERVAL 1 DAY)),0) AS SReceiveAmount,
    IFNULL((SELECT SUM(td.FreightNum) FROM TF_StationTruckDetail td JOIN TF_StationTruck t ON t.ID = td.mpkid
            WHERE t.SendStation = c.StationID AND t.LDate >= days.d AND t.LDate < DATE_ADD(days.d, INTERVAL 1 DAY)),0) AS SCarAmount,
    IFNULL((SELECT SUM(f.FreightNum) FROM TF_FreightBill f WHERE f.StartStation = c.StationID AND f.State <> '作废'
            AND f.SendDate < DATE_ADD(days.d, INTERVAL 1 DAY)
            AND NOT EXISTS (SELECT 1 FROM TF_StationTruckDetail td JOIN TF_StationTruck t ON t.ID = td.mpkid
                            WHERE td.BillPkid = f.ID AND t.LDate < DATE_ADD(days.d, INTERVAL 1 DAY))),0) AS SLeftAmount,
    IFNULL((SELECT SUM(f.FreightNum) FROM TF_FreightTransfer r JOIN TF_FreightBill f ON f.ID = r.BillPkid
            WHERE f.EndStation = c.StationID AND r.StationInDate >= days.d AND r.StationInDate < DATE_ADD(days.d, INTERVAL 1 DAY)),0) AS DStoreAmount,
    IFNULL((SELECT SUM(f.FreightNum) FROM TF_FreightTakeBalance k JOIN TF_FreightBill f ON f.ID = k.BillPkid
            WHERE k.TakeStation = c.StationID AND k.TakeDate >= days.d AND k.TakeDate < DATE_ADD(days.d, INTERVAL 1 DAY)),0) AS DOutAmount,
    IFNULL((SELECT SUM(f.FreightNum) FROM TF_FreightTransfer r JOIN TF_FreightBill f ON f.ID = r.BillPkid
            LEFT JOIN TF_FreightTakeBalance k ON k.BillPkid = f.ID
            WHERE f.EndStation = c.StationID AND r.StationInDate < DATE_ADD(days.d, INTERVAL 1 DAY)
              AND (k.TakeDate IS NULL OR k.TakeDate >= DATE_ADD(days.d, INTERVAL 1 DAY))),0) AS DLeftAmount
  FROM TM_CityList c CROSS JOIN days
  WHERE c.IsValid = '1' AND c.SType <> -1
    AND (IFNULL(Belong,'') = '' OR c.BelongHQ = Belong)
    AND (IFNULL(SType,'') = '' OR c.SType = SType)
    AND (IFNULL(Station,'') = '' OR c.StationID = Station)
  ORDER BY c.StationID, days.d;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_StationLoadTruck (网点装车管理): station trucks loaded in the period, with their bill count,
-- pieces and money; Type 1 sums them per day and sending station instead.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_StationLoadTruck$$
CREATE PROCEDURE sp_StationLoadTruck(IN Sdate varchar(30), IN Edate varchar(30), IN Station varchar(50),
                                     IN CarCode varchar(50), IN SendState varchar(20), IN Type int)
BEGIN
  DECLARE d1 date DEFAULT CAST(Sdate AS date);
  DECLARE d2 date DEFAULT CAST(Edate AS date);
  IF IFNULL(Type,0) = 1 THEN
    SELECT DATE_FORMAT(t.LDate,'%Y-%m-%d') AS LDate, t.SendStation, s.StationName AS SendStationName,
           COUNT(DISTINCT t.ID) AS TruckCount, COUNT(d.ID) AS BillCount, IFNULL(SUM(d.FreightNum),0) AS FreightNum,
           IFNULL(SUM(d.Carriage),0) AS Carriage, IFNULL(SUM(d.Commision),0) AS Commision, IFNULL(SUM(t.TruckFee),0) AS TruckFee
    FROM TF_StationTruck t
    LEFT JOIN TF_StationTruckDetail d ON d.mpkid = t.ID
    LEFT JOIN TM_CityList s ON s.StationID = t.SendStation
    WHERE t.LDate >= d1 AND t.LDate < DATE_ADD(d2, INTERVAL 1 DAY)
      AND (IFNULL(Station,'') = '' OR t.SendStation = Station)
      AND (IFNULL(CarCode,'') = '' OR t.TruckCard = CarCode)
      AND (IFNULL(SendState,'') = '' OR t.IsSend = SendState)
    GROUP BY DATE(t.LDate), t.SendStation, s.StationName
    ORDER BY 1, t.SendStation;
  ELSE
    SELECT t.ID, t.TruckNum, t.SendStation, s.StationName AS SendStationName, t.ArriveStation, a.StationName AS ArriveStationName,
           t.LDate, t.TruckCard, t.Driver, t.DriverPhone, t.IsSend, t.IsSign, t.SignDate, t.TruckFee, t.BalanceType, t.Remark, t.OperName,
           (SELECT COUNT(1) FROM TF_StationTruckDetail d WHERE d.mpkid = t.ID) AS BillCount,
           IFNULL((SELECT SUM(d.FreightNum) FROM TF_StationTruckDetail d WHERE d.mpkid = t.ID),0) AS FreightNum,
           IFNULL((SELECT SUM(d.Carriage) FROM TF_StationTruckDetail d WHERE d.mpkid = t.ID),0) AS Carriage,
           IFNULL((SELECT SUM(d.Commision) FROM TF_StationTruckDetail d WHERE d.mpkid = t.ID),0) AS Commision
    FROM TF_StationTruck t
    LEFT JOIN TM_CityList s ON s.StationID = t.SendStation
    LEFT JOIN TM_CityList a ON a.StationID = t.ArriveStation
    WHERE t.LDate >= d1 AND t.LDate < DATE_ADD(d2, INTERVAL 1 DAY)
      AND (IFNULL(Station,'') = '' OR t.SendStation = Station)
      AND (IFNULL(CarCode,'') = '' OR t.TruckCard = CarCode)
      AND (IFNULL(SendState,'') = '' OR t.IsSend = SendState)
    ORDER BY t.LDate, t.TruckNum;
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_SplitHQTruck: splits an HQ truck by destination.  Bills on the truck whose arrival station
-- (the bill's end station, or the station it is served through, TM_CityList.PStationID) is not the
-- truck's ArriveStation move to child trucks <TruckNum>_<n> (one per station, same header and
-- send state); the totals of the parent and children are recomputed.  Runs inside the caller's
-- transaction; returns '1' (or '0' when the truck does not exist).  HQTruck.cs
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_SplitHQTruck$$
CREATE PROCEDURE sp_SplitHQTruck(IN truckid varchar(50))
BEGIN
  DECLARE done int DEFAULT 0;
  DECLARE tnum varchar(100);
  DECLARE arrive varchar(50);
  DECLARE vDest varchar(50);
  DECLARE childId int;
  DECLARE seq int;
  DECLARE cur CURSOR FOR SELECT DISTINCT x.Dest FROM tmp_split x;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;

  SELECT TruckNum, ArriveStation INTO tnum, arrive FROM TF_HQTruck WHERE ID = truckid;
  IF tnum IS NULL THEN
    SELECT '0' AS Result;
  ELSE
    SET done = 0;
    DROP TEMPORARY TABLE IF EXISTS tmp_split;
    CREATE TEMPORARY TABLE tmp_split AS
    SELECT d.ID AS DetailID,
           CASE WHEN IFNULL(e.PStationID,'') <> '' AND e.PStationID <> f.EndStation THEN e.PStationID ELSE f.EndStation END AS Dest
    FROM TF_HQTruckDetail d
    JOIN TF_FreightBill f ON f.ID = d.billpkid
    LEFT JOIN TM_CityList e ON e.StationID = f.EndStation
    WHERE d.mpkid = truckid;
    DELETE x FROM tmp_split x WHERE x.Dest IS NULL OR x.Dest = '' OR x.Dest = arrive OR x.Dest IN
      (SELECT StationID FROM TM_CityList WHERE PStationID = arrive);

    OPEN cur;
    split_loop: LOOP
      FETCH cur INTO vDest;
      IF done = 1 THEN LEAVE split_loop; END IF;
      SET childId = NULL;
      SELECT ID INTO childId FROM TF_HQTruck WHERE TruckNum LIKE CONCAT(tnum,'!_%') ESCAPE '!' AND ArriveStation = vDest LIMIT 1;
      SET done = 0;
      IF childId IS NULL THEN
        SELECT COUNT(1) + 1 INTO seq FROM TF_HQTruck WHERE TruckNum LIKE CONCAT(tnum,'!_%') ESCAPE '!';
        INSERT INTO TF_HQTruck (TruckNum, SendStation, ArriveStation, ArriveType, LDate, TruckCard, Driver, DriverPhone, TruckFee,
                                BalanceType, Remark, OperName, OperDate, IsSend, IsFinishLoad, WorkgroupID, IsSign, IsBalance,
                                ArrangeID, WorkersName, WorkerNum, LoadType, Operator, Sfzm, ExpectSignDate_Arrive)
        SELECT CONCAT(tnum,'_',seq), SendStation, vDest, ArriveType, LDate, TruckCard, Driver, DriverPhone, 0,
               BalanceType, Remark, OperName, NOW(), IsSend, IsFinishLoad, WorkgroupID, IsSign, IsBalance,
               ArrangeID, WorkersName, WorkerNum, LoadType, Operator, Sfzm, ExpectSignDate_Arrive
        FROM TF_HQTruck WHERE ID = truckid;
        SET childId = LAST_INSERT_ID();
      END IF;
      UPDATE TF_HQTruckDetail d JOIN tmp_split x ON x.DetailID = d.ID SET d.mpkid = childId WHERE x.Dest = vDest;
    END LOOP;
    CLOSE cur;
    DROP TEMPORARY TABLE IF EXISTS tmp_split;

    UPDATE TF_HQTruck h
    SET h.FeeTotal = IFNULL((SELECT SUM(d.Carriage) FROM TF_HQTruckDetail d WHERE d.mpkid = h.ID),0),
        h.Total = IFNULL((SELECT SUM(d.FreightNum) FROM TF_HQTruckDetail d WHERE d.mpkid = h.ID),0)
    WHERE h.ID = truckid OR h.TruckNum LIKE CONCAT(tnum,'!_%') ESCAPE '!';
    SELECT '1' AS Result;
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_HaveCardAudit: COD payout list (代收货款发放) for member-card holders: taken bills with COD
-- whose money is in (CommisionState '1'), not frozen and not yet on a payout (TFin_SCardDownloadDetail
-- other than cancelled 'B'), with the poundage split.  Rate: CompanyCardSN/StationCardSN when the
-- start station is in the home province (HNProvinceid), else the SW rates (‰ when > 1); the
-- poundage is at least BaseCommision; a member's PoundageLimit caps it.  PutObject '1' lists bills
-- of 分公司 (SType 1), otherwise the others; PutType is a card number filter; BillID may be a list.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_HaveCardAudit$$
CREATE PROCEDURE p_HaveCardAudit(IN PutCommsionType varchar(50), IN TakeDate varchar(30), IN BankName varchar(100),
    IN PutType varchar(100), IN CompanyCardSN varchar(50), IN CompanyCardSW varchar(50), IN StationCardSN varchar(50),
    IN StationCardSW varchar(50), IN BaseCommision varchar(50), IN HNProvinceid varchar(50), IN BillCount varchar(20),
    IN PutObject varchar(20), IN BillID text, IN MemberId varchar(100))
BEGIN
  DECLARE lim int DEFAULT 100000;
  DECLARE ids text DEFAULT REPLACE(REPLACE(IFNULL(BillID,''),'''',''),' ','');
  IF IFNULL(BillCount,'') REGEXP '^[0-9]+$' AND CAST(BillCount AS SIGNED) > 0 AND ids = '' THEN
    SET lim = CAST(BillCount AS SIGNED);
  END IF;
  SELECT y.*, y.Commision - y.DKCarriage - y.SHFValue - y.BFValue - y.SumPoundage AS FactHitMoney,
         y.Commision - y.DKCarriage - y.SHFValue - y.BFValue - y.SumPoundage AS FactPutMoney,
         y.Commision - y.SumPoundage AS PutCommision
  FROM (
    SELECT x.*, x.Poundage AS SumPoundage, ROUND(x.Poundage - x.StationPoundage - x.ThirdPoundage, 2) AS CenterPoundage
    FROM (
      SELECT w.*, ROUND(CASE WHEN w.SType = 1 THEN w.Poundage / 2 ELSE 0 END, 2) AS StationPoundage,
             ROUND(CASE WHEN w.IsThird = 1 THEN w.Poundage * 0.1 ELSE 0 END, 2) AS ThirdPoundage
      FROM (
        SELECT f.ID, f.ID AS BillPkid, f.BillID, f.BillCode, s.StationName AS SAddress, e.StationName AS EAddress,
               CASE WHEN e.StationName = f.SubCity THEN '' ELSE f.SubCity END AS SubCity,
               f.SendDate, k.TakeDate, f.SName, f.SPhone AS SMobile, f.Payment, IFNULL(f.Commision,0) AS Commision,
               IFNULL(f.Carriage,0) AS Carriage,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.Carriage,0) ELSE 0 END AS DKCarriage,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.SHFValue,0) ELSE 0 END AS SHFValue,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.BFValue,0) ELSE 0 END AS BFValue,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.CXPSFee,0) ELSE 0 END AS CXPSFee,
               ROUND(LEAST(IF(IFNULL(m.PoundageLimit,0) > 0, m.PoundageLimit, 99999999),
                     GREATEST(CAST(IFNULL(NULLIF(BaseCommision,''),'0') AS DECIMAL(18,4)),
                              IFNULL(f.Commision,0) * zp_Rate(IF(s.provinceID = HNProvinceid,
                                   IF(IFNULL(m.TransType,'') = '1', StationCardSN, CompanyCardSN),
                                   IF(IFNULL(m.TransType,'') = '1', StationCardSW, CompanyCardSW))))), 2) AS Poundage,
               IF(IFNULL(s.PStationID,'') <> '', 1, 0) AS IsThird,
               f.LostState, f.CommisionFreezeState, k.CommisionState, f.State, r.StationInDate, k.TransState, m.TransType,
               f.SCardNum, s.StationName AS stationname, m.IDCard, s.SType, f.StartStation, f.EndStation,
               m.BankName, m.BankCard, m.CardName AS AccountName, '' AS TransBillCode, '' AS TransBillID
        FROM TF_FreightBill f
        JOIN TF_FreightTakeBalance k ON k.BillPkid = f.ID
        JOIN TC_MemberS m ON m.MemberID = f.SCardNum
        LEFT JOIN TM_CityList s ON s.StationID = f.StartStation
        LEFT JOIN TM_CityList e ON e.StationID = f.EndStation
        LEFT JOIN TF_FreightTransfer r ON r.BillPkid = f.ID
        WHERE IFNULL(f.Commision,0) > 0 AND IFNULL(f.SCardNum,'') <> ''
          AND f.State IN ('已提','已中转') AND IFNULL(k.CommisionState,'') = '1'
          AND IFNULL(f.CommisionFreezeState,'0') <> '1' AND IFNULL(f.LostState,'') <> '挂失'
          AND NOT EXISTS (SELECT 1 FROM TFin_SCardDownloadDetail dd WHERE dd.BillPkid = f.ID AND IFNULL(dd.SignState,'') <> 'B')
          AND (IFNULL(TakeDate,'') = '' OR k.TakeDate < DATE_ADD(CAST(TakeDate AS date), INTERVAL 1 DAY))
          AND (IFNULL(BankName,'') = '' OR m.BankName = BankName)
          AND (IFNULL(PutType,'') = '' OR m.BankCard = PutType)
          AND (IFNULL(PutCommsionType,'') = '' OR f.PutCommsionType = PutCommsionType)
          AND (IFNULL(PutObject,'') = '' OR (PutObject = '1' AND s.SType = 1) OR (PutObject <> '1' AND IFNULL(s.SType,0) <> 1))
          AND (ids = '' OR FIND_IN_SET(f.BillID, ids) > 0)
          AND (IFNULL(MemberId,'') = '' OR f.SCardNum = MemberId)
        ORDER BY k.TakeDate, f.ID
        LIMIT lim
      ) w
    ) x
  ) y;
END$$

-- ---------------------------------------------------------------------------------------------
-- p_NOCardAuditStation: COD payout by station for bills without a member card: taken bills with
-- COD of a start/end station, filtered by payout state ('未发放' = not on a payout yet, '已发放'
-- = on one), bill, sender and date (the send date; for '已发放' the payout's date), with the same
-- poundage split as p_HaveCardAudit (StationCardSN/SW rates).  PutState '1' keeps only bills whose
-- COD is in (CommisionState '1').
-- FrmCommisionPut passes its tag state (未标记/已标记) as the 5th argument (SName).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS p_NOCardAuditStation$$
CREATE PROCEDURE p_NOCardAuditStation(IN StarStation varchar(50), IN EndStation varchar(50), IN State varchar(20),
    IN BillID varchar(100), IN SName varchar(100), IN Sphone varchar(100), IN Sdate varchar(30), IN Edate varchar(30),
    IN BaseCommision varchar(50), IN StationCardSN varchar(50), IN StationCardSW varchar(50), IN HNProvinceid varchar(50),
    IN PutState varchar(20))
BEGIN
  SELECT y.*, y.Commision - y.Carriage - y.Deliver - y.Insurance - y.CXPSFee - y.SumPoundage AS FactHitMoney,
         y.Carriage AS DKCarriage, y.Deliver AS SHFValue, y.Insurance AS BFValue
  FROM (
    SELECT x.*, x.Poundage AS SumPoundage, x.ThirdPoundage AS TThirdPoundage,
           ROUND(x.Poundage - x.StationPoundage - x.ThirdPoundage, 2) AS CenterPoundage
    FROM (
      SELECT w.*, ROUND(CASE WHEN w.SType = 1 THEN w.Poundage / 2 ELSE 0 END, 2) AS StationPoundage,
             ROUND(CASE WHEN w.IsThird = 1 THEN w.Poundage * 0.1 ELSE 0 END, 2) AS ThirdPoundage
      FROM (
        SELECT f.ID, f.ID AS BillPkid, f.BillID, f.BillCode, s.StationName AS SAddress, e.StationName AS EAddress,
               CASE WHEN e.StationName = f.SubCity THEN '' ELSE f.SubCity END AS SubCity,
               f.SendDate, dd.DownDate, f.SName, f.SPhone AS SMobile, f.Payment, IFNULL(f.Commision,0) AS Commision,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.Carriage,0) ELSE 0 END AS Carriage,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.SHFValue,0) ELSE 0 END AS Deliver,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.BFValue,0) ELSE 0 END AS Insurance,
               CASE WHEN f.Payment = '代扣' THEN IFNULL(f.CXPSFee,0) ELSE 0 END AS CXPSFee,
               ROUND(GREATEST(CAST(IFNULL(NULLIF(BaseCommision,''),'0') AS DECIMAL(18,4)),
                     IFNULL(f.Commision,0) * zp_Rate(IF(s.provinceID = HNProvinceid, StationCardSN, StationCardSW))), 2) AS Poundage,
               IF(IFNULL(s.PStationID,'') <> '', 1, 0) AS IsThird,
               dd.TagDate, f.Memo, s.SType, f.StartStation, f.State, f.EndStation, k.TakeDate, k.CommisionState, k.TransState, f.TransType,
               f.LostState, f.CommisionFreezeState, f.SCardNum, '' AS IDCard, '' AS AccountName, '' AS BankName, '' AS BankCard,
               '' AS TransBillID, '' AS TransBillCode
        FROM TF_FreightBill f
        JOIN TF_FreightTakeBalance k ON k.BillPkid = f.ID
        LEFT JOIN TM_CityList s ON s.StationID = f.StartStation
        LEFT JOIN TM_CityList e ON e.StationID = f.EndStation
        LEFT JOIN TFin_SCardDownloadDetail dd ON dd.BillPkid = f.ID AND IFNULL(dd.SignState,'') <> 'B'
        WHERE IFNULL(f.Commision,0) > 0 AND f.State IN ('已提','已中转')
          AND IFNULL(f.CommisionFreezeState,'0') <> '1'
          AND (IFNULL(PutState,'') <> '1' OR IFNULL(k.CommisionState,'') = '1')
          AND (IFNULL(StarStation,'') = '' OR f.StartStation = StarStation)
          AND (IFNULL(EndStation,'') = '' OR f.EndStation = EndStation)
          AND (IFNULL(State,'') = '' OR (State = '未发放' AND dd.ID IS NULL) OR (State = '已发放' AND dd.ID IS NOT NULL))
          AND (IFNULL(BillID,'') = '' OR f.BillID = BillID)
          AND (IFNULL(SName,'') = '' OR (SName = '已标记' AND dd.TagDate IS NOT NULL) OR (SName = '未标记' AND dd.TagDate IS NULL))
          AND (IFNULL(Sphone,'') = '' OR f.SPhone LIKE CONCAT('%',Sphone,'%'))
          AND (IFNULL(Sdate,'') = '' OR IF(State = '已发放', dd.DownDate, f.SendDate) >= CAST(Sdate AS date))
          AND (IFNULL(Edate,'') = '' OR IF(State = '已发放', dd.DownDate, f.SendDate) < DATE_ADD(CAST(Edate AS date), INTERVAL 1 DAY))
        ORDER BY f.SendDate, f.ID
      ) w
    ) x
  ) y;
END$$

-- Poundage rate from a config value: a fraction (0.003), or per mille when above 1 (3 = 3‰).
DROP FUNCTION IF EXISTS zp_Rate$$
CREATE FUNCTION zp_Rate(v varchar(50)) RETURNS decimal(18,6) DETERMINISTIC
BEGIN
  DECLARE r decimal(18,6) DEFAULT 0;
  IF IFNULL(v,'') REGEXP '^[0-9]*[.]?[0-9]+$' THEN SET r = CAST(v AS DECIMAL(18,6)); END IF;
  RETURN IF(r > 1, r / 1000, r);
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_SearchYHReport (余货): carriage of the goods in HQ stock before the period (LeftCarriage),
-- put in (RKCarriage, TF_FreightTransfer.HQInDate) and taken out (CKCarriage, HQOutDate) in the
-- period, left at 02:00 after it (LDYHCarriage) and that share.  level '' totals, '1' per platform
-- (+ KHRatio target from TM_SysConfig 'YHKHRatio'), '2' routes of platCode, '3' stations of
-- lineName.  stype / arriveStation filter the destination station.  FrmYHReport
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sp_SearchYHReport$$
CREATE PROCEDURE sp_SearchYHReport(IN date1 varchar(30), IN date2 varchar(30), IN stype varchar(20), IN arriveStation varchar(50),
                                   IN lineName varchar(200), IN platCode varchar(50), IN level varchar(20))
BEGIN
  DECLARE t0 datetime DEFAULT CAST(CAST(date1 AS date) AS datetime);
  DECLARE t1 datetime DEFAULT CAST(DATE_ADD(CAST(date2 AS date), INTERVAL 1 DAY) AS datetime);
  DECLARE t2 datetime DEFAULT DATE_ADD(CAST(DATE_ADD(CAST(date2 AS date), INTERVAL 1 DAY) AS datetime), INTERVAL 2 HOUR);
  DECLARE kh decimal(18,4) DEFAULT 0;
  SELECT CAST(IFNULL(MAX(ConValue),'0') AS DECIMAL(18,4)) INTO kh FROM TM_SysConfig WHERE ConName = 'YHKHRatio';
  DROP TEMPORARY TABLE IF EXISTS tmp_yh;
  CREATE TEMPORARY TABLE tmp_yh AS
  SELECT IFNULL(l.PlatCode,'') AS PlatCode, IFNULL(l.LineName,'') AS LineName, c.StationID, c.StationName,
         CASE WHEN r.HQInDate < t0 AND (r.HQOutDate IS NULL OR r.HQOutDate >= t0) THEN IFNULL(f.Carriage,0) ELSE 0 END AS LeftCarriage,
         CASE WHEN r.HQInDate >= t0 AND r.HQInDate < t1 THEN IFNULL(f.Carriage,0) ELSE 0 END AS RKCarriage,
         CASE WHEN r.HQOutDate >= t0 AND r.HQOutDate < t1 THEN IFNULL(f.Carriage,0) ELSE 0 END AS CKCarriage,
         CASE WHEN r.HQInDate < t2 AND (r.HQOutDate IS NULL OR r.HQOutDate >= t2) THEN IFNULL(f.Carriage,0) ELSE 0 END AS LDYHCarriage
  FROM TF_FreightTransfer r
  JOIN TF_FreightBill f ON f.ID = r.BillPkid
  JOIN TM_CityList c ON c.StationID = f.EndStation
  LEFT JOIN TT_LineMain l ON l.ID = c.LineID
  WHERE r.HQInDate < t2 AND (r.HQOutDate IS NULL OR r.HQOutDate >= t0) AND f.State <> '作废'
    AND (IFNULL(stype,'') = '' OR c.SType = stype)
    AND (IFNULL(arriveStation,'') = '' OR c.StationID = arriveStation)
    AND (IFNULL(lineName,'') = '' OR l.LineName = lineName)
    AND (IFNULL(platCode,'') = '' OR l.PlatCode = platCode);

  SELECT IF(date1 = date2, date1, CONCAT(date1,' ~ ',date2)) AS ReportDate,
         CASE WHEN level = '1' THEN y.PlatCode WHEN level = '2' THEN y.PlatCode WHEN level = '3' THEN MAX(y.PlatCode) ELSE '' END AS PlatCode,
         CASE WHEN level = '2' THEN y.LineName WHEN level = '3' THEN y.LineName ELSE '' END AS LineName,
         CASE WHEN level = '3' THEN MAX(y.StationID) ELSE '' END AS StationId, CASE WHEN level = '3' THEN y.StationName ELSE '' END AS StationName,
         SUM(y.LeftCarriage) AS LeftCarriage, SUM(y.RKCarriage) AS RKCarriage, SUM(y.CKCarriage) AS CKCarriage,
         SUM(y.LeftCarriage) + SUM(y.RKCarriage) - SUM(y.CKCarriage) AS YHCarriage,
         SUM(y.LDYHCarriage) AS LDYHCarriage,
         CASE WHEN SUM(y.LeftCarriage) + SUM(y.RKCarriage) = 0 THEN 0
              ELSE CAST(SUM(y.LDYHCarriage) / (SUM(y.LeftCarriage) + SUM(y.RKCarriage)) AS DECIMAL(18,4)) END AS ZB,
         kh AS KHRatio
  FROM tmp_yh y
  GROUP BY CASE WHEN level IN ('1','2') THEN y.PlatCode ELSE '' END,
           CASE WHEN level IN ('2','3') THEN y.LineName ELSE '' END,
           CASE WHEN level = '3' THEN y.StationName ELSE '' END
  ORDER BY 2, 3, 5;
  DROP TEMPORARY TABLE IF EXISTS tmp_yh;
END$$

-- ---------------------------------------------------------------------------------------------
-- sp_SearchPHZ* (FrmWDYFPStat / FrmWDYFPStatNew): allocation (Type 'FC', 分成) or profit (Type 'CB',
-- 利润) summary of the valid TFin_PreAllocationData rows, one row per RType as the screens show it and the
-- voucher export (FrmWDYFPExportType: RType=2 accrual, RType=3 settlement) selects it: 1 期初 (sent before the
-- period, not allocated before it), 2 本期增减 (sent in the period), 3 本期结算 (allocated in the period:
-- IfAllocation '1', FP_Date), 4 计算得期末 (1 + 2 - 3), 5 统计得期末 (sent by the end, not allocated by then).
-- The station shares are split by the kind and state of the station (分理处 SType 0 / 分公司 1 / 开发部 3,
-- 停业 = IsValid '0'); the insurance is split by the
-- pair's ratio row (TFin_CorpRatio up to 2021, TFin_CorpRatio2022 from 2022).  In CB the company
-- share keeps the handling fees charged less the handling actually paid, and the station shares
-- pay their own loading/delivery.  zp_SearchPHZ holds the shared code.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS zp_SearchPHZ$$
CREATE PROCEDURE zp_SearchPHZ(IN date1 varchar(30), IN date2 varchar(30), IN dataType varchar(20), IN Type varchar(20), IN ver int)
BEGIN
  DECLARE d1 date DEFAULT CAST(date1 AS date);
  DECLARE d2 date DEFAULT CAST(date2 AS date);
  DROP TEMPORARY TABLE IF EXISTS tmp_phz;
  CREATE TEMPORARY TABLE tmp_phz AS
  SELECT CASE WHEN p.SendDate < d1 AND NOT (IFNULL(p.IfAllocation,'') = '1' AND IFNULL(p.FP_Date,'1900-01-01') > '1900-01-02' AND p.FP_Date < d1) THEN 1 ELSE 0 END AS InOpen,
         CASE WHEN p.SendDate >= d1 THEN 1 ELSE 0 END AS InAdd,
         CASE WHEN IFNULL(p.IfAllocation,'') = '1' AND IFNULL(p.FP_Date,'1900-01-01') >= d1 AND p.FP_Date < DATE_ADD(d2, INTERVAL 1 DAY) THEN 1 ELSE 0 END AS InSettle,
         CASE WHEN NOT (IFNULL(p.IfAllocation,'') = '1' AND IFNULL(p.FP_Date,'1900-01-01') > '1900-01-02' AND p.FP_Date < DATE_ADD(d2, INTERVAL 1 DAY)) THEN 1 ELSE 0 END AS InClose,
         IFNULL(p.Carriage,0) AS YF, IFNULL(p.BFValue,0) AS BF, IFNULL(p.PSFee,0) AS PSFee, IFNULL(p.XXFValue,0) AS XXF,
         IFNULL(p.ZBXXFValue,0) AS XXFZB, IFNULL(p.HYXXFValue,0) AS XXFHY, IFNULL(p.TaxValue,0) AS SJ,
         CASE WHEN p.Payment <> '提付' THEN IFNULL(p.SHFValue,0) ELSE 0 END AS FFSHF, IFNULL(p.YKUnloadFee,0) AS YKUnloadFee,
         IFNULL(p.BalanceCarriage,0) AS BalanceCarriage, IFNULL(p.SFee,0) AS SFee, IFNULL(p.EFee,0) AS EFee,
         IFNULL(p.CorpFee,0) + IFNULL(p.CorpFee2,0) AS CorpFee, IFNULL(p.UnloadFee,0) AS UnloadFee, IFNULL(p.TransferFee,0) AS TransferFee,
         IFNULL(p.LoadFee,0) AS LoadFee, IFNULL(p.HQMFeeValue,0) AS GLF,
         IFNULL(f.FUnloadFee,0) AS FUnloadFee, IFNULL(f.FLoadFee,0) AS FLoadFee, IFNULL(f.FYKUnloadFee,0) AS FYKUnloadFee,
         IFNULL(s.SType,-9) AS SST, IFNULL(s.IsValid,'1') AS SValid, IFNULL(e.SType,-9) AS EST, IFNULL(e.IsValid,'1') AS EValid,
         IFNULL(t.SType,-9) AS TST,
         IFNULL(IF(ver < 2022, r1.SRatio, r2.SRatio),0) AS RS, IFNULL(IF(ver < 2022, r1.ERatio, r2.ERatio),0) AS RE,
         IFNULL(IF(ver < 2022, r1.CorpRatio, r2.CorpRatio),0) AS RC1, IFNULL(IF(ver < 2022, r1.CorpRatio2, 0),0) AS RC2,
         CASE WHEN p.FCInHQDate IS NULL THEN IFNULL(p.Carriage,0) ELSE 0 END AS NoInHQCarriage
  FROM TFin_PreAllocationData p
  LEFT JOIN TF_FreightBill f ON f.ID = p.BillPkid
  LEFT JOIN TM_CityList s ON s.StationID = p.StartStation
  LEFT JOIN TM_CityList e ON e.StationID = p.EndStation
  LEFT JOIN TM_CityList t ON t.StationID = p.TakeStation
  LEFT JOIN TFin_CorpRatio r1 ON r1.StartStation = p.StartStation AND r1.EndStation = p.EndStation
  LEFT JOIN TFin_CorpRatio2022 r2 ON r2.StartStation = p.StartStation AND r2.EndStation = p.EndStation
  WHERE p.IsValid = '1' AND p.SendDate < DATE_ADD(d2, INTERVAL 1 DAY)
    AND (IFNULL(dataType,'') = '' OR (dataType = 'L' AND p.FCInHQDate IS NOT NULL) OR (dataType = 'F' AND p.FCInHQDate IS NULL));

  SELECT RType, YF, GLF, BF, PSFee, XXF, XXFZB, XXFHY, SJ, FFSHF, YKUnloadFee, BalanceCarriage,
         SFee, EFee, CorpFee, FLCFee, FGSFee, KFFee, UnloadFee, TransferFee, LoadFee, TSBF, TEBF, TCorpBF1, TCorpBF2,
         FLCBF, FGSBF, KFBF, FUnloadFee, FLoadFee, FYKUnloadFee, TYFLCFee, TYFGSFee, TYKFFee,
         CorpFeeTHFLC, CorpFeeTHFGS, CorpFeeTHFLC + CorpFeeTHFGS AS CorpFeeTH, NoInHQCarriage
  FROM (
    SELECT RType, SUM(W * (YF)) AS YF, SUM(W * (GLF)) AS GLF, SUM(W * (BF)) AS BF, SUM(W * (PSFee)) AS PSFee, SUM(W * (XXF)) AS XXF, SUM(W * (XXFZB)) AS XXFZB,
      SUM(W * (XXFHY)) AS XXFHY, SUM(W * (SJ)) AS SJ, SUM(W * (FFSHF)) AS FFSHF, SUM(W * (YKUnloadFee)) AS YKUnloadFee, SUM(W * (BalanceCarriage)) AS BalanceCarriage,
      SUM(W * (SFee - IF(Type = 'CB', LoadFee, 0))) AS SFee,
      SUM(W * (EFee - IF(Type = 'CB', PSFee + YKUnloadFee, 0))) AS EFee,
      SUM(W * (CorpFee + IF(Type = 'CB', LoadFee + UnloadFee + TransferFee - FLoadFee - FUnloadFee - GLF, 0))) AS CorpFee,
      SUM(W * (IF(SST = 0 AND SValid = '1', SFee, 0) + IF(EST = 0 AND EValid = '1', EFee, 0))) AS FLCFee,
      SUM(W * (IF(SST = 1 AND SValid = '1', SFee, 0) + IF(EST = 1 AND EValid = '1', EFee, 0))) AS FGSFee,
      SUM(W * (IF(SST = 3 AND SValid = '1', SFee, 0) + IF(EST = 3 AND EValid = '1', EFee, 0))) AS KFFee,
      SUM(W * (UnloadFee)) AS UnloadFee, SUM(W * (TransferFee)) AS TransferFee, SUM(W * (LoadFee)) AS LoadFee,
      SUM(W * (ROUND(BF * RS, 2))) AS TSBF, SUM(W * (ROUND(BF * RE, 2))) AS TEBF, SUM(W * (ROUND(BF * RC1, 2))) AS TCorpBF1, SUM(W * (ROUND(BF * RC2, 2))) AS TCorpBF2,
      SUM(W * (IF(SST = 0, ROUND(BF * RS, 2), 0) + IF(EST = 0, ROUND(BF * RE, 2), 0))) AS FLCBF,
      SUM(W * (IF(SST = 1, ROUND(BF * RS, 2), 0) + IF(EST = 1, ROUND(BF * RE, 2), 0))) AS FGSBF,
      SUM(W * (IF(SST = 3, ROUND(BF * RS, 2), 0) + IF(EST = 3, ROUND(BF * RE, 2), 0))) AS KFBF,
      SUM(W * (FUnloadFee)) AS FUnloadFee, SUM(W * (FLoadFee)) AS FLoadFee, SUM(W * (FYKUnloadFee)) AS FYKUnloadFee,
      SUM(W * (IF(SST = 0 AND SValid <> '1', SFee, 0) + IF(EST = 0 AND EValid <> '1', EFee, 0))) AS TYFLCFee,
      SUM(W * (IF(SST = 1 AND SValid <> '1', SFee, 0) + IF(EST = 1 AND EValid <> '1', EFee, 0))) AS TYFGSFee,
      SUM(W * (IF(SST = 3 AND SValid <> '1', SFee, 0) + IF(EST = 3 AND EValid <> '1', EFee, 0))) AS TYKFFee,
      SUM(W * (IF(TST = -1 AND EST = 0, EFee, 0))) AS CorpFeeTHFLC,
      SUM(W * (IF(TST = -1 AND EST = 1, EFee, 0))) AS CorpFeeTHFGS,
      SUM(W * (NoInHQCarriage)) AS NoInHQCarriage
    FROM (SELECT r.rt AS RType, CASE r.rt WHEN 4 THEN t.InOpen + t.InAdd - t.InSettle ELSE 1 END AS W, t.*
          FROM tmp_phz t JOIN (SELECT 1 AS rt UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5) r
            ON (r.rt = 1 AND t.InOpen = 1) OR (r.rt = 2 AND t.InAdd = 1) OR (r.rt = 3 AND t.InSettle = 1)
            OR (r.rt = 4 AND t.InOpen + t.InAdd + t.InSettle > 0) OR (r.rt = 5 AND t.InClose = 1)) x
    GROUP BY RType
  ) g
  ORDER BY RType;
  DROP TEMPORARY TABLE IF EXISTS tmp_phz;
END$$

DROP PROCEDURE IF EXISTS sp_SearchPHZ$$
CREATE PROCEDURE sp_SearchPHZ(IN date1 varchar(30), IN date2 varchar(30), IN dataType varchar(20), IN station varchar(50), IN Type varchar(20))
BEGIN
  CALL zp_SearchPHZ(date1, date2, '', Type, 2021);
END$$

DROP PROCEDURE IF EXISTS sp_SearchPHZ2022$$
CREATE PROCEDURE sp_SearchPHZ2022(IN date1 varchar(30), IN date2 varchar(30), IN dataType varchar(20), IN station varchar(50), IN Type varchar(20))
BEGIN
  CALL zp_SearchPHZ(date1, date2, '', Type, 2022);
END$$

DROP PROCEDURE IF EXISTS sp_SearchPHZ202208$$
CREATE PROCEDURE sp_SearchPHZ202208(IN date1 varchar(30), IN date2 varchar(30), IN dataType varchar(20), IN station varchar(50), IN Type varchar(20))
BEGIN
  CALL zp_SearchPHZ(date1, date2, '', Type, 202208);
END$$

DROP PROCEDURE IF EXISTS sp_SearchPHZ202311$$
CREATE PROCEDURE sp_SearchPHZ202311(IN date1 varchar(30), IN date2 varchar(30), IN dataType varchar(20), IN station varchar(50), IN Type varchar(20))
BEGIN
  CALL zp_SearchPHZ(date1, date2, '', Type, 202311);
END$$

DROP PROCEDURE IF EXISTS sp_SearchPHZ2024$$
CREATE PROCEDURE sp_SearchPHZ2024(IN date1 varchar(30), IN date2 varchar(30), IN dataType varchar(20), IN station varchar(50), IN Type varchar(20))
BEGIN
  CALL zp_SearchPHZ(date1, date2, dataType, Type, 2024);
END$$

DELIMITER ;
