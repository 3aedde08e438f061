-- Rows the program needs to start and be used (loaded after schema.sql and procedures.sql).
-- Passwords: T_ACL_User.Password = 'MD5' + upper-case hex MD5 of the password (the security module's
-- EncryptHelper.EncryptPassword); the admin login is admin / admin.
SET NAMES utf8mb4;

-- =============================================================================================
-- 1. Security: organisation, users, role, functions (T_ACL_*)
-- =============================================================================================
-- OU tree: PID -1 = root. A company's HandNo has 7 characters (the screens use left(handno,7));
-- the departments of OU 3 are listed by FrmEditStockBillLy (PID='3').
INSERT INTO T_ACL_OU (ID, PID, HandNo, Name, Category, SortCode, Enabled, Deleted) VALUES
  (1, -1, '001', '示例物流集团', '集团', '01', 1, 0),
  (2, 1, '0010001', '示例物流有限公司', '公司', '01', 1, 0),
  (3, 1, '0010002', '集团总部', '公司', '02', 1, 0),
  (4, 3, '0010002001', '信息部', '部门', '01', 1, 0),
  (5, 3, '0010002002', '财务部', '部门', '02', 1, 0),
  (6, 3, '0010002003', '客服部', '部门', '03', 1, 0),
  (7, 3, '0010002004', '运营部', '部门', '04', 1, 0),
  (8, 3, '0010002005', '理赔部', '部门', '05', 1, 0),
  (9, 2, '0010001001', '郑州分拣中心', '部门', '01', 1, 0),
  (10, 2, '0010001002', '网点管理部', '部门', '02', 1, 0);

INSERT INTO T_ACL_User (ID, Name, FullName, Password, Dept_ID, Company_ID, StationID, WorkerGroup, IsOnlyFillBill, IsExpire, Deleted) VALUES
  (1, 'admin', '系统管理员', CONCAT('MD5', UPPER(MD5('admin'))), 4, 3, '900', 'G001', 0, 0, 0),
  (2, 'kf01', '客服专员', CONCAT('MD5', UPPER(MD5('admin'))), 6, 3, '901', '', 0, 0, 0),
  (3, 'fj01', '分拣中心操作员', CONCAT('MD5', UPPER(MD5('admin'))), 9, 2, '800', 'G001', 0, 0, 0),
  (4, 'zz101', '二七分理处开单员', CONCAT('MD5', UPPER(MD5('admin'))), 10, 2, '101', '', 0, 0, 0),
  (5, 'ly201', '洛阳分公司经理', CONCAT('MD5', UPPER(MD5('admin'))), 10, 2, '201', '', 0, 0, 0);
INSERT INTO T_ACL_OU_User (OU_ID, User_ID) VALUES (4,1),(6,2),(9,3),(10,4),(10,5);

INSERT INTO T_ACL_Role (ID, Name) VALUES (1, '系统管理员'), (2, '网点操作员');
INSERT INTO T_ACL_OU_Role (OU_ID, Role_ID) VALUES (3, 1), (2, 2);
-- admin, the HQ users and the sorting centre user hold the administrator role; station users the station role
INSERT INTO T_ACL_User_Role (User_ID, Role_ID) VALUES (1,1),(2,1),(3,1),(4,2),(5,2);

-- Function keys the forms check with HasFunction("Form/Key"): one parent row per form, one row per key (ControlID).
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES
  (1, -1, 'FrmBackApplyConfirmKF', 'FrmBackApplyConfirmKF', 'LMS', '001'),
  (2, 1, 'FrmBackApplyConfirmKF/FGS', 'FrmBackApplyConfirmKF/FGS', 'LMS', '002'),
  (3, 1, 'FrmBackApplyConfirmKF/FLC', 'FrmBackApplyConfirmKF/FLC', 'LMS', '003'),
  (4, 1, 'FrmBackApplyConfirmKF/SW', 'FrmBackApplyConfirmKF/SW', 'LMS', '004'),
  (5, -1, 'FrmBillModifyList', 'FrmBillModifyList', 'LMS', '005'),
  (6, 5, 'FrmBillModifyList/MCarriage', 'FrmBillModifyList/MCarriage', 'LMS', '006'),
  (7, 5, 'FrmBillModifyList/MCommision', 'FrmBillModifyList/MCommision', 'LMS', '007'),
  (8, 5, 'FrmBillModifyList/MDeliver', 'FrmBillModifyList/MDeliver', 'LMS', '008'),
  (9, 5, 'FrmBillModifyList/MEName', 'FrmBillModifyList/MEName', 'LMS', '009'),
  (10, 5, 'FrmBillModifyList/MEaddress', 'FrmBillModifyList/MEaddress', 'LMS', '010'),
  (11, 5, 'FrmBillModifyList/MFreightNum', 'FrmBillModifyList/MFreightNum', 'LMS', '011'),
  (12, 5, 'FrmBillModifyList/MPay', 'FrmBillModifyList/MPay', 'LMS', '012'),
  (13, 5, 'FrmBillModifyList/MPhone', 'FrmBillModifyList/MPhone', 'LMS', '013'),
  (14, 5, 'FrmBillModifyList/MSCard', 'FrmBillModifyList/MSCard', 'LMS', '014'),
  (15, 5, 'FrmBillModifyList/UndoCarryOver', 'FrmBillModifyList/UndoCarryOver', 'LMS', '015'),
  (16, 5, 'FrmBillModifyList/btnMSYJ', 'FrmBillModifyList/btnMSYJ', 'LMS', '016'),
  (17, 5, 'FrmBillModifyList/btnMYJCarriage', 'FrmBillModifyList/btnMYJCarriage', 'LMS', '017'),
  (18, -1, 'FrmBillModifyList_WD', 'FrmBillModifyList_WD', 'LMS', '018'),
  (19, 18, 'FrmBillModifyList_WD/MCarriage', 'FrmBillModifyList_WD/MCarriage', 'LMS', '019'),
  (20, 18, 'FrmBillModifyList_WD/MCommision', 'FrmBillModifyList_WD/MCommision', 'LMS', '020'),
  (21, 18, 'FrmBillModifyList_WD/MDeliver', 'FrmBillModifyList_WD/MDeliver', 'LMS', '021'),
  (22, 18, 'FrmBillModifyList_WD/MEName', 'FrmBillModifyList_WD/MEName', 'LMS', '022'),
  (23, 18, 'FrmBillModifyList_WD/MEaddress', 'FrmBillModifyList_WD/MEaddress', 'LMS', '023'),
  (24, 18, 'FrmBillModifyList_WD/MFreightNum', 'FrmBillModifyList_WD/MFreightNum', 'LMS', '024'),
  (25, 18, 'FrmBillModifyList_WD/MPay', 'FrmBillModifyList_WD/MPay', 'LMS', '025'),
  (26, 18, 'FrmBillModifyList_WD/MPhone', 'FrmBillModifyList_WD/MPhone', 'LMS', '026'),
  (27, 18, 'FrmBillModifyList_WD/MSCard', 'FrmBillModifyList_WD/MSCard', 'LMS', '027'),
  (28, 18, 'FrmBillModifyList_WD/btnMSYJ', 'FrmBillModifyList_WD/btnMSYJ', 'LMS', '028'),
  (29, 18, 'FrmBillModifyList_WD/btnMYJCarriage', 'FrmBillModifyList_WD/btnMYJCarriage', 'LMS', '029'),
  (30, -1, 'FrmCityAccountNew', 'FrmCityAccountNew', 'LMS', '030'),
  (31, 30, 'FrmCityAccountNew/btnAudiy', 'FrmCityAccountNew/btnAudiy', 'LMS', '031'),
  (32, 30, 'FrmCityAccountNew/btnManage', 'FrmCityAccountNew/btnManage', 'LMS', '032'),
  (33, -1, 'FrmClaimsAuditList', 'FrmClaimsAuditList', 'LMS', '033'),
  (34, 33, 'FrmClaimsAuditList/btnCZ', 'FrmClaimsAuditList/btnCZ', 'LMS', '034'),
  (35, -1, 'FrmClaimsDeal', 'FrmClaimsDeal', 'LMS', '035'),
  (36, 35, 'FrmClaimsDeal/btnCZ', 'FrmClaimsDeal/btnCZ', 'LMS', '036'),
  (37, -1, 'FrmCommPut', 'FrmCommPut', 'LMS', '037'),
  (38, 37, 'FrmCommPut/CancelAll', 'FrmCommPut/CancelAll', 'LMS', '038'),
  (39, 37, 'FrmCommPut/CancelSingle', 'FrmCommPut/CancelSingle', 'LMS', '039'),
  (40, 37, 'FrmCommPut/PutOut', 'FrmCommPut/PutOut', 'LMS', '040'),
  (41, 37, 'FrmCommPut/PutSign', 'FrmCommPut/PutSign', 'LMS', '041'),
  (42, -1, 'FrmDeductRecord', 'FrmDeductRecord', 'LMS', '042'),
  (43, 42, 'FrmDeductRecord/Display', 'FrmDeductRecord/Display', 'LMS', '043'),
  (44, -1, 'FrmDiscountSet', 'FrmDiscountSet', 'LMS', '044'),
  (45, 44, 'FrmDiscountSet/Audit', 'FrmDiscountSet/Audit', 'LMS', '045'),
  (46, -1, 'FrmDriverSalary2', 'FrmDriverSalary2', 'LMS', '046'),
  (47, 46, 'FrmDriverSalary2/Audit', 'FrmDriverSalary2/Audit', 'LMS', '047'),
  (48, -1, 'FrmEPay_Record', 'FrmEPay_Record', 'LMS', '048'),
  (49, -1, 'FrmEPay_RecordRefund', 'FrmEPay_RecordRefund', 'LMS', '049'),
  (50, 49, 'FrmEPay_RecordRefund/Refund', 'FrmEPay_RecordRefund/Refund', 'LMS', '050'),
  (51, -1, 'FrmFaXianJinCarList', 'FrmFaXianJinCarList', 'LMS', '051'),
  (52, 51, 'FrmFaXianJinCarList/btnAudit', 'FrmFaXianJinCarList/btnAudit', 'LMS', '052'),
  (53, 51, 'FrmFaXianJinCarList/btnPut', 'FrmFaXianJinCarList/btnPut', 'LMS', '053'),
  (54, -1, 'FrmFaXianJinPayBIllList', 'FrmFaXianJinPayBIllList', 'LMS', '054'),
  (55, 54, 'FrmFaXianJinPayBIllList/btnAudit', 'FrmFaXianJinPayBIllList/btnAudit', 'LMS', '055'),
  (56, -1, 'FrmFreightBill', 'FrmFreightBill', 'LMS', '056'),
  (57, 56, 'FrmFreightBill/btnAllSend', 'FrmFreightBill/btnAllSend', 'LMS', '057'),
  (58, 56, 'FrmFreightBill/btnVIPImport', 'FrmFreightBill/btnVIPImport', 'LMS', '058'),
  (59, 56, 'FrmFreightBill/btnVIPImport2', 'FrmFreightBill/btnVIPImport2', 'LMS', '059'),
  (60, -1, 'FrmFreightBillSearch', 'FrmFreightBillSearch', 'LMS', '060'),
  (61, 60, 'FrmFreightBillSearch/SearchIDCard', 'FrmFreightBillSearch/SearchIDCard', 'LMS', '061'),
  (62, -1, 'FrmHqLoadConfirm', 'FrmHqLoadConfirm', 'LMS', '062'),
  (63, 62, 'FrmHqLoadConfirm/Clear', 'FrmHqLoadConfirm/Clear', 'LMS', '063'),
  (64, -1, 'FrmSecHQUnloadFeeStat', 'FrmSecHQUnloadFeeStat', 'LMS', '064'),
  (65, 64, 'FrmSecHQUnloadFeeStat/DisplayMoney', 'FrmSecHQUnloadFeeStat/DisplayMoney', 'LMS', '065'),
  (66, -1, 'FrmStationZZHCQ_SW', 'FrmStationZZHCQ_SW', 'LMS', '066'),
  (67, 66, 'FrmStationZZHCQ_SW/btnDelayOut', 'FrmStationZZHCQ_SW/btnDelayOut', 'LMS', '067'),
  (68, -1, 'FrmTicket', 'FrmTicket', 'LMS', '068'),
  (69, 68, 'FrmTicket/btnAddNew', 'FrmTicket/btnAddNew', 'LMS', '069'),
  (70, 68, 'FrmTicket/btnAudit', 'FrmTicket/btnAudit', 'LMS', '070'),
  (71, 68, 'FrmTicket/btnComplain', 'FrmTicket/btnComplain', 'LMS', '071'),
  (72, 68, 'FrmTicket/btnReject', 'FrmTicket/btnReject', 'LMS', '072'),
  (73, 68, 'FrmTicket/btnRemove', 'FrmTicket/btnRemove', 'LMS', '073'),
  (74, -1, 'FrmTransBillSign', 'FrmTransBillSign', 'LMS', '074'),
  (75, 74, 'FrmTransBillSign/HandOper', 'FrmTransBillSign/HandOper', 'LMS', '075'),
  (76, -1, 'FrmTruckFeePutout', 'FrmTruckFeePutout', 'LMS', '076'),
  (77, 76, 'FrmTruckFeePutout/Audit', 'FrmTruckFeePutout/Audit', 'LMS', '077'),
  (78, 76, 'FrmTruckFeePutout/PutOut', 'FrmTruckFeePutout/PutOut', 'LMS', '078'),
  (79, -1, 'FrmUnLoadFeeState3', 'FrmUnLoadFeeState3', 'LMS', '079'),
  (80, 79, 'FrmUnLoadFeeState3/Audit', 'FrmUnLoadFeeState3/Audit', 'LMS', '080'),
  (81, -1, 'FrmUpperLimitCityList', 'FrmUpperLimitCityList', 'LMS', '081'),
  (82, 81, 'FrmUpperLimitCityList/DH', 'FrmUpperLimitCityList/DH', 'LMS', '082'),
  (83, 81, 'FrmUpperLimitCityList/DS', 'FrmUpperLimitCityList/DS', 'LMS', '083'),
  (84, 81, 'FrmUpperLimitCityList/KD', 'FrmUpperLimitCityList/KD', 'LMS', '084'),
  (85, 81, 'FrmUpperLimitCityList/LALL', 'FrmUpperLimitCityList/LALL', 'LMS', '085'),
  (86, 81, 'FrmUpperLimitCityList/LFGS', 'FrmUpperLimitCityList/LFGS', 'LMS', '086'),
  (87, 81, 'FrmUpperLimitCityList/LFLC', 'FrmUpperLimitCityList/LFLC', 'LMS', '087'),
  (88, 81, 'FrmUpperLimitCityList/LSWX', 'FrmUpperLimitCityList/LSWX', 'LMS', '088');
