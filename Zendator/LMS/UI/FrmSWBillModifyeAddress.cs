/*
 * Reroutes a freight bill to a different arrival station. Pressing Enter in the bill box loads the
 * bill and shows its current route and arrival fee. Picking a station previews the new route.
 * Saving re-reads the bill, runs checks that depend on the kind of number entered, and then calls
 * FreightSWBillModify. The fields BillId, ID, strSubCity and strNewSubCity carry state between
 * DisplayData, the station picker and btnSave_Click. Saving re-queries the bill but takes the
 * sub-city from these fields, so they reflect the last Enter lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;
using System.Data.OleDb;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmSWBillModifyeAddress : BaseEditFormMY
    {
        /// <summary>
        /// Start and end station IDs of the loaded bill, filled by DisplayData.
        /// </summary>
        string StartStation = "";
        string EndStation = "";
        string StationType = "";

        /// <summary>
        /// Station choices for the new-station lookup, built once by InitDictItem with the station
        /// name as text and the StationId as value.
        /// </summary>
        List<CListItem> itemLine = new List<CListItem>();

        /// <summary>
        /// The bill number being edited, plus the start name, end name and sub-city read from the
        /// loaded bill. strNewSubCity starts equal to strSubCity and only diverges in
        /// txtEndStation_New_EditValueChanged.
        /// </summary>
        public string BillId = "";
        public string strSAddress = "";
        public string strEAddress = "";
        public string strSubCity = "";
        public string strNewSubCity = "";
        
        public FrmSWBillModifyeAddress()
        {
            InitializeComponent();
            this.Text = "临调路由";
            txtBillID.Focus();
            // Runs after InitializeComponent because it binds items to txtEndStation_New and
            // clears labels that the designer created.
            InitDictItem();
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            bool bResult = true;

            return bResult;
        }

        /// <summary>
        /// 初始化到达站
        /// </summary>
        private void InitDictItem()
        {
            //目的地选项
            DataTable dtl = new DataTable();
            // Called from the constructor, before DisplayData has set EndStation, so the filter
            // compares StationId with an empty string and otherwise keeps only stations with
            // IsValid='1'.
            dtl = CallerFactory<ICityListService>.Instance.FindToDataTable(" StationId!='" + EndStation + "' and IsValid='1'");
            for (int i = 0; i < dtl.Rows.Count; i++)
            {
                CListItem item = new CListItem(dtl.Rows[i]["StationName"].ToString(), dtl.Rows[i]["StationId"].ToString());
                this.itemLine.Add(item);
            }
            // Later code treats EditValue as a StationId and passes it to ICityListService lookups
            // and to FreightSWBillModify, so the item value must stay StationId.
            txtEndStation_New.BindDictItems(itemLine);


            // Clears the designer's placeholder texts so the route and fee labels stay empty until
            // a bill is loaded.
            lblOldRouter.Text = lblNewRouter.Text = lblEFee.Text = "";
        }

        /// <summary>
        /// 显示修改票面信息
        /// </summary>
        public override void DisplayData()
        {
            // BillId is set by txtBillID_KeyDown before this runs. An empty BillId leaves the
            // screen unchanged.
            if (!string.IsNullOrEmpty(BillId))
            {
                // SubCity falls back to the arrival station name when it is empty. For a NULL
                // SubCity the comparison is unknown in SQL, so it also falls back. Single quotes
                // in BillId are doubled before being put into the literal.
                string strwhere = "select a.ID" +
                                        ",a.BillID" +
                                        ",BillCode" +
                                        ",State" +
                                        ",c.StationName Saddress" +
                                        ",d.StationName Eaddress" +
                                        ",a.Memo" +
                                        ",a.StartStation" +
                                        ",a.EndStation" +
                                        ",case when SubCity<>'' then SubCity else d.StationName end SubCity" +
                                        ",cast(EFee as decimal(10,2)) EFee " +
                         "from TF_FreightBill a with(nolock)" +
                         " left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid" +
                         " left join TM_CityList c with(nolock) on a.StartStation=c.StationID" +
                         " left join TM_CityList d with(nolock) on a.EndStation=d.StationID" +
                         " left join TFin_PreAllocationData f on a.id=f.BillPkid and f.IsValid='1'" +
                         " where a.BillID='" + BillId.Replace("'", "''") + "'";
                DataTable dt = new DataTable();
                dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strwhere);
                // If no bill matches, every field and label keeps its previous value.
                if (dt.Rows.Count > 0)
                {
                    // ID is the bill's primary key, and btnSave_Click later passes it to
                    // FreightSWBillModify.
                    ID = dt.Rows[0]["ID"].ToString();
                    txtBillID.Text = dt.Rows[0]["BillID"].ToString();
                    txtState.Text = dt.Rows[0]["State"].ToString();

                    StartStation = dt.Rows[0]["StartStation"].ToString();
                    EndStation = dt.Rows[0]["EndStation"].ToString();
                    strSAddress = dt.Rows[0]["SAddress"].ToString();
                    strEAddress = dt.Rows[0]["EAddress"].ToString();
                    // Both sub-city fields start equal, so no sub-city change is logged unless the
                    // station picker changes strNewSubCity.
                    strSubCity = strNewSubCity = dt.Rows[0]["SubCity"].ToString();
                    
                    // Example: start A, end B and an empty SubCity display as "A -> B -> B".
                    lblOldRouter.Text = dt.Rows[0]["SAddress"].ToString() + " -> " + dt.Rows[0]["EAddress"].ToString() + " -> " + dt.Rows[0]["SubCity"].ToString();
                    lblEFee.Text = dt.Rows[0]["EFee"].ToString();
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// 窗体清空
        /// </summary>
        public override void ClearScreen()
        {
            
            base.ClearScreen();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Uses the trimmed text here, whereas txtBillID_KeyDown stores it untrimmed. The
            // length check below relies on this trimmed value.
            BillId = txtBillID.Text.Trim();
            // A separate query from DisplayData's. It adds the start station's IsOutside flag as
            // SIsOutSide and the bill's FP_Type, which the province rule needs.
            string strwhere = "select a.ID,BillID,BillCode,State,SendDate,c.StationName Saddress,d.StationName Eaddress,StartStation,EndStation,c.IsOutside SIsOutSide,a.FP_Type "+
                "from TF_FreightBill a with(nolock) "+
                "left join TF_FreightTakeBalance b with(nolock) on a.id=b.BillPkid "+
                "left join TM_CityList c with(nolock) on a.StartStation=c.StationID "+
                "left join TM_CityList d with(nolock) on a.EndStation=d.StationID  "+
                "left join TT_LineMain e with(nolock) on d.LineID=e.ID "+
                " where a.BillId='" + BillId.Replace("'", "''") + "'";
            DataTable dt = new DataTable();
            dt = CallerFactory<IFreightBillService>.Instance.SqlTable(strwhere);
            if (dt.Rows.Count > 0)
            {
                ID = dt.Rows[0]["ID"].ToString();
                txtState.Text = dt.Rows[0]["State"].ToString();
            }
            else
            {
                // Blanks the state when no bill matches. In the branch below, a blank state never
                // equals "在" plus the HQ name, so dt.Rows[0] is only read there after a row was
                // found.
                txtState.Text = "";
            }
            #region 货物号
            // A 10-character number takes the second branch. Every other length is handled here.
            if (BillId.Length != 10)
            {
                // Only goods whose state says they are at the user's own HQ can be rerouted in
                // this branch.
                if (txtState.Text != "在" + LoginUserInfo.BelongHQName)
                {
                    MessageDxUtil.ShowYesNoAndTips("当前货物状态不能修改");
                    txtBillID.Focus();
                    return;
                }
                if (this.txtEndStation_New.EditValue == null || this.txtEndStation_New.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowYesNoAndTips("请选择要修改的到达网点");
                    this.txtEndStation_New.Focus();
                    return;
                }
                if (this.txtRemark.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("请输入备注");
                    txtRemark.Focus();
                    return;
                }

                // Reads the outside-province flag of the chosen station. A value of "0" means
                // inside, by the comparisons that follow.
                string entity_IsOutSide = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + this.txtEndStation_New.EditValue.ToString().Replace("'", "''") + "'").IsOutSide;
                // FP_Type "1" is an in-province bill, so its start station and the new station
                // must both be "0". Any other FP_Type is rejected when both are "0". Example:
                // FP_Type "1", SIsOutSide "0" and new flag "1" is rejected.
                if (dt.Rows[0]["FP_Type"].ToString() == "1")
                {
                    //省内票
                    if (dt.Rows[0]["SIsOutSide"].ToString() != "0" || entity_IsOutSide != "0")
                    {
                        MessageDxUtil.ShowTips("省内票不能修改为省外票");
                        this.txtEndStation_New.Focus();
                        return;
                    }
                }
                else
                {
                    //省外票
                    if (dt.Rows[0]["SIsOutSide"].ToString() == "0" && entity_IsOutSide == "0")
                    {
                        MessageDxUtil.ShowTips("省外票不能修改为省内票");
                        this.txtEndStation_New.Focus();
                        return;
                    }

                }

                // The confirmation comes before the station's validity and back-bill checks, so a
                // confirmed change can still be refused below.
                if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.No)
                {
                    return;
                }

                // Parameters handed to FreightSWBillModify. @EndStation carries the bill's current
                // end station ID, not the new one.
                Dictionary<string, string> dicOperateKind = new Dictionary<string, string>();
                dicOperateKind.Add("@UserName", LoginUserInfo.FullName);
                dicOperateKind.Add("@Remark", txtRemark.Text.Trim());
                dicOperateKind.Add("@State", "在" + LoginUserInfo.BelongHQName);
                dicOperateKind.Add("@EndStation", dt.Rows[0]["EndStation"].ToString());

                int i = 0;
                // Event record that logs the change from the old arrival name to the new one,
                // followed by the user's remark.
                FreightEventInfo entity = new FreightEventInfo()
                {
                    BillID = txtBillID.Text.Trim(),
                    OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName,
                    OperStation = LoginUserInfo.StationID,
                    DirectName = "临调路由",
                    Description = "到达网点由:" + dt.Rows[0]["Eaddress"].ToString()
                         + "改为：" + this.txtEndStation_New.Text + "," + txtRemark.Text
                };
                // Appends the sub-city change only when the station picker has replaced it.
                // Example: "B" becomes "C".
                if ((strSubCity)!=(strNewSubCity)) {
                    entity.Description =entity.Description+ "。到达站由:" + strSubCity + "改为:" + strNewSubCity ;
                }
                if (this.txtEndStation_New.EditValue != null)
                {
                    CityListInfo city = CallerFactory<ICityListService>.Instance.FindSingle("stationid='" + this.txtEndStation_New.EditValue.ToString().Replace("'", "''") + "'");
                    if (city != null)
                    {
                        // A station is refused unless IsValid is "1" or when IsBackBill is "1",
                        // even if the province rule passed.
                        if (city.IsValid != "1")
                        {
                            MessageDxUtil.ShowTips("该网点已停运，不能将到达站修改为此网点");
                            return;
                        }
                        if (city.IsBackBill == "1")
                        {
                            MessageDxUtil.ShowTips("该网点拒收到货，不能将到达站修改为此网点");
                            return;
                        }
                    }

                    // Passes the new StationId and the possibly updated sub-city. A result above
                    // zero is treated as success.
                    i = CallerFactory<IFreightBillService>.Instance.FreightSWBillModify(ID.ToInt32(), CommonFunction.CmdType.Update, entity, this.txtEndStation_New.EditValue.ToString(), strNewSubCity, dicOperateKind);
                }
                else
                {
                    MessageDxUtil.ShowTips("请选择到达站！");
                    return;
                }
                
               
                if (i > 0)
                {
                    MessageDxUtil.ShowTips("修改成功！");
                    // Setting DialogResult to OK lets the calling form know the bill changed.
                    // btnCancel2 closes without setting it.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("修改失败，请检查货物状态！");
                }
            }
            #endregion
            #region 票据号
            else if (BillId.Length == 10)
            {
                // For 10-character numbers the bill must be in the pre-allocated state, whose text
                // comes from FreightState.GetDescription.
                if (txtState.Text != FreightState.GetDescription(FreightState.States.票据已预分配))
                {
                    MessageDxUtil.ShowYesNoAndTips("当前货物状态不能修改");
                    txtBillID.Focus();
                    return;
                }
                if (this.txtEndStation_New.EditValue == null || this.txtEndStation_New.EditValue.ToString() == "")
                {
                    MessageDxUtil.ShowYesNoAndTips("请选择要修改的到达网点");
                    this.txtEndStation_New.Focus();
                    return;
                }
                if (this.txtRemark.Text.Trim().Length == 0)
                {
                    MessageDxUtil.ShowTips("请输入备注");
                    txtRemark.Focus();
                    return;
                }
                
                // This branch skips the province rule and instead requires the new station's
                // IsFYMain to be "1".
                string EndIsFYMain = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + this.txtEndStation_New.EditValue.ToString().Replace("'", "''") + "'").IsFYMain;
                if (EndIsFYMain != "1")
                { 
                    MessageDxUtil.ShowTips("该网点不是对接方圆的网点！");
                    this.txtEndStation_New.Focus();
                    return;
                }
                if (MessageDxUtil.ShowYesNoAndTips("您确定要执行当前操作吗？") == DialogResult.No)
                {
                    return;
                }

                Dictionary<string, string> dicOperateKind = new Dictionary<string, string>();
                dicOperateKind.Add("@UserName", LoginUserInfo.FullName);
                dicOperateKind.Add("@Remark", txtRemark.Text.Trim());
                // The recorded state is the pre-allocated description rather than the "at HQ" text
                // used in the other branch.
                dicOperateKind.Add("@State", FreightState.GetDescription(FreightState.States.票据已预分配));
                dicOperateKind.Add("@EndStation", dt.Rows[0]["EndStation"].ToString());
                
                
                
                int i = 0;
                // Same event record and sub-city note as in the other branch.
                FreightEventInfo entity = new FreightEventInfo()
                {
                    BillID = txtBillID.Text.Trim(),
                    OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName,
                    OperStation = LoginUserInfo.StationID,
                    DirectName = "临调路由",
                    Description = "到达网点由:" + dt.Rows[0]["Eaddress"].ToString()
                         + "改为：" + this.txtEndStation_New.Text + "," + txtRemark.Text
                };
                if ((strSubCity) != (strNewSubCity))
                {
                    entity.Description = entity.Description + "。到达站由:" + strSubCity + "改为:" + strNewSubCity;
                }
                if (this.txtEndStation_New.EditValue != null)
                {
                    // Same stopped-station and back-bill checks as in the other branch.
                    CityListInfo city = CallerFactory<ICityListService>.Instance.FindSingle("stationid='" + this.txtEndStation_New.EditValue.ToString().Replace("'", "''") + "'");
                    if (city != null)
                    {
                        if (city.IsValid != "1")
                        {
                            MessageDxUtil.ShowTips("该网点已停运，不能将到达站修改为此网点");
                            return;
                        }
                        if (city.IsBackBill == "1")
                        {
                            MessageDxUtil.ShowTips("该网点拒收到货，不能将到达站修改为此网点");
                            return;
                        }
                    }

                    // Same service call and success rule as in the other branch.
                    i = CallerFactory<IFreightBillService>.Instance.FreightSWBillModify(ID.ToInt32(), CommonFunction.CmdType.Update, entity, this.txtEndStation_New.EditValue.ToString(), strNewSubCity, dicOperateKind);
                }
                else
                {
                    MessageDxUtil.ShowTips("请选择到达站！");
                    return;
                }
               
                if (i > 0)
                {
                    MessageDxUtil.ShowTips("修改成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageDxUtil.ShowTips("修改失败，请检查货物状态！");
                }


            }
            #endregion
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBillModifyPayment_Load(object sender, EventArgs e)
        {
            // Fixes the window size by removing the maximize and minimize buttons and making the
            // border non-resizable.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void txtBillID_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text triggers a lookup. The raw text, including any
            // spaces, becomes BillId for DisplayData.
            if (e.KeyData == Keys.Return)
            {
                if ((txtBillID.Text.Trim()) != "")
                {
                    BillId = txtBillID.Text;
                    DisplayData();
                }
            }
        }

        private void btnCancel2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtEndStation_New_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the selection leaves the last preview and strNewSubCity unchanged.
            if (this.txtEndStation_New.EditValue != null && this.txtEndStation_New.EditValue.ToString() != "")
            {
                // When the loaded sub-city differs from the arrival name, it is a separate
                // sub-city and is kept. Example: A -> B -> X with C picked gives "A -> C -> X".
                if (strEAddress != strSubCity)
                {
                    lblNewRouter.Text = strSAddress + " -> " + this.txtEndStation_New.Text + " -> " + strSubCity;
                }
                else {
                    // Otherwise the sub-city was only the arrival-name fallback, so it follows the
                    // new choice. Example: A -> B -> B with C picked gives "A -> C -> C" and sets
                    // strNewSubCity to C.
                    strNewSubCity = this.txtEndStation_New.Text;
                    lblNewRouter.Text = strSAddress + " -> " + this.txtEndStation_New.Text + " -> " + strNewSubCity;
                }
                

            }

        }
    }
}
