-- Rows the program needs to start and be used (loaded after schema.sql and procedures.sql).
-- Passwords: T_ACL_User.Password = 'MD5' + upper-case hex MD5 of the password (the security module's
-- EncryptHelper.EncryptPassword); the admin login is admin / admin.
SET NAMES utf8mb4;

-- =============================================================================================
-- Security: organisation, users, role, functions (T_ACL_*)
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
-- Settings (TM_SysConfig): every ConName the code reads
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
-- Dictionaries (TB_DictType / TB_DictData)
-- =============================================================================================
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES
  (1, -1, '特殊货物类型', '', '01'), (2, -1, '省外纯分成提成类型', '', '02'), (3, -1, '赔付类型', '', '03'),
  (4, -1, '理赔货物类型', '', '04'), (5, -1, '学历', '', '05'), (6, -1, '民族', '', '06'), (7, -1, '职务', '', '07'),
  (8, -1, '银行名称', '', '08'), (9, -1, '银行名称2', '', '09'), (10, -1, '货物包装', '', '10'),
  (11, -1, '罚单项目', '', '11'), (12, -1, '罚单种类', '', '12'), (13, -1, '中转费超限类型', '', '13'),
  (14, -1, '网点属性自定义2', '', '14'), (15, -1, '网点属性自定义3', '', '15'), (16, -1, '网点属性自定义4', '', '16');
-- 特殊货物类型: Name = the code a bill stores (SpecialGoodsType, '000' = none: the entry forms' default), Value = price factor,
-- Remark = the text the lists show and the bill prints
INSERT INTO TB_DictData (DictType_ID, Name, Value, Remark, Seq) VALUES
  (1, '000', '1', '普通货物', '01'), (1, '001', '1.1', '易碎品', '02'), (1, '002', '1.2', '液体', '03'), (1, '003', '1.3', '超长货物', '04'),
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
-- Master data: provinces, areas, lines, stations, sub-cities, work groups, trucks
-- =============================================================================================
INSERT INTO TM_Province (ID, provinceID, province) VALUES
  (1, '41', '河南省'), (2, '11', '北京市'), (3, '42', '湖北省'), (4, '13', '河北省');
INSERT INTO TM_Area (id, cityID, city, father) VALUES
  (1, '4101', '郑州市', '41'), (2, '4102', '开封市', '41'), (3, '4103', '洛阳市', '41'),
  (4, '1101', '北京市', '11'), (5, '4201', '武汉市', '42'), (6, '1301', '石家庄市', '13');
INSERT INTO TM_CityArea (citycode, AreaCode, AreaName) VALUES
  ('4101', '410103', '二七区'), ('4101', '410105', '金水区'), ('4101', '410102', '中原区'),
  ('4103', '410302', '老城区'), ('4103', '410311', '洛龙区'), ('4102', '410202', '龙亭区'), ('1101', '110105', '朝阳区');

-- platform B5 is the one the central-sorting screens (FrmJZFJDJ) look for
INSERT INTO TT_LineMain (ID, HQStationID, LineName, PlatCode, Remark, IsValid) VALUES
  (1, '800', '郑州市区线', 'A01', '', '1'), (2, '800', '豫西线', 'A02', '', '1'),
  (3, '800', '豫东线', 'B5', '', '1'), (4, '800', '京津线', 'C01', '', '1');

-- Stations: SType -1 company/HQ (900 head office, 901 customer service, 800 sorting centre),
-- 0 分理处, 1 分公司, 3 开发部; ShortNo is the bill number prefix (202's is 4 digits, the form the station editor
-- FrmEditCityList gives new stations and insists on when a station is saved). Every station belongs to the sorting
-- centre 800 (BelongHQ), named 郑州分拣: bill states are '发往'/'在' + its name and the code also writes '在郑州分拣'.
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
  ('900', '总公司', 'F900', -1, '系统管理员', '41', '郑州市', '800', 0, '中国工商银行', '6222000000000000900', '示例物流有限公司', '1', '1', '0', '1', '1', '0', '', 0, 0, 0,
   '0', '', '1', '', '0371', '60000000', '13800000000', '普运', 0, '郑州市二七区示例路1号', 'ZGS',
   0, 0, 0, '0', '', 0, 0, '', '', '', '郑州', 3, '0', '0', 0, '0', '1', '1', 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0, '1', '', 'ZB', '0', '0', '',
   '0', '0', '0', '0', '0', '示例物流', '', '', '0', '0', 0, 0, 'admin', NOW(), NOW(), 'admin'),
  ('901', '总部客服中心', 'F901', -1, '客服主管', '41', '郑州市', '800', 0, '', '', '', '1', '1', '0', '1', '1', '0', '', 0, 0, 0,
   '0', '', '1', '', '0371', '60000001', '13800000001', '普运', 0, '郑州市二七区示例路1号', 'KFZX',
   0, 0, 0, '0', '', 0, 0, '', '', '', '郑州', 3, '0', '0', 0, '0', '1', '1', 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0, '1', '', 'KS', '0', '0', '',
   '0', '0', '0', '0', '0', '示例物流', '', '', '0', '0', 0, 0, 'admin', NOW(), NOW(), 'admin'),
  ('800', '郑州分拣', 'F800', -1, '分拣主管', '41', '郑州市', '800', 0, '', '', '', '1', '1', '0', '1', '1', '0', '', 0, 0, 0,
   '1', 'G002', '1', 'G001', '0371', '60000002', '13800000002', '普运', 0, '郑州市中原区物流园', 'FJZX',
   0, 0, 0.5, '0', '', 0, 0, '', '', '', '郑州', 3, '0', '0', 0, '0', '1', '1', 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0, '1', '', 'FJ', '0', '0', '',
   '0', '0', '0', '0', '0', '示例物流', '', '', '0', '0', 0, 0, 'admin', NOW(), NOW(), 'admin'),
  ('101', '郑州二七分理处', 'F101', 0, '李经理', '41', '郑州市', '800', 1, '中国建设银行', '6217000000000000101', '李经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 5,
   '0', '', '1', 'G001', '0371', '61000101', '13900000101', '普运', 3, '郑州市二七区大学路1号', 'EQFLC',
   3, 0.1, 0.5, '0', '', 20000, 50000, '6217000000000000101', '李经理', '中国建设银行', '二七', 3, '0', '0', 0, '0', '1', '1', 10, 0.8, 120, 0.7, 110, 0.6, 100, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0.1, '1', '', 'EQ', '0', '0', 'A',
   '自提', '1', '1', '0', '0', '示例物流', '', '', '0', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('102', '郑州金水分理处', 'F102', 0, '王经理', '41', '郑州市', '800', 1, '中国建设银行', '6217000000000000102', '王经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 8,
   '0', '', '1', 'G001', '0371', '61000102', '13900000102', '普运', 3, '郑州市金水区花园路1号', 'JSFLC',
   3, 0.1, 0.5, '0', '', 20000, 50000, '6217000000000000102', '王经理', '中国建设银行', '金水', 3, '0', '0', 0, '0', '1', '1', 10, 0.8, 120, 0.7, 110, 0.6, 100, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0.1, '1', '', 'JS', '0', '0', 'A',
   '自提', '1', '1', '0', '0', '示例物流', '', '', '0', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('201', '洛阳分公司', 'F201', 1, '赵经理', '41', '洛阳市', '800', 2, '中国农业银行', '6228000000000000201', '赵经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 130,
   '0', '', '2', 'G001', '0379', '62000201', '13900000201', '普运', 3, '洛阳市洛龙区开元大道1号', 'LYFGS',
   3, 0.1, 0.5, '0', '', 30000, 80000, '6228000000000000201', '赵经理', '中国农业银行', '洛阳', 3, '0', '0', 0, '0', '1', '1', 12, 0.9, 130, 0.8, 120, 0.7, 110, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '洛阳', '0', '1', 0.1, '1', '', 'LY', '0', '0', 'A',
   '送货', '1', '1', '0', '0', '示例物流', '', '', '1', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('202', '开封分公司', 'F202', 1, '孙经理', '41', '开封市', '800', 3, '中国农业银行', '6228000000000000202', '孙经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 70,
   '0', '', '1', 'G001', '0371', '63000202', '13900000202', '普运', 3, '开封市龙亭区示例路2号', 'KFFGS',
   3, 0.1, 0.5, '0', '', 30000, 80000, '6228000000000000202', '孙经理', '中国农业银行', '开封', 3, '0', '0', 0, '0', '1', '1', 12, 0.9, 130, 0.8, 120, 0.7, 110, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '开封', '0', '1', 0.1, '1', '', '0001', '0', '0', 'A',
   '送货', '1', '1', '0', '0', '示例物流', '', '', '1', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('301', '郑州开发部', 'F301', 3, '周经理', '41', '郑州市', '800', 1, '', '', '', '1', '1', '0', '1', '1', '0', '', 0, 0, 10,
   '0', '', '1', 'G001', '0371', '64000301', '13900000301', '普运', 3, '郑州市中原区建设路1号', 'KFB',
   3, 0.1, 0.5, '0', '', 20000, 50000, '', '', '', '开发部', 3, '0', '0', 0, '0', '1', '1', 10, 0.8, 120, 0.7, 110, 0.6, 100, 1, 2, 5, 0.3, 80,
   '0', '0', 24, 48, 72, 7, 5, 30, '郑州', '0', '1', 0.1, '1', '', 'KD', '0', '0', 'A',
   '自提', '1', '1', '0', '0', '示例物流', '', '', '0', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin'),
  ('501', '北京朝阳网点', 'F501', 1, '钱经理', '11', '北京市', '800', 4, '中国银行', '6013000000000000501', '钱经理', '1', '1', '0', '1', '1', '0', '', 0, 0, 700,
   '0', '', '1', 'G001', '010', '65000501', '13900000501', '普运', 5, '北京市朝阳区示例路5号', 'BJCY',
   5, 0.1, 0.5, '0', '', 30000, 80000, '6013000000000000501', '钱经理', '中国银行', '北京', 5, '1', '0', 0.1, '1', '1', '1', 20, 1.2, 200, 1.1, 180, 1, 160, 1, 5, 10, 0.5, 150,
   '0', '0', 48, 72, 96, 10, 7, 30, '北京', '0', '1', 0.1, '1', '', 'BJ', '0', '0', 'B',
   '送货', '1', '1', '0', '0', '示例物流', '', '', '1', '0', 0.05, 0.001, 'admin', NOW(), NOW(), 'admin');
-- OnlySendSCard is the one member card a station may ship for (FrmEditCityList's text box; '' = any card)
UPDATE TM_CityList SET OnlySendSCard = '';
-- 省外议价 (FrmFreightBillEditAutoPreNew2023): the out-of-province station 501 takes negotiated-price bills (audited setting),
-- from 10 kg or 0.1 m3; a bill that needs negotiating is confirmed with one of the day's codes (TF_PreCode, issued by the hub)
INSERT INTO TFin_SWYJSet (EStation, Status, MFee, SCorpRatio, ECorpRatio, UnloadStartPrice, UnloadWeightPrice, StartPrice, WeightPrice, StartWeight, StartBulk, AddOper, AddTime, AuditOper, AuditTime)
VALUES ('501', '1', 0, 0, 0.5, 0, 0, 20, 1.5, 10, 0.1, 'admin', NOW(), 'admin', NOW());
INSERT INTO TF_PreCode (EndStation, PreCode, CreateTime, Status, FreightBillID) VALUES ('501', '8801', NOW(), '0', '');
-- 微信订单 (FrmWXOrderList → FrmLineOrderBillAdd2023): one open order of the station 101 to 洛阳分公司
INSERT INTO T_WX_Order (OrderNo, StartStation, StartStationName, EndStation, EndStationName, EndStationIDT, EndStationNameT, SendUserName,
  SendUserPhone, ReceiveUserName, ReceiveUserPhone, ReceiveAddress, GoodsName, PackType, GoodsNum, GoodsWeight, GoodsVolume, Payment,
  FreightValue, BFValue, Commision, ISBackTicket, IsBTWF, CreateTime, Status, Remark, IsDel)
VALUES ('WX202600001', '101', '郑州二七分理处', '201', '洛阳分公司', '201', '洛阳分公司', '周晓明', '13900000011', '吴晓丽', '13800000011',
  '洛阳市西工区示例路8号', '服装', '纸箱', 3, 15, 0.1, '提付', 0, 0, 0, '0', '0', NOW(), 0, '微信下单', 0);

INSERT INTO TM_SubCity (StationID, SubCityName, Stype, Principal, provinceID, AreaName, BelongStationID, BelongHQ, IsValid, IsDHDS,
  DiscountType, DiscountPrice, DiscountRate, Distance, AreaCode, Tel, Phone, Address, IsCommisionPut, IsDisplay, IsBackBill,
  StartPrice, WeightPrice1, BulkPrice1, WeightPrice2, BulkPrice2, WeightPrice3, BulkPrice3, XJcost, XJNumber, CityAreaName, IsCitySend,
  SubCityType, ZZFRatio, TimeLimitTransTake, IsDisableTFPay, IsAllowBackTicket, AllowWaitInform, LimitCommision, ZZFBaseline,
  SWBasePriceRatio, FreightNumPrice, CXPSStartPrice, CXPSRatio, HQCostAuditState_Sub)
VALUES
  ('20101', '伊川', 1, '伊川代理', '41', '洛阳市', '201', '800', '1', '1', '', 0, 0, 40, '0379', '66000001', '13700000001', '伊川县城关镇', '0', '1', '0',
   12, 1, 140, 0.9, 130, 0.8, 120, 2, 5, '洛阳', '1', '中转', 0.3, 3, '0', '1', '1', 5000, 10, 0.8, 5, 10, 0.05, 1),
  ('20102', '宜阳', 1, '宜阳代理', '41', '洛阳市', '201', '800', '1', '1', '', 0, 0, 35, '0379', '66000002', '13700000002', '宜阳县城关镇', '0', '1', '0',
   12, 1, 140, 0.9, 130, 0.8, 120, 2, 5, '洛阳', '1', '中转', 0.3, 3, '0', '1', '1', 5000, 0.2, 0.8, 5, 10, 0.05, 1);

-- the hub's loading/unloading fees per station (省外报价单 FrmOutSideCityPrice adds them to each price)
UPDATE TM_CityList SET HQUnloadSPriceKG = 0, HQLoadSPriceKG = 0, HQLoadFeeKG = 0.05, HQUnloadFeeKG = 0.05, HQLoadFeeM3 = 5, HQUnloadFeeM3 = 5;

-- 2023 price sheet of the out-of-province station 501 (省外成本对比2023 FrmStationPriceCompare2023 sets it against the older price)
INSERT INTO TFin_StationPrice2023 (EndStation, SubCityName, StartPrice, XJNumber, WeightPrice_101, BulkPrice_1, WBRatio, HQCostAuditState,
  S_HQM_100, E_HQM_100, E_CorpR_100, HQUnloadFeeKG, HQLoadFeeKG)
VALUES ('501', '', 50, 0, 1.2, 100, 200, 1, 0.1, 0.2, 0.1, 0.05, 0.05);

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
  ('800', 'G001', '', '装车一组', 'FJ', '1', '刘组长', '13600000001', '1', '1,2,3,4', '1', '1', '1'),
  ('800', 'G002', '', '卸车一组', 'JD', '1', '陈组长', '13600000002', '1', '1,2,3,4', '1', '1', '1');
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
-- a carrier's branch per sub-city: SubCity is the sub-city code (TM_SubCity.StationID), as the transfer screens look it up
INSERT INTO TM_SubTransferCompany (EnterpriseCode, Address, Principal, Phone, TEL, BelongStationID, BankName, BankCard, AccountName, IsValid, SubCity, BelongHQ, IsDHDS) VALUES
  ('WL001', '伊川县城关镇', '伊川代理', '13700000001', '0379-66000001', '201', '中国农业银行', '6228000000000020101', '伊川代理', '1', '20101', '900', '1');
INSERT INTO TC_MemberLevel (Code, Name, BaseLine, IsValid) VALUES
  ('01', '普通会员', 0, '1'), ('02', '银卡会员', 5000, '1'), ('03', '金卡会员', 20000, '1');
INSERT INTO TC_MemberS (OpeningStation, MemberID, MemberName, BankName, OpeningBank, BankCard, CardName, TransType, SumBalance, Savings, SumCarriage,
  LevelCode, sumPoints, IsBlackList, IsValid, Sex, Company, Tel, Address, MDate, IDCard, PayType, TaxType, BalanceStation, IsBack, IsSMSSend, IsVIP,
  IfDiscount, IsOnline, MemberTakeDays, AllowInform, MustBF, PoundageLimit, LastMOper) VALUES
  ('101', 'M0001', '郑州示例商贸', '中国工商银行', '二七支行', '6222000000000001001', '郑州示例商贸', '0', 0, 0, 0, '01', 0, '0', '1', '男', '郑州示例商贸有限公司',
   '13700001001', '郑州市二七区', NOW(), '410100199001010036', '发付', '', '101', '0', '1', '0', '0', '0', 3, '1', '0', 0, 'admin');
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
  ('1', '管理人员', '', '', '1'), ('101', '部门经理', '1', '', '1'), ('2', '操作人员', '', '', '1'), ('201', '装卸工', '2', '', '1');
INSERT INTO TO_GoodsClass (Code, Name, ParentCode, Remark, IsValid) VALUES
  ('01', '办公用品', '', '', '1'), ('02', '包装材料', '', '', '1'), ('03', '车辆配件', '', '', '1');
INSERT INTO TO_GoodsItem (ClassCode, GoodsName, Spec, Unit, Remark, IsValid, StockNum, RKPrice, CKPrice, Brand, Model, SQStockNum) VALUES
  ('01', '打印纸', 'A4', '箱', '', '1', 0, 120, 120, '', '', 0), ('02', '纸箱', '大号', '个', '', '1', 0, 3, 3, '', '', 0),
  ('02', '编织袋', '100×80', '条', '', '1', 0, 1.5, 1.5, '', '', 0);
INSERT INTO TT_OilType (OilType, Price, Recorder, CreateTime, Remark, State) VALUES
  ('0#柴油', 7.5, 'admin', NOW(), '', 0), ('92#汽油', 7.8, 'admin', NOW(), '', 0);
INSERT INTO EPay_PdRate (ChannelCode, PayChannel, PosName, PdRate, IsValid, SeqNo) VALUES
  ('WX', '微信', '微信支付', 0.006, '1', 1), ('ALI', '支付宝', '支付宝支付', 0.006, '1', 2), ('UNION', '银联', '银联卡支付', 0.005, '1', 3);
INSERT INTO TM_SMSConfig (ID, DemoContent, UserName, ModifyTime, TypeMemo, State) VALUES
  (1, '您的货物已发出，运单号{BillID}。', 'admin', NOW(), '发货通知', '1'),
  (2, '{0}您好，您从{6}发往{7}的货物（运单号{8}，货号{19}，{13}件）已到达，{14}{17}元，代收款{11}元，请携带证件到{16}提货，电话{12}。', 'admin', NOW(), '到货通知', '1'),
  (3, '您的货物{BillID}已提货，谢谢使用。', 'admin', NOW(), '提货通知', '1'),
  (4, '您的代收款{Money}元已发放，请查收。', 'admin', NOW(), '放款通知', '1'),
  (5, '您的货物{BillID}已中转，中转单号{TransBillID}。', 'admin', NOW(), '中转通知', '1'),
  (6, '您的货物{BillID}已到达，请等候通知放货。', 'admin', NOW(), '等通知放货', '1'),
  (7, '您的代收款{Money}元已到账。', 'admin', NOW(), '代收到账', '1'),
  (8, '{0}您好，您的货物（运单号{8}，{13}件）已到{7}正在派送，{14}{17}元，代收款{11}元，电话{12}。', 'admin', NOW(), '派送通知', '1');

-- station rights of the HQ users (TM_UserPower: comma list of StationIDs)
INSERT INTO TM_UserPower (Useraccount, stationlist, UserDept, `date`) VALUES
  ('admin', '101,102,201,202,301,501', '信息部', NOW()),
  ('kf01', '101,102,201,202,301,501', '客服部', NOW());
INSERT INTO TM_OutsidePersonPower (UserAccount, StationList, UserDept, `date`) VALUES
  ('admin', '501', '信息部', NOW());

-- =============================================================================================
-- Sequences: TM_BillIDSeq (bill numbers) and TF_TruckSeq (truck numbers) are created by the code
--    on first use (insert when missing, then increment); TM_SysSeq has no caller. Nothing to seed.
-- =============================================================================================

-- =============================================================================================
-- Menus (T_ACL_Menu: PID -1 = top level, WinformType = form class, SystemType_ID = 'LMS')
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
(210, 11, '外工工资统计', NULL, 5, NULL, 'Zendator.LMS.UI.FrmOutSalaryStat', 1, 'LMS', 0),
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
(325, 15, '公告', NULL, 19, NULL, 'Zendator.LMS.UI.FrmNoticeList', 1, 'LMS', 0),
(326, 9, '物资领用', NULL, 27, NULL, 'Zendator.LMS.UI.FrmEditStockBillLy', 1, 'LMS', 0);

-- =============================================================================================
-- Bills for the query, tracking and hub-stock screens: IDs 1201-1209, BillIDs EQ1201xx / JS1201xx.
--    The sorting centre 800 (郑州分拣) holds 1201/1202/1208 in stock (TF_HQStock; 1202 urgent, 1208 out of province), 1203 in the exception
--    store (TF_HQStockFreeze State 异常), 1204 in the cancelled-shipment store (TF_HQStockCancel, state 取消发货);
--    1205 is on station truck ST120101 to the centre (the truck brought 1201/1202/1208 in), 1206 taken at 202 (COD frozen),
--    1207 not sent yet, 1209 at the second hub (TF_HQSecStock). Valid pre-allocations (TFin_PreAllocationData) as billing writes them; leftover snapshots
--    (TF_LeftGood*) and a dispatch assessment row (TFin_TicketHQLeftDetail) of today.
-- =============================================================================================
INSERT INTO TF_FreightBill (ID, BillID, BillCode, ExtBillID, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum,
  ISBackTicket, ISWaitInform, SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType,
  RelationBillID, BillProperty, Carriage, Payment, SHFValue, DeliverType, FreightValue, BFValue, Commision, XXFValue,
  FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend, HasUploadPolice, OutSideFee, PSFee, CXPSFee,
  IsBTWF, PutCommsionType, Memo) VALUES
  (1201, 'EQ120101', '201-0101', 'WL-1201', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', '洛阳分公司', '普运', 'M0001',
   '0', '0', '郑州示例商贸', '13700001001', '洛阳张先生', '13912010001', '日用百货', '纸箱', 5, 50, 0.5, '在郑州分拣', '1',
   '', '0', 60, '提付', 0, '自提', 1000, 3, 800, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '0', '', '0', '0', 0, 0, 0,
   '0', '有卡', ''),
  (1202, 'EQ120102', '202-0102', '', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '202', '开封分公司', '普运', '',
   '0', '0', '二七刘女士', '13712020002', '开封王先生', '13912020002', '服装', '编织袋', 3, 30, 0.3, '在郑州分拣', '1',
   '', '0', 45, '发付', 0, '自提', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '', '1', '0', 0, 0, 0,
   '0', '', '急件'),
  (1203, 'JS120103', '501-0103', '', DATE_SUB(NOW(), INTERVAL 4 DAY), '102', '501', '北京朝阳网点', '普运', '',
   '0', '0', '金水陈先生', '13712030003', '北京李女士', '13912030003', '五金配件', '木箱', 2, 80, 0.4, '在郑州分拣', '1',
   '', '0', 120, '提付', 0, '送货', 0, 0, 500, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 4 DAY), '102', '0', '', '0', '0', 30, 0, 0,
   '0', '无卡', '包装破损'),
  (1204, 'JS120104', '201-0104', '', DATE_SUB(NOW(), INTERVAL 5 DAY), '102', '201', '伊川', '普运', '',
   '0', '0', '金水赵先生', '13712040004', '伊川孙女士', '13912040004', '家电', '纸箱', 1, 20, 0.2, '取消发货', '1',
   '', '0', 40, '发付', 0, '自提', 0, 0, 0, 5, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 5 DAY), '102', '0', '', '0', '0', 0, 0, 0,
   '0', '', ''),
  (1205, 'EQ120105', '202-0105', '', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '202', '开封分公司', '普运', '',
   '0', '0', '二七周先生', '13712050005', '开封吴先生', '13912050005', '食品', '纸箱', 4, 40, 0.4, '发往郑州分拣', '1',
   '', '0', 50, '发付', 0, '自提', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '0', '', '0', '0', 0, 0, 0,
   '0', '', ''),
  (1206, 'EQ120106', '202-0106', '', DATE_SUB(NOW(), INTERVAL 6 DAY), '101', '202', '开封分公司', '普运', 'M0001',
   '0', '0', '郑州示例商贸', '13700001001', '开封郑先生', '13912060006', '日用百货', '纸箱', 2, 20, 0.2, '已提', '1',
   '', '0', 35, '提付', 0, '自提', 0, 0, 600, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 6 DAY), '101', '1', '', '0', '0', 0, 0, 0,
   '0', '有卡', ''),
  (1207, 'EQ120107', '201-0107', '', NOW(), '101', '201', '洛阳分公司', '普运', '',
   '0', '0', '二七冯先生', '13712070007', '洛阳何女士', '13912070007', '书籍', '纸箱', 6, 60, 0.3, '待运', '1',
   '', '0', 70, '发付', 0, '自提', 0, 0, 300, 0, '二七分理处开单员', NOW(), '101', '0', '', '0', '0', 0, 0, 0,
   '0', '无卡', ''),
  (1208, 'EQ120108', '501-0108', '', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '501', '北京朝阳网点', '普运', '',
   '0', '0', '二七卫先生', '13712080008', '北京蒋女士', '13912080008', '办公用品', '纸箱', 3, 36, 0.3, '在郑州分拣', '1',
   '', '0', 90, '提付', 0, '送货', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '', '0', '0', 20, 0, 0,
   '0', '', ''),
  (1209, 'JS120109', '501-0109', '', DATE_SUB(NOW(), INTERVAL 3 DAY), '102', '501', '北京朝阳网点', '普运', '',
   '0', '0', '金水韩先生', '13712090009', '北京杨先生', '13912090009', '汽车配件', '木箱', 2, 70, 0.5, '在第二分拨', '1',
   '', '0', 150, '提付', 0, '送货', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 3 DAY), '102', '0', '', '0', '0', 40, 0, 0,
   '0', '', '');
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, SortingDate, ExpectOutHQDate) VALUES
  (1201, DATE_SUB(NOW(), INTERVAL 3 DAY), DATE_SUB(NOW(), INTERVAL 70 HOUR), DATE_SUB(NOW(), INTERVAL 69 HOUR), DATE_SUB(NOW(), INTERVAL 45 HOUR)),
  (1202, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 39 HOUR), DATE_SUB(NOW(), INTERVAL 15 HOUR)),
  (1203, DATE_SUB(NOW(), INTERVAL 4 DAY), DATE_SUB(NOW(), INTERVAL 90 HOUR), DATE_SUB(NOW(), INTERVAL 89 HOUR), DATE_SUB(NOW(), INTERVAL 41 HOUR)),
  (1204, DATE_SUB(NOW(), INTERVAL 5 DAY), DATE_SUB(NOW(), INTERVAL 110 HOUR), DATE_SUB(NOW(), INTERVAL 109 HOUR), DATE_SUB(NOW(), INTERVAL 85 HOUR)),
  (1205, DATE_SUB(NOW(), INTERVAL 1 DAY), NULL, NULL, NULL),
  (1208, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 30 HOUR), DATE_SUB(NOW(), INTERVAL 29 HOUR), DATE_SUB(NOW(), INTERVAL 5 HOUR)),
  (1209, DATE_SUB(NOW(), INTERVAL 3 DAY), DATE_SUB(NOW(), INTERVAL 60 HOUR), DATE_SUB(NOW(), INTERVAL 59 HOUR), DATE_SUB(NOW(), INTERVAL 30 HOUR)),
  (1206, DATE_SUB(NOW(), INTERVAL 6 DAY), DATE_SUB(NOW(), INTERVAL 134 HOUR), DATE_SUB(NOW(), INTERVAL 133 HOUR), DATE_SUB(NOW(), INTERVAL 109 HOUR));