-- the administrator role holds every function; the station role the bill and payout keys
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) SELECT 1, ID FROM T_ACL_Function;
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID)
  SELECT 2, ID FROM T_ACL_Function WHERE ControlID LIKE 'FrmBillModifyList_WD/%' OR ControlID LIKE 'FrmFreightBill/%'
     OR ControlID LIKE 'FrmCommPut/%' OR ControlID LIKE 'FrmTicket/%';

-- operation log switched on for the bill and the settings tables
INSERT INTO T_ACL_OperationLogSetting (TableName, InsertLog, UpdateLog, DeleteLog, Forbid) VALUES
  ('TF_FreightBill', 1, 1, 1, 0), ('TM_CityList', 1, 1, 1, 0), ('TM_SysConfig', 1, 1, 1, 0);


-- =============================================================================================
-- 2. Settings (TM_SysConfig): every ConName the code reads
-- =============================================================================================
INSERT INTO TM_SysConfig (ConName, ConValue, Memo, IsUse, `Default`, Remark, Description) VALUES
-- weight/bulk bands of the station share (ConValue <= x < Memo, Remark = formula 1/2/3)
  ('CorpWeight1', '0', '100', '1', '', '1', '重量段1：重量×单价1'),
  ('CorpWeight2', '100', '1000', '1', '', '2', '重量段2：每10公斤加价'),
  ('CorpWeight3', '1000', '999999', '1', '', '3', '重量段3：重量×单价3'),
  ('CorpBulk1', '0', '0.1', '1', '', '1', '体积段1：体积×单价1'),
  ('CorpBulk2', '0.1', '1', '1', '', '2', '体积段2：每0.01方加价'),
  ('CorpBulk3', '1', '999999', '1', '', '3', '体积段3：体积×单价3'),
  ('TransferWeight1', '0', '100', '1', '', '1', '中转重量段1'),
  ('TransferWeight2', '100', '1000', '1', '', '2', '中转重量段2'),
  ('TransferWeight3', '1000', '999999', '1', '', '3', '中转重量段3'),
  ('TransferBulk1', '0', '0.1', '1', '', '1', '中转体积段1'),
  ('TransferBulk2', '0.1', '1', '1', '', '2', '中转体积段2'),
  ('TransferBulk3', '1', '999999', '1', '', '3', '中转体积段3'),
-- billing
  ('BulkToWeight', '200', '', '1', '', '', '1立方折算公斤数'),
  ('SpecialGoodsPlus', '1.2', '', '1', '', '', '特殊货物加价系数'),
  ('ThreePassPlus', '1.1', '', '1', '', '', '三超货物加价系数'),
  ('BreakablePlus', '1.1', '', '1', '', '', '易碎品加价系数'),
  ('ExpressRaise', '1.2', '', '1', '', '', '快件加价系数'),
  ('sysratio', '0.1', '', '1', '', '', '系统分成比例'),
  ('TaxType', '0', '不开票', '1', '', '', '税率类型'),
  ('TaxType', '0.03', '普通发票', '1', '', '', '税率类型'),
  ('TaxType', '0.09', '专用发票', '1', '', '', '税率类型'),
  ('FastFreightTaxRate', '0.03', '', '1', '', '', '快运税率'),
  ('StationTaxRatio', '', '普通发票', '1', '', '', '网点默认税率类型（ConValue=网点编码列表）'),
  ('bfrate', '0.003', '', '1', '', '', '保价费率'),
  ('MemberPoints', '10', '', '1', '', '', '每多少元运费积1分'),
  ('CommisionMin', '1', '', '1', '', '', '代收款倍数'),
  ('YJMiniMoney', '5', '', '1', '', '', '议价最低金额'),
  ('MemberWhiteList', '', '', '1', '', '', '会员卡白名单（逗号分隔）'),
  ('billsavelocal', '0', '', '1', '', '', '运单本地保存：1是'),
  ('AD', '欢迎使用示例物流管理系统', '', '1', '', '', '开单界面标题'),
  ('LabelPrintNum', '50', '', '1', '', '', '标签最大打印数'),
  ('BillPrintNum', '3', '', '1', '', '', '运单打印联数'),
  ('BillPrintBarcode', '1', '1', '1', '', '100', '条码：件数≥ConValue时 件数×Memo 张，最多Remark张'),
  ('OperFee_GK', '2', '', '1', '', '', '挂失手续费'),
  ('TSScard', '', '', '1', '', '', '特殊会员卡（逗号分隔）'),
  ('TS150Stations', '', '', '1', '', '', '特殊到站（逗号分隔）'),
  ('ZZFCostRatio', '0.3', '', '1', '', '', '中转费成本比例'),
  ('Payment', '发付', '发付', '1', '', '', '运费方式'),
  ('Payment', '提付', '提付', '1', '', '', '运费方式'),
  ('Payment', '回单付', '回单付', '1', '', '', '运费方式'),
  ('Payment', '月结', '月结', '1', '', '', '运费方式'),
  ('Payment', '代扣', '代扣', '1', '', '', '运费方式'),
  ('Payment', '储值', '储值', '1', '', '', '运费方式'),
  ('TCSysConfig', '', '', '1', '', '0', '送货费下限：ConValue=到站列表，Remark=最低送货费'),
  ('ColorSet', '2', '5', '1', '', '', '超期颜色：蓝'),
  ('ColorSet', '3', '7', '1', '', '', '超期颜色：红'),
  ('ColorSet', '4', '10', '1', '', '', '超期颜色：紫'),
