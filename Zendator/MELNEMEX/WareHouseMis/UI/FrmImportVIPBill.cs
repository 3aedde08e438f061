/*
 * Imports freight bills from an Excel sheet, checks each row, shows the results in a grid and then
 * inserts each valid row as a bill. The constructor loads the station list (dtCityList) and the
 * insurance rate (bfrate). Both later steps depend on them. Browsing a file runs ViewData, which
 * rebuilds dataWY with a fixed set of columns and writes the first failure found for each row into
 * 失败原因. Saving reads dataWY from the last row to the first and skips rows that have a reason. For
 * every other row, SetInfo builds a FreightBillInfo using SetBF, GetXXFValue and GetFreightType,
 * the bill service inserts it, a label is printed, and the row is removed. Only failed or
 * unprocessed rows stay in the grid.
 */
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using Zendator.LMS.DALSQL;
using Zendator.LMS.Facade;
using Zendator.LMS.UI;
namespace MELNEMEX.WareHouseMis.UI
{
    //大客户运单导入
    public partial class FrmImportVIPBill : MELNEMEX.Framework.BaseUI.BaseForm
    {
        #region Members

        private ConsumeListInfo ConsumeInfo;
        //数据集合
        private DataTable dataWY = new DataTable();
        //到达站
        private DataTable dtCityList = new DataTable();
        //打印
        private PrintFreightBill print = new PrintFreightBill();

        /// <summary>
        /// Rate loaded by the constructor from the active 'bfrate' config row. SetBF divides the
        /// declared value by 1000 and multiplies it by this rate, and SetInfo also stores it as
        /// BFRate.
        /// </summary>
        private string bfrate = "0";

        //Excel文件连接字符
        private readonly string connectionStringFormat = "Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = '{0}';Extended Properties=Excel 8.0";

        /// <summary>
        /// These two objects are created once and passed unchanged to BillInsert for every imported
        /// row.
        /// </summary>
        ConsumeListInfo consume = new ConsumeListInfo();
        MemberPointListInfo memberPoint = new MemberPointListInfo();
        #endregion

        #region Window Event Handlers

        //init
        public FrmImportVIPBill()
        {
            InitializeComponent();
            // The grid builds its columns from whatever table is bound, so the columns of dataWY
            // become the visible columns.
            gridView1.OptionsBehavior.AutoPopulateColumns = true;
            //到达站城市
            dtCityList = Portal.gc.GetAllCityList("");
            // The query must return at least one row, because only the ConValue of the first row
            // is read.
            DataTable BFtable = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='bfrate' and IsUse='1'");
            bfrate = BFtable.Rows[0]["ConValue"].ToString();
        }