-- 1206 left the centre at 10:00 (票货不同行 lists goods that left between 09:00 and 15:00); 1209 went on to the second hub
UPDATE TF_FreightTransfer SET HQOutDate = DATE_ADD(DATE_SUB(CURDATE(), INTERVAL 5 DAY), INTERVAL 10 HOUR), StationInDate = DATE_SUB(NOW(), INTERVAL 4 DAY) WHERE BillPkid = 1206;
UPDATE TF_FreightTransfer SET HQOutDate = DATE_SUB(NOW(), INTERVAL 40 HOUR), SendToSecDate = DATE_SUB(NOW(), INTERVAL 40 HOUR), ReachSecDate = DATE_SUB(NOW(), INTERVAL 30 HOUR) WHERE BillPkid = 1209;
-- 501 is served from the second hub (二分拨库存 lists the stations with IsSecondSendCar 1)
UPDATE TM_CityList SET IsSecondSendCar = '1' WHERE StationID = '501';
INSERT INTO TF_FreightTakeBalance (BillPkid, TakeDate, TakeStation, TakeUName, PaperType, PaperCode, PayTye, CommisionState, AddTime) VALUES
  (1206, DATE_SUB(NOW(), INTERVAL 4 DAY), '202', '开封郑先生', '身份证', '410200199001010066', '现金', '未发放', DATE_SUB(NOW(), INTERVAL 4 DAY));
INSERT INTO TF_HQStock (StationID, BillPkid, IsQuick, ExpectOutDate) VALUES
  ('800', 1201, '0', DATE_SUB(NOW(), INTERVAL 45 HOUR)), ('800', 1202, '1', DATE_SUB(NOW(), INTERVAL 15 HOUR)),
  ('800', 1208, '0', DATE_SUB(NOW(), INTERVAL 5 HOUR));
INSERT INTO TF_HQSecStock (StationID, BillPkid, InDate, ExpectOutDate, OperName) VALUES
  ('800', 1209, DATE_SUB(NOW(), INTERVAL 30 HOUR), DATE_SUB(NOW(), INTERVAL 6 HOUR), '分拣中心操作员');
INSERT INTO TF_HQStockFreeze (StationID, BillPkid, FreezeDate, FreezeOper, State, FreezeMemo) VALUES
  ('800', 1203, DATE_SUB(NOW(), INTERVAL 1 DAY), '分拣中心操作员', '异常', '包装破损待核实');
INSERT INTO TF_HQStockCancel (StationID, BillPkid, ApplyDate, ApplyMan, Reason, Remark, OperName) VALUES
  ('800', 1204, DATE_SUB(NOW(), INTERVAL 2 DAY), '金水赵先生', '客户要求取消发货', '', '分拣中心操作员');
INSERT INTO TF_CommisionFreezeList (BillPkid, FreezeDate, FreezeUnit, FreezeDepartment, FreezeOper, FreezeMemo, State, FreezeUnitId) VALUES
  (1206, DATE_SUB(NOW(), INTERVAL 3 DAY), '总部客服中心', '客服部', '客服专员', '收货人投诉货物短少', '1', '901');
INSERT INTO TC_Receiver (EndStation, Reveiver, Tel, Address, ReceiverType, R_AddStation, R_AddDate, IDNumber) VALUES
  ('101', '郑州示例商贸', '13700001001', '郑州市二七区', '发货', '101', DATE_SUB(NOW(), INTERVAL 30 DAY), '410100199001010036');
INSERT INTO TF_FreightDirects (BillID, OperTime, OperFullName, OperStation, DirectName, Description, OperType, IfPublic) VALUES
  ('EQ120101', DATE_SUB(NOW(), INTERVAL 3 DAY), '二七分理处开单员', '101', '开单', '郑州二七分理处开单', '', '1'),
  ('EQ120101', DATE_SUB(NOW(), INTERVAL 70 HOUR), '分拣中心操作员', '800', '在郑州分拣', '卸车入库', '', '1'),
  ('EQ120106', DATE_SUB(NOW(), INTERVAL 4 DAY), '开封分公司经理', '202', '已提', '开封郑先生提货', '', '1');
INSERT INTO TF_FreightEvent (BillID, OperTime, OperFullName, OperStation, DirectName, Description) VALUES
  ('EQ120101', DATE_SUB(NOW(), INTERVAL 3 DAY), '二七分理处开单员', '101', '开单', '打印运单');
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, TakeStation, Carriage, Payment, SHFValue, XXFValue,
  BFValue, BalanceCarriage, TaxValue, SFee, EFee, CorpFee, LoadFee, UnloadFee, IfAllocation, IsValid, AddTime)
  SELECT BillID, ID, SendDate, StartStation, EndStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue, 0, 0,
         Carriage * 0.4, Carriage * 0.3, Carriage * 0.3, 0, 0, '0', '1', SendDate
  FROM TF_FreightBill WHERE ID BETWEEN 1201 AND 1209;
INSERT INTO TF_StationTruck (ID, TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, Total, TruckFee, OperName, OperDate,
  IsSend, IsSign) VALUES
  (1201, 'ST120101', '101', '800', DATE_SUB(NOW(), INTERVAL 1 DAY), '豫A12345', '马师傅', '13500000001', 4, 100, '二七分理处开单员',
   DATE_SUB(NOW(), INTERVAL 1 DAY), '1', '0');
INSERT INTO TF_StationTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, Deliver, FreightNum, ReciveState, OperDate, SignedNum,
  PlatCode, LineName)
  SELECT 1201, a.ID, a.EndStation, a.Payment, a.Carriage, a.Commision, a.SHFValue, a.FreightNum, CASE WHEN a.ID = 1205 THEN 'N' ELSE 'Y' END,
         DATE_SUB(NOW(), INTERVAL 1 DAY), CASE WHEN a.ID = 1205 THEN 0 ELSE a.FreightNum END, l.PlatCode, l.LineName
  FROM TF_FreightBill a JOIN TM_CityList c ON c.StationID = a.EndStation JOIN TT_LineMain l ON l.ID = c.LineID WHERE a.ID IN (1201, 1202, 1205, 1208);
INSERT INTO TF_LeftGoodMorning (CreateTime, EndStation, Eaddress, PlatCode, LineID, LineName, LeftBill, Carriage, Commision) VALUES
  (DATE_ADD(CURDATE(), INTERVAL 2 HOUR), '201', '洛阳分公司', 'A02', 2, '豫西线', 1, 60, 800),
  (DATE_ADD(CURDATE(), INTERVAL 2 HOUR), '202', '开封分公司', 'B5', 3, '豫东线', 1, 45, 0);
INSERT INTO TF_LeftGood (CreateTime, EndStation, Eaddress, PlatCode, LineID, LineName, LeftBill, Carriage, Commision) VALUES
  (DATE_ADD(CURDATE(), INTERVAL 8 HOUR), '201', '洛阳分公司', 'A02', 2, '豫西线', 1, 60, 800);
INSERT INTO TFin_TicketHQLeftDetail (TicketTime, BillID, Carriage, TicketMoney, SortingDate, HQInDate)
  SELECT NOW(), a.BillID, a.Carriage, a.Carriage * 0.1, t.SortingDate, t.HQInDate FROM TF_FreightBill a JOIN TF_FreightTransfer t ON t.BillPkid = a.ID
  WHERE a.ID = 1201;

-- =============================================================================================
-- Finance: rows the finance screens need to be tried (admin works at the head office 900)
-- =============================================================================================
-- POS terminals of the stations: the POS / QR-code statement imports match a row's terminal number to POSCode
UPDATE TM_CityList SET POSCode = '10100001,10100002' WHERE StationID = '101';
UPDATE TM_CityList SET POSCode = '10200001' WHERE StationID = '102';
-- bookkeeping subjects: 收支记账 lists the login station's own (TFin_CityCategroyNew), 网点记帐 the centre's (TFin_CityCategroy 900/901)
INSERT INTO TFin_CityCategroyNew (StationID, ClassType, Code, Name, PCode, IsValid, ZJM, Remarks) VALUES
  ('900', '支出', '01', '房租', '', '1', 'FZ', ''), ('900', '支出', '02', '水电费', '', '1', 'SDF', ''), ('900', '收入', '03', '其他收入', '', '1', 'QTSR', '');