-- COD payout
  ('CommisionBase', '1', '', '1', '', '', '代收款最低手续费'),
  ('HaveCardCount', '200', '', '1', '', '', '有卡放款每次最多票数'),
  ('CommisionType', '1', '有卡', '1', '', '', '放款类型'),
  ('CommisionType', '2', '无卡', '1', '', '', '放款类型'),
  ('CompanyCardSN', '0.003', '', '1', '', '', '公司卡省内手续费率'),
  ('CompanyCardSW', '0.005', '', '1', '', '', '公司卡省外手续费率'),
  ('StationCardSN', '0.003', '', '1', '', '', '网点卡省内手续费率'),
  ('StationCardSW', '0.005', '', '1', '', '', '网点卡省外手续费率'),
  ('CompanySN', '0.003', '', '1', '', '', '城域网办卡手续费率'),
  ('CompanySW', '0.005', '', '1', '', '', '网委办卡手续费率'),
  ('LostDay', '7', '', '1', '', '', '挂失后放款天数'),
  ('CommisionRate', '0', '0‰', '1', '', '', '代收手续费率'),
  ('CommisionRate', '3', '3‰', '1', '', '', '代收手续费率'),
  ('CommisionRate', '5', '5‰', '1', '', '', '代收手续费率'),
  ('NewFeeBackBeginDate', '2023-01-01', '', '1', '', '', '新中转返款规则起始日'),
-- trucks and loading
  ('TruckTime', '5', '', '1', '', '', '装车界面刷新分钟数'),
  ('JDUnLoadRate', '0.5', '', '1', '', '', '接单卸车费比例'),
  ('SecTruckDriverTC', '0.02', '', '1', '', '', '二级车司机提成比例'),
  ('KH_ZhuangChe', '30000', '9.6', '1', '', '', '装车考核：Memo=车长，ConValue=标准运值'),
  ('KH_ZhuangChe', '20000', '7.6', '1', '', '', '装车考核：Memo=车长，ConValue=标准运值'),
  ('HQColor', '24', '', '1', '', '', '总部库存超时小时数'),
  ('TruckAlert', '30', '', '1', '', '', '交强险到期提醒天数'),
  ('TruckAlert2', '30', '', '1', '', '', '商业险到期提醒天数'),
  ('TruckAlert3', '30', '', '1', '', '', '年审到期提醒天数'),
  ('TruckAlert4', '30', '', '1', '', '', '营运证到期提醒天数'),
  ('TruckAlert5', '30', '', '1', '', '', '二级维护提醒天数'),
  ('TruckAlert6', '30', '', '1', '', '', '驾驶证到期提醒天数'),
  ('TruckAlert7', '30', '', '1', '', '', '货运险到期提醒天数'),
  ('ZXTHStation', '800', '', '1', '', '', '中心提货网点'),
  ('ControlHQLeftGoodsFeeType', '', '1', '1', '', '按票考核', '总部余货考核方式'),
  ('ControlHQLeftGoodsFeeType', '', '2', '1', '', '按运费考核', '总部余货考核方式'),
  ('YHKHRatio', '0.2', '', '1', '', '', '余货考核指标'),
-- other
  ('ClaimSet', '5', '5', '1', '', '', '理赔超期蓝色天数'),
  ('ClaimSet', '7', '7', '1', '', '', '理赔超期红色天数'),
  ('SMSPrice', '0.05', '', '1', '', '', '短信单价'),
  ('DataBase', '127.0.0.1,3316^zendator', '本地数据库', '1', '', '', '可选数据库：ConValue=服务器^数据库'),
  ('Integral', '100', '', '1', '', '', '油卡积分兑换基数'),
  ('POS_OtherRatio', '0.006', '', '1', '', '', 'POS其他卡费率'),
  ('POS_WXRation', '0.006', '', '1', '', '', 'POS微信费率'),
  ('POS_JJKRation', '0.005', '', '1', '', '', 'POS借记卡费率'),
  ('POS_JJKRation_XY', '0.005', '', '1', '', '', 'POS借记卡费率（兴业）');

-- =============================================================================================
-- 3. Dictionaries (TB_DictType / TB_DictData)
-- =============================================================================================
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES
  (1, -1, '特殊货物类型', '', '01'), (2, -1, '省外纯分成提成类型', '', '02'), (3, -1, '赔付类型', '', '03'),
  (4, -1, '理赔货物类型', '', '04'), (5, -1, '学历', '', '05'), (6, -1, '民族', '', '06'), (7, -1, '职务', '', '07'),
  (8, -1, '银行名称', '', '08'), (9, -1, '银行名称2', '', '09'), (10, -1, '货物包装', '', '10'),
  (11, -1, '罚单项目', '', '11'), (12, -1, '罚单种类', '', '12'), (13, -1, '中转费超限类型', '', '13'),
  (14, -1, '网点属性自定义2', '', '14'), (15, -1, '网点属性自定义3', '', '15'), (16, -1, '网点属性自定义4', '', '16');
-- 特殊货物类型: Value = price factor, Remark = note
INSERT INTO TB_DictData (DictType_ID, Name, Value, Remark, Seq) VALUES
  (1, '普通货物', '1', '', '01'), (1, '易碎品', '1.1', '易碎加价', '02'), (1, '液体', '1.2', '液体加价', '03'), (1, '超长货物', '1.3', '超长加价', '04'),
  (2, '按运费提成', '1', '', '01'), (2, '按重量提成', '2', '', '02'),
  (3, '货损', '货损', '', '01'), (3, '货丢', '货丢', '', '02'), (3, '串货', '串货', '', '03'), (3, '货票不同行', '货票不同行', '', '04'), (3, '走货不及时', '走货不及时', '', '05'),
  (4, '日用百货', '日用百货', '', '01'), (4, '电子产品', '电子产品', '', '02'), (4, '机械配件', '机械配件', '', '03'), (4, '食品', '食品', '', '04'),
  (5, '初中', '初中', '', '01'), (5, '高中', '高中', '', '02'), (5, '大专', '大专', '', '03'), (5, '本科', '本科', '', '04'),
  (6, '汉族', '汉族', '', '01'), (6, '回族', '回族', '', '02'), (6, '满族', '满族', '', '03'),
  (7, '经理', '经理', '', '01'), (7, '主管', '主管', '', '02'), (7, '职员', '职员', '', '03'),
  (8, '中国工商银行', '中国工商银行', '', '01'), (8, '中国农业银行', '中国农业银行', '', '02'), (8, '中国银行', '中国银行', '', '03'), (8, '中国建设银行', '中国建设银行', '', '04'), (8, '中国邮政储蓄银行', '中国邮政储蓄银行', '', '05'),
  (9, '工商银行', '工商银行', '', '01'), (9, '农业银行', '农业银行', '', '02'), (9, '建设银行', '建设银行', '', '03'),
  (10, '纸箱', '纸箱', '', '01'), (10, '编织袋', '编织袋', '', '02'), (10, '木箱', '木箱', '', '03'), (10, '托盘', '托盘', '', '04'), (10, '裸装', '裸装', '', '05'),
  (11, '货物破损', '货物破损', '', '01'), (11, '延误发车', '延误发车', '', '02'), (11, '服务投诉', '服务投诉', '', '03'),
  (12, '警告', '警告', '', '01'), (12, '罚款', '罚款', '', '02'),
  (13, '按重量超限', '1', '', '01'), (13, '按体积超限', '2', '', '02'),
  (14, 'A类', 'A类', '', '01'), (14, 'B类', 'B类', '', '02'),
  (15, '直营', '直营', '', '01'), (15, '加盟', '加盟', '', '02'),
  (16, '城区', '城区', '', '01'), (16, '县乡', '县乡', '', '02');

-- =============================================================================================
-- 4. Master data: provinces, areas, lines, stations, sub-cities, work groups, trucks
-- =============================================================================================
INSERT INTO TM_Province (ID, provinceID, province) VALUES
  (1, '41', '河南省'), (2, '11', '北京市'), (3, '42', '湖北省'), (4, '13', '河北省');
INSERT INTO TM_Area (id, cityID, city, father) VALUES
  (1, '4101', '郑州市', '41'), (2, '4102', '开封市', '41'), (3, '4103', '洛阳市', '41'),
  (4, '1101', '北京市', '11'), (5, '4201', '武汉市', '42'), (6, '1301', '石家庄市', '13');
INSERT INTO TM_CityArea (citycode, AreaCode, AreaName) VALUES
  ('4101', '410103', '二七区'), ('4101', '410105', '金水区'), ('4101', '410102', '中原区'),
  ('4103', '410302', '老城区'), ('4103', '410311', '洛龙区'), ('4102', '410202', '龙亭区'), ('1101', '110105', '朝阳区');

INSERT INTO TT_LineMain (ID, HQStationID, LineName, PlatCode, Remark, IsValid) VALUES
  (1, '800', '郑州市区线', 'A01', '', '1'), (2, '800', '豫西线', 'A02', '', '1'),
  (3, '800', '豫东线', 'B01', '', '1'), (4, '800', '京津线', 'C01', '', '1');

-- Stations: SType -1 company/HQ (900 head office, 901 customer service, 800 sorting centre),
-- 0 分理处, 1 分公司, 3 开发部; ShortNo is the bill number prefix.
INSERT INTO TM_CityList (StationID, StationName, FinCode, SType, Principal, provinceID, AreaName, BelongHQ, LineID, BankName, BankCard,
  AccountName, IsValid, IsDisplay, IsBackBill, IsSupport, IsDHDS, IfDiscount, DiscountType, DiscountPrice, DiscountRate, Distance,
  IsWorkgrooupUnload, UnloadGroupCode, LoadTruckType, LoadGroupCode, AreaCode, Tel, Phone, TransType, CommisionRate, Address, Spell,
  CommisionRateSW, RoyaltyRate, JDRatio, IsCommisionPut, CommisionStation, CloseMoney, CloseAddBillMoney, FeeCard, FeeName, FeeBankName,
  AddressShort, MinTakeDays, IsOutSide, IsVirtual, OutSideRate, IsOutSideReport, IsAutoComplete, IsDisplayCost, StartPrice, WeightPrice1,
  BulkPrice1, WeightPrice2, BulkPrice2, WeightPrice3, BulkPrice3, HQCostAuditState, HQMFee, HQStartPrice, HQWeightPrice, HQBulkPrice,
  IsDisableAddBill, IsSecondSendCar, TimeLimitFirst, TimeLimitSecond, TimeLimitReach, TimeLimitTake, TimeLimitTrans, TimeLimitDYDay,
  CityAreaName, IsClosed, CostFPType, ECentRatio, AllowWaitInform, PStationID, ShortNo, OnlySendSCard, IsControlArea, SWCostType,
  DefDeliver, SIsSupportPS, EIsSupportPS, SSupportFastest, ESupportFastest, BillCorpName, ArriveStations, ZFStations, ZZHEnableHX,
  IsNoFHDS, PSFeeRatio, KCarriageInsuranceRatio, AddOper, AddDate, LastUpdateTime, LastUpdatePerson)
