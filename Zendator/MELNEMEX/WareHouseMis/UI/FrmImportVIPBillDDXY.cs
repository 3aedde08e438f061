/*
 * Imports bulk waybills from an Excel sheet into the system. Choosing a file runs ViewData, which
 * reads the sheet into the shared dataWY table and checks each row against station, town and
 * member rules. It then shows the rows in the grid, each with a failure reason or a blank one.
 * Saving walks dataWY and builds a FreightBillInfo per row through SetInfo, which uses SetBF and
 * GetFreightType and works out discounts, tax and totals; the bill is then inserted, its label
 * printed and its row removed. The constructor must load dtCityList and bfrate before anything
 * else runs, and save only acts on rows that ViewData left in dataWY.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.UI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;
using Zendator.LMS.DALSQL;
using System.Data.OleDb;
using System.IO;

namespace MELNEMEX.WareHouseMis.UI
{
    public class FrmImportVIPBillDDXY : MELNEMEX.Framework.BaseUI.BaseForm
    {
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkExcel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.CheckBox cbPrint;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Preview table shared by ViewData and btnSaveData_Click. ViewData rebuilds it on each
        /// load, and saving removes every row that inserts, so whatever remains is the set of
        /// failed rows.
        /// </summary>
        DataTable dataWY = new DataTable();
        /// <summary>
        /// Station list loaded once in the constructor. ViewData looks up stations by stationname,
        /// and GetFreightType looks them up by StationID.
        /// </summary>
        DataTable dtCityList = new DataTable();
        PrintFreightBill print = new PrintFreightBill();
        /// <summary>
        /// The same consume and memberPoint instances are passed to every BillInsert call in a save
        /// run.
        /// </summary>
        Zendator.LMS.Entity.ConsumeListInfo consume = new Zendator.LMS.Entity.ConsumeListInfo();
        Zendator.LMS.Entity.MemberPointListInfo memberPoint = new Zendator.LMS.Entity.MemberPointListInfo();
        /// <summary>
        /// Insured-value fee rate as text, read from system config. SetBF divides the declared
        /// value by 1000 before multiplying by this rate.
        /// </summary>
        string bfrate = "0";
        /// <summary>
        /// Jet 4.0 connection format for .xls files; ViewData switches to ACE 12.0 for .xlsx.
        /// </summary>
        string connectionStringFormat = "Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = '{0}';Extended Properties=Excel 8.0";

        public FrmImportVIPBillDDXY()
        {
            InitializeComponent();
            gridView1.OptionsBehavior.AutoPopulateColumns = true;
            // The station list is needed by both row validation and freight-type resolution, so it
            // is loaded before any file can be chosen.
            dtCityList = Portal.gc.GetAllCityList("");
            // Reads the enabled bfrate config row. Rows[0] requires at least one such row, or
            // constructing the form throws.
            DataTable dt = CallerFactory<ISysConfigService>.Instance.FindToDataTable("ConName='bfrate' and IsUse='1'");
            bfrate = dt.Rows[0]["ConValue"].ToString();
        }
        private void lnkExcel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                // The template is expected next to the executable. Process.Start opens it with
                // whatever program the shell associates with .xls.
                string excelpath = Path.Combine(Application.StartupPath, "大客户运单导入模板.xls");
                System.Diagnostics.Process.Start(excelpath);
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or no associated program, ends here as a
                // warning.
                MessageDxUtil.ShowWarning("文件打开失败");
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string path = FileDialogHelper.OpenExcel();
            // An empty path means the dialog was cancelled, so the current preview is kept.
            if (!string.IsNullOrEmpty(path))
            {
                this.txtFilePath.Text = path;
                ViewData();
            }

        }
        /// <summary>
        /// 导入数据
        /// </summary>
        private void ViewData()
        {
            // Only .xls and .xlsx are accepted, compared case-insensitively. Any other extension
            // stops before any reading is done.
            var extend = Path.GetExtension(this.txtFilePath.Text);
            if (extend.ToLower() != ".xls" && extend.ToLower() != ".xlsx")
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }

            string connectionString = string.Format(connectionStringFormat, this.txtFilePath.Text);
            if (extend.ToLower() == ".xlsx")
            {
                connectionString = string.Format("Provider = Microsoft.ACE.OLEDB.12.0 ; Data Source = '{0}';Extended Properties=\"Excel 12.0 Xml\"", this.txtFilePath.Text);
            }
            // This call sits outside the try, so an exception from it is not caught by the handler
            // below.
            var table = ExcelHelper.GetExcelFirstTableName(connectionString);
            try
            {
                // The sheet is read through Aspose into dt. Each sheet column is then matched to
                // dataWY either by header text or by position.
                DataTable dt = MELNEMEX.Framework.ControlUtil.AsposeExcelTools.ExcelToDataTable(this.txtFilePath.Text);

                // Clearing both rows and columns lets a second file fully replace the previous
                // preview.
                dataWY.Rows.Clear();
                dataWY.Columns.Clear();
                DataRow dr;
                // Column order matters: any sheet column not handled by name below is copied into
                // dataWY by index j. The template's other columns must therefore sit in the same
                // positions as these.
                DataColumn col = new DataColumn("外联单号", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("到达站", Type.GetType("System.String"));
                dataWY.Columns.Add(col);

                col = new DataColumn("到达乡镇", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("会员号", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("发货电话", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("发货人", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("收货电话", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("收货人", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("数量（件数）", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("货物名称", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("包装", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("运费方式", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("运费", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("送货费", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("代收货款", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                bool haveBfValue = false;
                col = new DataColumn("声明价值", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("备注", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("是否签回单", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("标签份数", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                col = new DataColumn("微机票号", Type.GetType("System.String"));
                dataWY.Columns.Add(col);
                // EndStation, 失败原因 and 城乡配送费 are never read from the sheet; they are filled in
                // during validation.
                col = new DataColumn("EndStation", Type.GetType("System.String"));//目的站
                dataWY.Columns.Add(col);
                col = new DataColumn("失败原因", Type.GetType("System.String"));//失败原因
                dataWY.Columns.Add(col);
                col = new DataColumn("城乡配送费", Type.GetType("System.String"));
                dataWY.Columns.Add(col);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Reset per row, then set only when the sheet has a 声明价值 column. Without that
                    // column, every row fails with the template message.
                    haveBfValue = false;
                    dr = dataWY.NewRow();
                    #region 导入数据
                    bool IsFullValue = true;
                    // A row whose 运费 cell is blank is dropped entirely and never reaches the grid.
                    // If the sheet has no 运费 column, every row passes this check.
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (dt.Columns[j].ToString().Trim() == "运费")
                        {
                            if (dt.Rows[i][j].ToString().Trim() == "")
                            {
                                IsFullValue = false;
                                break;
                            }
                        }
                    }

                    if (IsFullValue)
                    {
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            if (dt.Columns[j].ToString().Trim() == "货物名称")
                            {
                                // Goods names are cut to 20 characters and trimmed again. For
                                // example, a 25-character name keeps only its first 20.
                                if (dt.Rows[i][j].ToString().Trim().Length > 20)
                                    dr["货物名称"] = dt.Rows[i][j].ToString().Trim().Substring(0, 20).Trim();
                                else
                                    dr["货物名称"] = dt.Rows[i][j].ToString().Trim();
                            }
                            else if (dt.Columns[j].ToString().Trim() == "运费")
                            {
                                dr["运费"] = dt.Rows[i][j].ToString().Trim();
                            }
                            else if (dt.Columns[j].ToString().Trim() == "送货费")
                            {
                                // Fees are rounded to whole units with midpoint away from zero, so
                                // 12.5 becomes 13 and 12.4 becomes 12. A value that cannot be
                                // converted becomes 0.
                                dr["送货费"] =Math.Round(dt.Rows[i][j].ToString().Trim().ToDecimal(0), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (dt.Columns[j].ToString().Trim() == "代收货款")
                            {

                                dr["代收货款"] =Math.Round(dt.Rows[i][j].ToString().Trim().ToDecimal(0), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (dt.Columns[j].ToString().Trim() == "声明价值")
                            {
                                haveBfValue = true;
                                dr["声明价值"] = Math.Round(dt.Rows[i][j].ToString().Trim().ToDecimal(0), 0, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                dr[j] = dt.Rows[i][j].ToString().Trim();
                            }
                        }

                        // Station lookup matches the raw 到达站 text. A sheet without 到达站 or 会员号
                        // columns throws here and lands in the catch below.
                        DataRow[] rows = dtCityList.Select("stationname='" + dt.Rows[i]["到达站"].ToString() + "'");
                        bool IsMustBF_R = false;//会员是否强制保价
                        if (dt.Rows[i]["会员号"].ToString().Trim() != "")
                        {

                            // A member whose MustBF is "1" forces a non-zero declared value. An
                            // unknown member number leaves IsMustBF_R false at this stage.
                            Zendator.LMS.Entity.MemberSInfo memberinfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(dt.Rows[i]["会员号"].ToString().Trim()) + "'");
                            if (memberinfo != null)
                            {
                                IsMustBF_R = memberinfo.MustBF == "1" ? true : false;
                            }
                        }

                        // Checks run in a fixed order and only the first failing rule is recorded.
                        // The row is still added to dataWY so the grid can show the reason.
                        dr["失败原因"] = "";
                        //判断必填项
                        if (!haveBfValue)//未保价
                        {
                            dr["失败原因"] = "模板中没有声明价值，请下载最新模板";
                        }
                        else
                        {
                            // The member rule is checked before the login user's own MustBF rule,
                            // and both run before the OnlySendSCard restriction.
                            if (IsMustBF_R && dr["声明价值"].ToString().ToDecimal(0) == 0)
                            {
                                dr["失败原因"] = "会员必须保价,声明价值不能为0";
                            }
                            else if (LoginUserInfo.MustBF && dr["声明价值"].ToString().ToDecimal(0) == 0)//强制保价
                            {
                                dr["失败原因"] = "声明价值不能为0";
                            }
                            else if (LoginUserInfo.OnlySendSCard != "" && LoginUserInfo.OnlySendSCard != dr["会员号"].ToString().Trim())
                            {
                                dr["失败原因"] = "会员号不正确";
                            }
                            else
                            {
                                if (rows.Length > 0)
                                {
                                    // EndStation is set even when a later station check fails,
                                    // because it is assigned before those checks.
                                    dr["EndStation"] = rows[0]["stationid"].ToString();
                                    if (rows[0]["IsValid"].ToString() == "0")
                                    {
                                        dr["失败原因"] = "到达站未启用";
                                    }
                                    else if (rows[0]["IsBackBill"].ToString() == "1")//拒收到货
                                    {
                                        dr["失败原因"] = "到达站拒收到货";
                                    }
                                    else if (rows[0]["IsDHDS"].ToString() == "0" && dr["代收货款"].ToString().ToDecimal(0) > 0)
                                    {
                                        dr["失败原因"] = "到达站不支持到货代收";
                                    }
                                    //判断乡镇是否正确
                                    else
                                    {

                                        // A town is looked up only when one is given and it
                                        // differs from the station name. Otherwise 城乡配送费 is left
                                        // unset and no town check is made.
                                        if (dr["到达乡镇"].ToString() != "" && dr["到达乡镇"].ToString() != dt.Rows[i]["到达站"].ToString())
                                        {
                                            SubCityInfo subinfo = CallerFactory<ISubCityService>.Instance.FindSingle(" BelongStationID='" + EscapeSqlValue(dr["EndStation"].ToString()) + "' and SubCityName='" + EscapeSqlValue(dr["到达乡镇"].ToString()) + "' and IsValid='1'");
                                            if (subinfo == null)
                                            {
                                                dr["失败原因"] = "到达乡镇不正确，或不属于当前到达站";
                                                dr["城乡配送费"] = "0";
                                            }
                                            else
                                            {
                                                // The town fee is the freight times CXPSRatio,
                                                // rounded up, but never below CXPSStartPrice.
                                                // Example: freight 100 at ratio 0.05 gives 5; with a
                                                // start price of 8 the fee is "8".
                                                decimal cxpsfee_r = Math.Ceiling(dr["运费"].ToString().ToDecimal(0) * subinfo.CXPSRatio);
                                                dr["城乡配送费"] = (cxpsfee_r > (decimal)subinfo.CXPSStartPrice ? cxpsfee_r : (decimal)subinfo.CXPSStartPrice).ToString("f0");
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    dr["EndStation"] = "";
                                    dr["失败原因"] = "到达站不能为空";
                                    dr["城乡配送费"] = "0";
                                }
                            }
                        }
                        dataWY.Rows.Add(dr);
                        #endregion
                    }
                }
                // Binding dataWY to the grid and repopulating its columns makes the grid show
                // exactly the columns built above.
                this.gridControl1.DataSource = dataWY;
                gridView1.IndicatorWidth = 50;
                gridView1.PopulateColumns();
                gridView1.OptionsView.ShowFooter = false;
            }
            catch (Exception ex)
            {
                // The error is logged and shown. Rows already added stay in dataWY and may be
                // saved later.
                LogHelper.Error(ex.Message);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        string ReplaceString(string oldval)
        {
            // Replaces backslashes and apostrophes with their full-width forms. SetInfo applies it
            // only to the memo.
            return oldval.Replace(@"\", @"＼").Replace("'", "＇");
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        string EscapeSqlValue(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal; for example,
            // O'Neil becomes O''Neil. A null value comes back as null.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 系统配货方式
        /// </summary>
        /// <param name="startstation"></param>
        /// <param name="endstation"></param>
        /// <returns></returns>
        public string GetFreightType(string startstation, string endstation)
        {
            // Returns "SNZD", "SNZZ", "SWZD" or "SWZZ" depending on whether both stations share
            // BelongHQ and on each station's SType, or "" for any SType pair not listed. Example:
            // same HQ with start SType "1" and end SType "1" gives "SNZZ".
            string ftype = "";
            DataRow[] rows = dtCityList.Select("StationID='" + startstation + "' or StationID='" + endstation + "'");
            string startstype = "";
            string startHQ = "";
            string endstype = "";
            string endHQ = "";
            for (int i = 0; i < rows.Length; i++)
            {
                if (rows[i]["StationID"].ToString() == startstation)
                {
                    startstype = rows[i]["SType"].ToString();
                    startHQ = rows[i]["BelongHQ"].ToString();
                }
                else if (rows[i]["StationID"].ToString() == endstation)
                {
                    endstype = rows[i]["SType"].ToString();
                    endHQ = rows[i]["BelongHQ"].ToString();
                }
            }
            // The same BelongHQ chooses the SN codes, and different ones choose SW. A start SType
            // of "0" decides the code without looking at the end station.
            if (startHQ == endHQ)
            {
                if (startstype == "0")
                {
                    ftype = "SNZD";
                }
                else if (startstype == "1")
                {
                    if (endstype == "0")
                        ftype = "SNZD";
                    else if (endstype == "1")
                        ftype = "SNZZ";
                }
            }
            else
            {
                if (startstype == "0")
                {
                    ftype = "SWZD";
                }
                else if (startstype == "1")
                {
                    if (endstype == "0")
                        ftype = "SWZD";
                    else if (endstype == "1")
                        ftype = "SWZZ";
                }
            }
            return ftype;
        }

        /// <summary>
        /// 运单插入
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool SetInfo(FreightBillInfo info, DataRow dr)
        {
            // Fills a FreightBillInfo from one preview row and the login user. It returns false
            // when the payment type is not allowed, when a card number matches no member, or when
            // the balance carriage is not positive. The save loop marks such rows as failed.
            info.BillType = "1";
            info.BillID = "";
            // A non-empty 微机票号 supplies the bill ID; otherwise BillID stays empty.
            if (dr["微机票号"].ToString() != "")
            {
                info.BillID = dr["微机票号"].ToString();
            }
            info.BillCode = "";
            info.WhiteAuditState = "1";
            info.Reviewed = "1";
            info.ExtBillID = dr["外联单号"].ToString();
            info.StartStation = LoginUserInfo.StationID;

            info.EndStation = dr["EndStation"].ToString();
            // SubCity is the station name unless a town is given, in which case the town replaces
            // it.
            info.SubCity = dr["到达站"].ToString();
            if (dr["到达乡镇"].ToString() != "")
            {
                info.SubCity = dr["到达乡镇"].ToString();
            }
            info.CXPSFee = dr["城乡配送费"].ToString().ToInt16(0);
            info.TransType = "普运";
            info.SCardNum = dr["会员号"].ToString();
            // Only the exact text "否" means no signed return; any other value, including an empty
            // cell, counts as yes.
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

            info.GoodsType = "";//货物种类
            string memo = "";

            info.OutSideFee = 0;

            // OutSideFee was just set to 0, so the memo prefix here can only come from the
            // signed-return flag.
            if (info.OutSideFee > 0)
            {
                memo = "省外运费" + info.OutSideFee + "元。";
            }
            if (info.ISBackTicket == "1")
            {
                memo = memo + "签回单。";
            }
            info.Memo = ReplaceString(memo + dr["备注"].ToString());

            info.State = FreightState.GetDescription(FreightState.States.SAVE);
            info.BillProperty = "0";//传0后台会自动判断
            info.Carriage = dr["运费"].ToString().ToDecimal(0);
            // Only the five listed payment texts are accepted; anything else makes the row fail.
            // Carriage is already set on info at this point.
            if (dr["运费方式"].ToString() != "发付" && dr["运费方式"].ToString() != "提付" && dr["运费方式"].ToString() != "代扣" && dr["运费方式"].ToString() != "回单付" && dr["运费方式"].ToString() != "月结")
            {
                return false;
            }
            info.Payment = dr["运费方式"].ToString();//支付方式
            info.SHFPay = "发付";//送货费支付方式
            info.SHFValue = dr["送货费"].ToString().ToDecimal(0);//送货费
            info.TFSHF = 0;//提付送货费        
            // With TFSHF fixed at 0, any positive delivery fee makes the delivery type "送货", and
            // otherwise it is "自提".
            info.DeliverType = info.SHFValue + info.TFSHF > 0 ? "送货" : "自提";//提货方式
            info.Commision = dr["代收货款"].ToString().ToDecimal(0);//代收货款
            info.PutCommsionType = "0";//传0后台会自动判断
            info.FreightValue = dr["声明价值"].ToString().ToDecimal(0);//声明价值
            info.BFRate = bfrate.ToDecimal(0);//保价费用比例(以1000为换算值)
            // SetBF receives the cash-on-delivery amount, the declared value, the config rate and
            // the card number, and returns the fee as text.
            info.BFValue = SetBF((info.Commision).ToString(), (info.FreightValue).ToString(), bfrate, info.SCardNum).ToDecimal(0);//保价费用 
            //会员打折优惠金额
            decimal XXF = 0;//会员结算打折优惠金额
            // The member is looked up by card number here as well. An empty card number is still
            // sent as a query, and the branch below handles the result.
            Zendator.LMS.Entity.MemberSInfo MSinfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(info.SCardNum.ToString().Trim()) + "'");

            //如果是打折类型的会员，就重新计算会员优惠
            if (info.SCardNum != "" && MSinfo != null && MSinfo.IfDiscount == "1" && MSinfo.DiscountStationIDs.IndexOf(info.StartStation) >= 0)
            {

                // Member discounts apply only when IfDiscount is "1" and the start station appears
                // in DiscountStationIDs. Example: type "1" with 3 pieces at price 2 gives 6, and
                // type "3" with carriage 100 at rate 0.1 gives 10.
                if (MSinfo.DiscountType == "1" && MSinfo.DiscountStationIDs.IndexOf(info.StartStation) >= 0)//按件计价
                {
                    XXF = info.FreightNum * MSinfo.DiscountPrice;
                }
                else if (MSinfo.DiscountType == "4" && MSinfo.DiscountStationIDs.IndexOf(info.StartStation) >= 0)//按票折扣
                {
                    XXF = 1 * MSinfo.DiscountPrice;
                }
                else if (MSinfo.DiscountType == "3" && MSinfo.DiscountStationIDs.IndexOf(info.StartStation) >= 0)//按运费百分比折扣
                {
                    XXF = info.Carriage * MSinfo.DiscountRate;
                    info.Xxfhy = XXF;
                    info.XXFValue = info.XXFZB = 0;
                }
                else if (MSinfo.DiscountType == "2" && MSinfo.DiscountStationIDs.IndexOf(info.StartStation) >= 0)//按公斤折扣
                {
                    info.Xxfhy = 0;
                    info.XXFValue = info.XXFZB = 0;
                }
                // Whatever branch ran, Xxfhy ends as XXF rounded to two decimals, and for type "2"
                // XXF is 0. XXFValue and XXFZB are always 0 for member discounts.
                info.Xxfhy = XXF.ToString("f2").ToDecimal(0);

                info.XXFValue = info.XXFZB = 0;
            }
            //如果是普通客户，会员中心活动优惠为0
            else
            {
                // An empty card number is an ordinary customer; only a card number that finds no
                // member is refused.
                if (info.SCardNum != "" && MSinfo == null)
                {
                    MessageDxUtil.ShowWarning("请检查会员卡号是否正确");
                    return false;
                }
                info.Xxfhy = 0;
                // Customers without a member discount get the start station's discount instead.
                // HaveNewCorpRatio decides whether the New columns or the plain columns are read.
                DataTable cdt = CallerFactory<ICityListService>.Instance.SqlTable("select * from TM_CityList where StationID='" + info.StartStation + "'");
                if (cdt.Rows.Count > 0)//优惠类型
                {
                    string DiscountType = cdt.Rows[0]["DiscountType"].ToString();
                    if (DiscountType != "0")
                    {
                        bool IsNewCorpRatio = SysCommon.HaveNewCorpRatio(null);
                        if (IsNewCorpRatio)
                        {
                            if (DiscountType == "1")//按件计价
                            {
                                XXF = info.FreightNum * Convert.ToDecimal(cdt.Rows[0]["DiscountPriceNew"].ToString());
                            }
                            else if (DiscountType == "4")//按票折扣
                            {
                                XXF = 1 * Convert.ToDecimal(cdt.Rows[0]["DiscountPriceNew"].ToString());
                            }
                            else if (DiscountType == "3")//按运费百分比折扣
                            {
                                XXF = info.Carriage * Convert.ToDecimal((cdt.Rows[0]["DiscountRateNew"].ToString()));
                            }
                        }
                        else
                        {
                            if (DiscountType == "1")//按件计价
                            {
                                XXF = info.FreightNum * Convert.ToDecimal(cdt.Rows[0]["DiscountPrice"].ToString());
                            }
                            else if (DiscountType == "4")//按票折扣
                            {
                                XXF = 1 * Convert.ToDecimal(cdt.Rows[0]["DiscountPrice"].ToString());
                            }
                            else if (DiscountType == "3")//按运费百分比折扣
                            {
                                XXF = info.Carriage * Convert.ToDecimal((cdt.Rows[0]["DiscountRate"].ToString()));
                            }
                        }
                    }
                    // A DiscountMoneyType of "总部" books the station discount to XXFZB; any other
                    // value books it to XXFValue.
                    if (cdt.Rows[0]["DiscountMoneyType"].ToString() == "总部")
                    {
                        info.XXFZB = XXF.ToString("f2").ToDecimal(0);
                        info.XXFValue = 0;
                    }
                    else
                    {
                        info.XXFZB = 0;
                        info.XXFValue = XXF.ToString("f2").ToDecimal(0);
                    }
                }
            }

            if (info.SCardNum != "")
            {
                decimal TaxRate = 0;//税率
                decimal TaxValue = 0;//税额
                string sqlstr = "";
                sqlstr = "select TaxType from TC_MemberS where MemberID='" + EscapeSqlValue(info.SCardNum) + "'";

                string TaxType_R = "";
                DataTable dttax = CallerFactory<IMemberSService>.Instance.SqlTable(sqlstr);
                if (dttax.Rows.Count > 0)
                {
                    TaxType_R = dttax.Rows[0]["TaxType"].ToString();
                }
                // A member with a TaxType gets the rate whose config Memo matches it. With no
                // matching rate row, TaxRate stays 0. Example: 100 carriage plus 10 fee plus 20
                // delivery plus 0 town fee, at 0.06, gives a tax of 7.8.
                if (TaxType_R != "")
                {
                    sqlstr = "select ConValue from TM_SysConfig where ConName='TaxType' and Memo='" + TaxType_R + "'";
                    DataTable ratetable = CallerFactory<IFreightBillService>.Instance.SqlTable(sqlstr);
                    if (ratetable.Rows.Count > 0)
                    {
                        decimal.TryParse(ratetable.Rows[0]["ConValue"].ToString(), out TaxRate);

                    }
                    TaxValue = (info.Carriage + info.BFValue + info.SHFValue + info.CXPSFee) * TaxRate;
                }
                else
                {
                    TaxType_R = "普运无票";
                }
                info.TaxValue = TaxValue;
                info.TaxRate = TaxRate;
                info.TaxType = TaxType_R;
            }
            else
            {
                info.TaxValue = 0;
                info.TaxRate = 0;
                info.TaxType = "普运无票";
            }
            info.FillName = LoginUserInfo.FullName;//制单人
            info.FillCorp = LoginUserInfo.CompanyName;
            info.FillDept = LoginUserInfo.DeptName;
            info.FillStation = LoginUserInfo.StationName;
            // Balance carriage is carriage minus both discounts and tax, plus the insured fee.
            // Example: 100 − 5 − 0 − 6 + 10 = 99. A result of zero or less rejects the row.
            info.BalanceCarriage = info.Carriage - info.XXFValue - info.XXFZB - info.TaxValue + info.BFValue;
            if (info.BalanceCarriage <= 0)
            {
                return false;
            }

            info.FreightType = GetFreightType(LoginUserInfo.StationID, info.EndStation);
            info.CarriageTotal = info.Carriage + info.SHFValue + info.BFValue;
            info.IsBTWF = "0";

            // For SNZZ and SWZZ bills the check carriage is half the carriage, so 80 becomes 40;
            // other types keep the full carriage.
            if (info.FreightType == "SNZZ" || info.FreightType == "SWZZ")
            {
                info.CheckCarriage = info.Carriage / 2;
            }
            else
            {
                info.CheckCarriage = info.Carriage;
            }
            info.ReceiverId = "";
            info.ISUpdCustom = "0";

            //start  省外网点检验
            string startOutSide = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + info.StartStation + "'").IsOutSide;
            string endOutSide = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + info.EndStation + "'").IsOutSide;
            string FP_Type_L = this.LoginUserInfo.FPType;
            // When neither station is outside, FP_Type is "1" and both out-of-province settlement
            // fields are zeroed. Otherwise the login user's FPType is used, and BackSFeeState
            // follows SWXXFPay.
            if (startOutSide == "0" && endOutSide == "0")
            {
                info.FP_Type = "1";
                info.BackSFeeState = 0;
                info.SWXXF = 0;
            }
            else
            {
                info.FP_Type = FP_Type_L;
                info.BackSFeeState = info.SWXXFPay == "现返" ? 1 : 0;
            }
            //end
            return true;
        }
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            // Repeats ViewData's extension check, so Save does nothing until a supported file has
            // been chosen.
            var extend = Path.GetExtension(this.txtFilePath.Text);
            if (extend.ToLower() != ".xls" && extend.ToLower() != ".xlsx")
            {
                MessageDxUtil.ShowTips("请选择指定的Excel文件");
                return;
            }

            if (MessageDxUtil.ShowYesNoAndWarning("该操作将把数据导入到系统数据库中，是否继续？") != DialogResult.Yes)
            {
                return;
            }
            // The form is disabled for the whole import and re-enabled on both the normal and the
            // exception path.
            this.Enabled = false;
            if (dataWY != null && dataWY.Rows.Count > 0)
            {
                // Fetched once per save. Only its first row's date column is used, as the initial
                // send date.
                DataTable dt1 = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,BankCard,getdate() date,FinCode from TM_Citylist ");
                try
                {
                    // The loop runs backwards because successful rows are removed, so deleting row
                    // i never shifts a row that has not been visited yet.
                    int rowNum = dataWY.Rows.Count - 1;
                    for (int i = rowNum; i >= 0; i--)
                    {
                        // Rows that already failed in ViewData are skipped and keep their reason.
                        if (dataWY.Rows[i]["失败原因"].ToString() != "")
                        {
                            continue;
                        }
                        FreightBillInfo info = new FreightBillInfo();
                        if (!SetInfo(info, dataWY.Rows[i]))
                        {
                            dataWY.Rows[i]["失败原因"] = "票面基础信息赋值失败";
                            continue;
                        }
                        if (info.EndStation == "")
                        {
                            dataWY.Rows[i]["失败原因"] = "到达站不能为空";
                            continue;
                        }
                        // The split-ratio lookup uses this first date, at day precision. Both
                        // dates are then replaced by a fresh server time just below.
                        info.FillDate = info.SendDate = dt1.Rows[0]["date"].ToString().ToDateTime();
                        // A null result means no split ratio exists for this start, end and date,
                        // so the row fails.
                        CorpRatioInfo corpinfo = CallerFactory<ICommonFunctionService>.Instance.IsExistsCorpRatio(info.StartStation, info.EndStation, info.SendDate.ToString("yyyy-MM-dd"));
                        if (corpinfo == null)
                        {
                            dataWY.Rows[i]["失败原因"] = "未设置分成比例";
                            continue;
                        }
                        //修改日期
                        DataTable tabletime = CallerFactory<ICityListService>.Instance.SqlTable("select getdate()");
                        if (tabletime.Rows.Count > 0)
                        {
                            info.FillDate = info.SendDate = tabletime.Rows[0][0].ToString().ToDateTime();
                        }
                        //日志

                        FreightDirectsInfo diinfo = new FreightDirectsInfo();
                        diinfo.BillID = info.BillID;
                        diinfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                        diinfo.OperStation = LoginUserInfo.StationID;
                        diinfo.DirectName = "揽货成功(导入)";
                        diinfo.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                        diinfo.OperType = "系统";
                        FreightEventInfo feinfo = new FreightEventInfo();
                        feinfo.BillID = info.BillID;
                        feinfo.OperFullName = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;
                        feinfo.OperStation = LoginUserInfo.StationID;
                        feinfo.DirectName = "揽货开票成功(导入)";
                        feinfo.Description = "IP:" + NetworkUtil.GetLocalIP() + "  MAC:" + NetworkUtil.GetMacAddress();
                        Dictionary<string, string> dtInfor = new Dictionary<string, string>();
                        dtInfor.Add("@IDNumber", "");
                        dtInfor.Add("@BatchImport", "1");
                        // The reply string decides the outcome: a reply starting with "error"
                        // marks the row as failed.
                        string Msg = CallerFactory<IFreightBillService>.Instance.BillInsert(info, diinfo, feinfo, corpinfo, consume, memberPoint, @"0", LoginUserInfo.SType, dtInfor, null, null);
                        if (Msg.Substring(0, 5) != "error")
                        {
                            // The reply is passed to the label printer with the row's 标签份数, and
                            // only then is the row removed.
                            print.PrintLabel(Msg, dataWY.Rows[i]["标签份数"].ToString(), null);
                            dataWY.Rows.Remove(dataWY.Rows[i]);
                        }
                        else
                        {
                            dataWY.Rows[i]["失败原因"] = "数据保存失败";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception stops the whole loop. Rows inserted before it are already gone
                    // from dataWY, and the rest remain.
                    LogTextHelper.Error(ex.Message);
                    MessageDxUtil.ShowError(ex.Message);
                    this.Enabled = true;
                    return;
                }
                // An empty table means every row was inserted, so the form reports success and
                // returns OK. Otherwise the failed rows stay visible with their reasons.
                if (dataWY.Rows.Count == 0)
                {
                    MessageDxUtil.ShowTips("导入成功");
                    this.DialogResult = DialogResult.OK;
                }
                else
                    MessageDxUtil.ShowTips("部分票据导入失败");
            }
            this.Enabled = true;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmImportWy_Load(object sender, EventArgs e)
        {
            // The window has a fixed size, and the grid is read-only so previewed rows cannot be
            // edited before saving.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            gridView1.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// gridView 加自动序列功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number, starting from 1 for handle 0. Negative handles are left
            // alone.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 计算保费价格
        /// </summary>
        /// <param name="commision"></param>
        /// <param name="freightvalue"></param>
        /// <param name="bfratio"></param>
        /// <returns></returns>
        string SetBF(string commision, string freightvalue, string bfratio, string scardnum)
        {
            // Works out the insured fee as text. The base is the declared value divided by 1000
            // and multiplied by the rate, so 5000 at rate 2 gives 10.
            string BFValue = "0";
            bool MustBF = true;//会员是否强制保价
            // Without a card number, or with an unknown one, MustBF stays true and NeedBF follows
            // only the login user's MustBF.
            if (scardnum != "")
            {
                Zendator.LMS.Entity.MemberSInfo memberinfo = CallerFactory<IMemberSService>.Instance.FindSingle("MemberID='" + EscapeSqlValue(scardnum) + "'");
                if (memberinfo != null)
                {
                    MustBF = memberinfo.MustBF == "0" ? false : true;
                }
            }
            bool NeedBF = LoginUserInfo.MustBF;
            // A user who must insure is excused when the member's MustBF is "0".
            if (LoginUserInfo.MustBF && !MustBF)
            {
                NeedBF = false;
            }
            decimal bfvalue = freightvalue.ToDecimal(0) / 1000 * bfratio.ToDecimal(0);
            //不需要保价时，有保价金额才收取保费
            if (!NeedBF)
            {
                // When insurance is optional, the fee is charged only if the base is positive. It
                // is "1" when there is cash-on-delivery, and otherwise the base rounded up, so 2.3
                // becomes "3".
                if (bfvalue > 0)
                    BFValue = commision.ToDecimal(0) > 0 ? "1" : Math.Ceiling(bfvalue).ToString();//有代收按1元，无代收按向上取整
                else
                {
                    BFValue = "0";
                }
            }
            else
            {
                // When insurance is required, a zero base is raised to 1, so the fee is never
                // below "1".
                if (bfvalue == 0)
                    bfvalue = 1;
                BFValue = commision.ToDecimal(0) > 0 ? "1" : Math.Ceiling(bfvalue).ToString();//有代收按1元，无代收按向上取整
            }
            return BFValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the Click, LinkClicked, CustomDrawRowIndicator and Load
        /// handlers. cbPrint starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbPrint = new System.Windows.Forms.CheckBox();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveData = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lnkExcel = new System.Windows.Forms.LinkLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(879, 55);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbPrint);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSaveData);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.txtFilePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1157, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cbPrint
            // 
            this.cbPrint.AutoSize = true;
            this.cbPrint.Checked = true;
            this.cbPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrint.Location = new System.Drawing.Point(844, 23);
            this.cbPrint.Name = "cbPrint";
            this.cbPrint.Size = new System.Drawing.Size(74, 18);
            this.cbPrint.TabIndex = 5;
            this.cbPrint.Text = "打印标签";
            this.cbPrint.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(1062, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveData.Location = new System.Drawing.Point(954, 20);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(75, 23);
            this.btnSaveData.TabIndex = 3;
            this.btnSaveData.Text = "保存";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(549, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(114, 19);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txtFilePath.Properties.Appearance.Options.UseFont = true;
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(414, 24);
            this.txtFilePath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Excel数据文件";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.Location = new System.Drawing.Point(920, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Excel模板：";
            // 
            // lnkExcel
            // 
            this.lnkExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkExcel.AutoSize = true;
            this.lnkExcel.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lnkExcel.Location = new System.Drawing.Point(998, 10);
            this.lnkExcel.Name = "lnkExcel";
            this.lnkExcel.Size = new System.Drawing.Size(165, 18);
            this.lnkExcel.TabIndex = 2;
            this.lnkExcel.TabStop = true;
            this.lnkExcel.Text = "大客户运单导入模板.xls";
            this.lnkExcel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExcel_LinkClicked);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 94);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1157, 428);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // FrmImportVIPBillDDXY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 534);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lnkExcel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmImportVIPBillDDXY";
            this.Text = "会员VIP运单信息导入";
            this.Load += new System.EventHandler(this.FrmImportWy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
