/*
 * Loads a pre-booked freight bill into an edit form and decides which controls the current user
 * may change. DisplayData first calls InitDictItem, which binds the lookups (destination and home
 * stations, transport type, tax type, packing) and reads defaults from system config and the
 * server clock. When ID is set, DisplayData then reads that bill, copies its values into the
 * controls and into fields such as tempInfo, PreCarriage and oldCarriage. Last, it sets control
 * access from the bill's state and from whether the login station is the bill's sending station,
 * using ControlDisable for the shared lock-down. EscapeSqlValue doubles single quotes in each
 * value placed inside a quoted SQL filter here, and CheckSName screens sender names.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Zendator.LMS;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Zendator.LMS.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.WareHouseMis.UI;
using static Zendator.LMS.DALSQL.FreightState;

namespace Zendator.LMS.UI
{
    public partial class FrmFreightBillEditAutoPreNew2023 : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// 初始化一些字典项目
        /// </summary>
        private void InitDictItem()
        {
            // The window has a fixed size: it cannot be minimized, maximized or resized by
            // dragging its border.
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;

            #region 初始化目的站
            // The start-station labels are cleared first, and only the non-company branch further
            // down fills them again from the login user.
            labStartStation.Text = labStartStationID.Text = "";
            labStartStationIsOutside.Text = "";

            //绑定目的站
            BindEndStation();
            txtEndStation_New.BindStationItems(CityListDropBindEAddrss, "");
            //设置归属站
            DataTable dtbelognsta = CallerFactory<ICityListService>.Instance.SqlTable("select Stationid,stationname from tm_citylist where stype='-1'");
            // Each row of the home-station query (stations whose stype is '-1') becomes a pair
            // with the station name as display text and the station id as value.
            List<CListItem> sourcebelongsta = new List<CListItem>();
            for (int i = 0; i < dtbelognsta.Rows.Count; i++)
            {
                sourcebelongsta.Add(new CListItem(dtbelognsta.Rows[i]["stationname"].ToString(), dtbelognsta.Rows[i]["stationid"].ToString()));
            }
            txtBelong.BindStationItems(sourcebelongsta, "");//绑定归属站

            #endregion

            // An empty NullText makes these lookups show a blank, not a placeholder, while nothing
            // is selected.
            this.txtTransType.Properties.NullText = "";
            this.txtPayment.Properties.NullText = "";

            #region 绑定类型
            // Both transport types use the same string for display text and value, so EditValue
            // can be set directly from a bill's TransType.
            CListItem[] listTransType = new CListItem[2]{
				 new CListItem("普运","普运"),
                 new CListItem("快运","快运")
			};

            // Users with SType -1 or 2 default to 普运 and keep a blank start station. Any other
            // user gets their own TransType as the default, their own station as the start
            // station, and that station's StartCZLF.
            if (base.LoginUserInfo.SType == -1 || base.LoginUserInfo.SType == 2)
            {
                txtTransType.BindLookUpEdit(listTransType, "", false, "", true, "普运");
            }
            else
            {
                txtTransType.BindLookUpEdit(listTransType, "", false, "", true, base.LoginUserInfo.TransType);
                labStartStationID.Text = LoginUserInfo.StationID;
                labStartStation.Text = LoginUserInfo.StationName;
                labStartStationIsOutside.Text = LoginUserInfo.IsOutSide;
                // The station id is escaped before it is quoted into the IN clause.
                var SdtSCStation = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StartCZLF,EndCZLF from tm_citylist where StationID in('" + EscapeSqlValue(labStartStationID.Text) + "')");
                // If the station row is not found, StartCZLF keeps whatever value it already had.
                if (SdtSCStation.Rows.Count > 0)
                {
                    StartCZLF = SdtSCStation.Rows[0]["StartCZLF"].ToString();
                }
            }
            #endregion

            // When billType is "0", focus goes to the bill number so it can be typed first; for
            // other types it goes to the transport type.
            if (billType == "0")
            {
                txtBillID.Focus();
            }
            else
            {
                this.txtTransType.Focus();
            }

            //税票类型
            dtTaxType = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='TaxType' and IsUse='1'");
            // An extra row with empty Memo and ConValue "0" is appended, so the tax type lookup
            // offers a blank choice whose value is "0".
            DataRow drTaxType = dtTaxType.NewRow();
            drTaxType["Memo"] = "";
            drTaxType["ConValue"] = "0";
            dtTaxType.Rows.Add(drTaxType);

            txtTaxType.Properties.NullText = "";
            // Memo is shown to the user and ConValue is stored as the selected value.
            txtTaxType.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtTaxType, "Memo", "ConValue", "");

            DataTable dtBFRate = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='bfrate' and IsUse='1'");
            // The first active 'bfrate' row supplies the default insurance rate, so this step
            // needs at least one such row to exist.
            txtBFRate.Text = dtBFRate.Rows[0]["ConValue"].ToString();

            #region 绑定包装物
            //绑定包装物
            txtSendDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

            // Every entry of the 货物包装 dictionary is added to the packing list by its Name column.
            DataTable packdt = DictItemUtil.GetDictByDictTypeDB("货物包装");
            foreach (DataRow dr in packdt.Rows)
            {
                this.txtPack.Properties.Items.Add(dr["Name"]);
            }
            // The database server's date replaces the local-clock date set above, so the send date
            // follows the server. The local date stays only when this query returns no rows.
            DataTable dtservertime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
            if (dtservertime.Rows.Count > 0)
            {
                txtSendDate.Text = Convert.ToDateTime(dtservertime.Rows[0][0]).ToString("yyyy-MM-dd");
            }
            #endregion
            // The filler defaults to the login user's full name; DisplayData replaces it with the
            // saved FillName when it loads a bill.
            txtFillName.Text = LoginUserInfo.FullName;

            // MemberPoints sets pointRate, with 0 passed to ToInt32 as its default; without a
            // config row, pointRate is left unchanged.
            LMS.Entity.SysConfigInfo sysConfig = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='MemberPoints'");
            if (sysConfig != null)
            {
                this.pointRate = sysConfig.ConValue.ToString().ToInt32(0);
            }
            // billsavelocal keeps its previous value when no 'billsavelocal' config row exists.
            LMS.Entity.SysConfigInfo sysConfigblsavelcoal = CallerFactory<ISysConfigService>.Instance.FindSingle("ConName='billsavelocal'");
            if (sysConfigblsavelcoal != null)
            {
                billsavelocal = sysConfigblsavelcoal.ConValue.ToString();
            }

            txtCostFee.Text = "";
            txtDZJ.Text = "";
            lblPreBillState.Text = "";

            #region 默认绑定当前用户的代结卡
            // A user tied to a single sender card gets that card filled in and its member data
            // loaded through GetMemberInfo. Card, name and phone are then locked, but only when
            // the member record exists.
            if (LoginUserInfo.OnlySendSCard != "")
            {
                MemberSInfo tempInfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(LoginUserInfo.OnlySendSCard) + "'");
                if (tempInfo != null)
                {
                    txtSCardNum.Text = tempInfo.MemberID;
                    GetMemberInfo("", true);
                    txtSCardNum.Enabled = txtSName.Enabled = txtSPhone.Enabled = false;
                }
            }
            #endregion

            // SType 3 users can never edit the card number, even when no card was preset for them.
            if (LoginUserInfo.SType == 3)
            {
                this.txtSCardNum.Enabled = false;
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            // Lookups are bound first so that the end station, transport type and payment values
            // set below match items that already exist. This call also resets the defaults for a
            // new bill.
            InitDictItem();//初始化字典项目

            // An empty ID means a new bill, and then the else branch at the end only resets
            // IsScardLoad.
            if (!string.IsNullOrEmpty(ID))
            {
                LMS.Entity.FreightBill_PreInfo info = CallerFactory<IFreightBill_PreService>.Instance.FindByID(ID);
                if (info != null)//存在记录
                {
                    // tempInfo keeps the loaded entity for later use by the form; ClearScreen
                    // replaces it with a fresh one.
                    tempInfo = info;
                    txtBillID.Text = info.BillID;
                    // The bill number is the key of an existing bill, so it is locked once the
                    // bill is loaded.
                    txtBillID.Enabled = false;//此项不可修改
                    txtRelationBillID.Text = info.ExtBillID;
                    // SendDate goes through a string round trip to be shown as yyyy-MM-dd, with
                    // the time part dropped.
                    txtSendDate.Text = info.SendDate.ToString().ToDateTime().ToString("yyyy-MM-dd");
                    endsta = info.EndStation;
                    CityListInfo cityInfonew = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + EscapeSqlValue(info.EndStation) + "'");

                    // If the destination station's IsDHDS is "1", the label reads 代收款 in black;
                    // for any other value it reads 不代收 in red.
                    if (cityInfonew.IsDHDS == "1")
                    {
                        lblDSKTitle.ForeColor = Color.Black;
                        lblDSKTitle.Text = "代收款";
                    }
                    else
                    {
                        lblDSKTitle.ForeColor = Color.Red;
                        lblDSKTitle.Text = "不代收";
                    }

                    this.txtEndStation_New.EditValue = info.EndStation; //设置到达站
                    // The delivery city is applied only after the end station's EditValue is set,
                    // passing the bill's SubCity.
                    SetEndStationValue(info.SubCity);//设置配送城市  
                    this.labStartStationID.Text = info.StartStation;
                    // The IsOutSide flags come from the city records of the bill's own start and
                    // end stations, not from the login user.
                    this.labStartStationIsOutside.Text = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + EscapeSqlValue(info.StartStation) + "'").IsOutSide;
                    this.labEndStationIsOutside.Text = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + EscapeSqlValue(info.EndStation) + "'").IsOutSide;

                    //1、是站点客户操作时，只显示当前站的 2、公司登录操作的情况
                    foreach (CListItem item in CityListDropBind)
                    {
                        // The first CityListDropBind item whose value equals the start station
                        // gives the label text; with no match, the label keeps the text
                        // InitDictItem set.
                        if (item.Value == info.StartStation)
                        {
                            labStartStation.Text = item.Text;
                            break;
                        }
                    }
                    // Payment methods are loaded for the bill's start station. The saved Payment
                    // is written into the control a few lines below.
                    dtPayment = CallerFactory<ICityPaymentService>.Instance.FindByView2("TM_CityPayment", "StationId='" + EscapeSqlValue(info.StartStation) + "'", "ID", false);
                    txtPayment.BindLookUpEdit(ExtensionMethod.DataSourceType.DataTable, null, dtPayment, "Payment", "Payment", "运费方式", false, "", true, "提付");
                    txtTransType.EditValue = info.TransType;
                    txtSCardNum.Text = info.SCardNum;
                    // OldCardNum keeps the card number as it was loaded, separate from any later
                    // edit of txtSCardNum.
                    OldCardNum = info.SCardNum;
                    txtSName.Text = info.SName;
                    txtSPhone.Text = info.SPhone;

                    txtEName.Text = info.EName;
                    txtEPhone.Text = info.EPhone;
                    txtFreightName.Text = info.FreightName;
                    txtPack.Text = info.Pack;
                    // "f0" shows whole numbers only. Weight and bulk stay blank when they are
                    // zero, so a zero is never displayed.
                    txtFreightNum.Text = info.FreightNum.ToString("f0");
                    if (info.Weight != 0) txtWeight.Text = info.Weight.ToString();
                    if (info.FreightBulk != 0) txtBulk.Text = info.FreightBulk.ToString();
                    txtGoodsType.Text = info.GoodsType;                                   //货物类型

                    // This changes only the State of the in-memory entity; no control shows it.
                    info.State = FreightState.GetDescription(FreightState.States.record);  //状态：已录单

                    //附加条件设置
                    txtISBackTicket.Checked = (info.ISBackTicket == "1" ? true : false);  //回单返
                    //已等待通知不可取消选中
                    txtISWaitInform.Checked = (info.ISWaitInform == "1" ? true : false);  //等待通知
                    // For a bill waiting for notice, the receiver name and phone come from its
                    // WaitInform record when one exists. The block further down only overwrites
                    // them when ISWaitInform is not "1", so these values are kept.
                    if (info.ISWaitInform == "1")
                    {
                        LMS.Entity.WaitInformInfo infoWaitInform = CallerFactory<IWaitInformService>.Instance.FindSingle("BillID='" + EscapeSqlValue(info.BillID) + "'");
                        if (infoWaitInform != null)
                        {
                            txtEName.Text = infoWaitInform.EName;
                            txtEPhone.Text = infoWaitInform.EPhone;
                        }
                    }

                    // When FP_Type is "1", the carriage boxes stay as InitDictItem left them. For
                    // any other FP_Type, Carriage is shown rounded to a whole number in both
                    // boxes.
                    if (info.FP_Type == "1")
                    {
                    }
                    else if (info.FP_Type == "2")
                    {
                        txtCarriage.Text = info.Carriage.ToString("f0");
                        txtAllCarriage.Text = info.Carriage.ToString("f0");
                    }
                    else
                    {
                        txtCarriage.Text = info.Carriage.ToString("f0");
                        txtAllCarriage.Text = info.Carriage.ToString("f0");
                    }

                    // PreCarriage is the carriage rounded to an integer: 125.6 formats as "126"
                    // and parses to 126.
                    PreCarriage = info.Carriage.ToString("f0").ToInt32(0);

                    txtPayment.Text = info.Payment;

                    // A 储值 payment locks the payment method, delivery fee and insurance fee. For
                    // other payments, the payment method is enabled unless billType is "3".
                    if (info.Payment == "储值")
                    {
                        txtPayment.Enabled = false;
                        this.txtSHFValue.Enabled = false;
                        this.txtFreightValue.Enabled = false;
                    }
                    else
                    {
                        if (billType != "3")
                        {
                            txtPayment.Enabled = true;
                        }
                    }

                    cbxSHFType.Text = info.SHFPay;
                    // The delivery fee box shows SHFValue for 发付 and TFSHF for any other SHFPay.
                    if (info.SHFPay == "发付")
                    {
                        txtSHFValue.Text = info.SHFValue.ToString("f0");
                    }
                    else
                    {
                        txtSHFValue.Text = info.TFSHF.ToString("f0");
                    }

                    //老数据需要把备注里的送货费、回单返、接货费核退等自动加上去的信息替换掉，否则会重复计算
                    string tmpMemo = info.Memo;
                    // Text that older bills auto-added to the memo is removed so it is not counted
                    // twice. With SHFPay 提付 and txtSHFValue "30", the text "提付送货费30元。" is removed,
                    // so txtSHFValue must be filled before this step.
                    if (info.ISBackTicket == "1")
                    {
                        tmpMemo = tmpMemo.Replace("签回单。", "");
                    }
                    if (info.SHFPay == "提付")
                    {
                        tmpMemo = tmpMemo.Replace("提付送货费" + (txtSHFValue.Text.ToInt32(0)) + "元。", "");
                    }
                    txtMemo.Text = tmpMemo;

                    txtFreightValue.Text = info.FreightValue.ToString("f0");                //保价费
                    txtBFRate.Text = info.BFRate.ToString("f0");                            //保价费率
                    labBFValue.Text = info.BFValue.ToString("f0");                          //保价总金额
                    txtCommision.Text = info.Commision.ToString("f0");                      //代结佣金
                    txtFillName.Text = info.FillName;                                       //業務員

                    txtCarriageTotal.Text = info.CarriageTotal.ToString("f0");              //总费用
                    ckbBTWF.Checked = (info.IsBTWF == "1" ? true : false);                  //不保外发资费
                    ReceiverID = info.ReceiverId;                                           //收件人ID

                    txtPrintNum.Text = info.FreightNum.ToString();//打印数量

                    if (info.ISWaitInform != "1")
                    {
                        txtEName.Text = info.EName;
                        txtEPhone.Text = info.EPhone;
                    }
                    // oldCarriage is taken from the displayed total carriage, which is the rounded
                    // value, or whatever ToDecimal(0) gives for an empty box.
                    oldCarriage = txtAllCarriage.Text.ToDecimal(0);

                    txtENameAddress.Text = info.SHRAddress;

                    // IsScardLoad ends as false on every path through DisplayData.
                    IsScardLoad = false;
                }

                if (info == null)
                {
                    IsScardLoad = false;
                    return;
                }

                // These lines sit outside the null check on info; an ID with no matching bill
                // returns above and leaves the form blank.
                txtS_YJ.Text = info.SYj.ToString();
                txtE_YJ.Text = info.EYj.ToString();
                txtYJMemo.Text = info.YJMemo;
                txtYJPhone.Text = info.YJPhone;

                // The bill state and the bIsSStation flag below decide every access rule in the
                // region that follows.
                strCurState = info.PreBillState;
                // The login user counts as the sending station only when the bill's StartStation
                // equals their StationID.
                bIsSStation = info.StartStation == base.LoginUserInfo.StationID ? true : false;

                lblPreBillState.Text = strCurState;

                #region 根据站点和预约单的状态，设置控件权限
                // At the sending station, the sending quantity and the memo stay editable and the
                // arrival quantity does not. 已申请 enables Save, 已同意 locks input through
                // ControlDisable, and 已驳回 or any other state leaves the controls as they are.
                if (bIsSStation) //如果是发站点
                {
                    this.txtS_YJ.Enabled = this.txtYJMemo.Enabled = true;
                    this.txtE_YJ.Enabled = false;
                    if (strCurState == "已申请")
                    {
                        this.btnSave.Enabled = true;
                    }
                    else if (strCurState == "已同意")
                    {
                        //站点员工不能修改要货日期和数量，可以追加佣金
                        ControlDisable();
                    }
                    else if (strCurState == "已驳回")
                    {
                        //可修改.
                    }
                }
                else//如果是到站点
                {
                    // A company user (SType -1) at another station can only view: all inputs and
                    // Save are disabled. Staff at the arrival station can only change the arrival
                    // quantity.
                    if (LoginUserInfo.SType == -1) //如果是公司员工
                    {
                        //所有输入控件都不可用，但按钮可用
                        this.ControlDisable();
                        this.txtS_YJ.Enabled = this.txtYJMemo.Enabled = this.txtE_YJ.Enabled = false;
                        this.btnSave.Enabled = false;
                    }
                    else //如果是站点员工
                    {
                        this.ControlDisable(); //所有控件
                        this.txtE_YJ.Enabled = true;  //设置【到站数量】可用
                        this.txtS_YJ.Enabled = this.txtYJMemo.Enabled = false;
                    }
                }
                #endregion


            }
            else
            {
                IsScardLoad = false;
            }
        }


        #region  控件使用权限研究
        /// <summary>
        /// 控件不可用
        /// </summary>
        public void ControlDisable()
        {
            // Only data-entry controls are disabled here. Buttons and the S_YJ, E_YJ and YJMemo
            // boxes are left alone, and callers set those after calling this method.
            txtSubCity_New.Enabled = false;

            txtGoodsType.Enabled = false;
            txtPrintNum.Enabled = false;

            
            txtEName.Enabled = false;
            txtEPhone.Enabled = false;
            txtENameAddress.Enabled = false;
            txtAllCarriage.Enabled = false;

            txtFreightName.Enabled = false;
            txtPack.Enabled = false;
            txtFreightNum.Enabled = false;
            txtWeight.Enabled = false;
            txtBulk.Enabled = false;
            txtGoodsType.Enabled = false;
            txtCarriage.Enabled = false;
            cbxSHFType.Enabled = false;
            txtCommision.Enabled = false;
            txtCommision.Enabled = false;

            txtMemo.Enabled = false;
            txtRelationBillID.Enabled = false;
            txtFreightValue.Enabled = false;
            txtCarriageTotal.Enabled = false;

            txtISWaitInform.Enabled = false;

            txtBillTotal.Enabled = false;

            txtSName.Enabled = false;
            txtSPhone.Enabled = false;
            txtSCardNum.Enabled = false;

            txtFreightName.Enabled = false;
            txtPack.Enabled = false;

            txtPayment.Enabled = false;
            txtIDCard.Enabled = false;
            txtISBackTicket.Enabled = false;
            txtTransType.Enabled = false;
        }
        #endregion

        /// <summary>
        /// 清屏
        /// </summary>
        public override void ClearScreen()
        {
            // A fresh entity replaces tempInfo before the base class clears the controls, so no
            // values from the previous bill carry over.
            this.tempInfo = new LMS.Entity.FreightBill_PreInfo();

            base.ClearScreen();
        }
        private string ReplaceString(string oldval)
        {
            // A backslash and an apostrophe are turned into their full-width forms, so the
            // returned text contains neither ASCII character.
            return oldval.Replace("\\", "＼").Replace("'", "＇");
        }

        /// <summary>
        /// 转义SQL条件中的单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Each single quote is doubled for use inside a quoted SQL literal, so "O'Neil"
            // becomes "O''Neil"; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 发站点验证发货人姓名
        /// </summary>
        /// <param name="sname"></param>
        /// <param name="isename">收件人姓名，非空时才需要检查：发件人和收件人姓名要一样</param>
        /// <returns></returns>
        private bool CheckSName(string sname, string isename = null)
        {
            bool bret = true;
            // The name is rejected if it has one character or fewer, is two characters starting
            // with 老, contains 先生, 小姐, 女士, 老板 or 经理, or ends with 总. For example, "老王" and "王总"
            // both fail.
            if (sname.Length <= 1 || (sname.StartsWith("老") && sname.Length == 2) || sname.Contains("先生") || sname.Contains("小姐") || sname.Contains("女士") || sname.Contains("老板") || sname.Contains("经理") || sname.EndsWith("总"))
                return false;
            else
            {
                // When isename is null, the name must also consist only of CJK characters or Latin
                // letters, so "张三1" fails. When isename is supplied, only the checks above apply.
                if (isename == null)
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(sname, @"^[\u4e00-\u9fa5A-Za-z]+$"))
                        return false;
                }
            }
            return bret;
        }
    }
}