INSERT INTO TFin_CityCategroy (StationID, ClassType, Code, Name, PCode, IsValid) VALUES
  ('900', '收入', '101', '网点补款', '', '1'), ('900', '支出', '102', '网点扣款', '', '1');
-- cost subjects of the station bookkeeping (3 digits a level; the import books 004001 for amounts >= 0, 004002 for negative ones)
INSERT INTO TFin_CostCategroy (HQStationID, Code, Name, PCode, IsFixed, Remark, IsValid) VALUES
  ('900', '004', '网点记账', '', '0', '', '1'), ('900', '004001', '网点记账-补款', '004', '0', '', '1'), ('900', '004002', '网点记账-扣款', '004', '0', '', '1');
-- remittances of this month: two unreviewed (复核), one reviewed
INSERT INTO TFin_CityRemitance (StationID, CreateDate, RType, RCarriage, Remark, OperName, OperDate, State, Auditer, AuditDate, Type, Card, PosCard, Number,
  TradingMoney, BankPoundage, ClearMoney, CorpPoundage) VALUES
  ('101', NOW(), 'X', 1000, '现金缴款', '李经理', NOW(), '0', NULL, NULL, '0', '', '', '', 1000, 0, 1000, 0),
  ('102', NOW(), 'H', 500, '转账缴款', '王经理', NOW(), '0', NULL, NULL, '0', '6217000000000000102', '', '', 500, 0, 500, 0),
  ('201', NOW(), 'U', 996.5, '内卡借记卡', '系统管理员', NOW(), '1', '系统管理员', NOW(), '0', '6228001', '20100001', 'U0001', 1000, 3, 997, 0.5);
-- bookkeeping of the head office today (收支记账) and an unreviewed station entry (网点记帐)
INSERT INTO TFin_CityAccountNew (StationID, Code, Remark, OperName, OperDate, State, HandlerName, Number, Disburse, Income, CostRemark) VALUES
  ('900', '01', '', '系统管理员', NOW(), '0', '张会计', 'Z0001', 3000, 0, '办公室房租'), ('900', '03', '', '系统管理员', NOW(), '0', '张会计', 'Z0002', 0, 200, '废品收入');
INSERT INTO TFin_CostAccount (DeptType, StationID, Code, CostFee, Remark, OperName, OperDate, State, FeeType, KMCode) VALUES
  ('网点', '101', '004001', 120, '补交差额', '系统管理员', NOW(), '0', '0', '101');
-- online payments (线上交易查询): a remittance paid today and one still waiting (the gateway stand-in does not know them:
-- orders made in 在线汇款 stay unpaid there, as nobody pays at the stand-in)
INSERT INTO EPay_Record (EPayType, DeviceType, PayStatonID, AddTime, TimeOut, OperName, OrderID, TradeType, PayMoney, PdRate, Poundage,
  FactPayMoney, PayChannel, PayTime, PayState, BankName) VALUES
  ('汇款', '1', '101', NOW(), DATE_ADD(NOW(), INTERVAL 10 MINUTE), '李经理', '180000000001', 'Pay', 500, 0.006, 3.02, 503.02, '微信', NOW(), '1', '建行'),
  ('汇款', '1', '102', NOW(), DATE_ADD(NOW(), INTERVAL 10 MINUTE), '王经理', '180000000002', 'Pay', 300, 0.006, 1.81, 301.81, '支付宝', NULL, '2', '建行');
-- office supplies (成本统计): an audited requisition of 运营部 with its line, and a truck repair charged to it
INSERT INTO TO_StockBill (ID, OperateType, HandNo, OperName, OperDate, SumMoney, AuditState, Auditer, AuditDate, UseDeptType, UseDeptCode, UserDeptName,
  UserDeptMoney, CostCategroy, SumCostMoney, TruckCode, Remark) VALUES
  (1801, '出库', 'LY180001', '系统管理员', NOW(), 360, '1', '系统管理员', NOW(), '部门', '0010002004', '运营部', '360', '002', 300, '', '打印纸领用');
INSERT INTO TO_StockBillDetail (OperateType, StockBillID, GoodsID, Amount, RKPrice, CKPrice, BatchNo, BatchID)
  SELECT '出库', 1801, ID, 3, 100, 120, 'B180001', 0 FROM TO_GoodsItem WHERE GoodsName = '打印纸';
INSERT INTO TT_TruckRepair (TruckCode, StationID, RepairType, RepairDate, Fee, Manager, Remark, Recorder, RecordDate, Auditer, AuditDate, UseDeptCode) VALUES
  ('豫A18001', '900', '保养', NOW(), 250, '', '例行保养', '系统管理员', NOW(), '系统管理员', NOW(), '0010002004');
-- bills written at the head office today with their pre-allocation (开单员交账, 运费预分配表, 预分配表, 网点预分配汇总); IDs 1801-1803
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, FillName, Payment, Carriage, State, Weight, Bulk, FillDate, FillStation, Commision, BFValue, SHFValue) VALUES
  (1801, 'ZB180101', '', NOW(), '900', '101', '系统管理员', '发付', 100, '待运', 10, 0.1, NOW(), '900', 0, 0, 0),
  (1802, 'ZB180102', '', NOW(), '900', '201', '系统管理员', '发付', 200, '待运', 20, 0.2, NOW(), '900', 0, 0, 0),
  (1803, 'ZB180103', '', NOW(), '900', '501', '系统管理员', '提付', 300, '待运', 30, 0.3, NOW(), '900', 0, 0, 0);
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, BFValue, XXFValue, TaxValue,
  BalanceCarriage, SFee, EFee, CorpFee, LoadFee, UnloadFee, PSFee, CXPSFee, SWXXF, IsValid, IfAllocation, FP_Date, S_YSDate, FreightType) VALUES
  ('ZB180101', 1801, NOW(), '900', '101', 100, '发付', 20, 5, 3, 2, 90, 30, 40, 10, 4, 6, 0, 10, 15, '1', '0', '1900-01-01', NOW(), 'SNZD'),
  ('ZB180102', 1802, NOW(), '900', '201', 200, '发付', 0, 8, 0, 4, 180, 60, 70, 20, 7, 9, 0, 0, 0, '1', '0', '1900-01-01', NOW(), 'SNZD'),
  ('ZB180103', 1803, NOW(), '900', '501', 300, '提付', 0, 10, 0, 6, 270, 90, 100, 60, 0, 0, 0, 0, 0, '1', '0', '1900-01-01', NOW(), 'SWZD');
-- station statements and settlements: 102's daily statements of the last days (代收款结算单), the branches' shares of the
-- week (分成结算单 → 新增), a settlement of 501 ready to download and one of 102 waiting for review
INSERT INTO TFin_DailyStationReport (StationID, ReportDate, LastMoney, LeftMoney, ChangeMoney, ContactsMoney, BehoveCommision, CommisionPutOut,
  CarriageArrive, CarriageSend, SHFSend, BFSend) VALUES
  ('102', DATE_SUB(CURDATE(), INTERVAL 3 DAY), 100, 600, 0, 0, 800, 300, 50, 0, 0, 0),
  ('102', DATE_SUB(CURDATE(), INTERVAL 2 DAY), 600, 900, 0, 0, 500, 200, 0, 0, 0, 0);
INSERT INTO TFin_DailyReport (ReportDate, StationId, StationName, ArriveMoney, SendMoney, SHFArrive, OfficeCost, PayCost) VALUES
  (DATE_SUB(CURDATE(), INTERVAL 3 DAY), '201', '洛阳分公司', 500, 300, 12, 50, 0),
  (DATE_SUB(CURDATE(), INTERVAL 3 DAY), '202', '开封分公司', 0, 200, 0, 0, 20);
INSERT INTO TFin_JSDStationReport (Name, StationId, STATIONNAME, StartDate, EndDate, LeftMoney, SumMoney, PutMoney, OperDate, OperName, state,
  AuditName, AuditDate) VALUES
  ('上月结算单', '501', '北京朝阳网点', DATE_SUB(CURDATE(), INTERVAL 40 DAY), DATE_SUB(CURDATE(), INTERVAL 11 DAY), 0, 750, 750, NOW(), '系统管理员', 'A', '系统管理员', NOW()),
  ('上月结算单', '102', '郑州金水分理处', DATE_SUB(CURDATE(), INTERVAL 40 DAY), DATE_SUB(CURDATE(), INTERVAL 11 DAY), 0, 800, 800, NOW(), '系统管理员', '0', NULL, NULL);
-- the stations' balance of yesterday (应收应打平衡表: 102 is out by 30) and an unreviewed account adjustment (调账单)
INSERT INTO PZ_Result (ReportDate, StationID, StationName, YSMoney, TFCarriage, TFBFValue, TFCXPSfee, Commision, YDMoney, PZ) VALUES
  (DATE_SUB(CURDATE(), INTERVAL 1 DAY), '101', '郑州二七分理处', 500, 300, 10, 0, 190, 500, 0),
  (DATE_SUB(CURDATE(), INTERVAL 1 DAY), '102', '郑州金水分理处', 500, 320, 10, 0, 200, 530, -30);
INSERT INTO TFin_TransferAccount (StationID, CostFee, Remark, OperName, OperDate, State, TransferAccountReport, TransferAccountType) VALUES
  ('101', 80, '多扣运费退回', '系统管理员', NOW(), '0', '1', '1');
-- a trunk truck of today whose fee is returned to the driver (大车回付车费: review, then pay out; 总部分成日报 到货)
INSERT INTO TF_HQTruck (TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, FactMinusTruckFee,
  BalanceType, IsSend, SignFF, SignTF, SignYJ, SignHDF, SignDK, SignCZ, SignCommision, SignSHFValue, SignBFValue, SignCheckCarriage,
  OutSideFeeTotal, TruckFeeIsPutout, Remark) VALUES
  ('HQ18000001', '800', '201', NOW(), '豫A18003', '刘师傅', '13800018003', 1000, 20, 600, 0, '回付', '2', 300, 500, 100, 50, 50, 0, 800, 20, 10, 0, 0, '0', '');
-- a claim write-off booked to 101 this month (返赔付凭证 exports TFin_CostAccount 003 rows whose remark names 冲账金额)
INSERT INTO TFin_CostAccount (DeptType, StationID, Code, CostFee, Remark, OperName, OperDate, State, Auditer, AuditDate, FeeType, KMCode) VALUES
  ('网点', '101', '003001', -50, '理赔冲账金额50', '系统管理员', NOW(), '1', '系统管理员', NOW(), '0', '');

-- =============================================================================================
-- Third-party transfer (中转): bills at 洛阳分公司 (201, log in as ly201), sub-city 伊川 (20101),
-- sent from 郑州二七分理处 (101). IDs 1601-1699. Bills that reached 201 before NewFeeBackBeginDate (2023-01-01)
-- belong to the old screens (中转管理(旧), 中转核销(旧), 已核销查询(旧)), later ones to the new screens.
--   620160001 在到达站 提付 with COD      -> 中转管理: 到货中转 (FrmThirdTransferEdit2023), 代收预警
--   620160002 在到达站 发付               -> 中转管理: 外派送转
--   620160003 已中转, not reconciled      -> 中转管理 已中转: 撤销 / 原货返回; 中转核销; 中转回单; 中转费超标统计
--   620160004 已中转, reconciled today    -> 已核销查询: 撤销运费/货款核销
--   620160005 已送转                      -> 中转管理 已送转: 撤销
--   620161101 在到达站 (old)              -> 中转管理(旧): 到货中转 (FrmThirdTransferEdit)
--   620161102 已中转 (old), not reconciled -> 中转管理(旧) 已中转: 提货确认; 中转核销(旧)
--   620161103 已中转 (old), reconciled today -> 已核销查询(旧): 撤销
-- =============================================================================================
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, ISBackTicket, ISWaitInform,
  SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, BillProperty, Carriage, Payment,
  SHFValue, SHFPay, DeliverType, FreightValue, BFRate, BFValue, Commision, FillName, FillDate, FillStation, IsBTWF, RawSHFValue, TFSHF,
  SHRAddress, BalanceCarriage, BalanceWeight, OutSideFee, CommisionFreezeState, LostState, FP_Type) VALUES
  (1601, '620160001', '伊川-1', DATE_SUB(NOW(), INTERVAL 4 DAY), '101', '201', '伊川', '1', '0', '0', '张发货', '13611110001', '李收货', '13622220001',
   '服装', '纸箱', 3, 60, 0.3, '在到达站', '1', '0', 120, '提付', 0, '发付', '自提', 1000, 0.005, 5, 500, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 4 DAY), '101', '0', 0, 0,
   '伊川县城关镇1号', 120, 60, 0, '0', '0', '0'),
  (1602, '620160002', '伊川-2', DATE_SUB(NOW(), INTERVAL 4 DAY), '101', '201', '伊川', '1', '0', '0', '张发货', '13611110002', '王收货', '13622220002',
   '五金', '木箱', 2, 80, 0.4, '在到达站', '1', '0', 100, '发付', 0, '发付', '自提', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 4 DAY), '101', '0', 0, 0,
   '伊川县城关镇2号', 100, 80, 0, '0', '0', '0'),
  (1603, '620160003', '伊川-3', DATE_SUB(NOW(), INTERVAL 6 DAY), '101', '201', '伊川', '1', '1', '0', '张发货', '13611110003', '赵收货', '13622220003',
   '家电', '纸箱', 1, 50, 0.2, '已中转', '1', '0', 150, '提付', 0, '发付', '自提', 2000, 0.005, 10, 800, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 6 DAY), '101', '0', 0, 0,
   '伊川县城关镇3号', 150, 50, 0, '0', '0', '0'),
  (1604, '620160004', '伊川-4', DATE_SUB(NOW(), INTERVAL 7 DAY), '101', '201', '伊川', '1', '0', '0', '张发货', '13611110004', '钱收货', '13622220004',
   '食品', '纸箱', 2, 40, 0.2, '已提', '1', '0', 90, '提付', 0, '发付', '自提', 0, 0, 0, 300, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 7 DAY), '101', '0', 0, 0,
   '伊川县城关镇4号', 90, 40, 0, '0', '0', '0'),
  (1605, '620160005', '伊川-5', DATE_SUB(NOW(), INTERVAL 4 DAY), '101', '201', '伊川', '1', '0', '0', '张发货', '13611110005', '孙收货', '13622220005',
   '建材', '散装', 5, 200, 0.8, '已送转', '1', '0', 200, '发付', 0, '发付', '送货', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 4 DAY), '101', '0', 0, 0,
   '伊川县城关镇5号', 200, 200, 0, '0', '0', '0'),
  (1611, '620161101', '伊川-旧1', '2022-12-20 10:00:00', '101', '201', '伊川', '1', '0', '0', '张发货', '13611111101', '周收货', '13622221101',
   '服装', '纸箱', 2, 30, 0.1, '在到达站', '1', '0', 80, '提付', 0, '发付', '自提', 0, 0, 0, 200, '二七分理处开单员', '2022-12-20 10:00:00', '101', '0', 0, 0,
   '伊川县城关镇6号', 80, 30, 0, '0', '0', '0'),
  (1612, '620161102', '伊川-旧2', '2022-12-18 10:00:00', '101', '201', '伊川', '1', '0', '0', '张发货', '13611111102', '吴收货', '13622221102',
   '五金', '纸箱', 1, 20, 0.1, '已中转', '1', '0', 60, '提付', 0, '发付', '自提', 0, 0, 0, 400, '二七分理处开单员', '2022-12-18 10:00:00', '101', '0', 0, 0,
   '伊川县城关镇7号', 60, 20, 0, '0', '0', '0'),
  (1613, '620161103', '伊川-旧3', '2022-12-16 10:00:00', '101', '201', '伊川', '1', '0', '0', '张发货', '13611111103', '郑收货', '13622221103',
   '食品', '纸箱', 1, 20, 0.1, '已提', '1', '0', 70, '提付', 0, '发付', '自提', 0, 0, 0, 0, '二七分理处开单员', '2022-12-16 10:00:00', '101', '0', 0, 0,
   '伊川县城关镇8号', 70, 20, 0, '0', '0', '0');
-- arrival at 201 (QSTime_R of V_ThirdFreightDetail) and the expected out date
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, HQOutDate, StationInDate, ExpectOutHQDate)
  SELECT ID, SendDate, DATE_ADD(SendDate, INTERVAL 8 HOUR), DATE_ADD(SendDate, INTERVAL 20 HOUR), DATE_ADD(SendDate, INTERVAL 1 DAY), DATE_ADD(SendDate, INTERVAL 2 DAY)
  FROM TF_FreightBill WHERE ID BETWEEN 1601 AND 1699;
-- split of each bill (EFee = the arrival station's profit, the ceiling of the transfer fee)
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, BFValue, SFee, EFee,
  TransferFee, IsValid, IfAllocation, AddTime)
  SELECT BillID, ID, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, BFValue, Carriage * 0.3, Carriage * 0.5, 0, '1', '0', SendDate
  FROM TF_FreightBill WHERE ID BETWEEN 1601 AND 1699;
