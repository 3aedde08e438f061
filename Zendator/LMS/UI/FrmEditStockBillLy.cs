/*
 * Edits an outgoing ("出库") office-goods requisition bill and its detail lines. DisplayData first
 * calls InitDictItem to build the lookup lists, then, for an existing ID, loads the header and the
 * detail rows into lvwDetail and detailDict. Detail lines come back from FrmEditStockBillLyDetail
 * through Insert and are keyed by batch ID; each list row's Tag holds its GoodsItemInfo, and
 * sub-item 8 holds its key. The receiving units are chosen either singly in txtUseDeptCode or as
 * several through FrmStockBillLySelectStation. Both routes store comma-separated IDs in
 * lblStationIDs and the per-unit amounts in lblmoneys. On save, SetInfo copies the header fields,
 * and the detail list is rebuilt from lvwDetail before it goes to the stock bill service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.Data.SqlClient;


namespace Zendator.LMS.UI
{
    public partial class FrmEditStockBillLy : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        public FrmEditStockBillLy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the bill loaded by DisplayData, and ClearScreen replaces it with a fresh instance.
        /// SaveAddNew fills this object through SetInfo and submits it.
        /// </summary>
        private StockBillInfo tempInfo = new StockBillInfo();
        /// <summary>
        /// 仅查看
        /// </summary>
        public bool islook = false;
        /// <summary>
        /// Mirrors the rows of lvwDetail and is keyed by the batch ID shown in sub-item 8. For
        /// audited bills, a row with an empty BatchID is keyed by its row index instead. BindData
        /// rebuilds the whole list from this dictionary, so after a delete the list shows exactly
        /// the remaining entries.
        /// </summary>
        public Dictionary<String, GoodsItemInfo> detailDict = new Dictionary<string, GoodsItemInfo>();

        /// <summary>
        /// These lists are filled by InitDictItem, which appends to them without clearing them
        /// first. txtUseDeptType_EditValueChanged binds one of them to txtUseDeptCode.
        /// </summary>
        List<CListItem> citylist = new List<CListItem>();//网点
        List<CListItem> citylist_fgs =new List<CListItem>();//分公司
        List<CListItem> citylist_kf = new List<CListItem>();//落货开发
        List<CListItem> list_ou = new List<CListItem>();
        /// <summary>
        /// Set by DisplayData when the loaded bill's AuditState is not "0". It stops double-click
        /// editing of detail rows.
        /// </summary>
        private bool isaudit = false;

        /// <summary>
        /// 此处用以验证输入是否符合业务要求
        /// </summary>
        /// <returns>True:验证通过可以提交；False:验证不通过，返回让用户进行修改</returns>
        public override bool CheckInput()
        {
            // The checks run in a fixed order, and the first failure shows a tip, focuses the
            // offending field where there is one, and returns false.
            bool result = true;

            if (this.txtHandNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入单号");
                this.txtHandNo.Focus();
                return false;
            }

            if (this.txtUseDeptType.EditValue == null || this.txtUseDeptType.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("请选择领用单位类型");
                this.txtUseDeptType.Focus();
                return false;
            }
            // lblStationIDs is filled either by txtUseDeptCode_EditValueChanged, with one ID, or
            // by btnSelect_Click, possibly with several comma-separated IDs. Empty means no
            // receiving unit has been chosen yet.
            if (this.lblStationIDs.Text == "")
            {
                MessageDxUtil.ShowTips("请选择领用单位");
                this.txtUseDeptCode.Focus();
                return false;
            }

            // The per-unit shares in lblmoneys must add up to the bill total. For example, "30,70"
            // gives 100, which passes only if txtSumMoney shows 100. For a single unit, lblmoneys
            // is a copy of the total, so the check passes.
            Decimal sum = 0;
            string[] ms = this.lblmoneys.Text.Split(',');
            for (int i = 0; i < ms.Length; i++)
            {
                sum += ms[i].ToDecimal(0);
            }
            if (sum != this.txtSumMoney.Text.ToDecimal(0))
            {
                MessageDxUtil.ShowTips("网点分摊金额和总金额不相等");
                return false;
            }
            
            return result;
        }

        /// <summary>
        /// Builds every lookup source the form needs. The receiving-unit lists are filtered from
        /// SelfCityDT by IsValid and SType, and the department list comes from a direct query. It
        /// must run before DisplayData resolves a stored unit code, because that resolution
        /// searches citylist_fgs and citylist_kf.
        /// </summary>
        private void InitDictItem()
        {

            //网点
            DataRow[] citydr = base.SelfCityDT.Select("IsValid='1' and SType='0'");
            for (int i = 0; i < citydr.Length; i++)
            {
                citylist.Add(new CListItem(citydr[i]["StationName"].ToString(), citydr[i]["StationID"].ToString()));

            }
            //分公司
            DataRow[] citydrfgs = base.SelfCityDT.Select("IsValid='1' and SType='1'");
            for (int i = 0; i < citydrfgs.Length; i++)
            {
                citylist_fgs.Add(new CListItem(citydrfgs[i]["StationName"].ToString(), citydrfgs[i]["StationID"].ToString()));
            }
            //落货开发
            DataRow[] citydr_kf = base.SelfCityDT.Select("IsValid='1' and SType='3'");
            for (int i = 0; i < citydr_kf.Length; i++)
            {
                citylist_kf.Add(new CListItem(citydr_kf[i]["StationName"].ToString(), citydr_kf[i]["StationID"].ToString()));

            }

            //部门
            DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select HandNo,Name from t_acl_ou where Category='部门' and Enabled='1' and Deleted='0' and PID='3'");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list_ou.Add(new CListItem(dt.Rows[i]["Name"].ToString(), dt.Rows[i]["HandNo"].ToString()));
            }

            //领用单位类型
            CListItem[] colours = { new CListItem("部门", "部门"), new CListItem("分部", "分部"), new CListItem("分公司", "分公司"), new CListItem("落货开发", "落货开发") };
            txtUseDeptType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, colours, (DataTable)null, "", "", "", false, "", true, "部门");
            //计费费用类型
            List<CostCategroyInfo> dct_CostCategroy = CallerFactory<ICostCategroyService>.Instance.Find("IsValid='1' and code like'002%'");
            List<CListItem> items1 = new List<CListItem>();
            for (int i = 0; i < dct_CostCategroy.Count; i++)
            {
                items1.Add(new CListItem(dct_CostCategroy[i].Name, dct_CostCategroy[i].Code));
            }
            this.txtCostCategroy.BindDictItems(items1);
            this.txtCostCategroy.EditValue = "002";

            DataTable dtTruckCode;
            List<CListItem> items = new List<CListItem>();
            // The trucks are bound only when at least one row comes back. An empty item is
            // appended so the cost object can be left blank, and SetInfo then stores "".
            dtTruckCode = CallerFactory<ITruckInfoService>.Instance.FindToDataTable(" IsHQTruck='1'");
            if (dtTruckCode.Rows.Count > 0)
            {
                for (int i = 0; i < dtTruckCode.Rows.Count; i++)
                {
                    CListItem listItem = new CListItem(dtTruckCode.Rows[i]["TruckCode"].ToString(), dtTruckCode.Rows[i]["TruckCode"].ToString());
                    items.Add(listItem);
                }
                CListItem listItem1 = new CListItem("", "");
                items.Add(listItem1);
                //成本对象
                this.txtTruckCode.BindDictItems(items, "");
            }
            // islook is read here, so a caller must set it before DisplayData runs. View-only mode
            // disables OK and every button that changes the receiving units or the detail lines.
            if (islook)
            {
                DevExpress.XtraEditors.SimpleButton[] btnsAdd = { this.btnSelect, this.btnInsert, this.btnDelete };
                this.btnOK.Enabled = false;
                foreach (DevExpress.XtraEditors.SimpleButton br in btnsAdd)
                {
                    br.Enabled = false;
                }
            }
           

        }

        public override void DisplayData()
        {
            // InitDictItem must come first: the lists it fills are needed both to bind the lookups
            // and to recover the unit type below.
            this.InitDictItem();
            if (!string.IsNullOrEmpty(ID))
            {
                // 表示是修改
                StockBillInfo info = CallerFactory<IStockBillService>.Instance.FindByID(ID);
                if (info != null)
                {
                    this.tempInfo = info;
                    this.txtHandNo.Text = info.HandNo;
                    this.txtRemark.Text = info.Remark;
                    // SetInfo saves every non-department type as "网点", so the specific type is
                    // recovered from UseDeptCode. If the code is found in citylist_fgs it is
                    // "分公司"; otherwise, if found in citylist_kf, it is "落货开发"; otherwise it is
                    // treated as "分部".
                    if (info.UseDeptType == "部门")
                    {
                        this.txtUseDeptType.EditValue = info.UseDeptType;
                    }
                    else
                    {
                        //根据编码查询 分公司or分部or落货开发
                        bool isfgs = false;
                        for (int i = 0; i < citylist_fgs.Count; i++)
                        {
                            if (citylist_fgs[i].Value == info.UseDeptCode)
                            {
                                isfgs = true;
                                break;
                            }
                        }
                        if (isfgs)
                        {
                            this.txtUseDeptType.EditValue = "分公司";
                        }
                        else
                        {
                            bool iskf = false;
                            for (int i = 0; i < citylist_kf.Count; i++)
                            {
                                if (citylist_kf[i].Value == info.UseDeptCode)
                                {
                                    iskf = true;
                                    break;
                                }
                            }
                            if (iskf)
                            {
                                this.txtUseDeptType.EditValue = "落货开发";
                            }
                            else
                            {
                                this.txtUseDeptType.EditValue = "分部";
                            }
                        }
                        
                    }
                    // This comes after the type is set because changing txtUseDeptType fires its
                    // handler, which clears the unit code, the names, the IDs and the amounts. A
                    // comma-separated code is restored straight into the labels. A single code
                    // goes through txtUseDeptCode, whose handler fills the names, the ID and the
                    // share.
                    if (info.UseDeptCode.Contains(","))
                    {
                        this.lblStationIDs.Text =  info.UseDeptCode;
                        this.txtStationNames.Text =  info.UserDeptName;
                        this.lblmoneys.Text = info.UserDeptMoney;
                    }
                    else
                    {
                        this.txtUseDeptCode.EditValue = info.UseDeptCode;
                    }
                    this.txtCostCategroy.EditValue = info.CostCategroy;
                    this.txtTruckCode.EditValue = info.TruckCode;

                    // 如果单据已经审核，则不能修改
                    if (info.AuditState != "0")
                    {
                        this.txtHandNo.Properties.ReadOnly =this.txtCostCategroy.Properties.ReadOnly =this.txtUseDeptType.Properties.ReadOnly =this.txtUseDeptCode.Properties.ReadOnly =
                            this.txtRemark.Properties.ReadOnly = true;
                        this.txtTruckCode.Properties.ReadOnly =  true;
                        this.btnSelect.Enabled = false;
                        this.btnOK.Enabled = false;
                        this.btnInsert.Enabled = false;
                        this.btnDelete.Enabled = false;
                        this.isaudit = true;
                    }
                }

                // Detail rows are read from the V_StockBillDetail view for this bill. lvwDetail is
                // cleared only when at least one row is found.
                DataTable dt = CallerFactory<IGoodsItemService>.Instance.FindByView("V_StockBillDetail", "StockBillID='" + ID + "'"); 
                if (dt.Rows.Count > 0)
                {
                    lvwDetail.Items.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        decimal CKPrice0 =Convert.ToDecimal( dt.Rows[i]["CKPrice"]);//原始价格
                        decimal RKPrice = dt.Rows[i]["RKPrice"].ToString().ToDecimal(0);
                        GoodsItemInfo gii = new GoodsItemInfo();
                        gii.ID = Convert.ToInt32(dt.Rows[i]["id"]);
                        gii.GoodsName = dt.Rows[i]["GoodsName"].ToString();
                        gii.StockNum = Convert.ToInt32(dt.Rows[i]["Amount"]);
                        gii.CKPrice = CKPrice0;
                        gii.RKPrice = RKPrice;
                        // The batch number is stored after a '^' because Insert and BindData
                        // recover it with Split('^')[1].
                        gii.Remark = "^" + dt.Rows[i]["BatchNo"].ToString();
                        ListViewItem lit = new ListViewItem(gii.ID.ToString());
                        lit.SubItems.Add(gii.GoodsName);
                        lit.SubItems.Add(gii.StockNum.ToString());
                        lit.SubItems.Add(CKPrice0.ToString());
                        // The columns must stay in this order, since the save methods read
                        // sub-items 5, 6 and 8 by index. The amount and cost columns are price ×
                        // quantity; for example, 2.5 × 4 gives 10.
                        lit.SubItems.Add((CKPrice0 * gii.StockNum).ToString());
                        lit.SubItems.Add(dt.Rows[i]["BatchNo"].ToString());
                        lit.SubItems.Add(RKPrice.ToString());
                        lit.SubItems.Add((RKPrice * gii.StockNum).ToString());
                        lit.SubItems.Add(dt.Rows[i]["BatchID"].ToString());
                        lit.SubItems.Add(dt.Rows[i]["Unit"].ToString());
                        lit.Tag = gii;
                        lvwDetail.Items.Add(lit);
                        // Dictionary.Add throws on a duplicate key. For audited bills, rows with a
                        // blank BatchID therefore fall back to the row index so that they get
                        // distinct keys.
                        if (info.AuditState == "0")//未审核
                        {
                            detailDict.Add(dt.Rows[i]["BatchID"].ToString(), gii);
                        }
                        else
                        { 
                            //已审核 
                            if (dt.Rows[i]["BatchID"].ToString().Trim() != "")
                            {
                                detailDict.Add(dt.Rows[i]["BatchID"].ToString(), gii);
                            }
                            else
                            {
                                detailDict.Add(i.ToString(), gii);
                            }
                        }
                    }
                    
                }
                // Recomputes both totals from the rows. Setting txtSumMoney also fires
                // txtSumMoney_EditValueChanged, which refreshes a single unit's share in
                // lblmoneys.
                SumMoney();
            }
        }

        public override void ClearScreen()
        {
            // Resets the held bill so that the next SaveAddNew does not carry over fields from a
            // previously loaded one.
            this.tempInfo = new StockBillInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// Copies the screen into the entity without validating anything; CheckInput is where
        /// validation happens.
        /// </summary>
        private void SetInfo(StockBillInfo info)
        {
            info.OperateType = "出库";
            info.HandNo = this.txtHandNo.Text;
            info.OperName = base.LoginUserInfo.FullName;
            info.Remark = this.txtRemark.Text;
            info.SumMoney = this.txtSumMoney.Text.ToDecimal(0);
            if (txtUseDeptType.EditValue != null)
            {
                // The three station-based types are all saved as "网点"; DisplayData reverses this
                // by searching the code lists.
                if ( txtUseDeptType.EditValue.ToString()== "分公司" ||  txtUseDeptType.EditValue.ToString() == "分部"||  txtUseDeptType.EditValue.ToString() == "落货开发")
                {
                    info.UseDeptType = "网点";
                }
                else
                {
                    info.UseDeptType = txtUseDeptType.EditValue.ToString();
                }
            }
            // For a multi-unit selection, these three fields hold parallel comma-separated lists
            // of IDs, names and amounts.
            info.UseDeptCode = this.lblStationIDs.Text;
            info.UserDeptName = this.txtStationNames.Text;
            info.UserDeptMoney = this.lblmoneys.Text;
            if (txtCostCategroy.EditValue != null)
                info.CostCategroy = txtCostCategroy.EditValue.ToString();
            info.TruckCode = this.txtTruckCode.EditValue == null ? "" : this.txtTruckCode.EditValue.ToString();
            info.SumCostMoney = this.txtSumCostMoney.Text.ToDecimal(0);

        }

        /// <summary>
        /// 点击提交前的操作。
        /// </summary>
        /// <returns>提交是否成功</returns>
        public override bool SaveAddNew()
        {
            // A new bill reuses tempInfo, which ClearScreen resets.
            StockBillInfo info = this.tempInfo;
            this.SetInfo(info);
            if (lvwDetail.Items.Count <= 0)
            {
                MessageDxUtil.ShowTips("请选择要出库的商品！");
                return false;
            }
            try
            {
                // Saving is refused while any TO_Stocktaking record has an AuditState other than
                // '1'.
                DataTable dt=CallerFactory<ICommonFunctionService>.Instance.SqlTable("select id from TO_Stocktaking where AuditState!='1'");
                if (dt.Rows.Count>0)
                {
                    MessageDxUtil.ShowTips("存在未审核的盘点单记录，请审核盘点后添加记录");
                    return false;
                }
                // 判断编号是否已经存在
                bool isExist = CallerFactory<IStockBillService>.Instance.IsExistRecord("HandNo='" + (info.HandNo ?? "").Replace("'", "''") + "' and OperateType='出库'");
                if (isExist)
                {

                    MessageDxUtil.ShowTips("指定的【单号】已经存在，不能重复添加，请修改");
                    return false;
                }
                if (lvwDetail.Items.Count<=0)
                {
                    MessageDxUtil.ShowTips("请添加出库明细");
                    return false;
                }
                List<StockBillDetailInfo> sbdList = new List<StockBillDetailInfo>();
                // GoodsID, amount and outgoing price come from the row's Tag. The batch number,
                // cost price and batch ID are read from sub-items 5, 6 and 8, so this relies on
                // the column order used by DisplayData, Insert and BindData.
                for (int i = 0; i < lvwDetail.Items.Count; i++)
                {
                    GoodsItemInfo gii = lvwDetail.Items[i].Tag as GoodsItemInfo;
                    StockBillDetailInfo sdb = new StockBillDetailInfo
                    {
                        GoodsID = gii.ID,//商品ID
                        Amount = gii.StockNum,//数量
                        CKPrice = gii.CKPrice,//出库价格
                        BatchNo = lvwDetail.Items[i].SubItems[5].Text.ToString(),//批次号
                        RKPrice = lvwDetail.Items[i].SubItems[6].Text.ToString().ToDecimal(0),//入库价格
                        BatchID = lvwDetail.Items[i].SubItems[8].Text.ToString().ToInt32(0),//供应商流水号
                    };
                    sbdList.Add(sdb);
                }
                // Only the exact string "OK" counts as success; any other result is reported as a
                // failed save.
                string addresult = CallerFactory<IStockBillService>.Instance.AddStock(info, sbdList,"出库");
                if (addresult != "OK")
                {
                    MessageDxUtil.ShowTips("保存失败");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and false is returned so the form stays open.
                LogTextHelper.Error(ex);
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 当用户点击确定按钮时，此处用以提交用户对信息的修改
        /// </summary>
        public override bool SaveUpdated()
        {
            // Unlike SaveAddNew, this reloads the stored bill by ID and overwrites its fields. If
            // no bill with that ID exists, it returns false without a message.
            StockBillInfo info = CallerFactory<IStockBillService>.Instance.FindByID(ID);
            if (info != null)
            {
                this.SetInfo(info);
            }
            else
            {
                return false;
            }
            try
            {
                // 判断编号是否已经存在
                string condition = string.Format("HandNo ='{0}' and ID <> '{1}' and OperateType='出库'", this.txtHandNo.Text.Replace("'", "''"), this.ID);
                bool isExist = CallerFactory<IStockBillService>.Instance.IsExistRecord(condition);
                if (isExist)
                {
                    MessageDxUtil.ShowTips("指定的【单号】已经存在，不能重复添加，请修改");
                    return false;
                }
                if (lvwDetail.Items.Count <= 0)
                {
                    MessageDxUtil.ShowTips("请添加出库明细");
                    return false;
                }
                List<StockBillDetailInfo> sbdList = new List<StockBillDetailInfo>();
                for (int i = 0; i < lvwDetail.Items.Count; i++)
                {
                    GoodsItemInfo gii = lvwDetail.Items[i].Tag as GoodsItemInfo;
                    StockBillDetailInfo sdb = new StockBillDetailInfo
                    {
                        GoodsID = gii.ID,//商品ID
                        Amount = gii.StockNum,//数量
                        CKPrice = gii.CKPrice,//出库价格
                        BatchNo = lvwDetail.Items[i].SubItems[5].Text.ToString(),//批次号
                        RKPrice = lvwDetail.Items[i].SubItems[6].Text.ToString().ToDecimal(0),//入库价格
                        BatchID = lvwDetail.Items[i].SubItems[8].Text.ToString().ToInt32(0)//供应商流水号
                    };
                    sbdList.Add(sdb);
                }
                string editresult =CallerFactory<IStockBillService>.Instance.EditStock(info, sbdList,"出库");
                if (editresult != "OK")
                {
                    MessageDxUtil.ShowTips("保存失败");
                    return false;
                }
                else
                {
                    return true;
                }
                
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                return false;
            }
        }
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // Empty arguments make Insert open the detail dialog blank, for adding new lines.
            Insert("", "", "", "");
        }
        /// <summary>
        /// When batchid and num are both non-empty, the dialog is prefilled to edit an existing
        /// line. For each entry the dialog returns, the first row whose sub-item 8 equals the key
        /// is removed and a new row is appended at the end. For example, editing batch key "15"
        /// moves its row to the bottom. detailDict is updated so the key holds the new item.
        /// </summary>
        private void Insert(string id, string batchid, string num, string price)
        {
            FrmEditStockBillLyDetail dialog = new FrmEditStockBillLyDetail();
            if (batchid != "" && num != "")
            {
                dialog.itemid = id;
                dialog.itembatchid = batchid;
                dialog.itemnum = num;
                dialog.itemprice =  price;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string key in dialog.detailDict.Keys)
                {
                    GoodsItemInfo gii = dialog.detailDict[key];
                    ListViewItem lit = new ListViewItem(gii.ID.ToString());
                    for (int i = 0; i < lvwDetail.Items.Count; i++)
                    {
                        if (lvwDetail.Items[i].SubItems[8].Text == key)
                        {
                            lvwDetail.Items.RemoveAt(i);
                            break;
                        }
                    }

                    lit.SubItems.Add(gii.GoodsName);
                    lit.SubItems.Add(gii.StockNum.ToString());
                    lit.SubItems.Add(gii.CKPrice.ToString());
                    lit.SubItems.Add((gii.CKPrice * gii.StockNum).ToString());
                    // Remark must contain '^' followed by the batch number, otherwise this index
                    // is out of range.
                    lit.SubItems.Add(gii.Remark.Split('^')[1]);
                    lit.SubItems.Add(gii.RKPrice.ToString());
                    lit.SubItems.Add((gii.RKPrice * gii.StockNum).ToString());
                    lit.SubItems.Add(key);
                    lit.SubItems.Add(gii.Unit);
                    lit.Tag = gii;
                    lvwDetail.Items.Add(lit);
                    if (detailDict.ContainsKey(key))
                    {
                        detailDict.Remove(key);
                    }
                    detailDict.Add(key, gii);
                }
                SumMoney();
            }

        }

        /// <summary>
        /// Rebuilds lvwDetail entirely from detailDict, using each dictionary key as sub-item 8,
        /// and then recomputes the totals.
        /// </summary>
        private void BindData()
        {
            lvwDetail.Items.Clear();
            foreach (string key in detailDict.Keys)
            {
                GoodsItemInfo gii = detailDict[key];
                ListViewItem lit = new ListViewItem(gii.ID.ToString());
                lit.SubItems.Add(gii.GoodsName);
                lit.SubItems.Add(gii.StockNum.ToString());
                lit.SubItems.Add(gii.CKPrice.ToString());
                lit.SubItems.Add((gii.CKPrice * gii.StockNum).ToString());
                lit.SubItems.Add(gii.Remark.Split('^')[1]);
                lit.SubItems.Add(gii.RKPrice.ToString());
                lit.SubItems.Add((gii.RKPrice * gii.StockNum).ToString());
                lit.SubItems.Add(key);
                lit.SubItems.Add(gii.Unit);
                lit.Tag = gii;
                lvwDetail.Items.Add(lit);
            }
            SumMoney();
        }
        /// <summary>
        ///  计算总金额
        /// </summary>
        private void SumMoney()
        {
            // The totals are summed from the Tag values, not the displayed text. For example, 3 ×
            // 2.00 plus 1 × 5.00 gives 11.00. The cost total uses RKPrice in the same way.
            decimal sumMoney = 0;
            decimal sumCostMoney =0;
            for (int i = 0; i < lvwDetail.Items.Count; i++)
            {
                ListViewItem lit = lvwDetail.Items[i];
                GoodsItemInfo gii = lit.Tag as GoodsItemInfo;
                sumMoney += (gii.CKPrice * gii.StockNum);
                sumCostMoney += (gii.RKPrice * gii.StockNum);
            }
            this.txtSumMoney.Text =  sumMoney.ToString();
            this.txtSumCostMoney.Text = sumCostMoney.ToString();
        }
        /// <summary>
        /// Only the first selected row is removed. Its key comes from sub-item 8, and the list is
        /// then rebuilt from detailDict.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvwDetail.SelectedItems.Count == 0)
                return;
            ListViewItem lit = lvwDetail.SelectedItems[0];
            GoodsItemInfo gii = lit.Tag as GoodsItemInfo;
            string batchid = lit.SubItems[8].Text;
            if (gii != null)
            {
                if (detailDict.ContainsKey(batchid))
                {
                    detailDict.Remove(batchid);
                }
                BindData();
            }
        }

        /// <summary>
        /// Rebinds txtUseDeptCode to the list for the chosen type. The multi-select button is
        /// disabled for "部门". Any earlier selection and its shares are cleared, because they
        /// belonged to the previous list.
        /// </summary>
        private void txtUseDeptType_EditValueChanged(object sender, EventArgs e)
        {
            if(txtUseDeptType.EditValue!=null)
            {
                if(txtUseDeptType.EditValue.ToString() == "部门")
                {
                    this.txtUseDeptCode.BindDictItems(list_ou);
                    btnSelect.Enabled = false;
                }
                else if(txtUseDeptType.EditValue.ToString() == "分部")
                {
                    this.txtUseDeptCode.BindDictItems(citylist);
                    btnSelect.Enabled = true;
                }
                else if(txtUseDeptType.EditValue.ToString() == "分公司")
                {
                    this.txtUseDeptCode.BindDictItems(citylist_fgs);
                    btnSelect.Enabled = true;
                }
                else if (txtUseDeptType.EditValue.ToString() == "落货开发")
                {
                    this.txtUseDeptCode.BindDictItems(citylist_kf);
                    btnSelect.Enabled = true;
                }
                this.txtUseDeptCode.EditValue = "";
                this.txtStationNames.Text = "";
                this.lblStationIDs.Text = "";
                lblmoneys.Text = "";
            }
        }

        private void FrmEditStockBillLy_Load(object sender, EventArgs e)
        {
            // Keeps the dialog at its designed size.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        //修改
        private void lvwDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Audited bills cannot be edited. Otherwise the selected row's values are passed to
            // Insert so the dialog opens prefilled.
            if (isaudit) return;
            ListViewItem lit = lvwDetail.SelectedItems[0];
            GoodsItemInfo gii = lit.Tag as GoodsItemInfo;
            Insert(gii.ID.ToString(), lit.SubItems[8].Text, gii.StockNum.ToString(), gii.CKPrice.ToString());
        }

        private void txtUseDeptCode_EditValueChanged(object sender, EventArgs e)
        {
            // A single selected unit takes the whole bill total as its share. An empty value
            // clears the names, the IDs and the shares.
            if (this.txtUseDeptCode.EditValue != null && this.txtUseDeptCode.EditValue.ToString() != "")
            {
                this.txtStationNames.Text = txtUseDeptCode.Text;
                this.lblStationIDs.Text = this.txtUseDeptCode.EditValue.ToString();
                this.lblmoneys.Text = this.txtSumMoney.Text;
            }
            else
            {
                this.txtStationNames.Text = "";
                this.lblStationIDs.Text = "";
                this.lblmoneys.Text = "";
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            FrmStockBillLySelectStation fsbls = new FrmStockBillLySelectStation();
            // The "部门" type disables this button, so here the type is one of the station types.
            // The chosen type is passed as stype.
            if (txtUseDeptType.EditValue.ToString()=="分部")
            {
                fsbls.stype = "0";
            }
            else if (txtUseDeptType.EditValue.ToString() == "分公司")
            {
                fsbls.stype = "1";
            }
            else
            {
                fsbls.stype = "999";
            }
            fsbls.stationids = this.lblStationIDs.Text;
            fsbls.stationnames = this.txtStationNames.Text;
            fsbls.moneys = this.lblmoneys.Text;
            fsbls.summoneyly = this.txtSumMoney.Text.ToDecimal(0);
            if(fsbls.ShowDialog()== System.Windows.Forms.DialogResult.OK)
            {
                // txtUseDeptCode is cleared first because its handler empties the labels. The
                // dialog results are therefore assigned after that handler has run.
                this.txtUseDeptCode.EditValue = "";
                this.txtStationNames.Text = fsbls.stationnames;
                this.lblStationIDs.Text = fsbls.stationids;
                this.lblmoneys.Text = fsbls.moneys;
            }
        }

        private void txtSumMoney_EditValueChanged(object sender, EventArgs e)
        {
            // For a single unit, the share follows the total as lines change. Comma-separated
            // shares are left unchanged, so CheckInput rejects the bill until they are reselected
            // to match the new total.
            if (!this.lblStationIDs.Text.Contains(","))
            {
                this.lblmoneys.Text = this.txtSumMoney.Text;
            }
        }
    }
}