        //Excel下载
        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The template is looked up in the application's startup folder and opened with
                // its associated program. Any failure, such as a missing file, only shows a
                // warning.
                string strPath = Path.Combine(Application.StartupPath, "大客户运单导入模板.xls");
                // 调用默认程序打开模板
                Process.Start(strPath);
            }
            catch (Exception)
            {
                MessageDxUtil.ShowWarning("文件打开失败");
            }
        }

        //浏览
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The path box is read-only, so its text comes from this dialog. An empty result means
            // the dialog was cancelled, and the current data is left as it is.
            string path = FileDialogHelper.OpenExcel();
            //若有选择路径，则将选择的路径赋值与路径文本
            if (!string.IsNullOrEmpty(path))
            {
                txtFilePath.Text = path;
                ViewData();

            }
        }

        /// <summary>
        /// 查看指定Excel文件的数据
        /// </summary>
        private void ViewData()
        {
            // The check ignores case. A path with no extension gives "" and fails the check.
            string exlEXT = Path.GetExtension(txtFilePath.Text);
            if (exlEXT.ToLower() != ".xls" && exlEXT.ToLower() != ".xlsx")
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }

            // .xls files use the Jet 4.0 provider and .xlsx files use the ACE 12.0 provider.
            string connstring = string.Format(connectionStringFormat, txtFilePath.Text);
            if (exlEXT.ToLower() == ".xlsx")
            {
                connstring = string.Format("Provider = Microsoft.ACE.OLEDB.12.0 ; Data Source = '{0}';Extended Properties=\"Excel 12.0 Xml\"", txtFilePath.Text);
            }

            string firstTableName = ExcelHelper.GetExcelFirstTableName(connstring);

            try
            {
                // The sheet is read straight from the file path. dataWY is then cleared of rows
                // and columns and rebuilt, so browsing again replaces the earlier import.
                DataTable dt = AsposeExcelTools.ExcelToDataTable(this.txtFilePath.Text);
                dataWY.Rows.Clear();
                dataWY.Columns.Clear();
                DataRow myrow;
                // The column order matters. Source columns with no special header are copied by
                // position (column jjj to column jjj), so the template's columns must follow this
                // order. The special columns are matched by header text.
                DataColumn colum = new DataColumn("外联单号", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("到达站", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("会员号", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("发货电话", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("发货人", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("收货电话", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("收货人", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("数量（件数）", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("货物名称", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("包装", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("运费方式", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("运费", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("送货费", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("代收货款", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                // Records whether the sheet has a 声明价值 header. It is reset for each row and
                // decides the first failure check.
                bool IsBF = false;
                colum = new DataColumn("声明价值", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("备注", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("是否签回单", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("标签份数", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("微机票号", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("EndStation", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);
                colum = new DataColumn("失败原因", System.Type.GetType("System.String"));
                dataWY.Columns.Add(colum);

                for (int iii = 0; iii < dt.Rows.Count; iii++)
                {
                    IsBF = false;
                    myrow = dataWY.NewRow();
                    // A row whose 运费 cell is blank is dropped completely: it is not added, not
                    // shown and not saved. If the sheet has no 运费 header, every row is kept.
                    bool sz = true;
                    for (int jjj = 0; jjj < dt.Columns.Count; jjj++)
                    {
                        if (dt.Columns[jjj].ToString().Trim() == "运费")
                        {
                            if (dt.Rows[iii][jjj].ToString().Trim() == "")
                            {
                                sz = false;
                                break;
                            }
                        }
                    }
                    if (!sz) continue;
                    for (int jjj = 0; jjj < dt.Columns.Count; jjj++)
                    {

                        if (dt.Columns[jjj].ToString().Trim() == "货物名称")
                        {
                            // Goods names are cut to 20 characters and trimmed again. For example,
                            // a 25-character name keeps its first 20 characters.
                            if (dt.Rows[iii][jjj].ToString().Trim().Length > 20)
                            {
                                myrow["货物名称"] = dt.Rows[iii][jjj].ToString().Trim().Substring(0, 20).Trim();
                            }
                            else
                            {
                                myrow["货物名称"] = dt.Rows[iii][jjj].ToString().Trim();
                            }
                        }
                        else if (dt.Columns[jjj].ToString().Trim() == "运费")
                        {
                            myrow["运费"] = dt.Rows[iii][jjj].ToString().Trim();
                        }
                        else if (dt.Columns[jjj].ToString().Trim() == "送货费")
                        {
                            // 送货费, 代收货款 and 声明价值 are rounded to whole numbers, with halves rounded
                            // away from zero: 12.5 becomes 13 and -12.5 becomes -13.
                            myrow["送货费"] = Math.Round(dt.Rows[iii][jjj].ToString().Trim().ToDecimal(), 0, MidpointRounding.AwayFromZero);
                        }
                        else if (dt.Columns[jjj].ToString().Trim() == "代收货款")
                        {
                            myrow["代收货款"] = Math.Round(dt.Rows[iii][jjj].ToString().Trim().ToDecimal(), 0, MidpointRounding.AwayFromZero);
                        }

                        else if (dt.Columns[jjj].ToString().Trim() == "声明价值")
                        {
                            IsBF = true;
                            myrow["声明价值"] = Math.Round(dt.Rows[iii][jjj].ToString().Trim().ToDecimal(), 0, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Positional copy. It relies on the source column order matching the
                            // dataWY column order.
                            myrow[jjj] = dt.Rows[iii][jjj].ToString().Trim();
                        }

                    }

                    // The station is looked up by the raw 到达站 cell. If the sheet lacks that
                    // header, an exception is thrown and handled by the catch below. Quotes are
                    // doubled so the filter expression stays valid.
                    DataRow[] rowCity = dtCityList.Select("stationname='" + EscapeSqlValue(dt.Rows[iii]["到达站"].ToString()) + "'");
                    // Only one reason is kept. A missing 声明价值 column, or a zero value when the
                    // user must insure, stops the station checks. Among the station checks, later
                    // ones overwrite earlier ones. For example, a station that is both disabled
                    // and refusing goods shows 到达站拒收到货.
                    myrow["失败原因"] = "";
                    if (!IsBF)
                    {
                        myrow["失败原因"] = "模板中没有声明价值，请下载最新模板";
                    }
                    else
                    {
                        if (base.LoginUserInfo.MustBF && myrow["声明价值"].ToString().ToDecimal() == 0)
                        {
                            myrow["失败原因"] = "声明价值不能为0";
                        }
                        else
                        {
                            if (rowCity.Length > 0)
                            {
                                myrow["EndStation"] = rowCity[0]["stationid"].ToString();
                                if (rowCity[0]["IsValid"].ToString() == "0")
                                {
                                    myrow["失败原因"] = "到达站未启用";
                                }
                                if (rowCity[0]["IsBackBill"].ToString() == "1")
                                {
                                    myrow["失败原因"] = "到达站拒收到货";
                                }
                                if (rowCity[0]["IsDHDS"].ToString() == "0" && myrow["代收货款"].ToString().ToDecimal() > 0)
                                {
                                    myrow["失败原因"] = "到达站不支持到货代收";
                                }
                            }
                            else
                            {
                                myrow["EndStation"] = "";
                                myrow["失败原因"] = "到达站不能为空";
                            }
                        }
                    }

                    // Failed rows are still added, so the user can see them. The save step skips
                    // any row with a non-empty reason.
                    dataWY.Rows.Add(myrow);
                }

                gridControl1.DataSource = dataWY; ;
                // Makes the row indicator 50 pixels wide to fit the 1-based row numbers drawn by
                // gridView1_CustomDrawRowIndicator.
                gridView1.IndicatorWidth = 50;
                this.gridView1.PopulateColumns();
                this.gridView1.OptionsView.ShowFooter = false;
            }
            catch (Exception ex)
            {
                // Any read or check error is logged and shown. dataWY keeps the columns and
                // whatever rows were built before the error.
                LogHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Replaces backslashes and apostrophes with their full-width forms. SetInfo uses it on the
        /// memo text.
        /// </summary>
        private string ReplaceString(string oldval)
        {
            return oldval.Replace("\\", "＼").Replace("'", "＇");
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal in DataTable.Select
        /// filters and SQL text. Null passes through unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Classifies a route by whether both stations belong to the same headquarters (BelongHQ)
        /// and by the station type (SType). With the same headquarters, start type "0" gives SNZD.
        /// Start "1" with end "0" gives SNZD, and start "1" with end "1" gives SNZZ. Different
        /// headquarters give the matching SW codes. Any other type value returns "".
        /// </summary>
        public string GetFreightType(string startstation, string endstation)
        {
            String FreightType = "";
            DataRow[] rowsCitys = dtCityList.Select("StationID='" + startstation + "' or StationID='" + endstation + "'");
            String startStype = "";
            String startBHQ = "";

            String endStype = "";
            String endBHQ = "";
            // When start and end are the same station, every matching row takes the start branch,
            // so endStype stays "". Stations that are not found leave their fields "", so two
            // missing stations compare as the same headquarters.
            for (int k = 0; k < rowsCitys.Length; k++)
            {
                if (rowsCitys[k]["StationID"].ToString() == startstation)
                {
                    startStype = rowsCitys[k]["SType"].ToString();
                    startBHQ = rowsCitys[k]["BelongHQ"].ToString();

                }
                else if (rowsCitys[k]["StationID"].ToString() == endstation)
                {
                    endStype = rowsCitys[k]["SType"].ToString();
                    endBHQ = rowsCitys[k]["BelongHQ"].ToString();
                }
            }
            if (startBHQ == endBHQ)//同一个总部
            {
                if (startStype == "0")//网点
                {
                    FreightType = "SNZD";
                }
                else if (startStype == "1")//中转
                {
                    if (endStype == "0")//网点
                    {
                        FreightType = "SNZD";
                    }
                    else if (endStype == "1")//中转
                    {
                        FreightType = "SNZZ";
                    }
                }
            }
            else //不是同一个总部
            {
                if (startStype == "0")//网点
                {
                    FreightType = "SWZD";
                }
                else if (startStype == "1")//中转
                {
                    if (endStype == "0")//网点
                    {
                        FreightType = "SWZD";
                    }
                    else if (endStype == "1")//中转
                    {
                        FreightType = "SWZZ";
                    }
                }
            }

            return FreightType;
        }

        /// <summary>
        /// Fills a bill from one checked grid row and the logged-in user's details. It returns
        /// false if 运费方式 is not one of the five allowed values or if the balance carriage is not
        /// positive. Fields set before that return stay on the object, but the caller discards it
        /// and marks the row.
        /// </summary>
        private bool SetInfo(FreightBillInfo info, DataRow dr)
        {

            info.BillType = "1";
            info.BillID = "";
            // A blank 微机票号 leaves BillID as "".
            if (dr["微机票号"].ToString() != "")
            {
                info.BillID = dr["微机票号"].ToString();
            }
            info.BillCode = "";
            info.WhiteAuditState = "1";
            info.Reviewed = "1";
            info.ExtBillID = dr["外联单号"].ToString();
            info.StartStation = base.LoginUserInfo.StationID;
            info.EndStation = dr["EndStation"].ToString();
            info.SubCity = dr["到达站"].ToString();
            info.TransType = "普运";
            info.SCardNum = dr["会员号"].ToString();
            // Any value other than exactly 否, including a blank cell, counts as a signed return
            // receipt.
            info.ISBackTicket = dr["是否签回单"].ToString() == "否" ? "0" : "1";
            info.ISWaitInform = "0";
            info.SName = dr["发货人"].ToString();
            info.SPhone = dr["发货电话"].ToString();
            info.EName = dr["收货人"].ToString();
            info.EPhone = dr["收货电话"].ToString();
            info.FreightName = dr["货物名称"].ToString();
            info.Pack = dr["包装"].ToString();
            info.FreightNum = dr["数量（件数）"].ToString().ToInt32(0);
            info.Weight = 0;
            info.Bulk = 0;
            info.GoodsType = "";
            string memo = "";
            info.OutSideFee = 0;
            if (info.OutSideFee > 0)
            {
                memo = "省外运费" + info.OutSideFee + "元。";
            }
            if (info.ISBackTicket == "1")
            {
                memo = memo + "签回单。";
            }

            // The memo is built as 签回单。 (when a return receipt is needed) followed by the row's
            // 备注. Backslashes and apostrophes are then replaced with their full-width forms.
            info.Memo = ReplaceString(memo + dr["备注"].ToString());
            info.State = FreightState.GetDescription(FreightState.States.Flow);

            info.BillProperty = "0";//票据属性暂默认0
            info.Carriage = dr["运费"].ToString().ToDecimal(0);
            // Only 发付, 提付, 代扣, 回单付 and 月结 are accepted. Any other text, including blank, rejects
            // the row.
            if (dr["运费方式"].ToString() != "发付" && dr["运费方式"].ToString() != "提付" && dr["运费方式"].ToString() != "代扣" && dr["运费方式"].ToString() != "回单付" && dr["运费方式"].ToString() != "月结")
            {
                return false;
            }
            info.Payment = dr["运费方式"].ToString();
            info.SHFPay = "发付";
            info.SHFValue = dr["送货费"].ToString().ToDecimal(0);
            info.TFSHF = 0;
            info.Commision = dr["代收货款"].ToString().ToDecimal(0);
            info.PutCommsionType = "0";//代收货款方式默认 0
            info.FreightValue = dr["声明价值"].ToString().ToDecimal(0);
            info.BFRate = bfrate.ToDecimal();
            // The insurance fee is computed from the rounded declared value, the collection amount
            // and the member's own insurance flag.
            info.BFValue = SetBF(info.Commision.ToString(), info.FreightValue.ToString(), bfrate, info.SCardNum).ToDecimal();
            info.XXFValue = GetXXFValue(info.SCardNum, info.FreightNum, info.Carriage);
            info.XXFZB = 0;
            // Tax applies only to a member whose TaxType name maps to a config row. taxvalue =
            // (Carriage + BFValue + SHFValue) × rate. For example, (100 + 2 + 10) × 0.06 = 6.72.
            // An unparseable rate leaves 0. With no card or no type, the type is 普运无票 and both
            // amounts are 0.
            if (info.SCardNum != "")
            {
                decimal taxrate = 0;
                decimal taxvalue = 0;
                string TaxType = "";
                string sql = "";
                sql = "select TaxType from TC_MemberS where MemberID='" + EscapeSqlValue(info.SCardNum) + "'";
                string tax_type_name = "";
                DataTable dt = CallerFactory<IMemberSService>.Instance.SqlTable(sql);
                if (dt.Rows.Count > 0)
                {
                    tax_type_name = dt.Rows[0]["TaxType"].ToString();
                }
                if (tax_type_name != "")
                {
                    sql = "select ConValue from TM_SysConfig where ConName='TaxType' and Memo='" + EscapeSqlValue(tax_type_name) + "'";
                    DataTable dt2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        decimal.TryParse(dt2.Rows[0]["ConValue"].ToString(), out taxrate);
                    }
                    taxvalue = (info.Carriage + info.BFValue + info.SHFValue) * taxrate;
                }
                else
                {
                    tax_type_name = "普运无票";
                }
                info.TaxValue = taxvalue;
                info.TaxRate = taxrate;
                info.TaxType = tax_type_name;
            }
            else
            {
                info.TaxValue = 0;
                info.TaxRate = 0;
                info.TaxType = "普运无票";
            }


            info.FillName = base.LoginUserInfo.FullName;
            info.FillCorp = base.LoginUserInfo.CompanyName;
            info.FillDept = base.LoginUserInfo.DeptName;
            info.FillStation = base.LoginUserInfo.StationName;

            // Worked example: carriage 100, member deduction 20, XXFZB 0, tax 6.72 and insurance 2
            // give 75.28. A result of 0 or less rejects the row.
            info.BalanceCarriage = info.Carriage - info.XXFValue - info.XXFZB - info.TaxValue + info.BFValue;
            if (info.BalanceCarriage <= 0)
            {
                return false;
            }
            info.FreightType = GetFreightType(base.LoginUserInfo.StationID, info.EndStation);
            // The total charge is carriage plus delivery fee plus insurance. It does not include
            // tax or the collected amount.
            info.CarriageTotal = info.Carriage + info.SHFValue + info.BFValue;

            //判断是否是补退差 0：不是；1：是；
            info.IsBTWF = "0";
            //对账基数
            if (info.FreightType == "SNZZ" || info.FreightType == "SWZZ")
            {
                // For transit routes (SNZZ, SWZZ), the check base is half the carriage. For
                // example, 100 gives 50.
                info.CheckCarriage = info.Carriage / 2;
            }
            else
            {
                info.CheckCarriage = info.Carriage;
            }
            info.ReceiverId = "";
            info.ISUpdCustom = "0";
            // Both stations must exist in the city list, because the results of FindSingle are
            // used directly. When neither station is marked outside (IsOutSide "0"), FP_Type is
            // "1" and the outside fields are 0. Otherwise the user's FPType is used, and
            // BackSFeeState is 1 only when SWXXFPay is 现返.
            string startout = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + info.StartStation + "'").IsOutSide;
            string endout = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + info.EndStation + "'").IsOutSide;
            string fptype = LoginUserInfo.FPType;
            if (startout == "0" && endout == "0")
            {
                info.FP_Type = "1";
                info.BackSFeeState = 0;
                info.SWXXF = 0;
            }
            else
            {
                info.FP_Type = fptype;
                info.BackSFeeState = info.SWXXFPay == "现返" ? 1 : 0;
            }
            return true;
        }
        #endregion

        //获取VIP会员消费金额
        private decimal GetXXFValue(string memberid, int freightnum, decimal carriage)
        {
            // Returns the member deduction. It applies only when the member is valid, not
            // blacklisted and settles at the logged-in station; otherwise it returns 0. Type 1
            // gives pieces × DiscountPrice (5 pieces × 3 = 15). Type 4 gives a flat DiscountPrice.
            // Type 3 gives carriage × DiscountRate (100 × 0.1 = 10). Type 2 and any other type
            // give 0. Only the first matching row is used.
            DataTable dt = new DataTable();
            string where = " isValid=1 and (MemberId='" + EscapeSqlValue(memberid) + "') and IsBlackList=0";
            dt = CallerFactory<IMemberSService>.Instance.FindByView("V_Members", where);
            decimal value = 0;
            if (dt != null && dt.Rows.Count > 0 && LoginUserInfo.StationID == dt.Rows[0]["BalanceStation"].ToString())
            {
                if (dt.Rows[0]["DiscountType"].ToString() == "1")
                {
                    value = freightnum.ToString().ToDecimal(0) * dt.Rows[0]["DiscountPrice"].ToString().ToDecimal(0);
                }
                else if (dt.Rows[0]["DiscountType"].ToString() == "4")
                {
                    value = 1 * dt.Rows[0]["DiscountPrice"].ToString().ToDecimal(0);
                }
                else if (dt.Rows[0]["DiscountType"].ToString() == "3")
                {
                    value = carriage * dt.Rows[0]["DiscountRate"].ToString().ToDecimal(0);
                }
                else if (dt.Rows[0]["DiscountType"].ToString() == "2")
                {
                }
            }
            return value;
        }
        //保存
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            //数据检查
            string exlEXT = Path.GetExtension(txtFilePath.Text);
            // The path is checked again, but the rows saved are the ones dataWY holds from the
            // last ViewData run.
            if (exlEXT.ToLower() != ".xls" && exlEXT.ToLower() != ".xlsx")
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }

            if (MessageDxUtil.ShowYesNoAndWarning("该操作将把数据导入到系统数据库中，是否继续？") != DialogResult.Yes)
            {
                return;
            }

            //当前对话框禁用
            Enabled = false;

            // The form has been disabled. Every exit path below sets Enabled back to true.
            if (dataWY != null && dataWY.Rows.Count > 0)
            {
                // The server time from getdate() on the first row is the starting fill and send
                // date. This requires at least one row in TM_Citylist.
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,BankCard,getdate() date,FinCode from TM_Citylist ");
                List<CityRemitanceInfo> citylist = new List<CityRemitanceInfo>();

                try
                {
                    int i = dataWY.Rows.Count;
                    // The loop runs backwards because successful rows are removed during the loop.
                    // Removing row h does not shift the indexes still to be visited.
                    for (int h = i - 1; h >= 0; h--)
                    {
                        // Rows given a reason here, in an earlier save or by ViewData are skipped.
                        // They stay failed until the file is loaded again.
                        if (dataWY.Rows[h]["失败原因"].ToString() != "")
                        {
                            continue;
                        }
                        FreightBillInfo freightInfo = new FreightBillInfo();
                        if (!SetInfo(freightInfo, dataWY.Rows[h]))
                        {
                            dataWY.Rows[h]["失败原因"] = "票面基础信息赋值失败";
                            continue;
                        }
                        if (freightInfo.EndStation == "")
                        {
                            dataWY.Rows[h]["失败原因"] = "到达站不能为空";
                            continue;
                        }
                        // The date is needed before the split-ratio lookup, which is keyed by the
                        // send date formatted as yyyy-MM-dd.
                        freightInfo.FillDate = freightInfo.SendDate = dt.Rows[0]["date"].ToString().ToDateTime();

                        CorpRatioInfo crinfo = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(freightInfo.StartStation, freightInfo.EndStation, freightInfo.SendDate.ToString("yyyy-MM-dd"));
                        // With no split ratio for this start, end and date, the row is marked and
                        // not inserted.
                        if (crinfo == null)
                        {
                            dataWY.Rows[h]["失败原因"] = "未设置分成比例";
                            continue;
                        }

                        // The server time is read again so that each bill gets the time of its own
                        // insert.
                        DataTable dt2 = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                        if (dt2.Rows.Count > 0)
                            freightInfo.FillDate = freightInfo.SendDate = dt2.Rows[0][0].ToString().ToDateTime();

                        //站点流水
                        FreightDirectsInfo dire = new FreightDirectsInfo();
                        // The station flow record and the monitoring event carry the bill's ID
                        // (which may be ""). Both use a "company-dept-station-name" operator
                        // string and this machine's IP and MAC addresses.
                        dire.BillID = freightInfo.BillID;
                        dire.OperFullName = base.LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                        dire.OperStation = base.LoginUserInfo.StationID;
                        dire.DirectName = "揽货成功(导入)";
                        dire.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                        dire.OperType = "系统";

                        //订单监控
                        FreightEventInfo newEvent = new FreightEventInfo();
                        newEvent.BillID = freightInfo.BillID;
                        newEvent.OperFullName = base.LoginUserInfo.CompanyName + "-" + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                        newEvent.OperStation = base.LoginUserInfo.StationID;
                        newEvent.DirectName = "揽货开票成功(导入)";
                        newEvent.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                        Dictionary<string, string> param = new Dictionary<string, string>();
                        param.Add("@IDNumber", "");
                        param.Add("@BatchImport", "1");
                        // The bill, flow, event and ratio records are inserted in one service
                        // call. A result that starts with "error" is a failure. Any other result
                        // is passed to PrintLabel as the bill identifier. A result shorter than
                        // five characters throws, and the catch below handles it.
                        string result = CallerFactory<IFreightBillService>.Instance.BillInsert(freightInfo, dire, newEvent, crinfo, consume, memberPoint, "0", base.LoginUserInfo.SType, param, (List<BillDetailInfo>)null, (string)null);
                        if (result.Substring(0, 5) != "error")
                        {
                            // The label is printed with the number of copies given in the row's
                            // 标签份数 cell.
                            print.PrintLabel(result, dataWY.Rows[h]["标签份数"].ToString(), null);
                            dataWY.Rows.Remove(dataWY.Rows[h]);
                        }
                        else
                        {
                            dataWY.Rows[h]["失败原因"] = "数据保存失败";
                        }

                    }

                }
                catch (Exception ex)
                {
                    // An exception stops the rest of the loop. Rows already inserted have been
                    // removed, so the grid shows the failed rows and the ones not yet processed.
                    LogTextHelper.Error(ex.Message);
                    MessageDxUtil.ShowError(ex.Message);
                    this.Enabled = true;
                    return;
                }
                // If every row was imported, the form returns OK. A modal form closes when its
                // DialogResult is set.
                if (dataWY.Rows.Count == 0)
                {
                    MessageDxUtil.ShowTips("导入成功");
                    base.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    MessageDxUtil.ShowTips("部分票据导入失败");
                }
                //设置当前对话框可用
                this.Enabled = true;
            }
            else
            {
                // There were no rows to save, so the form is enabled again with no message.
                this.Enabled = true;
            }


        }

        //关闭
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //窗体加载
        private void FrmImportWy_Load(object sender, EventArgs e)
        {
            //固定大小禁用最大化最小化
            MaximizeBox = false;
            // The window has a fixed size with no maximize or minimize buttons, and the grid is
            // read-only.
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            gridView1.OptionsBehavior.Editable = false;
        }

        //绘制索引
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to rows that are not data rows and get no number. Data rows
            // are numbered from 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Returns the insurance fee as a string. A member whose MustBF is "0" is exempt from the
        /// user's insurance requirement; otherwise the user's MustBF applies. The fee is declared
        /// value ÷ 1000 × rate: 2500 at rate 3 gives 7.5, rounded up to 8. Any positive collection
        /// amount sets the fee to 1.
        /// </summary>
        private string SetBF(string commision, string freightvalue, string bfratio, string scardnum)
        {
            string bf = "0";
            bool isBF = true;
            if (scardnum != "")
            {
                MemberSInfo member = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(scardnum) + "'");
                if (member != null)
                {
                    isBF = member.MustBF == "0" ? false : true;
                }

            }
            bool mustbf = base.LoginUserInfo.MustBF;
            if (base.LoginUserInfo.MustBF && isBF == false)
            {
                mustbf = false;
            }
            decimal bfvalue = freightvalue.ToDecimal(0) / 1000 * bfratio.ToDecimal(0);
            // When insurance is optional, a zero or negative fee stays 0. When it is required, a
            // zero fee is raised to 1, so the result is at least 1.
            if (!mustbf)
            {
                if (bfvalue > 0)
                    bf = commision.ToDecimal(0) > 0 ? "1" : Math.Ceiling(bfvalue).ToString();
                else
                {
                    bf = "0";
                }
            }
            else
            {
                if (bfvalue == 0)
                    bfvalue = 1;
                bf = commision.ToDecimal(0) > 0 ? "1" : Math.Ceiling(bfvalue).ToString();
            }
            return bf;
        }

    }
}