-- the reconciled bills were taken (allocated) today at 201, as the reconciliation writes it
UPDATE TFin_PreAllocationData SET FP_Date = NOW(), TakeStation = '201', IfAllocation = '1' WHERE BillPkid IN (1604, 1613);
-- the take/settlement row each arrived bill has (JZ states: 0 open, 1 reconciled)
INSERT INTO TF_FreightTakeBalance (BillPkid, AddTime, CommisionState, YFJZState, HKJZState, ExpectTransTakeDate, ThirdOutStockDate, ThirdOutStockPSY,
  ThirdPSYTel, TakeDate, TakeStation, YFJZTime, CommisionHXDate) VALUES
  (1601, DATE_SUB(NOW(), INTERVAL 3 DAY), 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL),
  (1602, DATE_SUB(NOW(), INTERVAL 3 DAY), 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL),
  (1603, DATE_SUB(NOW(), INTERVAL 4 DAY), 0, '0', '0', DATE_SUB(NOW(), INTERVAL 1 DAY), NULL, NULL, NULL, NULL, NULL, NULL, NULL),
  (1604, DATE_SUB(NOW(), INTERVAL 5 DAY), 1, '1', '1', DATE_SUB(NOW(), INTERVAL 2 DAY), NULL, NULL, NULL, NOW(), '201', NOW(), NOW()),
  (1605, DATE_SUB(NOW(), INTERVAL 3 DAY), 0, NULL, NULL, NULL, DATE_SUB(NOW(), INTERVAL 1 DAY), '刘送货', '13633330005', NULL, NULL, NULL, NULL),
  (1611, '2022-12-21 09:00:00', 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL),
  (1612, '2022-12-19 09:00:00', 0, '0', '0', '2022-12-25', NULL, NULL, NULL, NULL, NULL, NULL, NULL),
  (1613, '2022-12-17 09:00:00', 1, '1', '1', '2022-12-22', NULL, NULL, NULL, NOW(), '201', NOW(), NOW());
-- the transfers registered (中转完成)
INSERT INTO TF_ThirdFreightInfo (BillPkid, TransStation, TranDate, EnterpriseName, CompanyCode, CompanyBillId, ZZPayment, ZZCarriage, ZZDeliver,
  ISZZBackTicket, OperName, AddTime, ZZCommision, IsValid, BillPayment, BillTransferFee, BillFFLSHFValue, ZZPhone, ZZStationAddr, ZZMemo, SHFPay, IsBackTicket) VALUES
  (1603, '201', DATE_SUB(NOW(), INTERVAL 4 DAY), '洛阳顺达物流', '20101', 'SD160003', '提付', 50, 0, '1', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 4 DAY), 800, '1', '提付', 0, 0, '13700000001', '伊川县城关镇', '', '发付', '0'),
  (1604, '201', DATE_SUB(NOW(), INTERVAL 5 DAY), '洛阳顺达物流', '20101', 'SD160004', '提付', 30, 0, '0', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 5 DAY), 300, '1', '提付', 0, 0, '13700000001', '伊川县城关镇', '', '发付', '0'),
  (1612, '201', '2022-12-19 09:00:00', '洛阳顺达物流', '20101', 'SD161102', '提付', 20, 0, '0', '洛阳分公司经理', '2022-12-19 09:00:00', 400, '1', '提付', 0, 0, '13700000001', '伊川县城关镇', '', '发付', '0'),
  (1613, '201', '2022-12-17 09:00:00', '洛阳顺达物流', '20101', 'SD161103', '提付', 20, 0, '0', '洛阳分公司经理', '2022-12-17 09:00:00', 0, '1', '提付', 0, 0, '13700000001', '伊川县城关镇', '', '发付', '0');
-- 620160003's transfer fee was over the standard: the reason given (中转费超标统计 lists such transfers)
UPDATE TF_ThirdFreightInfo SET ReasonType = '按重量超限', Reason = '伊川山区乡镇，重货加收' WHERE BillPkid = 1603;
-- the old transfers' split (TakeMoney = what the carrier collects for us: carriage - transfer fee)
INSERT INTO TFin_ThirdAllocation (MpkID, ThirdBillCode, TransferDate, TransferCost, TransferMoney, TakeMoney, TransferSHF, ThirdName, IsValid, IsYD) VALUES
  (1612, 'SD161102', '2022-12-19 09:00:00', 20, 0, 40, 0, '洛阳顺达物流', 1, 1),
  (1613, 'SD161103', '2022-12-17 09:00:00', 20, 0, 50, 0, '洛阳顺达物流', 1, 1);
-- what the carrier owes for each transfer (new rules: TFin_ThirdFeeBackNew, old: TFin_ThirdFeeBack)
INSERT INTO TFin_ThirdFeeBackNew (BillPkid, EndStation, Payment, AllCarriage, ZZCarriage, DZMoney, DSMoney, ZZSHF, TFBF, YFBackState, YFBackTime, YFBackOper,
  DSCommision, HKBackState, HKBackTime, HKBackOper, IsYD, GSJSState, ZZGSMC, ZZGSDH, ZZDate, ZZGSPH, SHFJSTime) VALUES
  (1603, '201', '提付', 150, 50, 0, 100, 0, 10, '0', NULL, NULL, 800, '0', NULL, NULL, '1', '0', '洛阳顺达物流', '13700000001', DATE_SUB(NOW(), INTERVAL 4 DAY), 'SD160003', DATE_SUB(NOW(), INTERVAL 4 DAY)),
  (1604, '201', '提付', 90, 30, 0, 60, 0, 0, '1', NOW(), '洛阳分公司经理', 300, '1', NOW(), '洛阳分公司经理', '1', '1', '洛阳顺达物流', '13700000001', DATE_SUB(NOW(), INTERVAL 5 DAY), 'SD160004', DATE_SUB(NOW(), INTERVAL 5 DAY));
INSERT INTO TFin_ThirdFeeBack (BillPkid, EndStation, Payment, AllCarriage, ZZCarriage, DZMoney, DSMoney, ZZSHF, TFBF, YFBackState, YFBackTime, YFBackOper,
  DSCommision, HKBackState, HKBackTime, HKBackOper, IsYD, GSJSState, ZZGSMC, ZZGSDH, ZZDate, ZZGSPH, SHFJSTime) VALUES
  (1612, '201', '提付', 60, 20, 0, 40, 0, 0, '0', NULL, NULL, 400, '0', NULL, NULL, '1', '0', '洛阳顺达物流', '13700000001', '2022-12-19 09:00:00', 'SD161102', '2022-12-19 09:00:00'),
  (1613, '201', '提付', 70, 20, 0, 50, 0, 0, '1', NOW(), '洛阳分公司经理', 0, '1', NOW(), '洛阳分公司经理', '1', '1', '洛阳顺达物流', '13700000001', '2022-12-17 09:00:00', 'SD161103', '2022-12-17 09:00:00');

-- =============================================================================================
-- Claims (理赔): bills LP19xx (ID 19001-19007) and one claim in each state the claim screens look for.
-- ClaimId = the report time yyyyMMddHHmmss as the code makes it; dates are relative to the load
-- so the screens' default ranges (last month / today) show them. RegionFZR = admin's full name.
-- =============================================================================================
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, BillProperty, Carriage, Payment, SHFValue, FreightValue, BFValue, Commision,
  FillName, FillDate, FillStation) VALUES
  (19001, 'LP1901', '1', DATE_SUB(NOW(), INTERVAL 5 DAY), '101', '201', '洛阳分公司', '1', '', '张发货', '13911110001', '李收货', '13922220001',
   '服装', '纸箱', 3, 30, 0.3, '分拣配载', '0', '0', 40, '现付', 0, 0, 0, 500, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 5 DAY), '101'),
  (19002, 'LP1902', '1', DATE_SUB(NOW(), INTERVAL 6 DAY), '101', '201', '洛阳分公司', '1', '', '王发货', '13911110002', '赵收货', '13922220002',
   '电器', '纸箱', 2, 20, 0.2, '在到达站', '0', '0', 30, '现付', 0, 1000, 3, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 6 DAY), '101'),
  (19003, 'LP1903', '1', DATE_SUB(NOW(), INTERVAL 7 DAY), '102', '202', '开封分公司', '1', '', '孙发货', '13911110003', '钱收货', '13922220003',
   '食品', '纸箱', 5, 50, 0.5, '已提', '0', '0', 50, '提付', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 7 DAY), '102'),
  (19004, 'LP1904', '1', DATE_SUB(NOW(), INTERVAL 8 DAY), '101', '202', '开封分公司', '1', '', '周发货', '13911110004', '吴收货', '13922220004',
   '配件', '木箱', 1, 60, 0.4, '已提', '0', '0', 60, '现付', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 8 DAY), '101'),
  (19005, 'LP1905', '1', DATE_SUB(NOW(), INTERVAL 9 DAY), '102', '201', '洛阳分公司', '1', '', '郑发货', '13911110005', '冯收货', '13922220005',
   '百货', '编织袋', 4, 40, 0.4, '已提', '0', '0', 45, '现付', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 9 DAY), '102'),
  (19006, 'LP1906', '1', DATE_SUB(NOW(), INTERVAL 10 DAY), '101', '201', '洛阳分公司', '1', '', '陈发货', '13911110006', '褚收货', '13922220006',
   '百货', '纸箱', 2, 25, 0.2, '已提', '0', '0', 35, '现付', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 10 DAY), '101'),
  (19007, 'LP1907', '1', DATE_SUB(NOW(), INTERVAL 11 DAY), '102', '202', '开封分公司', '1', '', '卫发货', '13911110007', '蒋收货', '13922220007',
   '食品', '纸箱', 6, 55, 0.5, '已提', '0', '0', 55, '现付', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 11 DAY), '102');

-- LP1901 has no claim (a new report); the others one claim each:
-- LP1902 调查中 (state 0) · LP1903 调查结束 (DCOverTime set, waits for 复核) · LP1904 赔付单生成 (state 1, papers
-- 未审核, payee given) · LP1905 理赔结束, TransState 1 (waits for 转账下载) · LP1906 downloaded (TransState 2, in
-- download PK19 not signed) · LP1907 理赔结束 without bank (cash payout 发放赔付款).
INSERT INTO TC_Claims (BillId, ClaimId, ReportPerson, ReportTime, ReportContent, Recorder, State, OverruledPerson, OverruledTime, SurveyPerson,
  SurveyResult, SurveyTime, ClaimType, GoodsClass, ClaimPlace, ClaimCost, ReverseStation, ReverseMoney, DeclareMoney, ClaimantType, SourceType,
  ReportDept, DCOverTime, ClaimPerson, ClaimTime, AuditStateRecord, AuditStatePic, AuditPerson, AuditDate, TransState, IsQuickClaims,
  PayeePaper, PayBank, PayCardName, PayBankCard, PayeeMemo, RegionFZR, AttachGUID, GoodsAttahGUID, PutOutPerson) VALUES
  ('LP1902', DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 4 DAY), '%Y%m%d%H%i02'), '王发货', DATE_SUB(NOW(), INTERVAL 4 DAY), '外箱破损，电器屏幕碎裂', '客服专员', 0,
   '客服专员', DATE_SUB(NOW(), INTERVAL 4 DAY), '客服专员', '', DATE_SUB(NOW(), INTERVAL 4 DAY), '货损', '电子产品', '800', 100, '', 0, 300, '发货人', '客服',
   '郑州二七分理处', NULL, NULL, NULL, '未审核', '未审核', NULL, NULL, '0', '0', '', '', '', '', '', '系统管理员', 'lp1902-a', 'lp1902-g', ''),
  ('LP1903', DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 5 DAY), '%Y%m%d%H%i03'), '孙发货', DATE_SUB(NOW(), INTERVAL 5 DAY), '少一件', '客服专员', 0,
   '客服专员', DATE_SUB(NOW(), INTERVAL 5 DAY), '客服专员', '到站少货一件(客服专员)', DATE_SUB(NOW(), INTERVAL 2 DAY), '货丢', '食品', '800', 200, '', 0, 200, '发货人', '客服',
   '郑州金水分理处', DATE_SUB(NOW(), INTERVAL 1 DAY), NULL, NULL, '未审核', '未审核', NULL, NULL, '0', '0', '', '', '', '', '', '系统管理员', 'lp1903-a', 'lp1903-g', ''),
  ('LP1904', DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 6 DAY), '%Y%m%d%H%i04'), '周发货', DATE_SUB(NOW(), INTERVAL 6 DAY), '配件摔坏', '客服专员', 1,
   '客服专员', DATE_SUB(NOW(), INTERVAL 6 DAY), '客服专员', '装车摔坏(客服专员)', DATE_SUB(NOW(), INTERVAL 3 DAY), '货损', '机械配件', '800', 300, '', 0, 300, '发货人', '客服',
   '郑州二七分理处', DATE_SUB(NOW(), INTERVAL 3 DAY), '系统管理员', DATE_SUB(NOW(), INTERVAL 2 DAY), '已审核', '未审核', NULL, NULL, '0', '0',
   '41010219800101123X', '工商银行', '周发货', '6222020000001904', '', '系统管理员', 'lp1904-a', 'lp1904-g', ''),
  ('LP1905', DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 7 DAY), '%Y%m%d%H%i05'), '郑发货', DATE_SUB(NOW(), INTERVAL 7 DAY), '受潮', '客服专员', 2,
   '客服专员', DATE_SUB(NOW(), INTERVAL 7 DAY), '客服专员', '雨天受潮(客服专员)', DATE_SUB(NOW(), INTERVAL 4 DAY), '货损', '日用百货', '800', 150, '', 0, 150, '发货人', '客服',
   '郑州金水分理处', DATE_SUB(NOW(), INTERVAL 4 DAY), '系统管理员', DATE_SUB(NOW(), INTERVAL 3 DAY), '已审核', '已审核', '系统管理员', DATE_SUB(NOW(), INTERVAL 2 DAY), '1', '0',
   '41030219850612234X', '农业银行', '郑发货', '6228480000001905', '', '系统管理员', 'lp1905-a', 'lp1905-g', ''),
  ('LP1906', DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 8 DAY), '%Y%m%d%H%i06'), '陈发货', DATE_SUB(NOW(), INTERVAL 8 DAY), '串货', '客服专员', 2,
   '客服专员', DATE_SUB(NOW(), INTERVAL 8 DAY), '客服专员', '串到开封(客服专员)', DATE_SUB(NOW(), INTERVAL 5 DAY), '串货', '日用百货', '800', 80, '', 0, 80, '发货人', '客服',
   '郑州二七分理处', DATE_SUB(NOW(), INTERVAL 5 DAY), '系统管理员', DATE_SUB(NOW(), INTERVAL 4 DAY), '已审核', '已审核', '系统管理员', DATE_SUB(NOW(), INTERVAL 3 DAY), '2', '0',
   '41010219800101123X', '建设银行', '陈发货', '6217000000001906', '', '系统管理员', 'lp1906-a', 'lp1906-g', ''),
  ('LP1907', DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 9 DAY), '%Y%m%d%H%i07'), '卫发货', DATE_SUB(NOW(), INTERVAL 9 DAY), '少货', '客服专员', 2,
   '客服专员', DATE_SUB(NOW(), INTERVAL 9 DAY), '客服专员', '少两件(客服专员)', DATE_SUB(NOW(), INTERVAL 6 DAY), '货丢', '食品', '800', 120, '', 0, 120, '发货人', '客服',
   '郑州金水分理处', DATE_SUB(NOW(), INTERVAL 6 DAY), '系统管理员', DATE_SUB(NOW(), INTERVAL 5 DAY), '已审核', '已审核', '系统管理员', NOW(), '0', '0',
   '', '', '', '', '', '系统管理员', 'lp1907-a', 'lp1907-g', '');

-- liability lines (one per claim) and the pre-deduction of the claims still open
INSERT INTO TC_ClaimsDetail (CliamsId, DutyType, DutyId, DutyName, DutyCost, DutyPerson, DutyPersonName)
  SELECT c.ID, d.DutyType, d.DutyId, d.DutyName, d.DutyCost, d.DutyPerson, d.DutyPersonName
  FROM TC_Claims c JOIN (
    SELECT 'LP1902' B, '网点' DutyType, '201' DutyId, '洛阳分公司' DutyName, 100 DutyCost, '' DutyPerson, '' DutyPersonName UNION ALL
    SELECT 'LP1903', '网点', '102', '郑州金水分理处', 200, '', '' UNION ALL
    SELECT 'LP1904', '装卸班组', 'G001', '装车一组', 300, 'W001', '刘组长' UNION ALL
    SELECT 'LP1905', '网点', '201', '洛阳分公司', 150, '', '' UNION ALL
    SELECT 'LP1906', '网点', '202', '开封分公司', 80, '', '' UNION ALL
    SELECT 'LP1907', '网点', '202', '开封分公司', 120, '', '') d ON d.B = c.BillId;
INSERT INTO TC_ClaimsDetailYK (CliamsId, DutyType, DutyId, DutyPerson, DutyCost, DutyDate, DutyState, DutyName, DutyPersonName)
  SELECT c.ID, d.DutyType, d.DutyId, d.DutyPerson, d.DutyCost, c.ReportTime, '0', d.DutyName, d.DutyPersonName
  FROM TC_Claims c JOIN TC_ClaimsDetail d ON d.CliamsId = c.ID WHERE c.BillId IN ('LP1902', 'LP1903');

-- menu: 理赔统计 opens the claim statistics (责任方统计 / 区域负责人考核 / 图形统计) and their drill-downs
INSERT INTO T_ACL_Menu (ID, PID, Name, Icon, Seq, FunctionId, WinformType, Visible, SystemType_ID, Deleted) VALUES
(1901, 10, '理赔统计', NULL, 10, NULL, 'Zendator.LMS.UI.FrmClaimStat', 1, 'LMS', 0);

-- the transfer download that holds LP1906 (not signed back yet)
INSERT INTO TFin_ClaimCostDownload (HQStation, DownBillCode, DownPerson, DownDate, BankType, IsSigned, SumBill, SumClaimCost, PassBill, PassClaimCost)
  VALUES ('800', 'PK19', '系统管理员', NOW(), '建设银行', '0', 1, 80, 0, 0);
INSERT INTO TFin_ClaimCostDownloadDetail (DownBillCode, BillPkid, ClaimId, ClaimantType, PutStation, TClaimCost, DownPerson, DownDate, SignState, BankName, Account, AccountName)
  SELECT d.ID, b.ID, c.ClaimId, c.ClaimantType, '900', c.ClaimCost, '系统管理员', d.DownDate, 'N', c.PayBank, c.PayBankCard, c.PayCardName
  FROM TFin_ClaimCostDownload d, TC_Claims c JOIN TF_FreightBill b ON b.BillID = c.BillId
  WHERE d.DownBillCode = 'PK19' AND c.BillId = 'LP1906';