VALUES
  ('900', '总公司', 'F900', -1, '系统管理员', '41', '郑州市', '900', 0, '中国工商银行', '6222000000000000900', '示例物流有限公司', '1', '1', '0', '1', '1', '0', '', 0, 0, 0,
   '0', '', '1', '', '0371', '60000000', '13800000000', '1', 0, '郑州市二七区示例路1号', 'ZGS',
   0, 0, 0, '0', '', 0, 0, '', '', '', '郑州', 3, '0', '0', 0, '0', '1', '1', 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0, '1', '', 'ZB', '0', '0', '',
   '0', '0', '0', '0', '0', '示例物流', '', '', '0', '0', 0, 0, 'admin', NOW(), NOW(), 'admin'),
  ('901', '总部客服中心', 'F901', -1, '客服主管', '41', '郑州市', '900', 0, '', '', '', '1', '1', '0', '1', '1', '0', '', 0, 0, 0,
   '0', '', '1', '', '0371', '60000001', '13800000001', '1', 0, '郑州市二七区示例路1号', 'KFZX',
   0, 0, 0, '0', '', 0, 0, '', '', '', '郑州', 3, '0', '0', 0, '0', '1', '1', 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0, '1', '', 'KS', '0', '0', '',
   '0', '0', '0', '0', '0', '示例物流', '', '', '0', '0', 0, 0, 'admin', NOW(), NOW(), 'admin'),
  ('800', '郑州分拣中心', 'F800', -1, '分拣主管', '41', '郑州市', '900', 0, '', '', '', '1', '1', '0', '1', '1', '0', '', 0, 0, 0,
   '1', 'G002', '1', 'G001', '0371', '60000002', '13800000002', '1', 0, '郑州市中原区物流园', 'FJZX',
   0, 0, 0.5, '0', '', 0, 0, '', '', '', '郑州', 3, '0', '0', 0, '0', '1', '1', 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0, '1', '', 'FJ', '0', '0', '',
   '0', '0', '0', '0', '0', '示例物流', '', '', '0', '0', 0, 0, 'admin', NOW(), NOW(), 'admin'),
  ('101', '郑州二七分理处', 'F101', 0, '李经理', '41', '郑州市', '900', 1, '中国建设银行', '6217000000000000101', '李经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 5,
   '0', '', '1', 'G001', '0371', '61000101', '13900000101', '1', 3, '郑州市二七区大学路1号', 'EQFLC',
   3, 0.1, 0.5, '0', '', 20000, 50000, '6217000000000000101', '李经理', '中国建设银行', '二七', 3, '0', '0', 0, '0', '1', '1', 10, 0.8, 120, 0.7, 110, 0.6, 100, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0.1, '1', '', 'EQ', '0', '0', 'A',
   '自提', '1', '1', '0', '0', '示例物流', '', '', '0', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('102', '郑州金水分理处', 'F102', 0, '王经理', '41', '郑州市', '900', 1, '中国建设银行', '6217000000000000102', '王经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 8,
   '0', '', '1', 'G001', '0371', '61000102', '13900000102', '1', 3, '郑州市金水区花园路1号', 'JSFLC',
   3, 0.1, 0.5, '0', '', 20000, 50000, '6217000000000000102', '王经理', '中国建设银行', '金水', 3, '0', '0', 0, '0', '1', '1', 10, 0.8, 120, 0.7, 110, 0.6, 100, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0.1, '1', '', 'JS', '0', '0', 'A',
   '自提', '1', '1', '0', '0', '示例物流', '', '', '0', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('201', '洛阳分公司', 'F201', 1, '赵经理', '41', '洛阳市', '900', 2, '中国农业银行', '6228000000000000201', '赵经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 130,
   '0', '', '2', 'G001', '0379', '62000201', '13900000201', '1', 3, '洛阳市洛龙区开元大道1号', 'LYFGS',
   3, 0.1, 0.5, '0', '', 30000, 80000, '6228000000000000201', '赵经理', '中国农业银行', '洛阳', 3, '0', '0', 0, '0', '1', '1', 12, 0.9, 130, 0.8, 120, 0.7, 110, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '洛阳', '0', '1', 0.1, '1', '', 'LY', '0', '0', 'A',
   '送货', '1', '1', '0', '0', '示例物流', '', '', '1', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('202', '开封分公司', 'F202', 1, '孙经理', '41', '开封市', '900', 3, '中国农业银行', '6228000000000000202', '孙经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 70,
   '0', '', '1', 'G001', '0371', '63000202', '13900000202', '1', 3, '开封市龙亭区示例路2号', 'KFFGS',
   3, 0.1, 0.5, '0', '', 30000, 80000, '6228000000000000202', '孙经理', '中国农业银行', '开封', 3, '0', '0', 0, '0', '1', '1', 12, 0.9, 130, 0.8, 120, 0.7, 110, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '开封', '0', '1', 0.1, '1', '', 'KB', '0', '0', 'A',
   '送货', '1', '1', '0', '0', '示例物流', '', '', '1', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('301', '郑州开发部', 'F301', 3, '周经理', '41', '郑州市', '900', 1, '', '', '', '1', '1', '0', '1', '1', '0', '', 0, 0, 10,
   '0', '', '1', 'G001', '0371', '64000301', '13900000301', '1', 3, '郑州市中原区建设路1号', 'KFB',
   3, 0.1, 0.5, '0', '', 20000, 50000, '', '', '', '开发部', 3, '0', '0', 0, '0', '1', '1', 10, 0.8, 120, 0.7, 110, 0.6, 100, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0.1, '1', '', 'KD', '0', '0', 'A',
   '自提', '1', '1', '0', '0', '示例物流', '', '', '0', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('501', '北京朝阳网点', 'F501', 1, '钱经理', '11', '北京市', '900', 4, '中国银行', '6013000000000000501', '钱经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 700,
   '0', '', '1', 'G001', '010', '65000501', '13900000501', '1', 5, '北京市朝阳区示例路5号', 'BJCY',
   5, 0.1, 0.5, '0', '', 30000, 80000, '6013000000000000501', '钱经理', '中国银行', '北京', 5, '1', '0', 0.1, '1', '1', '1', 20, 1.2, 200, 1.1, 180, 1, 160, 1, 5, 10, 0.5, 150,
   '0', '0', 48, 72, 96, 10, 7, 30, '北京', '0', '1', 0.1, '1', '', 'BJ', '0', '0', 'B',
   '送货', '1', '1', '0', '0', '示例物流', '', '', '1', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin');

INSERT INTO TM_SubCity (StationID, SubCityName, Stype, Principal, provinceID, AreaName, BelongStationID, BelongHQ, IsValid, IsDHDS,
  DiscountType, DiscountPrice, DiscountRate, Distance, AreaCode, Tel, Phone, Address, IsCommisionPut, IsDisplay, IsBackBill,
  StartPrice, WeightPrice1, BulkPrice1, WeightPrice2, BulkPrice2, WeightPrice3, BulkPrice3, XJcost, XJNumber, CityAreaName, IsCitySend,
  SubCityType, ZZFRatio, TimeLimitTransTake, IsDisableTFPay, IsAllowBackTicket, AllowWaitInform, LimitCommision, ZZFBaseline,
  SWBasePriceRatio, FreightNumPrice, CXPSStartPrice, CXPSRatio, HQCostAuditState_Sub)
VALUES
  ('20101', '伊川', 1, '伊川代理', '41', '洛阳市', '201', '900', '1', '1', '', 0, 0, 40, '0379', '66000001', '13700000001', '伊川县城关镇', '0', '1', '0',
   12, 1, 140, 0.9, 130, 0.8, 120, 2, 5, '洛阳', '1', '中转', 0.3, 3, '0', '1', '1', 5000, 10, 0.8, 5, 10, 0.05, 1),
  ('20102', '宜阳', 1, '宜阳代理', '41', '洛阳市', '201', '900', '1', '1', '', 0, 0, 35, '0379', '66000002', '13700000002', '宜阳县城关镇', '0', '1', '0',
   12, 1, 140, 0.9, 130, 0.8, 120, 2, 5, '洛阳', '1', '中转', 0.3, 3, '0', '1', '1', 5000, 10, 0.8, 5, 10, 0.05, 1);

-- payments accepted per station
INSERT INTO TM_CityPayment (StationId, Payment, IsValid)
  SELECT c.StationID, p.ConValue, '1' FROM TM_CityList c JOIN TM_SysConfig p ON p.ConName = 'Payment'
  WHERE c.SType <> -1;

-- reference prices of the arrival stations
INSERT INTO TFin_StationPrice (EndStation, StartPrice, WeightPrice1, BulkPrice1, WeightPrice2, BulkPrice2, WeightPrice3, BulkPrice3,
  StartPrice_A, WeightPrice1_A, BulkPrice1_A, WeightPrice2_A, BulkPrice2_A, WeightPrice3_A, BulkPrice3_A, XJcost, XJNumber, XJcost_A, XJNumber_A,
  OperName, OperDate, PriorityItem, YJ_Weight, YJ_Bulk, YJ_EPhone, SWBasePriceRatio, FreightNumPrice)
  SELECT StationID, StartPrice, WeightPrice1, BulkPrice1, WeightPrice2, BulkPrice2, WeightPrice3, BulkPrice3,
         StartPrice, WeightPrice1, BulkPrice1, WeightPrice2, BulkPrice2, WeightPrice3, BulkPrice3, 2, 5, 2, 5,
         'admin', NOW(), '', 500, 3, Phone, 0.8, 5
  FROM TM_CityList WHERE SType <> -1;

-- split ratios for every pair of business stations (IsExistsCorpRatio is checked on every bill)
INSERT INTO TFin_CorpRatio (StartStation, EndStation, SRatio, ERatio, CorpStationID, CorpRatio, CorpStationID2, CorpRatio2,
  LoadFeeRate, UnloadFeeRate, TransferFeeRate, OperName, OperDate, IsValid)
  SELECT s.StationID, e.StationID, 0.4, 0.3, '800', 0.3, '', 0, 0.02, 0.02, 0.01, 'admin', NOW(), '1'
  FROM TM_CityList s JOIN TM_CityList e ON e.StationID <> s.StationID
  WHERE s.SType <> -1 AND e.SType <> -1;
INSERT INTO TFin_CorpRatio2022 (StartStation, EndStation, SRatio, ERatio, CorpRatio, CorpStationID, OperName, OperDate,
  UnloadFeeRate, UF_SRate, UF_CRate, UF_ERate, TransferFeeRate, TF_SRate, TF_CRate, TF_ERate, LoadFeeRate, LF_SRate, LF_CRate, LF_ERate,
  YTSStation, YTS_SRate, YTS_CRate, YTS_ERate, YTCorp, YTC_SRate, YTC_CRate, YTC_ERate, YTEStation, YTE_SRate, YTE_CRate, YTE_ERate)
  SELECT s.StationID, e.StationID, 0.4, 0.3, 0.3, '800', 'admin', NOW(),
         0.02, 0, 1, 0, 0.01, 0, 1, 0, 0.02, 0, 1, 0,
         0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1
  FROM TM_CityList s JOIN TM_CityList e ON e.StationID <> s.StationID
  WHERE s.SType <> -1 AND e.SType <> -1;
INSERT INTO TFin_SWCorpRatio (StartStation, EndStation, SRatio, ERatio, SCentRatio, ECentRatio, OperName, OperDate)
  SELECT s.StationID, '501', 0.4, 0.3, 0.1, 0.1, 'admin', NOW() FROM TM_CityList s WHERE s.SType IN (0, 1, 3) AND s.StationID <> '501';

INSERT INTO TT_Workgroup (HQStationID, GroupCode, Memo, GroupName, GroupType, IsValid, WorkerName, Telphone, LineID, LoadLineID,
  IsDisplayLeftGoods, IsAllowSendCar, IsAllowCloseCar) VALUES
  ('800', 'G001', '', '装车一组', '装车', '1', '刘组长', '13600000001', '1', '1,2,3,4', '1', '1', '1'),
  ('800', 'G002', '', '卸车一组', '卸车', '1', '陈组长', '13600000002', '1', '1,2,3,4', '1', '1', '1');
INSERT INTO TT_Workers (GroupCode, WorkerName, IDCard, IsLeader, IsValid, Sex, Telphone, WorderCode, IsSign, IsOnlyGroup, PostWage, AgeWage, OtherBonus, EntryDate, OperDate, OperName) VALUES
  ('G001', '刘组长', '410100198001010011', '1', '1', '男', '13600000001', 'W001', '1', '0', 3000, 100, 0, '2020-01-01', NOW(), 'admin'),
  ('G001', '张工', '410100198501010012', '0', '1', '男', '13600000003', 'W002', '1', '0', 2800, 50, 0, '2021-03-01', NOW(), 'admin'),
  ('G002', '陈组长', '410100198201010013', '1', '1', '男', '13600000002', 'W003', '1', '0', 3000, 100, 0, '2020-01-01', NOW(), 'admin');
INSERT INTO TT_HQDriver (HQStationID, DriverCode, DriverName, Telphone, IDCard, DriverLicense, InCorp, BasePay, RoyaltyRate, State) VALUES
  ('800', 'D001', '马师傅', '13500000001', '410100197801010021', 'A2', '2019-05-01', 4000, 0.02, '在职'),
  ('800', 'D002', '杨师傅', '13500000002', '410100198101010022', 'A2', '2020-06-01', 4000, 0.02, '在职');
INSERT INTO TT_TruckInfo (HQStationID, StationID, TruckType, Brand, TruckModel, TruckCode, TruckLength, Squares, `Load`, Owner, DriverPhone,
  TruckState, CarOwner, OwnerPhone, CarType, IsRemind, IsUse, IsHQTruck, JQXDate, JDCLXDate, NSDate, YYZDate, EJWHDate, JSPDDate, HYXDate, LastUpdateOper, LastUpdateDate) VALUES
  ('800', '800', '干线', '解放', 'J6', '豫A12345', '9.6', 55, 15, '示例物流', '13500000001', '空闲', '示例物流', '13800000000', '厢式', '1', '1', '1',
   DATE_ADD(NOW(), INTERVAL 200 DAY), DATE_ADD(NOW(), INTERVAL 200 DAY), DATE_ADD(NOW(), INTERVAL 100 DAY), DATE_ADD(NOW(), INTERVAL 300 DAY), DATE_ADD(NOW(), INTERVAL 60 DAY), DATE_ADD(NOW(), INTERVAL 400 DAY), DATE_ADD(NOW(), INTERVAL 200 DAY), 'admin', NOW()),
  ('800', '800', '分拣中心', '东风', '天锦', '豫A67890', '7.6', 40, 10, '示例物流', '13500000002', '空闲', '示例物流', '13800000000', '厢式', '1', '1', '1',
   DATE_ADD(NOW(), INTERVAL 20 DAY), DATE_ADD(NOW(), INTERVAL 200 DAY), DATE_ADD(NOW(), INTERVAL 100 DAY), DATE_ADD(NOW(), INTERVAL 300 DAY), DATE_ADD(NOW(), INTERVAL 60 DAY), DATE_ADD(NOW(), INTERVAL 400 DAY), DATE_ADD(NOW(), INTERVAL 200 DAY), 'admin', NOW()),
  ('800', '201', '支线', '江淮', '骏铃', '豫C23456', '4.2', 18, 3, '赵经理', '13900000201', '空闲', '赵经理', '13900000201', '厢式', '1', '1', '0',
   DATE_ADD(NOW(), INTERVAL 200 DAY), DATE_ADD(NOW(), INTERVAL 200 DAY), DATE_ADD(NOW(), INTERVAL 100 DAY), DATE_ADD(NOW(), INTERVAL 300 DAY), DATE_ADD(NOW(), INTERVAL 60 DAY), DATE_ADD(NOW(), INTERVAL 400 DAY), DATE_ADD(NOW(), INTERVAL 200 DAY), 'admin', NOW());

-- third-party transfer companies, members, cost categories and other lists the screens pick from
INSERT INTO TM_LogisticsEnterprise (BelongHQ, BelongStationID, EnterpriseCode, EnterpriseName, ServicePhone, ComplainPhone, AskFreightPhone,
  AskCommisionPhone, EnterpriseAddress, Remarks, IsValid) VALUES
  ('900', '201', 'WL001', '洛阳顺达物流', '0379-68000001', '0379-68000002', '0379-68000003', '0379-68000004', '洛阳市西工区', '', '1'),
  ('900', '501', 'WL002', '北京通达快运', '010-68000001', '010-68000002', '010-68000003', '010-68000004', '北京市朝阳区', '', '1');
INSERT INTO TM_SubTransferCompany (EnterpriseCode, Address, Principal, Phone, TEL, BelongStationID, BankName, BankCard, AccountName, IsValid, SubCity, BelongHQ, IsDHDS) VALUES
  ('WL001', '伊川县城关镇', '伊川代理', '13700000001', '0379-66000001', '201', '中国农业银行', '6228000000000020101', '伊川代理', '1', '伊川', '900', '1');
INSERT INTO TC_MemberLevel (Code, Name, BaseLine, IsValid) VALUES
  ('01', '普通会员', 0, '1'), ('02', '银卡会员', 5000, '1'), ('03', '金卡会员', 20000, '1');
INSERT INTO TC_MemberS (OpeningStation, MemberID, MemberName, BankName, OpeningBank, BankCard, CardName, TransType, SumBalance, Savings, SumCarriage,
  LevelCode, sumPoints, IsBlackList, IsValid, Sex, Company, Tel, Address, MDate, IDCard, PayType, TaxType, BalanceStation, IsBack, IsSMSSend, IsVIP,
  IfDiscount, IsOnline, MemberTakeDays, AllowInform, MustBF, PoundageLimit, LastMOper) VALUES
  ('101', 'M0001', '郑州示例商贸', '中国工商银行', '二七支行', '6222000000000001001', '郑州示例商贸', '2', 0, 0, 0, '01', 0, '0', '1', '男', '郑州示例商贸有限公司',
   '13700001001', '郑州市二七区', NOW(), '410100199001010031', '发付', '', '101', '0', '1', '0', '0', '0', 3, '1', '0', 0, 'admin');
INSERT INTO TC_MemberSName (MemberID, SendName, SendPhone, LastFreightName, LastPack, OperName, OperTime) VALUES
  ('M0001', '郑州示例商贸', '13700001001', '日用百货', '纸箱', 'admin', NOW());
INSERT INTO TFin_CostCategroy (HQStationID, Code, Name, PCode, IsFixed, Remark, IsValid) VALUES
  ('900', '01', '办公费用', '', '0', '', '1'), ('900', '0101', '办公用品', '01', '0', '', '1'), ('900', '0102', '通讯费', '01', '1', '', '1'),
  ('900', '02', '车辆费用', '', '0', '', '1'), ('900', '0201', '燃油费', '02', '0', '', '1'), ('900', '0202', '维修费', '02', '0', '', '1'),
  ('900', '03', '人工费用', '', '0', '', '1'), ('900', '0301', '工资', '03', '1', '', '1');
INSERT INTO TFin_CityCategroyNew (StationID, ClassType, Code, Name, PCode, IsValid, ZJM, Remarks) VALUES
  ('', '支出', '01', '房租', '', '1', 'FZ', ''), ('', '支出', '02', '水电费', '', '1', 'SDF', ''), ('', '收入', '03', '其他收入', '', '1', 'QTSR', '');
INSERT INTO TFin_CityCategroy (StationID, ClassType, Code, Name, PCode, IsValid) VALUES
  ('', '支出', '01', '房租', '', '1'), ('', '支出', '02', '水电费', '', '1'), ('', '收入', '03', '其他收入', '', '1');
INSERT INTO TO_EmployeeClass (Code, Name, ParentCode, Remark, IsValid) VALUES
  ('01', '管理人员', '', '', '1'), ('02', '操作人员', '', '', '1'), ('0201', '装卸工', '02', '', '1');
INSERT INTO TO_GoodsClass (Code, Name, ParentCode, Remark, IsValid) VALUES
  ('01', '办公用品', '', '', '1'), ('02', '包装材料', '', '', '1'), ('03', '车辆配件', '', '', '1');
INSERT INTO TO_GoodsItem (ClassCode, GoodsName, Spec, Unit, Remark, IsValid, StockNum, RKPrice, CKPrice, Brand, Model, SQStockNum) VALUES
  ('01', '打印纸', 'A4', '箱', '', '1', 0, 120, 120, '', '', 0), ('02', '纸箱', '大号', '个', '', '1', 0, 3, 3, '', '', 0),
  ('02', '编织袋', '100×80', '条', '', '1', 0, 1.5, 1.5, '', '', 0);
INSERT INTO TT_OilType (OilType, Price, Recorder, CreateTime, Remark, State) VALUES
  ('0#柴油', 7.5, 'admin', NOW(), '', 1), ('92#汽油', 7.8, 'admin', NOW(), '', 1);
INSERT INTO EPay_PdRate (ChannelCode, PayChannel, PosName, PdRate, IsValid, SeqNo) VALUES
  ('WX', '微信', '微信支付', 0.006, '1', 1), ('ALI', '支付宝', '支付宝支付', 0.006, '1', 2), ('UNION', '银联', '银联卡支付', 0.005, '1', 3);
INSERT INTO TM_SMSConfig (ID, DemoContent, UserName, ModifyTime, TypeMemo, State) VALUES
  (1, '您的货物已发出，运单号{BillID}。', 'admin', NOW(), '发货通知', '1'),
  (2, '您的货物{BillID}已到达{Station}，请携带证件提货。', 'admin', NOW(), '到货通知', '1'),
  (3, '您的货物{BillID}已提货，谢谢使用。', 'admin', NOW(), '提货通知', '1'),
  (4, '您的代收款{Money}元已发放，请查收。', 'admin', NOW(), '放款通知', '1'),
  (5, '您的货物{BillID}已中转，中转单号{TransBillID}。', 'admin', NOW(), '中转通知', '1'),
  (6, '您的货物{BillID}已到达，请等候通知放货。', 'admin', NOW(), '等通知放货', '1'),
  (7, '您的代收款{Money}元已到账。', 'admin', NOW(), '代收到账', '1'),
  (8, '您的货物{BillID}正在派送。', 'admin', NOW(), '派送通知', '1');

-- station rights of the HQ users (TM_UserPower: comma list of StationIDs)
INSERT INTO TM_UserPower (Useraccount, stationlist, UserDept, `date`) VALUES
  ('admin', '101,102,201,202,301,501', '信息部', NOW()),
  ('kf01', '101,102,201,202,301,501', '客服部', NOW());
INSERT INTO TM_OutsidePersonPower (UserAccount, StationList, UserDept, `date`) VALUES
  ('admin', '501', '信息部', NOW());

-- =============================================================================================
-- 5. Sequences: TM_BillIDSeq (bill numbers) and TF_TruckSeq (truck numbers) are created by the code
--    on first use (insert when missing, then increment); TM_SysSeq has no caller. Nothing to seed.
-- =============================================================================================

-- =============================================================================================
-- 6. Menus (T_ACL_Menu: PID -1 = top level, WinformType = form class, SystemType_ID = 'LMS')
--    One top-level menu per business area, one child per top-level screen; WinformType = the form class.
-- =============================================================================================
DELETE FROM T_ACL_Menu;
INSERT INTO T_ACL_Menu (ID, PID, Name, Icon, Seq, FunctionId, WinformType, Visible, SystemType_ID, Deleted) VALUES
(1, -1, '运单管理', NULL, 1, NULL, NULL, 1, 'LMS', 0),
(2, -1, '运单查询', NULL, 2, NULL, NULL, 1, 'LMS', 0),
(3, -1, '分拨库存', NULL, 3, NULL, NULL, 1, 'LMS', 0),
(4, -1, '装车发车', NULL, 4, NULL, NULL, 1, 'LMS', 0),
(5, -1, '到货提货', NULL, 5, NULL, NULL, 1, 'LMS', 0),
(6, -1, '退货回单', NULL, 6, NULL, NULL, 1, 'LMS', 0),
(7, -1, '中转业务', NULL, 7, NULL, NULL, 1, 'LMS', 0),
(8, -1, '代收货款', NULL, 8, NULL, NULL, 1, 'LMS', 0),
(9, -1, '财务结算', NULL, 9, NULL, NULL, 1, 'LMS', 0),
(10, -1, '理赔管理', NULL, 10, NULL, NULL, 1, 'LMS', 0),
(11, -1, '装卸费管理', NULL, 11, NULL, NULL, 1, 'LMS', 0),
(12, -1, '油卡车辆', NULL, 12, NULL, NULL, 1, 'LMS', 0),
(13, -1, '考核罚单', NULL, 13, NULL, NULL, 1, 'LMS', 0),
(14, -1, '统计报表', NULL, 14, NULL, NULL, 1, 'LMS', 0),
(15, -1, '系统设置', NULL, 15, NULL, NULL, 1, 'LMS', 0),
(101, 1, '费用修改', NULL, 1, NULL, 'Zendator.LMS.UI.FrmBillModifyList', 1, 'LMS', 0),
(102, 1, '运单管理', NULL, 2, NULL, 'Zendator.LMS.UI.FrmFreightBill', 1, 'LMS', 0),
(103, 1, '临调路由', NULL, 3, NULL, 'Zendator.LMS.UI.FrmSWBillModifyList', 1, 'LMS', 0),
(104, 1, '白票审核', NULL, 4, NULL, 'Zendator.LMS.UI.FrmWhiteAudit', 1, 'LMS', 0),
(105, 1, '票据修改明细', NULL, 5, NULL, 'Zendator.LMS.UI.FrmXGRecordSch', 1, 'LMS', 0),
(106, 2, '公安上传', NULL, 1, NULL, 'Zendator.LMS.UI.FrmFreightBillPolice', 1, 'LMS', 0),
(107, 2, '票据查询', NULL, 2, NULL, 'Zendator.LMS.UI.FrmFreightBillSearch', 1, 'LMS', 0),
(108, 2, '货号查询', NULL, 3, NULL, 'Zendator.LMS.UI.FrmFreightBillSearchHH', 1, 'LMS', 0),
(109, 2, '大客户发货查询', NULL, 4, NULL, 'Zendator.LMS.UI.FrmFreightBillSearchMember', 1, 'LMS', 0),
(110, 2, '货号查询(配送)', NULL, 5, NULL, 'Zendator.LMS.UI.FrmFreightBillSearchPDS', 1, 'LMS', 0),
(111, 2, '单票查询', NULL, 6, NULL, 'Zendator.LMS.UI.FrmFreightSelectSingle', 1, 'LMS', 0),
(112, 3, '异常库', NULL, 1, NULL, 'Zendator.LMS.UI.FrmGoodFreeCancel', 1, 'LMS', 0),
(113, 3, '中心未发', NULL, 2, NULL, 'Zendator.LMS.UI.FrmHQRemainderList', 1, 'LMS', 0),
(114, 3, '中心余货', NULL, 3, NULL, 'Zendator.LMS.UI.FrmHQRemainderListDh', 1, 'LMS', 0),
(115, 3, '急发货清单', NULL, 4, NULL, 'Zendator.LMS.UI.FrmJFList', 1, 'LMS', 0),
(116, 3, '集中分拣单据', NULL, 5, NULL, 'Zendator.LMS.UI.FrmJZFJDJ', 1, 'LMS', 0),
(117, 3, '货台余货统计(新)', NULL, 6, NULL, 'Zendator.LMS.UI.FrmLCYHReportNew', 1, 'LMS', 0),
(118, 3, '票货不同行', NULL, 7, NULL, 'Zendator.LMS.UI.FrmPHBTX', 1, 'LMS', 0),
(119, 3, '取消发货库存', NULL, 8, NULL, 'Zendator.LMS.UI.FrmQXFHList', 1, 'LMS', 0),
(120, 3, '入库未发明细', NULL, 9, NULL, 'Zendator.LMS.UI.FrmRKWFReport', 1, 'LMS', 0),
(121, 3, '撤销入库', NULL, 10, NULL, 'Zendator.LMS.UI.FrmUndoHQStock', 1, 'LMS', 0),
(122, 3, '发车考核统计', NULL, 11, NULL, 'Zendator.LMS.UI.FrmYHKHReport', 1, 'LMS', 0),
(123, 3, '货台余货统计', NULL, 12, NULL, 'Zendator.LMS.UI.FrmYHReport', 1, 'LMS', 0),
(124, 3, '货台余货统计(旧)', NULL, 13, NULL, 'Zendator.LMS.UI.FrmYHReportBak', 1, 'LMS', 0),
(125, 3, '余货积压查询', NULL, 14, NULL, 'Zendator.LMS.UI.FrmYUHUOJIYAList', 1, 'LMS', 0),
(126, 3, '省外库存', NULL, 15, NULL, 'Zendator.LMS.UI.HQStockTimeLimit', 1, 'LMS', 0),
(127, 3, '库存时效', NULL, 16, NULL, 'Zendator.LMS.UI.HQStockTimeLimitSec', 1, 'LMS', 0),
(128, 3, '二分拨库存', NULL, 17, NULL, 'Zendator.LMS.UI.HQStockTimeLimitSec2', 1, 'LMS', 0),
(129, 4, '出/入库单', NULL, 1, NULL, 'Zendator.LMS.UI.FrmArriveCarList', 1, 'LMS', 0),
(130, 4, '车辆运行状态', NULL, 2, NULL, 'Zendator.LMS.UI.FrmCarRunState', 1, 'LMS', 0),
(131, 4, '集中分拣入库情况', NULL, 3, NULL, 'Zendator.LMS.UI.FrmFJRKInfo', 1, 'LMS', 0),
(132, 4, '装车质量考核', NULL, 4, NULL, 'Zendator.LMS.UI.FrmHQTruckQuality', 1, 'LMS', 0),
(133, 4, '分拣出库', NULL, 5, NULL, 'Zendator.LMS.UI.FrmHqLoad', 1, 'LMS', 0),
(134, 4, '出库审核', NULL, 6, NULL, 'Zendator.LMS.UI.FrmHqLoadConfirm', 1, 'LMS', 0),
(135, 4, '总部装车审核', NULL, 7, NULL, 'Zendator.LMS.UI.FrmLineHqLoadConfirm', 1, 'LMS', 0),
(136, 4, '市内配送汇总', NULL, 8, NULL, 'Zendator.LMS.UI.FrmPSHZList', 1, 'LMS', 0),
(137, 4, '网点装车', NULL, 9, NULL, 'Zendator.LMS.UI.FrmStationLoadTruck', 1, 'LMS', 0),
(138, 4, '出/入库单(车费)', NULL, 10, NULL, 'Zendator.LMS.UI.FrmTruckFeePutReport', 1, 'LMS', 0),
(139, 4, '总部票单装车', NULL, 11, NULL, 'Zendator.LMS.UI.FrmZBLoadTruck', 1, 'LMS', 0),
(140, 4, '到车时效', NULL, 12, NULL, 'Zendator.LMS.UI.HQStockTimeLimitArrive', 1, 'LMS', 0),
(141, 5, '收/到货清单', NULL, 1, NULL, 'Zendator.LMS.UI.FrmArriveGoodList', 1, 'LMS', 0),
(142, 5, '到货签收', NULL, 2, NULL, 'Zendator.LMS.UI.FrmArriveTruckList', 1, 'LMS', 0),
(143, 5, '网点未提', NULL, 3, NULL, 'Zendator.LMS.UI.FrmNetLeftGood', 1, 'LMS', 0),
(144, 5, '网点提货撤销', NULL, 4, NULL, 'Zendator.LMS.UI.FrmNetLeftGoodUndo', 1, 'LMS', 0),
(145, 5, '退货报表', NULL, 5, NULL, 'Zendator.LMS.UI.FrmReturnList', 1, 'LMS', 0),
(146, 5, '超期未提', NULL, 6, NULL, 'Zendator.LMS.UI.FrmStationCQ', 1, 'LMS', 0),
(147, 5, '提取货物', NULL, 7, NULL, 'Zendator.LMS.UI.FrmTakeFreight', 1, 'LMS', 0),
(148, 5, '已提统计', NULL, 8, NULL, 'Zendator.LMS.UI.FrmTakeList', 1, 'LMS', 0),
(149, 6, '退货申请单', NULL, 1, NULL, 'Zendator.LMS.UI.FrmBackApplyConfirm', 1, 'LMS', 0),
(150, 6, '超期回单', NULL, 2, NULL, 'Zendator.LMS.UI.FrmBackTicketCQ', 1, 'LMS', 0),
(151, 6, '沉淀库管理', NULL, 3, NULL, 'Zendator.LMS.UI.FrmFreightBackCenter', 1, 'LMS', 0),
(152, 7, '代收预警', NULL, 1, NULL, 'Zendator.LMS.UI.FrmStationZZHCQ', 1, 'LMS', 0),
(153, 7, '中转核销(旧)', NULL, 2, NULL, 'Zendator.LMS.UI.FrmThirdFeeBackNew', 1, 'LMS', 0),
(154, 7, '中转核销', NULL, 3, NULL, 'Zendator.LMS.UI.FrmThirdFeeBackNew2', 1, 'LMS', 0),
(155, 7, '已核销查询(旧)', NULL, 4, NULL, 'Zendator.LMS.UI.FrmThirdFeeStat', 1, 'LMS', 0),
(156, 7, '已核销查询', NULL, 5, NULL, 'Zendator.LMS.UI.FrmThirdFeeStatNew', 1, 'LMS', 0),
(157, 7, '中转管理(旧)', NULL, 6, NULL, 'Zendator.LMS.UI.FrmThirdTransferFreight', 1, 'LMS', 0),
(158, 7, '中转管理', NULL, 7, NULL, 'Zendator.LMS.UI.FrmThirdTransferFreightNew', 1, 'LMS', 0),
(159, 7, '中转回单', NULL, 8, NULL, 'Zendator.LMS.UI.FrmThirdTransferHD', 1, 'LMS', 0),
(160, 7, '中转费超标统计', NULL, 9, NULL, 'Zendator.LMS.UI.FrmZZFCEStat', 1, 'LMS', 0),
(161, 8, '转账下载', NULL, 1, NULL, 'Zendator.LMS.UI.FrmCommDown', 1, 'LMS', 0),
(162, 8, '沉淀货款', NULL, 2, NULL, 'Zendator.LMS.UI.FrmCommDownOld', 1, 'LMS', 0),
(163, 8, '未发货款', NULL, 3, NULL, 'Zendator.LMS.UI.FrmCommisionNoPut', 1, 'LMS', 0),
(164, 8, '网点货款发放', NULL, 4, NULL, 'Zendator.LMS.UI.FrmCommisionPut', 1, 'LMS', 0),
(165, 8, '无卡发放', NULL, 5, NULL, 'Zendator.LMS.UI.FrmCommPut', 1, 'LMS', 0),
(166, 8, '转账回签', NULL, 6, NULL, 'Zendator.LMS.UI.FrmCommSignCard', 1, 'LMS', 0),
(167, 8, '送货费收支确认', NULL, 7, NULL, 'Zendator.LMS.UI.FrmDHSHFPut', 1, 'LMS', 0),
(168, 8, '货款发放统计', NULL, 8, NULL, 'Zendator.LMS.UI.FrmHKFFReport', 1, 'LMS', 0),
(169, 8, '会员信息费发放', NULL, 9, NULL, 'Zendator.LMS.UI.FrmHYXXFPut', 1, 'LMS', 0),
(170, 8, '省外佣金', NULL, 10, NULL, 'Zendator.LMS.UI.FrmSWYJList', 1, 'LMS', 0),
(171, 8, '无卡转账申请', NULL, 11, NULL, 'Zendator.LMS.UI.FrmTransAccountNoCardEdit', 1, 'LMS', 0),
(172, 8, '转账收据审核', NULL, 12, NULL, 'Zendator.LMS.UI.FrmTransBillSign', 1, 'LMS', 0),
(173, 8, '代扣清单', NULL, 13, NULL, 'Zendator.LMS.UI.FrmWithholdingList', 1, 'LMS', 0),
(174, 8, '短途费发放', NULL, 14, NULL, 'Zendator.LMS.UI.FrmXXFPut', 1, 'LMS', 0),
(175, 8, '未回收黄票统计', NULL, 15, NULL, 'Zendator.LMS.UI.FrmYellowState', 1, 'LMS', 0),
(176, 9, '收支记账', NULL, 1, NULL, 'Zendator.LMS.UI.FrmCityAccountNew', 1, 'LMS', 0),
(177, 9, '网点汇款', NULL, 2, NULL, 'Zendator.LMS.UI.FrmCityRemitance', 1, 'LMS', 0),
(178, 9, '网点记帐', NULL, 3, NULL, 'Zendator.LMS.UI.FrmCostAccount', 1, 'LMS', 0),
(179, 9, '成本统计', NULL, 4, NULL, 'Zendator.LMS.UI.FrmCostObjectReport', 1, 'LMS', 0),
(180, 9, '线上交易查询', NULL, 5, NULL, 'Zendator.LMS.UI.FrmEPay_RecordRefund', 1, 'LMS', 0),
(181, 9, '分拨成本', NULL, 6, NULL, 'Zendator.LMS.UI.FrmHQCost', 1, 'LMS', 0),
(182, 9, '总部分成日报', NULL, 7, NULL, 'Zendator.LMS.UI.FrmHQProfitReport', 1, 'LMS', 0),
(183, 9, '应打监察日报', NULL, 8, NULL, 'Zendator.LMS.UI.FrmJCReport_New', 1, 'LMS', 0),
(184, 9, '分成结算单', NULL, 9, NULL, 'Zendator.LMS.UI.FrmJSDStationReport', 1, 'LMS', 0),
(185, 9, '运费预分配表', NULL, 10, NULL, 'Zendator.LMS.UI.FrmPreAllocationData', 1, 'LMS', 0),
(186, 9, '预分配表', NULL, 11, NULL, 'Zendator.LMS.UI.FrmPreAllocationDataListNew', 1, 'LMS', 0),
(187, 9, '预分配表2', NULL, 12, NULL, 'Zendator.LMS.UI.FrmPreAllocationDataListNew2', 1, 'LMS', 0),
(188, 9, '运费分配测试', NULL, 13, NULL, 'Zendator.LMS.UI.FrmPreAllocationDataTest', 1, 'LMS', 0),
(189, 9, '网点汇款汇总', NULL, 14, NULL, 'Zendator.LMS.UI.FrmRemittanceState', 1, 'LMS', 0),
(190, 9, '省外线利润表', NULL, 15, NULL, 'Zendator.LMS.UI.FrmSWXProfit', 1, 'LMS', 0),
(191, 9, '调账单', NULL, 16, NULL, 'Zendator.LMS.UI.FrmTransferAccount', 1, 'LMS', 0),
(192, 9, '大车回付车费', NULL, 17, NULL, 'Zendator.LMS.UI.FrmTruckFeePutout', 1, 'LMS', 0),
(193, 9, '网点预分配汇总', NULL, 18, NULL, 'Zendator.LMS.UI.FrmWDYFPStat', 1, 'LMS', 0),
(194, 9, '网点预分配汇总(新)', NULL, 19, NULL, 'Zendator.LMS.UI.FrmWDYFPStatNew', 1, 'LMS', 0),
(195, 9, '应收应打平衡表', NULL, 20, NULL, 'Zendator.LMS.UI.FrmYSYDPHReport', 1, 'LMS', 0),
(196, 9, '资金往来', NULL, 21, NULL, 'Zendator.LMS.UI.FrmZJWLReport', 1, 'LMS', 0),
(197, 10, '理赔报案汇总', NULL, 1, NULL, 'Zendator.LMS.UI.FrmClaimBATJ', 1, 'LMS', 0),
(198, 10, '赔付款下载', NULL, 2, NULL, 'Zendator.LMS.UI.FrmClaimCostDown', 1, 'LMS', 0),
(199, 10, '赔付款回签', NULL, 3, NULL, 'Zendator.LMS.UI.FrmClaimCostSign', 1, 'LMS', 0),
(200, 10, '理赔复核结案', NULL, 4, NULL, 'Zendator.LMS.UI.FrmClaimsAuditList', 1, 'LMS', 0),
(201, 10, '理赔报案', NULL, 5, NULL, 'Zendator.LMS.UI.FrmClaimsDeal', 1, 'LMS', 0),
(202, 10, '理赔责任', NULL, 6, NULL, 'Zendator.LMS.UI.FrmClaimsDealDetail', 1, 'LMS', 0),
(203, 10, '理赔处理新', NULL, 7, NULL, 'Zendator.LMS.UI.FrmClaimsDealNew', 1, 'LMS', 0),
(204, 10, '扣费记录查询', NULL, 8, NULL, 'Zendator.LMS.UI.FrmDeductRecord', 1, 'LMS', 0),
(205, 10, '发放赔付款', NULL, 9, NULL, 'Zendator.LMS.UI.FrmFinancePutout', 1, 'LMS', 0),
(206, 11, '白沟卸车费', NULL, 1, NULL, 'Zendator.LMS.UI.FrmBGXCFList', 1, 'LMS', 0),
(207, 11, '司机提成统计', NULL, 2, NULL, 'Zendator.LMS.UI.FrmDriverSalary', 1, 'LMS', 0),
(208, 11, '现返装卸费', NULL, 3, NULL, 'Zendator.LMS.UI.FrmFaXianJinCarList', 1, 'LMS', 0),
(209, 11, '装卸费付款单', NULL, 4, NULL, 'Zendator.LMS.UI.FrmFaXianJinPayBIllList', 1, 'LMS', 0),
(210, 11, '外工工资明细', NULL, 5, NULL, 'Zendator.LMS.UI.FrmOutSalaryDetail', 1, 'LMS', 0),
(211, 11, '自卸分拣卸车费', NULL, 6, NULL, 'Zendator.LMS.UI.FrmSecHQUnloadFeeStat', 1, 'LMS', 0),
(212, 11, '装卸费统计', NULL, 7, NULL, 'Zendator.LMS.UI.FrmUnLoadFeeState', 1, 'LMS', 0),
(213, 11, '装卸费转账下载', NULL, 8, NULL, 'Zendator.LMS.UI.FrmWorkerFeeDown', 1, 'LMS', 0),
(214, 12, '油品售价', NULL, 1, NULL, 'Zendator.LMS.UI.FrmOilType', 1, 'LMS', 0),
(215, 12, '车辆到期提醒', NULL, 2, NULL, 'Zendator.LMS.UI.FrmTruckDateList', 1, 'LMS', 0),
(216, 13, '考核罚单', NULL, 1, NULL, 'Zendator.LMS.UI.FrmTicket', 1, 'LMS', 0),
(217, 13, '罚单提示', NULL, 2, NULL, 'Zendator.LMS.UI.FrmPopupTicket', 1, 'LMS', 0),
(218, 14, '到货统计表', NULL, 1, NULL, 'Zendator.LMS.UI.FrmArriveReport', 1, 'LMS', 0),
(219, 14, '运费日报', NULL, 2, NULL, 'Zendator.LMS.UI.FrmCarriageReport', 1, 'LMS', 0),
(220, 14, '代收日报', NULL, 3, NULL, 'Zendator.LMS.UI.FrmCommisionReport', 1, 'LMS', 0),
(221, 14, '出/入库统计', NULL, 4, NULL, 'Zendator.LMS.UI.FrmCRKList', 1, 'LMS', 0),
(222, 14, '整点返货统计', NULL, 5, NULL, 'Zendator.LMS.UI.FrmDayFHStat', 1, 'LMS', 0),
(223, 14, '运单费用明细', NULL, 6, NULL, 'Zendator.LMS.UI.FrmFreightCostList', 1, 'LMS', 0),
(224, 14, '货物平衡表', NULL, 7, NULL, 'Zendator.LMS.UI.FrmFreightStatReport', 1, 'LMS', 0),
(225, 14, '网点货量运行统计', NULL, 8, NULL, 'Zendator.LMS.UI.FrmOperateState', 1, 'LMS', 0),
(226, 14, '收货日报', NULL, 9, NULL, 'Zendator.LMS.UI.FrmSendReport', 1, 'LMS', 0),
(227, 14, '异常票单查询', NULL, 10, NULL, 'Zendator.LMS.UI.FrmWarnBillSearch', 1, 'LMS', 0),
(228, 14, '快递服务企业业务量及收入表', NULL, 11, NULL, 'Zendator.LMS.UI.FrmYWLSRB', 1, 'LMS', 0),
(229, 14, '作废统计', NULL, 12, NULL, 'Zendator.LMS.UI.FrmZFList', 1, 'LMS', 0),
(230, 14, '首页', NULL, 13, NULL, 'Zendator.LMS.UI.HomePage', 1, 'LMS', 0),
(231, 15, '网点配送区域', NULL, 1, NULL, 'Zendator.LMS.UI.FrmCityDeliverAreaList', 1, 'LMS', 0),
(232, 15, '运营网络', NULL, 2, NULL, 'Zendator.LMS.UI.FrmCityListInfo', 1, 'LMS', 0),
(233, 15, '网点成本打折', NULL, 3, NULL, 'Zendator.LMS.UI.FrmDiscountSet', 1, 'LMS', 0),
(234, 15, '网点办公费设置', NULL, 4, NULL, 'Zendator.LMS.UI.FrmOfficeSet', 1, 'LMS', 0),
(235, 15, '省外报价单', NULL, 5, NULL, 'Zendator.LMS.UI.FrmOutSideCityPrice', 1, 'LMS', 0),
(236, 15, '打印设置', NULL, 6, NULL, 'Zendator.LMS.UI.FrmPrintSet', 1, 'LMS', 0),
(237, 15, '指标设置', NULL, 7, NULL, 'Zendator.LMS.UI.FrmStandardSet', 1, 'LMS', 0),
(238, 15, '省外成本对比2023', NULL, 8, NULL, 'Zendator.LMS.UI.FrmStationPriceCompare2023', 1, 'LMS', 0),
(239, 15, '中转站管理', NULL, 9, NULL, 'Zendator.LMS.UI.FrmSubCity', 1, 'LMS', 0),
(240, 15, '超额网点', NULL, 10, NULL, 'Zendator.LMS.UI.FrmUpperLimitCityList', 1, 'LMS', 0);
-- List screens and stand-alone dialogs that open the edit dialogs with no opener of their own.
INSERT INTO T_ACL_Menu (ID, PID, Name, Icon, Seq, FunctionId, WinformType, Visible, SystemType_ID, Deleted) VALUES
(301, 1, '票据挂失', NULL, 6, NULL, 'Zendator.LMS.UI.FrmLostList', 1, 'LMS', 0),
(302, 1, '微信订单', NULL, 7, NULL, 'Zendator.LMS.UI.FrmWXOrderList', 1, 'LMS', 0),
(303, 3, '中心在库明细', NULL, 18, NULL, 'Zendator.LMS.UI.FrmStateDetailPayment', 1, 'LMS', 0),
(304, 6, '返总申请处理', NULL, 4, NULL, 'Zendator.LMS.UI.FrmFreightReturnApplyList', 1, 'LMS', 0),
(305, 9, '网点日报', NULL, 22, NULL, 'Zendator.LMS.UI.FrmDailyReportList', 1, 'LMS', 0),
(306, 9, '代收款结算单', NULL, 23, NULL, 'Zendator.LMS.UI.FrmJSDCommisionList', 1, 'LMS', 0),
(307, 9, '开单员交账', NULL, 24, NULL, 'Zendator.LMS.UI.FrmFFLJXJList', 1, 'LMS', 0),
(308, 9, '费用科目', NULL, 25, NULL, 'Zendator.LMS.UI.FrmCostCategroyList', 1, 'LMS', 0),
(309, 9, '在线汇款', NULL, 26, NULL, 'Zendator.LMS.UI.FrmEditEPay_Record', 1, 'LMS', 0),
(310, 11, '员工档案', NULL, 9, NULL, 'Zendator.LMS.UI.FrmWorkerInfoList', 1, 'LMS', 0),
(311, 11, '装卸工班组', NULL, 10, NULL, 'Zendator.LMS.UI.FrmWorkgroupList', 1, 'LMS', 0),
(312, 11, '装卸工银行卡', NULL, 11, NULL, 'Zendator.LMS.UI.FrmWorkerBankCardList', 1, 'LMS', 0),
(313, 11, '装卸费转账回签', NULL, 12, NULL, 'Zendator.LMS.UI.FrmWorkerFeeDownList', 1, 'LMS', 0),
(314, 12, '加油管理', NULL, 3, NULL, 'Zendator.LMS.UI.FrmOilCardDetailList', 1, 'LMS', 0),
(315, 12, '车辆证件到期设置', NULL, 4, NULL, 'Zendator.LMS.UI.FrmTruckInfoList', 1, 'LMS', 0),
(316, 13, '监察部盘点', NULL, 3, NULL, 'Zendator.LMS.UI.FrmFreightScanningList', 1, 'LMS', 0),
(317, 15, '会员管理', NULL, 11, NULL, 'Zendator.LMS.UI.FrmMemberSList', 1, 'LMS', 0),
(318, 15, '会员限定网点', NULL, 12, NULL, 'Zendator.LMS.UI.FrmCityMemberList', 1, 'LMS', 0),
(319, 15, '网点客户', NULL, 13, NULL, 'Zendator.LMS.UI.FrmCityCustomerList', 1, 'LMS', 0),
(320, 15, '网点财务及时效设置', NULL, 14, NULL, 'Zendator.LMS.UI.FrmCityCreditList', 1, 'LMS', 0),
(321, 15, '省外特殊基价限定', NULL, 15, NULL, 'Zendator.LMS.UI.FrmSWSpecialBasePriceRatioList', 1, 'LMS', 0),
(322, 15, '开单员加价表', NULL, 16, NULL, 'Zendator.LMS.UI.FrmStationFillManPrice2023List', 1, 'LMS', 0),
(323, 15, '员工管理', NULL, 17, NULL, 'Zendator.LMS.UI.FrmEmployeeList', 1, 'LMS', 0),
(324, 15, '用户网点权限', NULL, 18, NULL, 'Zendator.LMS.UI.FrmUserStationList', 1, 'LMS', 0),
(325, 15, '公告', NULL, 19, NULL, 'Zendator.LMS.UI.FrmNoticeList', 1, 'LMS', 0);