-- claim flow lines, the benefit fund pool (quick claims) and deduction records (扣费记录查询)
INSERT INTO TF_FreightClaimDirects (BillID, OperTime, OperFullName, OperStation, DirectName, Description)
  SELECT BillId, ReportTime, '示例物流-客服部-总部客服中心-客服专员', '901', '理赔报案', ReportContent FROM TC_Claims WHERE BillId LIKE 'LP19%';
INSERT INTO TFin_BfFundPool (SumFund) VALUES (10000);
INSERT INTO TFin_DeductFeeRecord (FeeType, HappenTime, BillID, SumMoney, SStation, STake, CStation, CTake, EStation, ETake) VALUES
  ('YTS', DATE_SUB(NOW(), INTERVAL 1 DAY), 'LP1905', 30, '102', 20, '800', 5, '201', 5),
  ('XXF', DATE_SUB(NOW(), INTERVAL 1 DAY), 'LP1906', 12, '101', 6, '800', 3, '201', 3);
INSERT INTO TFin_DeductLabourCostRecord (FeeType, HappenTime, BillID, SumMoney, SStation, STake, CStation, CTake, EStation, ETake, TruckNum,
  WorkGroupID, WorkerNames, WorkerCodes, WorkerNum, AvgMoney, ZXType, WagesTime) VALUES
  ('XCF', DATE_SUB(NOW(), INTERVAL 1 DAY), 'LP1905', 8, '102', 4, '800', 0, '201', 4, 'T0001', 'G002', '陈组长', 'W003', 1, 8, '卸车', DATE_SUB(NOW(), INTERVAL 1 DAY));
-- =============================================================================================
-- Bills and trucks for the loading and dispatch screens: IDs 1401-1419, BillIDs EQ1401xx.
--    1401/1402 wait in the sorting centre's stock for 洛阳分公司 (FrmHqLoad: create trip, hang, confirm outbound).
-- =============================================================================================
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum,
  ISBackTicket, ISWaitInform, SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType,
  Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue, BFValue, Commision, XXFValue, CheckCarriage, FreightType,
  FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend, Memo,
  SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue) VALUES
  (1401, 'EQ140101', '201-1401', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', '洛阳分公司', '普运', '',
   '0', '0', '二七高先生', '13714010001', '洛阳林女士', '13914010001', '日用百货', '纸箱', 3, 30, 0.3, '在郑州分拣', '1',
   50, 0, '提付', 0, '自提', 0, 0, 200, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '0', '0', '', 0, 0, 0, 0, 0, 0),
  (1402, 'EQ140102', '201-1402', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', '洛阳分公司', '普运', '',
   '0', '0', '二七郭先生', '13714020002', '洛阳罗先生', '13914020002', '五金', '木箱', 2, 40, 0.2, '在郑州分拣', '1',
   30, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '0', '0', '', 0, 0, 0, 0, 0, 0);
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, SortingDate, ExpectOutHQDate) VALUES
  (1401, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 39 HOUR), DATE_SUB(NOW(), INTERVAL 20 HOUR)),
  (1402, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 39 HOUR), DATE_SUB(NOW(), INTERVAL 20 HOUR));
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue,
  BalanceCarriage, FreightType, SFee, EFee, CorpFee, LoadFee, UnloadFee, IsValid, CheckCarriage, IfAllocation) VALUES
  ('EQ140101', 1401, DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', 50, '提付', 0, 0, 0, 0, '普货', 20, 15, 15, 1, 1, '1', 0, '0'),
  ('EQ140102', 1402, DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', 30, '发付', 0, 0, 0, 0, '普货', 12, 9, 9, 0.6, 0.6, '1', 0, '0');
INSERT INTO TF_HQStock (StationID, BillPkid, IsQuick, ExpectOutDate) VALUES
  ('800', 1401, '0', DATE_SUB(NOW(), INTERVAL 20 HOUR)), ('800', 1402, '0', DATE_SUB(NOW(), INTERVAL 20 HOUR));
--    1403/1404 were written at 郑州金水分理处 (102) and wait to be loaded there (FrmStationLoad, FrmQuickCar, FrmStartCar).
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue,
  BFValue, Commision, XXFValue, CheckCarriage, FreightType, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend,
  BillProperty,
  SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue) VALUES
  (1403, 'JS140103', '202-1403', NOW(), '102', '202', '开封分公司', '普运', '金水田先生', '13714030003', '开封董女士', '13914030003',
   '茶叶', '纸箱', 2, 10, 0.1, '待运', '1', 25, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '金水分理处开单员', NOW(), '102', '0', '0', '0', '0', 0, 0, 0, 0, 0, 0),
  (1404, 'JS140104', '201-1404', NOW(), '102', '201', '洛阳分公司', '普运', '金水袁先生', '13714040004', '洛阳邓先生', '13914040004',
   '灯具', '纸箱', 4, 20, 0.3, '待运', '1', 40, 0, '提付', 0, '自提', 0, 0, 100, 0, 0, '普货', '金水分理处开单员', NOW(), '102', '0', '0', '0', '0', 0, 0, 0, 0, 0, 0);
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue,
  BalanceCarriage, FreightType, SFee, EFee, CorpFee, LoadFee, UnloadFee, IsValid, CheckCarriage, IfAllocation) VALUES
  ('JS140103', 1403, NOW(), '102', '202', 25, '发付', 0, 0, 0, 0, '普货', 10, 7.5, 7.5, 0.5, 0.5, '1', 0, '0'),
  ('JS140104', 1404, NOW(), '102', '201', 40, '提付', 0, 0, 0, 0, '普货', 16, 12, 12, 0.8, 0.8, '1', 0, '0');
--    js102 (password admin) works at 郑州金水分理处 and sees the bills it wrote in 运单管理 (FrmFreightBill → 快速出库/整车发车).
INSERT INTO T_ACL_User (ID, Name, FullName, Password, Dept_ID, Company_ID, StationID, WorkerGroup, IsOnlyFillBill, IsExpire, Deleted) VALUES
  (1401, 'js102', '金水分理处开单员', CONCAT('MD5', UPPER(MD5('admin'))), 10, 2, '102', '', 0, 0, 0);
INSERT INTO T_ACL_OU_User (OU_ID, User_ID) VALUES (10, 1401);
INSERT INTO T_ACL_User_Role (User_ID, Role_ID) VALUES (1401, 1);
--    371092 总部 is the station of the head-office bills (总部票单装车, FrmZBLoad picks it by this number); 1405 was written
--    there and is already in the sorting centre, its loading sheet is made afterwards (补录).
CREATE TEMPORARY TABLE tmp_city14 AS SELECT * FROM TM_CityList WHERE StationID = '101';
UPDATE tmp_city14 SET ID = 0, StationID = '371092', StationName = '总部', FinCode = 'F371092', Principal = '总部票单', ShortNo = 'ZP',
  Spell = 'ZB', AddressShort = '总部', Address = '郑州市二七区示例路1号', BankCard = NULL, POSCode = NULL, FeeCard = NULL;
INSERT INTO TM_CityList SELECT * FROM tmp_city14;
DROP TEMPORARY TABLE tmp_city14;
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue,
  BFValue, Commision, XXFValue, CheckCarriage, FreightType, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend,
  IsCreateTruckBill, BillProperty,
  SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue) VALUES
  (1405, 'ZP140105', '202-1405', NOW(), '371092', '202', '开封分公司', '普运', '总部客户', '13714050005', '开封许先生', '13914050005',
   '办公用品', '纸箱', 3, 15, 0.2, '在郑州分拣', '1', 35, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '系统管理员', NOW(), '371092', '0', '0', '0', '0', '0', 0, 0, 0, 0, 0, 0);
--    Hub truck 1402 (FJ140102) to 开封分公司 is loaded and waits for its departure audit (FrmHqLoadConfirm), its lock held by
--    another machine (解除占用); station truck 1401 (ST140101) is on its way from 二七 to the sorting centre with 1407, which the
--    unloaders marked for central sorting (FrmFJRKInfo); station truck 1402 (ST140102) brought 1408 (二七 → 金水, a city
--    delivery, FrmPSHZList) and was signed at the centre yesterday.
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue,
  BFValue, Commision, XXFValue, CheckCarriage, FreightType, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend,
  BillProperty, SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue) VALUES
  (1406, 'EQ140106', '202-1406', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '202', '开封分公司', '普运', '二七谢先生', '13714060006', '开封韩女士', '13914060006',
   '床品', '编织袋', 5, 50, 0.6, '发往到达站', '1', 75, 0, '提付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '0', '0', '0', '0', 0, 0, 0, 0, 0, 0),
  (1407, 'EQ140107', '201-1407', NOW(), '101', '201', '洛阳分公司', '普运', '二七唐先生', '13714070007', '洛阳冯女士', '13914070007',
   '鞋帽', '纸箱', 2, 12, 0.1, '发往郑州分拣', '1', 30, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', NOW(), '101', '0', '0', '0', '0', 0, 0, 0, 0, 0, 0),
  (1408, 'EQ140108', '102-1408', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '102', '郑州金水分理处', '普运', '二七程先生', '13714080008', '金水曹女士', '13914080008',
   '文具', '纸箱', 1, 5, 0.05, '在郑州分拣', '1', 20, 0, '发付', 5, '送货', 0, 1, 150, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '0', '0', '0', '0', 0, 0, 0, 0, 0, 0);
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue,
  BalanceCarriage, FreightType, SFee, EFee, CorpFee, LoadFee, UnloadFee, IsValid, CheckCarriage, IfAllocation) VALUES
  ('EQ140106', 1406, DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '202', 75, '提付', 0, 0, 0, 0, '普货', 30, 22.5, 22.5, 1.5, 1.5, '1', 0, '0'),
  ('EQ140107', 1407, NOW(), '101', '201', 30, '发付', 0, 0, 0, 0, '普货', 12, 9, 9, 0.6, 0.6, '1', 0, '0'),
  ('EQ140108', 1408, DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '102', 20, '发付', 5, 0, 1, 0, '普货', 8, 6, 6, 0.4, 0.4, '1', 0, '0');
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, HQOutDate, SortingDate) VALUES
  (1406, DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 20 HOUR), DATE_SUB(NOW(), INTERVAL 2 HOUR), DATE_SUB(NOW(), INTERVAL 19 HOUR)),
  (1407, NOW(), NULL, NULL, NULL),
  (1408, DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 20 HOUR), NULL, DATE_SUB(NOW(), INTERVAL 19 HOUR));
INSERT INTO TF_HQStock (StationID, BillPkid, IsQuick, ExpectOutDate) VALUES ('800', 1408, '0', NOW());
INSERT INTO TF_HQTruck (ID, TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, BalanceType,
  Remark, OperName, IsSend, IsFinishLoad, IsSign, SignTF, SignFF, SignCommision, SignCheckCarriage, MAC, LastUpdateDate, Operator) VALUES
  (1402, 'FJ140102', '800', '202', DATE_SUB(NOW(), INTERVAL 2 HOUR), '豫A67890', '示例物流', '13500000002', 75, 5, 0, '到付',
   '', '分拣中心操作员', '1', '1', '0', 75, 0, 0, 0, '00-1A-2B-3C-4D-5E', DATE_SUB(NOW(), INTERVAL 1 HOUR), '分拣中心操作员');
INSERT INTO TF_HQTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, Deliver, FreightNum, ReciveState, IsHadDowith, CheckCarriage, BalanceCarriage, OutSideFee) VALUES
  (1402, 1406, '开封分公司', '提付', 75, 0, 0, 5, 'N', 'N', 0, 0, 0);
INSERT INTO TF_StationTruck (ID, TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, BalanceType,
  Remark, OperName, OperDate, IsSend, IsSign, Signer, SignDate, SignCarriage, SignFF, SignNum, SignBillCount, SignSHFValue, SignBFValue, SignCommision) VALUES
  (1401, 'ST140101', '101', '800', NOW(), '豫C23456', '赵经理', '13900000201', 30, 2, 50, '网点付', '', '二七分理处开单员', NOW(), '1', '0', NULL, NULL,
   0, 0, 0, 0, 0, 0, 0),
  (1402, 'ST140102', '101', '800', DATE_SUB(NOW(), INTERVAL 1 DAY), '豫C23456', '赵经理', '13900000201', 20, 1, 50, '网点付', '', '二七分理处开单员',
   DATE_SUB(NOW(), INTERVAL 1 DAY), '2', '1', '分拣中心操作员', DATE_SUB(NOW(), INTERVAL 20 HOUR), 20, 20, 1, 1, 5, 1, 150);
INSERT INTO TF_StationTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, Deliver, FreightNum, ReciveState, OperDate, PlatCode, LineName, CheckCarriage, BF, BalanceCarriage, OutSideFee) VALUES
  (1401, 1407, '201', '发付', 30, 0, 0, 2, 'N', NOW(), 'A02', '豫西线', 0, 0, 0, 0),
  (1402, 1408, '102', '发付', 20, 150, 5, 1, 'Y', DATE_ADD(DATE_SUB(CURDATE(), INTERVAL 1 DAY), INTERVAL 12 HOUR), 'A01', '郑州市区线', 0, 1, 0, 0);
INSERT INTO TF_TmpHQInStock (BillID, TruckNum, MarkDate, MarkOper, Worker) VALUES ('EQ140107', 'ST140101', NOW(), '分拣中心操作员', '陈组长');
--    Hub truck 1403 (FJ140103) left for the outside station 北京朝阳网点 yesterday and is late (到车时效, 出/入库单 到货 of 501).
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue,
  BFValue, Commision, XXFValue, CheckCarriage, FreightType, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend,
  BillProperty, SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue) VALUES
  (1409, 'EQ140109', '501-1409', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '501', '北京朝阳网点', '普运', '二七钟先生', '13714090009', '北京任女士', '13914090009',
   '机械配件', '木箱', 2, 90, 0.5, '发往到达站', '1', 180, 0, '提付', 0, '送货', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '0', '0', '0', 0, 30, 0, 0, 0, 0);
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue,
  BalanceCarriage, FreightType, SFee, EFee, CorpFee, LoadFee, UnloadFee, IsValid, CheckCarriage, IfAllocation) VALUES
  ('EQ140109', 1409, DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '501', 180, '提付', 0, 0, 0, 0, '普货', 72, 54, 54, 3.6, 3.6, '1', 0, '0');
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, HQOutDate, SortingDate) VALUES
  (1409, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 39 HOUR));
INSERT INTO TF_HQTruck (ID, TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, BalanceType,
  Remark, OperName, IsSend, IsFinishLoad, IsSign, SignTF, SignFF, SignCommision, SignCheckCarriage, ExpectSignDate_Arrive, DelayStatus,
  AuditDate, AuditPerson, KHDate) VALUES
  (1403, 'FJ140103', '800', '501', DATE_SUB(NOW(), INTERVAL 1 DAY), '豫A12345', '示例物流', '13500000001', 180, 2, 800, '到付', '', '分拣中心操作员',
   '2', '1', '0', 180, 0, 0, 0, DATE_SUB(NOW(), INTERVAL 3 HOUR), '未上报', DATE_SUB(NOW(), INTERVAL 23 HOUR), '分拣中心操作员', DATE_SUB(NOW(), INTERVAL 1 DAY));
INSERT INTO TF_HQTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, Deliver, FreightNum, ReciveState, IsHadDowith, CheckCarriage, BalanceCarriage, OutSideFee) VALUES
  (1403, 1409, '北京朝阳网点', '提付', 180, 0, 0, 2, 'N', 'N', 0, 0, 30);
-- end of 14
-- =============================================================================================
-- Arrival, pickup and returns: IDs 1501-1519, BillIDs EQ1501xx; 洛阳分公司 (201, log in as ly201) receives.
--    Hub truck 1501 (FJ150101) left the sorting centre yesterday for 201 and is late (应到车时间 passed): 1501/1502 for 201,
--    1503 for its sub-city 伊川 (转 20101); 到货签收 signs them (FrmArriveTruckList → FrmArriveConfirm).
-- =============================================================================================
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue,
  BFValue, Commision, XXFValue, CheckCarriage, FreightType, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend,
  BillProperty, ISBackTicket, ISWaitInform, SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue, SHRAddress, SmsInform, TelInform, WXInform) VALUES
  (1501, 'EQ150101', '201-1501', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', '洛阳分公司', '普运', '二七江先生', '13715010001', '洛阳魏女士', '13915010001',
   '日用百货', '纸箱', 3, 30, 0.3, '发往到达站', '1', 60, 0, '提付', 0, '自提', 0, 2, 300, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0),
  (1502, 'EQ150102', '201-1502', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', '洛阳分公司', '普运', '二七沈先生', '13715020002', '洛阳孔先生', '13915020002',
   '家电', '木箱', 1, 45, 0.5, '发往到达站', '1', 80, 0, '发付', 10, '送货', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '0', '0',
   '0', '1', '0', 0, 0, 0, 0, 0, 0, '洛阳市洛龙区示例路8号', 0, 0, 0),
  (1503, 'EQ150103', '201-1503', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', '伊川', '普运', '二七毛先生', '13715030003', '伊川邱女士', '13915030003',
   '农资', '编织袋', 4, 60, 0.6, '发往到达站', '1', 70, 0, '提付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0);
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue,
  BalanceCarriage, FreightType, SFee, EFee, CorpFee, LoadFee, UnloadFee, IsValid, CheckCarriage, IfAllocation) VALUES
  ('EQ150101', 1501, DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', 60, '提付', 0, 0, 2, 0, '普货', 24, 18, 18, 1.2, 1.2, '1', 0, '0'),
  ('EQ150102', 1502, DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', 80, '发付', 10, 0, 0, 0, '普货', 32, 24, 24, 1.6, 1.6, '1', 0, '0'),
  ('EQ150103', 1503, DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', 70, '提付', 0, 0, 0, 0, '普货', 28, 21, 21, 1.4, 1.4, '1', 0, '0');
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, HQOutDate, SortingDate) VALUES
  (1501, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 39 HOUR)),
  (1502, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 39 HOUR)),
  (1503, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 39 HOUR));
INSERT INTO TF_HQTruck (ID, TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, BalanceType,
  Remark, OperName, IsSend, IsFinishLoad, IsSign, SignTF, SignFF, SignCommision, SignSHFValue, SignBFValue, SignCheckCarriage,
  ExpectSignDate_Arrive, DelayStatus, AuditDate, AuditPerson, KHDate) VALUES
  (1501, 'FJ150101', '800', '201', DATE_SUB(NOW(), INTERVAL 1 DAY), '豫A12345', '示例物流', '13500000001', 210, 8, 300, '到付',
   '', '分拣中心操作员', '2', '1', '0', 130, 80, 300, 10, 2, 0, DATE_SUB(NOW(), INTERVAL 2 HOUR), '未上报', DATE_SUB(NOW(), INTERVAL 23 HOUR),
   '分拣中心操作员', DATE_SUB(NOW(), INTERVAL 1 DAY));
INSERT INTO TF_HQTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, Deliver, FreightNum, ReciveState, IsHadDowith, CheckCarriage, BalanceCarriage, OutSideFee) VALUES
  (1501, 1501, '洛阳分公司', '提付', 60, 300, 0, 3, 'N', 'N', 0, 0, 0),
  (1501, 1502, '洛阳分公司', '发付', 80, 0, 10, 1, 'N', 'N', 0, 0, 0),
  (1501, 1503, '洛阳分公司', '提付', 70, 0, 0, 4, 'N', 'N', 0, 0, 0);
--    1504 (自提, 提付 with COD and a return receipt) and 1505 (送货) arrived at 201 yesterday and wait to be picked up or
--    delivered (FrmTakeFreight → FrmTakeInfo / FrmSend); 1506 is out for delivery (派送中, FrmTakeInfoSend signs it).
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue,
  BFValue, Commision, XXFValue, CheckCarriage, FreightType, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend,
  BillProperty, ISBackTicket, ISWaitInform, SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue, SHRAddress, RawSHFValue, SmsInform, TelInform, WXInform) VALUES
  (1504, 'EQ150104', '201-1504', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', '洛阳分公司', '普运', '二七尹先生', '13715040004', '洛阳薛女士', '13915040004',
   '服装', '编织袋', 2, 20, 0.2, '在到达站', '1', 45, 0, '提付', 0, '自提', 0, 1, 200, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '0', '0', '0',
   '0', '1', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0),
  (1505, 'EQ150105', '201-1505', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', '洛阳分公司', '普运', '二七雷先生', '13715050005', '洛阳贺先生', '13915050005',
   '桌椅', '木箱', 2, 70, 0.8, '在到达站', '1', 90, 0, '发付', 15, '送货', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '洛阳市西工区示例路15号', 15, 0, 0, 0),
  (1506, 'EQ150106', '201-1506', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', '洛阳分公司', '普运', '二七龙先生', '13715060006', '洛阳万女士', '13915060006',
   '灯具', '纸箱', 1, 8, 0.1, '派送中', '1', 30, 0, '提付', 10, '送货', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '洛阳市涧西区示例路6号', 10, 0, 0, 0);
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue,
  BalanceCarriage, FreightType, SFee, EFee, CorpFee, LoadFee, UnloadFee, IsValid, CheckCarriage, IfAllocation) VALUES
  ('EQ150104', 1504, DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', 45, '提付', 0, 0, 1, 0, '普货', 18, 13.5, 13.5, 0.9, 0.9, '1', 0, '0'),
  ('EQ150105', 1505, DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', 90, '发付', 15, 0, 0, 0, '普货', 36, 27, 27, 1.8, 1.8, '1', 0, '0'),
  ('EQ150106', 1506, DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', 30, '提付', 10, 0, 0, 0, '普货', 12, 9, 9, 0.6, 0.6, '1', 0, '0');
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, HQOutDate, StationInDate, SortingDate) VALUES
  (1504, DATE_SUB(NOW(), INTERVAL 3 DAY), DATE_SUB(NOW(), INTERVAL 60 HOUR), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 59 HOUR)),
  (1505, DATE_SUB(NOW(), INTERVAL 3 DAY), DATE_SUB(NOW(), INTERVAL 60 HOUR), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 59 HOUR)),
  (1506, DATE_SUB(NOW(), INTERVAL 3 DAY), DATE_SUB(NOW(), INTERVAL 60 HOUR), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 59 HOUR));
INSERT INTO TF_FreightTakeBalance (BillPkid, CommisionState, AddTime, SendPerson, DeliverDate, SendTel) VALUES
  (1504, '0', DATE_SUB(NOW(), INTERVAL 1 DAY), NULL, NULL, NULL),
  (1505, '0', DATE_SUB(NOW(), INTERVAL 1 DAY), NULL, NULL, NULL),
  (1506, '0', DATE_SUB(NOW(), INTERVAL 1 DAY), '洛阳配送员', DATE_SUB(NOW(), INTERVAL 3 HOUR), '13900009999');
--    Statistics and returns at 201: 1507 was picked up today (已提统计), 1508 had its pickup undone (网点提货撤销), 1509 left the
--    centre twelve days ago and still waits (超期未提); 1510 (from 201) has a return application waiting for the centre (退货申请单);
--    1511 is on its way back to the centre (沉淀库管理: sign in, write off, 返总出库单); 1512 was taken with a return receipt that has
--    not come back (超期回单); 1513 came back to the centre as return bill 1514 (退货报表); 1515 is back at the centre with a
--    request waiting for a decision (FrmFreightSQFZCL, no opener in the source).
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue,
  BFValue, Commision, XXFValue, CheckCarriage, FreightType, FillName, FillDate, FillStation, CommisionFreezeState, LostState, IsQuickSend,
  BillProperty, ISBackTicket, ISWaitInform, SWXXF, OutSideFee, PSFee, CXPSFee, TFSHF, TaxValue, SHRAddress, RawSHFValue, SmsInform, TelInform,
  WXInform, RelationBillID) VALUES
  (1507, 'EQ150107', '201-1507', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', '洛阳分公司', '普运', '二七白先生', '13715070007', '洛阳江女士', '13915070007',
   '家纺', '编织袋', 2, 16, 0.3, '已提', '1', 40, 0, '提付', 0, '自提', 0, 0, 120, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 1, 0, 0, ''),
  (1508, 'EQ150108', '201-1508', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', '洛阳分公司', '普运', '二七石先生', '13715080008', '洛阳龚先生', '13915080008',
   '电器', '纸箱', 1, 12, 0.1, '在到达站', '1', 35, 0, '提付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 1, 0, 0, ''),
  (1509, 'EQ150109', '201-1509', DATE_SUB(NOW(), INTERVAL 14 DAY), '101', '201', '洛阳分公司', '普运', '二七陶先生', '13715090009', '洛阳汪女士', '13915090009',
   '布料', '编织袋', 3, 45, 0.5, '在到达站', '1', 55, 0, '提付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 14 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 2, 1, 0, ''),
  (1510, 'EQ150110', '101-1510', DATE_SUB(NOW(), INTERVAL 2 DAY), '201', '101', '郑州二七分理处', '普运', '洛阳严先生', '13715100010', '二七范女士', '13915100010',
   '陶瓷', '木箱', 2, 30, 0.4, '在郑州分拣', '1', 65, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 2 DAY), '201', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0, ''),
  (1511, 'EQ150111', '101-1511', DATE_SUB(NOW(), INTERVAL 6 DAY), '201', '101', '郑州二七分理处', '普运', '洛阳金先生', '13715110011', '二七潘先生', '13915110011',
   '玩具', '纸箱', 1, 8, 0.1, '返总出库', '1', 25, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 6 DAY), '201', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0, ''),
  (1512, 'EQ150112', '201-1512', DATE_SUB(NOW(), INTERVAL 12 DAY), '101', '201', '洛阳分公司', '普运', '二七杜先生', '13715120012', '洛阳夏女士', '13915120012',
   '药品', '纸箱', 1, 5, 0.05, '发往到达站', '1', 30, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 12 DAY), '101', '0', '0', '0',
   '0', '1', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0, ''),
  (1513, 'EQ150113', '201-1513', DATE_SUB(NOW(), INTERVAL 9 DAY), '101', '201', '洛阳分公司', '普运', '二七钱先生', '13715130013', '洛阳苏女士', '13915130013',
   '鞋子', '纸箱', 2, 10, 0.1, '原返', '1', 40, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 9 DAY), '101', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0, 'EQ150114'),
  (1514, 'EQ150114', '101-1514', DATE_SUB(NOW(), INTERVAL 2 DAY), '201', '101', '郑州二七分理处', '普运', '洛阳苏女士', '13915130013', '二七钱先生', '13715130013',
   '鞋子', '纸箱', 2, 10, 0.1, '在郑州分拣', '1', 0, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 2 DAY), '201', '0', '0', '0',
   '1', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0, ''),
  (1515, 'EQ150115', '101-1515', DATE_SUB(NOW(), INTERVAL 7 DAY), '201', '101', '郑州二七分理处', '普运', '洛阳方先生', '13715150015', '二七蔡女士', '13915150015',
   '皮具', '纸箱', 1, 6, 0.1, '已返总', '1', 28, 0, '发付', 0, '自提', 0, 0, 0, 0, 0, '普货', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 7 DAY), '201', '0', '0', '0',
   '0', '0', '0', 0, 0, 0, 0, 0, 0, '', 0, 0, 0, 0, '');
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, TakeStation, Carriage, Payment, SHFValue, XXFValue, BFValue,
  BalanceCarriage, FreightType, SFee, EFee, CorpFee, LoadFee, UnloadFee, IsValid, CheckCarriage, IfAllocation)
  SELECT BillID, ID, SendDate, StartStation, EndStation, IF(State = '已提', EndStation, NULL), Carriage, Payment, 0, 0, 0, 0, '普货',
         Carriage * 0.4, Carriage * 0.3, Carriage * 0.3, 0, 0, '1', 0, IF(State = '已提', '1', '0')
  FROM TF_FreightBill WHERE ID BETWEEN 1507 AND 1515;
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, HQOutDate, StationInDate, SortingDate)
  SELECT ID, SendDate, DATE_ADD(SendDate, INTERVAL 8 HOUR), DATE_ADD(SendDate, INTERVAL 1 DAY), DATE_ADD(SendDate, INTERVAL 2 DAY), DATE_ADD(SendDate, INTERVAL 9 HOUR)
  FROM TF_FreightBill WHERE ID IN (1507, 1508, 1509, 1512, 1513);
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, SortingDate) VALUES
  (1510, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 30 HOUR), DATE_SUB(NOW(), INTERVAL 29 HOUR)),
  (1511, DATE_SUB(NOW(), INTERVAL 1 DAY), NULL, NULL),
  (1514, DATE_SUB(NOW(), INTERVAL 1 DAY), NOW(), NOW()),
  (1515, DATE_SUB(NOW(), INTERVAL 3 DAY), DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 2 DAY));
INSERT INTO TF_FreightTakeBalance (BillPkid, TakeDate, TakeStation, TakeUName, PaperType, PaperCode, CommisionState, Cash, AddTime) VALUES
  (1507, NOW(), '201', '洛阳江女士', '身份证', '410300199001010077', '1', 160, DATE_SUB(NOW(), INTERVAL 1 DAY)),
  (1508, NULL, NULL, NULL, NULL, NULL, '0', NULL, DATE_SUB(NOW(), INTERVAL 1 DAY)),
  (1509, NULL, NULL, NULL, NULL, NULL, '0', NULL, DATE_SUB(NOW(), INTERVAL 12 DAY)),
  (1511, NULL, NULL, NULL, NULL, NULL, '0', NULL, DATE_SUB(NOW(), INTERVAL 1 DAY)),
  (1512, DATE_SUB(NOW(), INTERVAL 8 DAY), '201', '洛阳夏女士', '身份证', '410300199001010088', '1', 0, DATE_SUB(NOW(), INTERVAL 10 DAY));
INSERT INTO TF_FreightDirects (BillID, OperTime, OperFullName, OperStation, DirectName, Description, OperType, IfPublic) VALUES
  ('EQ150108', DATE_SUB(NOW(), INTERVAL 2 HOUR), '示例物流有限公司-网点管理部-洛阳分公司-洛阳分公司经理', '201', '撤销签收', '收货人拒收', '系统', '1');
INSERT INTO TF_FreightBackApply (BillPkId, StartStation, ApplyPerson, ApplyDate, ApplyReason, DealState, StartState) VALUES
  (1510, '201', '洛阳分公司-洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 3 HOUR), '客户要求退回', '0', '在郑州分拣');
INSERT INTO TF_FreightBackCenter (BillPkid, BackDate, BackOperator, State) VALUES (1511, DATE_SUB(NOW(), INTERVAL 1 DAY), '洛阳分公司经理', '0');
INSERT INTO TF_FreightReturnApply (BillPkId, StartStation, EndStation, ApplyPerson, ApplyDate, ApplyReason, DealState) VALUES
  (1515, '201', '101', '洛阳分公司-洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 3 DAY), '收货人拒收', '0');
--    the station role may take a pickup's payment by QR code (FrmTakeInfo 扫码支付 → FrmOnlineEPay_Win)
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) SELECT 2, ID FROM T_ACL_Function WHERE ControlID = 'FrmEPay_Record';
-- end of 15

-- =============================================================================================
-- Members, staff, fees, oil cards, tickets and reports: bills 2001-2002 (EQ2001xx), station trucks
-- 2001-2005 (ZC2001xx), hub truck 2001 (FC200101). Dates are relative to the load so the screens' default ranges show
-- them (this month / yesterday / last month as each screen starts).
-- =============================================================================================
-- one row to edit in each member/staff list (会员限定网点, 网点客户 and 员工档案 of admin's station 900, 员工管理)
INSERT INTO TM_CityMember (StationID, MembersID, IsValid, Remark, OperName, OperDate) VALUES ('101', 'M0001', '1', '', '系统管理员', NOW());
INSERT INTO TM_CityCustomer (StationId, CustomerCode, CustomerName) VALUES ('900', 'C001', '郑州示例客户有限公司');
INSERT INTO TC_WorkerInfo (WorkerName, WorkerNumber, StationID, WorkerState, Tel, Birthday, IDCard, Adresse, JoinDate, LeaveDate, OtherName, OtheTel,
  Memo, State, AddName, AddDate, IsDelete, WxAppPsw) VALUES
  ('王小五', '900001', '900', '1', '13800000901', '1990-01-01', '410100199001010036', '郑州市', '2024-01-01', '1900-01-01', '', '', '', '1', '系统管理员', NOW(), '0', '');
INSERT INTO TO_Employee (TopClass, ClassID, EmployeeName, IDCard, IDExpireDate, Sex, Nation, Birthday, NativePlace, Telphone, Educational, BelongOU,
  JobDuty, EntryDate, LeaveDate, Introducer, IntroducerTel, Status, LinkMan, LinkPhone, AddTime, AddOper) VALUES
  (2, 201, '赵装卸', '410100199001010036', '2036-01-01', '男', '汉族', '1990-01-01', '河南郑州', '13800000902', '高中', 'G001', '', '2024-01-01', '1900-01-01', '', '', '在职', '', '', NOW(), '系统管理员');
-- menu: 货流运行统计 opens the goods-flow drill-down (FrmHLYXReportDetail) and chart (FrmHLYXReportPic); 外工工资统计 (row 210) opens
-- FrmOutSalaryDetail with its dates
INSERT INTO T_ACL_Menu (ID, PID, Name, Icon, Seq, FunctionId, WinformType, Visible, SystemType_ID, Deleted) VALUES
(2001, 14, '货流运行统计', NULL, 30, NULL, 'Zendator.LMS.UI.FrmHLYXReport', 1, 'LMS', 0);
-- bills: 2001 sent by 101 two days ago, through the centre, arrived at 201 yesterday (提付, COD 500);
-- 2002 voided at 102 (红字 ZFDY row of -600 in TFin_PreAllocationData, as the void writes it)
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SName, SPhone, EName, EPhone,
  FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, BillProperty, Carriage, Payment, SHFValue, FreightValue, BFValue, Commision,
  XXFValue, DeliverType, FillName, FillDate, FillStation) VALUES
  (2001, 'EQ200101', '201-2001', DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '201', '洛阳分公司', '普运', '二七韩先生', '13720010001', '洛阳曹女士', '13920010001',
   '日用百货', '纸箱', 4, 40, 0.4, '在到达站', '1', '0', 80, '提付', 5, 0, 2, 500, 0, '自提', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '101'),
  (2002, 'JS200102', '202-2002', DATE_SUB(NOW(), INTERVAL 2 DAY), '102', '202', '开封分公司', '普运', '金水彭先生', '13720020002', '开封吕女士', '13920020002',
   '服装', '编织袋', 3, 30, 0.3, '作废', '1', '0', 600, '发付', 0, 0, 0, 0, 0, '自提', '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 2 DAY), '102');
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, SortingDate, HQOutDate, StationInDate) VALUES
  (2001, DATE_SUB(NOW(), INTERVAL 2 DAY), DATE_SUB(NOW(), INTERVAL 40 HOUR), DATE_SUB(NOW(), INTERVAL 39 HOUR), DATE_SUB(NOW(), INTERVAL 30 HOUR), DATE_SUB(NOW(), INTERVAL 1 DAY));
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, Carriage, Payment, IsValid, S_YSDate, RedWordType, AddTime) VALUES
  ('JS200102', 2002, DATE_SUB(NOW(), INTERVAL 2 DAY), '102', '202', 600, '发付', '1', DATE_SUB(NOW(), INTERVAL 2 DAY), '', DATE_SUB(NOW(), INTERVAL 2 DAY)),
  ('JS200102', 2002, DATE_SUB(NOW(), INTERVAL 2 DAY), '102', '202', -600, '发付', '1', DATE_SUB(NOW(), INTERVAL 1 DAY), 'ZFDY', DATE_SUB(NOW(), INTERVAL 1 DAY));
-- station trucks: 2001 101 -> centre (unloading fee 40 for 卸车一组, paid in cash, not paid out yet; return money to the line
-- group G002; driver D001 扣网点, commission not audited); 2002 202 -> centre last month (driver commission of last month);
-- 2003 白沟 312002 -> centre (白沟卸车费 not paid out); 2004 regulator-report station 371077, signed last month: two bills to a
-- 分理处 and a 分公司 (快递服务企业业务量及收入表)
INSERT INTO TF_StationTruck (ID, TruckNum, SendStation, ArriveStation, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, BalanceType,
  Remark, OperName, OperDate, IsSend, IsSign, Signer, SignDate, WorkgroupID, FactUnloadFee, FactUnloadFee2, WorkersName, WorkerNum, WorkerCode,
  UnloadType, DriverRoyalty, SignCarriage, SignCommision, SignSHFValue, SignBFValue, SignCheckCarriage, SignFF, SignTF, SignYJ, SignHDF, SignDK, SignCZ,
  SignNum, SignBillCount, DriverFeeState, UnloadFeeState, LingKuanState, IsPayCash, SumSWCarriage, SignWeight, SignBulk, BGXCF) VALUES
  (2001, 'ZC200101', '101', '800', DATE_SUB(NOW(), INTERVAL 2 DAY), '豫C23456', 'D001', '13500000001', 80, 4, 50, '扣网点', '', '二七分理处开单员',
   DATE_SUB(NOW(), INTERVAL 2 DAY), '2', '1', '分拣中心操作员', DATE_SUB(NOW(), INTERVAL 40 HOUR), 'G002', 40, 40, '陈组长', 1, 'W003', '卸车', 16,
   80, 500, 5, 2, 0, 0, 80, 0, 0, 0, 0, 4, 1, '0', '0', '0', '1', 0, 40, 0.4, 0),
  (2002, 'ZC200102', '202', '800', DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-10'), INTERVAL 9 HOUR), '豫A67890', 'D002', '13500000002',
   120, 5, 60, '扣网点', '', '开封分公司经理', DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-10'), INTERVAL 9 HOUR), '2', '1', '分拣中心操作员',
   DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-10'), INTERVAL 20 HOUR), 'G002', 30, 30, '陈组长', 1, 'W003', '卸车', 24,
   120, 0, 0, 0, 0, 120, 0, 0, 0, 0, 0, 5, 1, '0', '1', '0', '0', 0, 50, 0.5, 0),
  (2003, 'ZC200103', '312002', '800', DATE_SUB(NOW(), INTERVAL 2 DAY), '冀F11111', '', '', 60, 3, 0, '', '', '白沟', DATE_SUB(NOW(), INTERVAL 2 DAY),
   '2', '1', '分拣中心操作员', DATE_SUB(NOW(), INTERVAL 1 DAY), 'G002', 20, 20, '陈组长', 1, 'W003', '卸车', 0,
   60, 0, 0, 0, 0, 60, 0, 0, 0, 0, 0, 3, 1, '0', '0', '0', '0', 0, 30, 0.3, 30),
  (2004, 'ZC200104', '371077', '800', DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-12'), INTERVAL 9 HOUR), '豫A88888', '', '', 150, 5, 0, '',
   '', '', DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-12'), INTERVAL 9 HOUR), '2', '1', '分拣中心操作员',
   DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-12'), INTERVAL 20 HOUR), '', 0, 0, '', 0, '', '', 0,
   150, 300, 0, 0, 0, 150, 0, 0, 0, 0, 0, 5, 2, '0', '0', '0', '0', 0, 50, 0.5, 0);
INSERT INTO TF_StationTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, FreightNum, ReciveState, OperDate, SignedNum,
  ReturnsType, ReturnsMoney, ReturnsObject, LoadWeight, LoadBulk, Scanner) VALUES
  (2001, 2001, '201', '提付', 80, 500, 4, 'Y', DATE_SUB(NOW(), INTERVAL 40 HOUR), 4, '2', 12, 'G002', 40, 0.4, 'W003'),
  (2004, 0, '101', '发付', 100, 300, 3, 'Y', DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-12'), INTERVAL 20 HOUR), 3, NULL, 0, NULL, 30, 0.3, ''),
  (2004, 0, '201', '提付', 50, 0, 2, 'Y', DATE_ADD(DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 MONTH), '%Y-%m-12'), INTERVAL 20 HOUR), 2, NULL, 0, NULL, 20, 0.2, '');
-- hub truck 2001: centre -> 201 with bill 2001, loading fee 60 for 装车一组 paid in cash (not paid out), signed yesterday
INSERT INTO TF_HQTruck (ID, TruckNum, SendStation, ArriveStation, ArriveType, LDate, TruckCard, Driver, DriverPhone, FeeTotal, Total, TruckFee, BalanceType,
  Remark, OperName, OperDate, IsSend, IsFinishLoad, WorkgroupID, IsSign, Signer, SignDate, FactLoadFee, FactLoadFee2, WorkersName, WorkerNum, WorkerCode,
  LoadType, SignCommision, SignSHFValue, SignBFValue, SignCheckCarriage, SignFF, SignTF, SignYJ, SignHDF, SignDK, SignCZ, LingKuanState, IsPayCash,
  SumWeight, SumBulk) VALUES
  (2001, 'FC200101', '800', '201', '分公司', DATE_SUB(NOW(), INTERVAL 30 HOUR), '豫A12345', 'D001', '13500000001', 80, 4, 200, '公司', '', '分拣中心操作员',
   DATE_SUB(NOW(), INTERVAL 30 HOUR), '2', '1', 'G001', '1', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 1 DAY), 60, 60, '刘组长,张工', 2, 'W001,W002',
   '装车', 500, 5, 2, 0, 0, 80, 0, 0, 0, 0, '0', '1', 40, 0.4);
INSERT INTO TF_HQTruckDetail (mpkid, BillPkid, EAddress, Payment, Carriage, Commision, FreightNum, ReciveState, OperDate) VALUES
  (2001, 2001, '201', '提付', 80, 500, 4, 'Y', DATE_SUB(NOW(), INTERVAL 30 HOUR));
-- a loading-fee payment order waiting for the finance review (装卸费付款单)
INSERT INTO tfin_LoadFeePayBill (ID, PayBillCode, LoadFeeMoney, FackLoadFeeMoney, FaKuanDate, FaKuanRen, Status, Memo) VALUES
  (2001, '200101000000001', 45, 45, DATE_SUB(NOW(), INTERVAL 1 DAY), '系统管理员', '0', 'ZC200199');
-- 外工工资: outside workers signed in by 卸车一组 yesterday
INSERT INTO TT_WorkersSign (ReportName, ReportDate, SignName, SignNum, GroupNum, Memo, GroupCode, SignWorkCode, OutWorkerSalary, RecordOper, RecordTime, OutWorkerNum) VALUES
  ('陈组长', DATE_SUB(CURDATE(), INTERVAL 1 DAY), '陈组长,外工甲,外工乙', 3, 1, '', 'G002', 'W003', 300, '分拣中心操作员', DATE_SUB(NOW(), INTERVAL 1 DAY), 2);
-- loading-fee bank transfers: worker bank card (one change in the history), two fees waiting for the download (建行),
-- one download ZX20011 (ID 2001) not signed back yet holding a third fee
INSERT INTO TB_DictData (DictType_ID, Name, Value, Remark, Seq) VALUES (9, '建行', '建行', '转账下载格式', '04'), (9, '郑州', '郑州', '转账下载格式', '05');
INSERT INTO TFin_WorkerBankCardInfo (ID, WorkerName, LinkPhone, BankName, CardName, BankCard, OperTime, OperName, Status) VALUES
  (2001, '陈组长', '13600000002', '建行', '陈组长', '6217000000002001', DATE_SUB(NOW(), INTERVAL 10 DAY), '系统管理员', '1');
INSERT INTO TFin_WorkerBankCardInfo_Bak (WorkerID, WorkerName, LinkPhone, BankName, CardName, BankCard, Status, OperName, OperTime) VALUES
  ('2001', '陈组长', '13600000002', '郑州', '陈组长', '6230000000002001', '1', '系统管理员', DATE_SUB(NOW(), INTERVAL 30 DAY));
INSERT INTO TFin_WorkerFeeRecord (ID, FeeType, TruckNum, StationName, AddTime, SumMoney, FactMoney, WorkerID, WorkerName, PutState, BankName, CardName, BankCard) VALUES
  (2001, '卸车', 'ZC200101', '郑州分拣', DATE_SUB(NOW(), INTERVAL 1 DAY), 40, 40, 2001, '陈组长', '待转账', '建行', '陈组长', '6217000000002001'),
  (2002, '装车', 'FC200101', '郑州分拣', DATE_SUB(NOW(), INTERVAL 1 DAY), 30, 30, 2001, '陈组长', '待转账', '建行', '陈组长', '6217000000002001'),
  (2003, '卸车', 'ZC200102', '郑州分拣', DATE_SUB(NOW(), INTERVAL 3 DAY), 30, 30, 2001, '陈组长', '已下载', '建行', '陈组长', '6217000000002001');
INSERT INTO TFin_WorkerFeeDown (ID, HQStation, DownBillCode, DownPerson, DownDate, BankType, IsSigned, SumBill, SumPutOut, PassBill, PassPutOut, BankState) VALUES
  (2001, '800', 'ZX20011', '系统管理员', DATE_SUB(NOW(), INTERVAL 2 DAY), '建行', '0', 1, 30, 0, 0, 9);
INSERT INTO TFin_WorkerDownDetail (DownBillCode, WorkerFeeRID, FactMoney, DownPerson, DownDate, SignState, BankName, Account, AccountName) VALUES
  ('2001', 2003, 30, '系统管理员', DATE_SUB(NOW(), INTERVAL 2 DAY), 'N', '建行', '6217000000002001', '陈组长');
-- oil cards: a company card of 101 and an affiliated truck's prepaid card (balance 500) of 201; this month's quota of 201;
-- one refuelling today
INSERT INTO TT_OilCard (StationId, OilCard, TruckCard, Recorder, CreateTime, Remark, State, Cost, IsMileage, OilCardID, CardType, OilCardBalance, Integral, IsIntegral) VALUES
  ('101', 'YK2001', '豫A12345', '系统管理员', DATE_SUB(NOW(), INTERVAL 30 DAY), '', 0, 0, 1, '9000012001', '公司车辆', 0, 0, 0),
  ('201', 'YK2002', '豫C23456', '系统管理员', DATE_SUB(NOW(), INTERVAL 30 DAY), '', 0, 0, 1, '9000012002', '挂靠车辆', 500, 0, 0);
INSERT INTO TT_OilTask (stationid, Lnumber, MonthDate) VALUES ('201', 300, DATE_FORMAT(NOW(), '%Y-%m-01'));
INSERT INTO TT_OilCardDetail (OilCard, StationId, CarCode, OilType, Cost, Recorder, CreateTime, Remark, Price, Amount, State, Mileage, CardType, CardBalance, Theintegral, integral) VALUES
  ('YK2001', '101', '豫A12345', '0#柴油', 300, '系统管理员', NOW(), '', 7.5, 40, 0, 0, '公司车辆', 0, 0, 0);
-- assessment tickets of 101: one added today (shown at login), one reviewed, one reviewed and appealed
INSERT INTO TFin_Ticket (TicketNo, Status, TicketType, TicketItem, StationID, StationName, BillID, TicketMoney, Reason, PlanDealDate, AddOper, AddTime,
  AuditOper, AuditTime, ComplainStatus, ComplainContent, ComplainDate) VALUES
  ('2001010001', '0', '罚款', '货物破损', '101', '郑州二七分理处', 'EQ200101', 50, '外包装破损', DATE_ADD(NOW(), INTERVAL 3 DAY), '系统管理员', NOW(), NULL, NULL, NULL, NULL, NULL),
  ('2001010002', '1', '罚款', '延误发车', '101', '郑州二七分理处', '', 100, '晚发车两小时', DATE_SUB(NOW(), INTERVAL 1 DAY), '系统管理员', DATE_SUB(NOW(), INTERVAL 3 DAY),
   '系统管理员', DATE_SUB(NOW(), INTERVAL 2 DAY), NULL, NULL, NULL),
  ('2001010003', '1', '警告', '服务投诉', '101', '郑州二七分理处', '', 20, '客户投诉态度', DATE_SUB(NOW(), INTERVAL 1 DAY), '系统管理员', DATE_SUB(NOW(), INTERVAL 4 DAY),
   '系统管理员', DATE_SUB(NOW(), INTERVAL 3 DAY), '已申诉', '申诉：已道歉。', DATE_SUB(NOW(), INTERVAL 2 DAY));
-- inspection stocktake of 102 (监察部盘点, not fined yet): a goods difference, a mixed-up bill and a bill without barcode
INSERT INTO TF_FreightScanning (id, StationID, ScanDate, OperName, state, cfmoney) VALUES (2001, '102', DATE_SUB(NOW(), INTERVAL 1 DAY), '客服专员', '0', 0);
INSERT INTO TF_FreightScanningDetail (scid, BillID, SendDate, StartStation, endstation, EName, EPhone, FreightName, FreightNum, payment, carriage, commision,
  state, scstate, uploadstate, cfstate, memo) VALUES
  (2001, 'JS120103', DATE_SUB(NOW(), INTERVAL 4 DAY), '102', '501', '北京李女士', '13912030003', '五金配件', 2, '提付', 120, 500, '在郑州分拣', '0', '0', '', ''),
  (2001, 'EQ120101', DATE_SUB(NOW(), INTERVAL 3 DAY), '101', '201', '洛阳张先生', '13912010001', '日用百货', 5, '提付', 60, 800, '在郑州分拣', '0', '2', '', ''),
  (2001, 'JS120104', DATE_SUB(NOW(), INTERVAL 5 DAY), '102', '201', '伊川孙女士', '13912040004', '家电', 1, '发付', 40, 0, '取消发货', '1', '1', '', '');
-- a notice (公告) and the finance daily report of 101 for the day bill 2001 was sent
INSERT INTO TO_Notice (Title, Content, IsValid, OperDate, OperName, OrderID) VALUES
  ('春节放假安排', '<p>各网点：<b>腊月二十八</b>起停止收货，正月初八恢复。</p>', '1', DATE_SUB(NOW(), INTERVAL 1 DAY), '系统管理员', 1);
INSERT INTO TFin_DailyReport (ReportDate, StationId, StationName, ArriveMoney, SendMoney, SHFArrive) VALUES
  (DATE(DATE_SUB(NOW(), INTERVAL 2 DAY)), '101', '郑州二七分理处', 0, 80, 0);

-- =============================================================================================
-- COD payout and bank transfers: bills sent by 洛阳分公司 (201, log in as ly201; it pays its
-- senders' COD itself, IsCommisionPut '0') to 郑州二七分理处 (101), taken there and the COD received
-- (TF_FreightTakeBalance.CommisionState '1'). IDs 1701-1799.
--   620170001 提付, COD 1000, no card       -> 网点货款发放 (未发放): 发放; 未发货款; 无卡转账申请
--   620170002 代扣 50, COD 800, no card     -> 网点货款发放: the payout deducts the carriage; 无卡发放 (scan)
--   620170003 COD 600, paid on payout P1703 -> 网点货款发放 (已发放): 标记
--   620171001/620171002 member M1701 (建行), COD 2000/1500, waiting for the bank download (TFin_SCardDown)
--                                           -> 转账下载 (有卡, 分公司, 建行): 下载, 银企发放 (bank file)
--   620171003 member M1701, on download YK1703 (not signed back) -> 转账回签: 回签
-- =============================================================================================
INSERT INTO TC_MemberS (OpeningStation, MemberID, MemberName, BankName, OpeningBank, BankCard, CardName, TransType, SumBalance, Savings, SumCarriage,
  LevelCode, sumPoints, IsBlackList, IsValid, Sex, Company, Tel, Address, MDate, IDCard, PayType, TaxType, BalanceStation, IsBack, IsSMSSend, IsVIP,
  IfDiscount, IsOnline, MemberTakeDays, AllowInform, MustBF, PoundageLimit, LastMOper) VALUES
  ('201', 'M1701', '洛阳牡丹商行', '建行', '洛龙支行', '6217001700000001701', '洛阳牡丹商行', '0', 0, 0, 0, '01', 0, '0', '1', '女', '洛阳牡丹商行',
   '13717010001', '洛阳市洛龙区', NOW(), '410300198001011705', '发付', '', '201', '0', '1', '0', '0', '0', 3, '1', '0', 0, 'admin');
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum, ISBackTicket, ISWaitInform,
  SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, BillProperty, Carriage, Payment,
  SHFValue, SHFPay, DeliverType, FreightValue, BFValue, Commision, FillName, FillDate, FillStation, IsBTWF, CXPSFee,
  CommisionFreezeState, LostState, FP_Type, PutCommsionType) VALUES
  (1701, '620170001', '二七-1', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '101', '郑州二七分理处', '1', '', '0', '0', '刘发货', '13617010001', '陈收货', '13627010001',
   '服装', '纸箱', 2, 30, 0.1, '已提', '1', '0', 60, '提付', 0, '发付', '自提', 0, 0, 1000, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '0', 0, '0', '', '0', '2'),
  (1702, '620170002', '二七-2', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '101', '郑州二七分理处', '1', '', '0', '0', '刘发货', '13617010001', '林收货', '13627010002',
   '鞋帽', '纸箱', 1, 20, 0.1, '已提', '1', '0', 50, '代扣', 0, '发付', '自提', 0, 0, 800, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '0', 0, '0', '', '0', '2'),
  (1703, '620170003', '二七-3', DATE_SUB(NOW(), INTERVAL 6 DAY), '201', '101', '郑州二七分理处', '1', '', '0', '0', '刘发货', '13617010001', '黄收货', '13627010003',
   '箱包', '纸箱', 1, 10, 0.1, '已提', '1', '0', 40, '代扣', 0, '发付', '自提', 0, 0, 600, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 6 DAY), '201', '0', 0, '0', '', '0', '2'),
  (1711, '620171001', '二七-11', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '101', '郑州二七分理处', '1', 'M1701', '0', '0', '洛阳牡丹商行', '13717010001', '杨收货', '13627011001',
   '工艺品', '木箱', 2, 40, 0.2, '已提', '1', '0', 80, '提付', 0, '发付', '自提', 0, 0, 2000, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '0', 0, '0', '', '0', '1'),
  (1712, '620171002', '二七-12', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '101', '郑州二七分理处', '1', 'M1701', '0', '0', '洛阳牡丹商行', '13717010001', '朱收货', '13627011002',
   '工艺品', '木箱', 1, 20, 0.1, '已提', '1', '0', 60, '提付', 0, '发付', '自提', 0, 0, 1500, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '0', 0, '0', '', '0', '1'),
  (1713, '620171003', '二七-13', DATE_SUB(NOW(), INTERVAL 7 DAY), '201', '101', '郑州二七分理处', '1', 'M1701', '0', '0', '洛阳牡丹商行', '13717010001', '许收货', '13627011003',
   '工艺品', '木箱', 1, 20, 0.1, '已提', '1', '0', 60, '提付', 0, '发付', '自提', 0, 0, 1200, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 7 DAY), '201', '0', 0, '0', '', '0', '1');
INSERT INTO TF_FreightTransfer (BillPkid, StationOutDate, HQInDate, HQOutDate, StationInDate, ExpectOutHQDate)
  SELECT ID, SendDate, DATE_ADD(SendDate, INTERVAL 8 HOUR), DATE_ADD(SendDate, INTERVAL 20 HOUR), DATE_ADD(SendDate, INTERVAL 1 DAY), DATE_ADD(SendDate, INTERVAL 2 DAY)
  FROM TF_FreightBill WHERE ID BETWEEN 1701 AND 1799;
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, TakeStation, Carriage, Payment, SHFValue, BFValue, SFee, EFee,
  TransferFee, IsValid, IfAllocation, FP_Date, AddTime)
  SELECT BillID, ID, SendDate, StartStation, EndStation, EndStation, Carriage, Payment, SHFValue, BFValue, Carriage * 0.3, Carriage * 0.5, 0, '1', '1',
    DATE_ADD(SendDate, INTERVAL 3 DAY), SendDate
  FROM TF_FreightBill WHERE ID BETWEEN 1701 AND 1799;
-- taken at 101 two days after arrival, COD received (CommisionState 1; 2 = on a bank download)
INSERT INTO TF_FreightTakeBalance (BillPkid, AddTime, TakeDate, TakeStation, TakeUName, PayTye, Cash, CommisionState, YFJZState, HKJZState, CommisionHXDate, Recorder)
  SELECT ID, DATE_ADD(SendDate, INTERVAL 1 DAY), DATE_ADD(SendDate, INTERVAL 3 DAY), EndStation, EName, '现金', Carriage + Commision,
    CASE WHEN ID = 1713 THEN '2' ELSE '1' END, '1', '1', DATE_ADD(SendDate, INTERVAL 3 DAY), '二七分理处开单员'
  FROM TF_FreightBill WHERE ID BETWEEN 1701 AND 1799;
-- the short bank names the transfer download writes bank files for (转账下载 / 银企发放), in 银行名称
INSERT INTO TB_DictData (DictType_ID, Name, Value, Remark, Seq) VALUES
  (8, '建行', '建行', '建设银行批量代发', '21'), (8, '浦发', '浦发', '浦发银行批量代发', '22'), (8, '兴业', '兴业', '兴业银行批量代发', '23'),
  (8, '郑州', '郑州', '郑州银行批量代发', '24'), (8, '交行', '交行', '交通银行批量代发', '25');
-- the member-card COD waiting for the bank download (the nightly COD job fills TFin_SCardDown; poundage 3‰, half to the sending 分公司)
INSERT INTO TFin_SCardDown (billpkid, BillID, StartStation, SAddress, EAddress, SubCity, SendDate, TakeDate, SName, SPhone, Payment, Carriage, SHFValue,
  Commision, Poundage, StationPoundage, CenterPoundage, ThirdPoundage, MinusPoundage, PLimit, PutCommision, SCardNum, MemberName, BankCard, BankName,
  SType, PutCommsionType, ScardDownFirst)
  SELECT f.ID, f.BillID, f.StartStation, '洛阳分公司', '郑州二七分理处', f.SubCity, f.SendDate, k.TakeDate, f.SName, f.SPhone, f.Payment, 0, 0,
    f.Commision, ROUND(f.Commision * 0.003, 2), ROUND(f.Commision * 0.0015, 2), ROUND(f.Commision * 0.0015, 2), 0, 0, 0, f.Commision - ROUND(f.Commision * 0.003, 2),
    m.MemberID, m.MemberName, m.BankCard, m.BankName, '1', f.PutCommsionType, '0'
  FROM TF_FreightBill f JOIN TF_FreightTakeBalance k ON k.BillPkid = f.ID JOIN TC_MemberS m ON m.MemberID = f.SCardNum
  WHERE f.ID IN (1711, 1712);
-- 620171004: member COD sent in 2019 and never paid out, dormant (沉淀货款 downloads COD sent before 2020-03-01)
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum, ISBackTicket, ISWaitInform,
  SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, BillProperty, Carriage, Payment,
  SHFValue, SHFPay, DeliverType, FreightValue, BFValue, Commision, FillName, FillDate, FillStation, IsBTWF, CXPSFee,
  CommisionFreezeState, LostState, FP_Type, PutCommsionType) VALUES
  (1714, '620171004', '二七-14', '2019-12-20 10:00:00', '201', '101', '郑州二七分理处', '1', 'M1701', '0', '0', '洛阳牡丹商行', '13717010001', '郭收货', '13627011004',
   '工艺品', '木箱', 1, 20, 0.1, '已提', '1', '0', 60, '提付', 0, '发付', '自提', 0, 0, 900, '洛阳分公司经理', '2019-12-20 10:00:00', '201', '0', 0, '0', '', '0', '1');
INSERT INTO TF_FreightTakeBalance (BillPkid, AddTime, TakeDate, TakeStation, TakeUName, PayTye, Cash, CommisionState, YFJZState, HKJZState, CommisionHXDate, Recorder)
  VALUES (1714, '2019-12-21 10:00:00', '2019-12-25 10:00:00', '101', '郭收货', '现金', 960, '1', '1', '1', '2019-12-25 10:00:00', '二七分理处开单员');
INSERT INTO TFin_SCardDown (billpkid, BillID, StartStation, SAddress, EAddress, SubCity, SendDate, TakeDate, SName, SPhone, Payment, Carriage, SHFValue,
  Commision, Poundage, StationPoundage, CenterPoundage, ThirdPoundage, MinusPoundage, PLimit, PutCommision, SCardNum, MemberName, BankCard, BankName,
  SType, PutCommsionType, ScardDownFirst)
  VALUES (1714, '620171004', '201', '洛阳分公司', '郑州二七分理处', '郑州二七分理处', '2019-12-20 10:00:00', '2019-12-25 10:00:00', '洛阳牡丹商行', '13717010001',
    '提付', 0, 0, 900, 2.7, 1.35, 1.35, 0, 0, 0, 897.3, 'M1701', '洛阳牡丹商行', '6217001700000001701', '建行', '1', '1', '0');
-- 620171003 is on a bank download made yesterday, not signed back yet (转账回签)
INSERT INTO TFin_SCardDownload (HQStation, DownBillType, DownBillStation, CommisonObject, DownBillCode, DownPerson, DownDate, PutCommsionType, BankType,
  IsSigned, SumBill, SumCommision, SumPoundage, SumDKCarriage, SumPutOut, BankState, SumThirdPoundage, RepeatTimes)
  VALUES ('800', 'YK', '900', '1', CONCAT('YK', DATE_FORMAT(DATE_SUB(NOW(), INTERVAL 1 DAY), '%Y%m%d'), '1703'), '系统管理员', DATE_SUB(NOW(), INTERVAL 1 DAY), '1', '建行',
    '0', 1, 1200, 3.6, 0, 1196.4, '9', 0, 0);
INSERT INTO TFin_SCardDownloadDetail (DownBillCode, BillPkid, StartStation, PutStation, OldCommision, DKCarriage, TCommison, TPoundage, StationPoundage,
  DownPerson, DownDate, SignState, BankName, Account, AccountName, TThirdPoundage, PLimit, MinusPoundage)
  VALUES (LAST_INSERT_ID(), 1713, '201', '900', 1200, 0, 1196.4, 3.6, 1.8, '系统管理员', DATE_SUB(NOW(), INTERVAL 1 DAY), 'N', '建行', '6217001700000001701',
    '洛阳牡丹商行', 0, '0', 0);
-- 620170003 was paid out by 201 yesterday (网点无卡发放, carriage 40 deducted); its yellow payout slip is not back yet
-- (HPState N: 未回收黄票统计, 代扣清单)
UPDATE TF_FreightTakeBalance SET CommisionState = '3' WHERE BillPkid = 1703;
-- 620170004 (no card, COD 700): its sender applied for a bank transfer (无卡转账申请, receipt 000001704, temporarily
-- saved: BillState 0 = 未审核, CommisionState 4 = on a transfer receipt) -> 转账收据审核 (待处理)
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum, ISBackTicket, ISWaitInform,
  SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, BillProperty, Carriage, Payment,
  SHFValue, SHFPay, DeliverType, FreightValue, BFValue, Commision, FillName, FillDate, FillStation, IsBTWF, CXPSFee,
  CommisionFreezeState, LostState, FP_Type, PutCommsionType) VALUES
  (1704, '620170004', '二七-4', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '101', '郑州二七分理处', '1', '', '0', '0', '刘发货', '13617010001', '唐收货', '13627010004',
   '布匹', '编织袋', 1, 25, 0.1, '已提', '1', '0', 45, '提付', 0, '发付', '自提', 0, 0, 700, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 5 DAY), '201', '0', 0, '0', '', '0', '2');
INSERT INTO TF_FreightTakeBalance (BillPkid, AddTime, TakeDate, TakeStation, TakeUName, PayTye, Cash, CommisionState, YFJZState, HKJZState, CommisionHXDate, Recorder)
  VALUES (1704, DATE_SUB(NOW(), INTERVAL 4 DAY), DATE_SUB(NOW(), INTERVAL 2 DAY), '101', '唐收货', '现金', 745, '4', '1', '1', DATE_SUB(NOW(), INTERVAL 2 DAY), '二七分理处开单员');
INSERT INTO TFin_TransAcountNoCard (HQStation, CommisonObject, TransBillStation, TransBillCode, IDCard, BankType, BankCardNo, BankCardName, TransPerson,
  TransDate, BillState, SumBill, SumCommision, SumPoundage, SumDKCarriage, SumPutOut, SignMemo, DownBillCode, ThirdPoundage, Poundage)
  VALUES ('800', '', '201', '000001704', '410300198501011234', '建行', '6217001700000009999', '刘发货', '洛阳分公司经理', NOW(), '0', 1, 700, 2.1, 0, 697.9, '', 0, 0, 2.1);
INSERT INTO TFin_TransAcountDetail (TransBillID, TransBillCode, BillID, BillPkid, StartStation, Saddress, EndStation, Eaddress, SendDate, TakeDate, SName,
  SMobile, Payment, DKCarriage, BFValue, SHFValue, Commision, Poundage, StationPoundage, CenterPoundage, FactHitMoney, SCardNum, IDCard, AccountName,
  BankName, BankCard, TransState, LostState, ThirdPoundage, SumPoundage)
  SELECT LAST_INSERT_ID(), '000001704', '620170004', 1704, '201', '洛阳分公司', '101', '郑州二七分理处', DATE_SUB(NOW(), INTERVAL 5 DAY), DATE_SUB(NOW(), INTERVAL 2 DAY),
    '刘发货', '13617010001', '提付', 0, 0, 0, 700, 2.1, 1.05, 1.05, 697.9, '', '410300198501011234', '刘发货', '建行', '6217001700000009999', '2', '', 0, 2.1;
INSERT INTO TFin_SCardDownloadDetail (BillPkid, OldCommision, DKCarriage, TCommison, TPoundage, SignState, HPState, DownPerson, DownDate, StartStation,
  PutStation, Signer, SignDate, DKDeliver, TThirdPoundage, StationPoundage, DKInsurance, DKCXPSFee)
  VALUES (1703, 600, 40, 558.2, 1.8, 'Y', 'N', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 1 DAY), '201', '201', '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 1 DAY),
    '0', 0, 0.9, '0', 0);
-- fees paid to the sender side: 620170001 carries a short-haul fee (短途费发放), the member bills a member information fee
-- (会员信息费发放); neither is paid out yet
UPDATE TF_FreightBill SET XXFValue = 10, XXFIsPutout = '0' WHERE ID = 1701;
UPDATE TF_FreightBill SET XXFHY = 8, XXFIsPutout = '0' WHERE ID IN (1711, 1712);
UPDATE TC_MemberS SET HKBankName = '建行', HKBankCard = '6217001700000001701', HKCardName = '洛阳牡丹商行' WHERE MemberID = 'M1701';
-- 620172001: sent by 101 to 201 with a delivery fee (发付 20), taken at 201 yesterday, not confirmed yet (送货费收支确认, as ly201)
-- 620172002: sent by 201 to 北京朝阳网点 (501, out of province) with an out-of-province commission owed to the sender (欠返 30, 省外佣金)
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum, ISBackTicket, ISWaitInform,
  SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType, BillProperty, Carriage, Payment,
  SHFValue, SHFPay, TFSHF, SHFIsPutout, SWXXF, SWXXFPay, BackSFeeState, DeliverType, FreightValue, BFValue, Commision, FillName, FillDate, FillStation,
  IsBTWF, CXPSFee, CommisionFreezeState, LostState, FP_Type, PutCommsionType) VALUES
  (1721, '620172001', '洛阳-21', DATE_SUB(NOW(), INTERVAL 4 DAY), '101', '201', '洛阳分公司', '1', '', '0', '0', '马发货', '13617210001', '何收货', '13627210001',
   '家具', '木架', 1, 90, 0.9, '已提', '1', '0', 150, '发付', 20, '发付', 0, '0', 0, '', '0', '送货', 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 4 DAY), '101',
   '0', 0, '0', '', '0', '2'),
  (1722, '620172002', '北京-22', DATE_SUB(NOW(), INTERVAL 6 DAY), '201', '501', '北京朝阳网点', '1', '', '0', '0', '刘发货', '13617010001', '罗收货', '13627220002',
   '茶叶', '纸箱', 2, 30, 0.2, '已提', '1', '0', 200, '发付', 0, '发付', 0, '0', 30, '欠返', '0', '自提', 0, 0, 0, '洛阳分公司经理', DATE_SUB(NOW(), INTERVAL 6 DAY), '201',
   '0', 0, '0', '', '0', '2');
INSERT INTO TF_FreightTakeBalance (BillPkid, AddTime, TakeDate, TakeStation, TakeUName, PayTye, Cash, CommisionState, YFJZState, HKJZState, Recorder)
  SELECT ID, DATE_ADD(SendDate, INTERVAL 1 DAY), DATE_SUB(NOW(), INTERVAL 1 DAY), EndStation, EName, '现金', Carriage, '0', '1', '1', '洛阳分公司经理'
  FROM TF_FreightBill WHERE ID IN (1721, 1722);

-- =============================================================================================
-- Bill entry and modification: a hub bill to change in 费用修改 / 临调路由 (提付, 在郑州分拣, its valid
-- pre-allocation), an out-of-province cost bill at the hub (货物类型修改), and a hand-written member bill with COD
-- waiting for 白票审核 (BillType 0, SNZD, WhiteAuditState 0).
-- =============================================================================================
INSERT INTO TF_FreightBill (ID, BillID, BillCode, SendDate, StartStation, EndStation, SubCity, TransType, SCardNum,
  ISBackTicket, ISWaitInform, SName, SPhone, EName, EPhone, FreightName, Pack, FreightNum, Weight, Bulk, State, BillType,
  RelationBillID, BillProperty, Carriage, BalanceCarriage, Payment, SHFValue, DeliverType, FreightValue, BFValue, Commision, XXFValue,
  FillName, FillDate, FillStation, FreightType, FP_Type, SpecialGoodsType, WhiteAuditState, PrintTimes, IsPreBill, BackSFee) VALUES
  (11001, 'EQ110001', '201-1101', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '201', '洛阳分公司', '普运', '',
   '0', '0', '孙建国', '13900110001', '赵丽华', '13800110001', '配件', '纸箱', 2, 20, 0.2, '在郑州分拣', '1',
   '', '0', 50, 50, '提付', 0, '自提', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', 'SNZD', '1', '000', '1', 1, '0', 0),
  (11002, 'EQ110002', '501-1102', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '501', '北京朝阳网点', '普运', '',
   '0', '0', '孙建国', '13900110001', '钱永红', '13800110002', '设备', '木箱', 3, 80, 0.4, '在郑州分拣', '1',
   '', '0', 300, 300, '提付', 0, '自提', 0, 0, 0, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', 'SWZD', '2', '000', '1', 1, '0', 0),
  (11003, 'EQ110003', '201-1103', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', '201', '洛阳分公司', '普运', 'M0001',
   '0', '0', '郑州示例商贸', '13700001001', '周海燕', '13800110003', '日用百货', '纸箱', 4, 40, 0.3, '待运', '0',
   '', '0', 60, 60, '发付', 0, '自提', 0, 0, 500, 0, '二七分理处开单员', DATE_SUB(NOW(), INTERVAL 1 DAY), '101', 'SNZD', '1', '000', '0', 1, '0', 0);
INSERT INTO TFin_PreAllocationData (BillID, BillPkid, SendDate, StartStation, EndStation, TakeStation, Carriage, Payment, SHFValue, XXFValue,
  BFValue, BalanceCarriage, TaxValue, SFee, EFee, CorpFee, LoadFee, UnloadFee, IfAllocation, IsValid, AddTime)
  SELECT BillID, ID, SendDate, StartStation, EndStation, EndStation, Carriage, Payment, SHFValue, XXFValue, BFValue, Carriage, 0,
         Carriage * 0.4, Carriage * 0.3, Carriage * 0.3, 0, 0, '0', '1', SendDate
  FROM TF_FreightBill WHERE ID BETWEEN 11001 AND 11003;
