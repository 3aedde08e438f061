/*
 * Shows a station's collection settlement statement in a WinForms form and saves or audits it as a
 * row in TFin_JSDCommisionReport. The JSDID and Type fields choose the mode: an empty JSDID builds
 * a new statement, and a set JSDID loads a saved one for editing or viewing. In new mode, picking
 * a station runs txtStation_OnEditValueChanged. That handler fixes the start date from the
 * previous statement, sums TFin_DailyStationReport through GetStationInfo, works out the unpicked
 * amount, pulls today's remittances with GetDRHK, and recomputes the balance with SetZHCE. Many
 * label and editor TextChanged handlers call back into these methods, so the order in which fields
 * are assigned matters. btnJSOK_Click inserts a new row or updates an unaudited one, and
 * btnJS_Click audits a saved row through the service layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using CrystalDecisions.CrystalReports.Engine;


namespace Zendator.LMS.UI
{
    /// <summary>
    /// Derives from BaseDock, which supplies the LoginUserInfo used for the station filter and the
    /// operator name.
    /// </summary>
    public class FrmJSDAddCommision : BaseDock
    {
        /// <summary>
        /// An empty string means a new statement is being built; otherwise it holds the id of the
        /// saved TFin_JSDCommisionReport row. Most event handlers check it before recomputing
        /// anything.
        /// </summary>
        private string JSDID = "";
        /// <summary>
        /// For a saved statement, "1" makes the form fully read-only and "0" shows the remittance
        /// refresh button; any other value leaves editing on with refresh hidden.
        /// </summary>
        private string Type = "";
        /// <summary>
        /// Holds the valid city-list rows read at start-up; only its first row's server date column
        /// is used afterwards.
        /// </summary>
        DataTable citylist = new DataTable();
        /// <summary>
        /// The server's current date at midnight, taken from getdate() trimmed to yyyy-mm-dd; the
        /// end-date check on save compares against it rather than the local clock.
        /// </summary>
        private DateTime systime;
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label labFHRName;
        private Label labOperName;
        private Label label11;
        private UserStation txtStation;
        private Label labStationID;
        private Label label13;
        private Label label14;
        private DevExpress.XtraEditors.DateEdit txtStartDate;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private Panel panel47;
        private Panel panel48;
        private Panel panel49;
        private Panel panel50;
        private Panel panel51;
        private Panel panel54;
        private Panel panel55;
        private Panel panel52;
        private Panel panel53;
        private Panel panel56;
        private Panel panel57;
        private Panel panel58;
        private Label label43;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label48;
        private Label label47;
        private Label label49;
        private Label label50;
        private Label labReportDate;
        private DevExpress.XtraEditors.SimpleButton btnJSOK;
        private DevExpress.XtraEditors.SimpleButton btnCloseed;
        private DevExpress.XtraEditors.TextEdit txtJBName;
        private Label labContactsMoney;
        private Label labSQMoney;
        private Label labZHCE;
        private Label labLeftMoney;
        private Label label8;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.TextEdit txtWDJL;
        private Label labStationType;
        private DevExpress.XtraEditors.SimpleButton btnJS;
        private GroupBox groupBox1;
        private Label labLeftMoneyDX;
        private DevExpress.XtraEditors.TextEdit txtWTMoney;
        private DevExpress.XtraEditors.TextEdit txtEndHKMemo;
        private Label label9;
        private Label labYS;
        private Label labYSCost;
        private Panel panel15;
        private Label label34;
        private Panel panel25;
        private Panel panel26;
        private Label label38;
        private Panel panel27;
        private Label label39;
        private Panel panel28;
        private Panel panel29;
        private Label label42;
        private Label label33;
        private Panel panel35;
        private Label labTransferAccountFee;
        private Button btnRefresh;
        private DevExpress.XtraEditors.TextEdit txtMinus;
        private Label label65;
        private Label label64;
        private Label lblWTMoney;
        private Label lblMinus;
        private Panel panel31;
        private Panel panel83;
        private Label lblBackCXPSF;
        private Panel panel82;
        private Label label69;
        private Label labTakeMoney;
        private Panel panel79;
        private Label labTFZZYF;
        private Panel panel78;
        private Label labBackTransferSHF;
        private Panel panel77;
        private Label labTSWQK;
        private Panel panel76;
        private Label labBackSWYJ;
        private Panel panel61;
        private Label labTransferMoney;
        private Panel panel60;
        private Label label57;
        private Label label56;
        private Panel panel59;
        private Label label55;
        private Panel panel44;
        private Label label54;
        private Panel panel43;
        private Label label37;
        private Panel panel42;
        private Label label36;
        private Panel panel36;
        private Label label35;
        private Label labOffsetClaimFee;
        private Label labBackZZFFSHF;
        private Label label21;
        private Panel panel32;
        private Label labBackZZFF;
        private Panel panel33;
        private Label label22;
        private Panel panel34;
        private Label label32;
        private Label label41;
        private Panel panel37;
        private Label labBackZZTF;
        private Panel panel38;
        private Label label51;
        private Panel panel39;
        private Label label52;
        private Panel panel40;
        private Label lablabOffsetThirdPoundage;
        private Panel panel41;
        private Label label53;
        private Panel panel8;
        private Label label17;
        private Panel panel9;
        private Label label18;
        private Panel panel10;
        private Label label19;
        private Panel panel4;
        private Label labBehoveCommision;
        private Panel panel5;
        private Label labCommisionPutOut;
        private Panel panel1;
        private Label lblFFLCXPSF;
        private Panel panel81;
        private Label label68;
        private Label label67;
        private Label lblTFCXPSF;
        private Panel panel80;
        private Label label66;
        private Panel panel75;
        private Label labRawSHF;
        private Panel panel74;
        private Label labEndTFBF;
        private Panel panel72;
        private Label label63;
        private Panel panel73;
        private Label labCarriageHD;
        private Panel panel68;
        private Label labBFHD;
        private Panel panel69;
        private Label label31;
        private Panel panel70;
        private Label label62;
        private Panel panel71;
        private Label labSHFHD;
        private Panel panel2;
        private Label labBFYJ;
        private Panel panel3;
        private Label label10;
        private Panel panel23;
        private Label label16;
        private Panel panel24;
        private Label label26;
        private Panel panel45;
        private Label labSHFYJ;
        private Panel panel67;
        private Label labCarriageYJ;
        private Panel panel66;
        private Label labBFDK;
        private Panel panel11;
        private Label label12;
        private Panel panel64;
        private Label label60;
        private Panel panel65;
        private Label label61;
        private Panel panel63;
        private Label label59;
        private Panel panel62;
        private Label label58;
        private Panel panel30;
        private Label labSHFDK;
        private Panel panel14;
        private Label label23;
        private Label label15;
        private Panel panel7;
        private Label labCarriageDK;
        private Panel panel46;
        private Label label40;
        private Panel panel16;
        private Label labBFSend;
        private Panel panel17;
        private Label label27;
        private Panel panel18;
        private Label label28;
        private Panel panel19;
        private Label label29;
        private Panel panel20;
        private Label label30;
        private Panel panel21;
        private Label labSHFSend;
        private Panel panel22;
        private Label labCarriageSend;
        private Panel panel12;
        private Label label24;
        private Panel panel13;
        private Label label25;
        private Panel panel6;
        private Label labCarriageArrive;
        private Label label20;
        private Label label72;
        private Label label71;
        private Panel panel84;
        private Label lblFFLPSF;
        private Label label70;
        private Label lblSiteNum;
        /// <summary>
        /// Takes the saved statement id (empty for a new one) and the view type.
        /// </summary>
        public FrmJSDAddCommision(string id, string type)
        {
            // Both mode fields are set before InitializeComponent wires the TextChanged handlers,
            // because those handlers read JSDID as soon as InitDictItem starts assigning text.
            JSDID = id;
            Type = type;
            InitializeComponent();

            InitDictItem();
        }

        /// <summary>
        /// Resets the form, configures the station picker, reads the server date, and either
        /// prepares a blank new statement or fills every field from the saved row.
        /// </summary>
        private void InitDictItem()
        {
            // Runs first so every amount label starts at "0" or blank before any handler tries to
            // add them up.
            ClearInfo();
            // Limits the picker to stations of the user's own head office and to the listed
            // station types; BindData must follow the two filter settings.
            this.txtStation.CustomBelongHQ = this.LoginUserInfo.BelongHQ;
            this.txtStation.CustomSType = "0,1,3";
            this.txtStation.BindData();
          
            // The query reads the server date through getdate(), so it relies on at least one
            // valid row in tm_citylist; with none, Rows[0] on the next line throws.
            citylist = CallerFactory<ICityListService>.Instance.SqlTable("select stationid,stationname,convert(varchar(10),getdate(),121) dtime from tm_citylist where IsValid='1'");
            systime = citylist.Rows[0]["dtime"].ToString().ToDateTime();
            this.labReportDate.Text = systime.ToString("yyyy-MM-dd");
            // Defaults the end date to yesterday because saving rejects an end date on or after
            // the server date. In new mode, this assignment fires txtEndDate_TextChanged, but
            // GetStationInfo only clears the form while no station is chosen.
            this.txtEndDate.Text = systime.AddDays(-1).ToString("yyyy-MM-dd");

            // New statement: auditing makes no sense before a row exists, and remittances are
            // pulled automatically when a station is picked.
            if (JSDID == "")
            {
                btnJS.Enabled = false;
                btnRefresh.Visible = false;
            }
            else
            {
                // Type "1" turns off save, audit and every editable field, leaving a view-only
                // statement.
                if (Type == "1")
                {
                    btnJS.Enabled = false;
                    btnJSOK.Enabled = false;
                    txtWDJL.Properties.ReadOnly = true;
                    txtJBName.Properties.ReadOnly = true;
                    txtWTMoney.Properties.ReadOnly = true;
                    txtEndHKMemo.Properties.ReadOnly = true;
                    txtMemo.Properties.ReadOnly = true;
                }
                btnRefresh.Visible = Type == "0" ? true : false;

                // The station and the date range identify a saved statement, so they stay fixed
                // whatever the Type.
                this.txtStation.Enabled = false;
                this.txtStartDate.Properties.ReadOnly = true;
                this.txtEndDate.Properties.ReadOnly = true;

                // Select("1=1") turns the whole result table into a row array; id is expected to
                // be unique, so only rows[0] is used.
                DataRow[] rows = CallerFactory<ICityListService>.Instance.SqlTable("select * from TFin_JSDCommisionReport where id='" + SqlText(JSDID) + "'").Select("1=1");
                if (rows.Length > 0)
                {
                    labStationType.Text = rows[0]["StationName"].ToString() + "营业网点";
                    txtWDJL.Text = rows[0]["Principal"].ToString();
                    this.labStationID.Text = rows[0]["StationID"].ToString();
                    // The picker value must be set before SetSitNum, which excludes this station
                    // from its manager count.
                    this.txtStation.CustomStationValue =  rows[0]["StationID"].ToString();
                    // Runs after txtWDJL and the station value are filled, since it counts the
                    // other stations of that manager.
                    SetSitNum();

                    this.labOperName.Text = rows[0]["OperName"].ToString();
                    this.labFHRName.Text = rows[0]["FHRName"].ToString();
                    this.txtJBName.Text = rows[0]["JBName"].ToString();
                    this.txtStartDate.Text = rows[0]["StartDate"].ToString().ToDateTime().ToString("yyyy-MM-dd");
                    this.txtEndDate.Text = rows[0]["EndDate"].ToString().ToDateTime().ToString("yyyy-MM-dd");
                    this.labReportDate.Text = rows[0]["ReportDate"].ToString().ToDateTime().ToString("yyyy-MM-dd");
                    this.labSQMoney.Text = rows[0]["SQMoney"].ToString();
                    this.labBehoveCommision.Text = rows[0]["BehoveCommision"].ToString();
                    this.labCommisionPutOut.Text = rows[0]["CommisionPutOut"].ToString();
                    this.labCarriageArrive.Text = rows[0]["CarriageArrive"].ToString();
                    this.labCarriageSend.Text = rows[0]["CarriageSend"].ToString();
                    this.labSHFSend.Text = rows[0]["SHFSend"].ToString();
                    this.labBFSend.Text = rows[0]["BFSend"].ToString();
                    // A blank stored YSCost is shown as "0" so later ToDecimal conversions see a
                    // number.
                    this.labYSCost.Text = rows[0]["YSCost"].ToString().Trim() == "" ? "0" : rows[0]["YSCost"].ToString();
                    this.labContactsMoney.Text = rows[0]["ContactsMoney"].ToString();
                    this.labYS.Text = rows[0]["ChangeMoney"].ToString();
                    // Because JSDID is set, labLeftMoney_TextChanged does nothing here, so the
                    // stored ZHCE and upper-case text below are shown as saved and not recomputed.
                    this.labLeftMoney.Text = rows[0]["LeftMoney"].ToString();
                    this.labLeftMoneyDX.Text = rows[0]["LeftMoneyDX"].ToString();
                    this.txtEndHKMemo.Text = rows[0]["EndHKMemo"].ToString();
                    this.lblWTMoney.Text = rows[0]["WTMoney"].ToString();
                    // Assigning the adjustment fires txtMinus_EditValueChanged, which sums it with
                    // the WTMoney label set just above; that label must therefore be filled first.
                    this.txtMinus.Text = rows[0]["WTMinus"].ToString();
                    // The editable total is the stored statistic plus the stored adjustment, e.g.
                    // 1200 + (-200) = 1000, the same sum txtMinus_EditValueChanged produces.
                    this.txtWTMoney.Text = (rows[0]["WTMoney"].ToString().ToDecimal() + rows[0]["WTMinus"].ToString().ToDecimal()).ToString();
                    // Set after the unpicked-money fields so the stored balance overwrites
                    // anything SetZHCE computed when txtWTMoney changed.
                    this.labZHCE.Text = rows[0]["ZHCE"].ToString();
                    this.txtMemo.Text = rows[0]["Memo"].ToString();

                    this.labBackZZTF.Text = rows[0]["BackZZTF"].ToString();
                    this.labBackZZFF.Text = rows[0]["BackZZFF"].ToString();
                    this.labBackZZFFSHF.Text = rows[0]["BackZZFFSHF"].ToString();
                    this.lablabOffsetThirdPoundage.Text = rows[0]["OffsetThirdPoundage"].ToString();
                    this.labOffsetClaimFee.Text = rows[0]["OffsetClaimFee"].ToString();
                    this.labEndTFBF.Text = rows[0]["EndTFBF"].ToString();
                    this.labRawSHF.Text = rows[0]["RawSHF"].ToString();
                    this.labTransferMoney.Text = rows[0]["TransferMoney"].ToString();
                    this.labTakeMoney.Text = rows[0]["TakeMoney"].ToString();
                    this.labBackSWYJ.Text = rows[0]["BackSWYJ"].ToString();
                    this.labTSWQK.Text = rows[0]["TSWQK"].ToString();
                    this.labBackTransferSHF.Text = rows[0]["BackTransferSHF"].ToString();
                    this.labTFZZYF.Text = rows[0]["TFZZYF"].ToString();
                    this.labTransferAccountFee.Text = rows[0]["TransferAccountFee"].ToString();
                    this.labCarriageDK.Text = rows[0]["CarriageDK"].ToString();
                    this.labSHFDK.Text = rows[0]["SHFDK"].ToString();
                    this.labBFDK.Text = rows[0]["BFDK"].ToString();
                    this.labCarriageYJ.Text = rows[0]["CarriageYJ"].ToString();
                    this.labSHFYJ.Text = rows[0]["SHFYJ"].ToString();
                    this.labBFYJ.Text = rows[0]["BFYJ"].ToString();
                    this.labCarriageHD.Text = rows[0]["CarriageHD"].ToString();
                    this.labSHFHD.Text = rows[0]["SHFHD"].ToString();
                    this.labBFHD.Text = rows[0]["BFHD"].ToString();
                    this.lblFFLCXPSF.Text = rows[0]["FFLCXPSF"].ToString();
                    this.lblTFCXPSF.Text = rows[0]["TFCXPSF"].ToString();
                    this.lblBackCXPSF.Text = rows[0]["BackCXPSFee"].ToString();
                    this.lblFFLPSF.Text = rows[0]["FFLPSF"].ToString();
                }
            }
        }
        /// <summary>
        /// Left empty; all loading happens in the constructor through InitDictItem.
        /// </summary>
        public override void FormOnLoad()
        {
        }

        /// <summary>
        /// Resets every figure to "0" or blank and shows the logged-in user as operator.
        /// GetStationInfo calls it when its inputs are incomplete, as well as at start-up.
        /// </summary>
        private void ClearInfo()
        {
            this.txtJBName.Text = "";
            this.labOperName.Text = LoginUserInfo.FullName;
            this.labFHRName.Text = "";

            // These fields start at "0" rather than blank; the row below starts blank.
            this.labSQMoney.Text = this.labBehoveCommision.Text = this.labCommisionPutOut.Text = this.labCarriageArrive.Text = this.labCarriageSend.Text = this.labSHFSend.Text = this.labBFSend.Text = this.labYSCost.Text = this.labBackZZTF.Text = this.labBackZZFF.Text = this.labBackZZFFSHF.Text = this.lablabOffsetThirdPoundage.Text = this.labOffsetClaimFee.Text = "0";
            this.labEndTFBF.Text=this.labRawSHF.Text=this.labTransferMoney.Text=this.labTakeMoney.Text=this.labBackSWYJ.Text=this.labTSWQK.Text=this.labBackTransferSHF.Text=this.labTFZZYF.Text=this.labTransferAccountFee.Text=this.labCarriageDK.Text=this.labSHFDK.Text=this.labBFDK.Text=this.labCarriageYJ.Text=this.labSHFYJ.Text=this.labBFYJ.Text=this.labCarriageHD.Text=this.labSHFHD.Text=this.labBFHD.Text="";
            this.lblFFLCXPSF.Text = this.lblTFCXPSF.Text= this.lblBackCXPSF.Text = this.lblFFLPSF.Text = "";
            // Setting labLeftMoney to "0" fires its TextChanged handler. In new mode that
            // recomputes the balance and shows the upper-case form of zero.
            this.labLeftMoney.Text = this.labYS.Text = this.labContactsMoney.Text = "0";
            this.txtEndHKMemo.Text = "";
            this.txtWTMoney.Text = "";
            this.labZHCE.Text = "";
            this.lblWTMoney.Text = this.txtMinus.Text = "";
            this.txtMemo.Text = "";
        }


        #region

        /// <summary>
        /// Fixes the window size: no maximise, no minimise, and a non-resizable border.
        /// </summary>
        private void FrmJSDAddCommision_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btnCloseed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only a new statement recomputes the balance and the upper-case amount when the closing
        /// balance changes; saved statements keep their stored values.
        /// </summary>
        private void labLeftMoney_TextChanged(object sender, EventArgs e)
        {
            if (JSDID == "")
            {
                SetZHCE();

                labLeftMoneyDX.Text = MoneyToUpper(labLeftMoney.Text);
            }
        }

        /// <summary>
        /// Any change to the unpicked total, whether typed, set by code or caused by the
        /// adjustment, refreshes the balance.
        /// </summary>
        private void txtWTMoney_TextChanged(object sender, EventArgs e)
        {
            SetZHCE();
        }

        /// <summary>
        /// Turns a numeric string into Chinese upper-case money text. Example: "12.5" becomes
        /// "12.50", then is read right to left as 零分, 伍角, 圆, 贰, 壹拾. That gives 壹拾贰圆伍角零分, and the
        /// replacements turn it into 壹拾贰圆伍角整. The input must be a non-empty number, optionally with
        /// a leading minus.
        /// </summary>
        private string MoneyToUpper(string strAmount)
        {
            string result = null;
            bool flg = false;
            // A leading minus is removed here and added back as 负 at the end, so "-3.5" yields
            // 负叁圆伍角整.
            if (strAmount.Trim().Substring(0, 1) == "-")
            {
                strAmount = strAmount.Trim().Remove(0, 1);
                flg = true;
            }

            string _S = null;
            string _N = null;
            string _T = null;
            int _K = 0;
            // Rounds to two decimals before padding, so digit positions line up: position 1 is
            // fen, 2 is jiao, 3 is the point and 4 is units.
            strAmount = Math.Round(double.Parse(strAmount), 2).ToString();
            if (strAmount.IndexOf(".") > 0)
            {
                // One decimal place gets a trailing zero ("12.5" becomes "12.50"); no decimal
                // point gets ".00" ("12" becomes "12.00").
                if (strAmount.IndexOf(".") == strAmount.Length - 2)
                {
                    strAmount = strAmount + "0";
                }
            }
            else
            {
                strAmount = strAmount + ".00";
            }
            _S = strAmount;
            _K = 1;
            _T = "";
            // Walks the string from its last character to its first, with _K counting positions
            // from the right, and builds the result by prepending.
            while (_K <= _S.Length)
            {
                // Maps each digit to its upper-case numeral and the decimal point to the unit 圆.
                switch (_S.Substring(_S.Length - _K, 1))
                {
                    case ".":
                        _N = "圆";
                        break;
                    case "0":
                        _N = "零";
                        break;
                    case "1":
                        _N = "壹";
                        break;
                    case "2":
                        _N = "贰";
                        break;
                    case "3":
                        _N = "叁";
                        break;
                    case "4":
                        _N = "肆";
                        break;
                    case "5":
                        _N = "伍";
                        break;
                    case "6":
                        _N = "陆";
                        break;
                    case "7":
                        _N = "柒";
                        break;
                    case "8":
                        _N = "捌";
                        break;
                    case "9":
                        _N = "玖";
                        break;
                }
                // Adds the place unit for position _K. Position 3 is the point and 4 is units, so
                // neither gets a suffix. Positions 5 to 7 are tens, hundreds and thousands; 8 adds
                // 万; 9 to 11 repeat the tens to thousands; 12 adds 亿; 13 to 16 repeat up to a
                // second 万. Positions beyond 16 get no unit.
                switch (_K)
                {
                    case 1:
                        _N = _N + "分";
                        break;
                    case 2:
                        _N = _N + "角";
                        break;
                    case 3:
                        _N = _N + "";
                        break;
                    case 4:
                        _N = _N + "";
                        break;
                    case 5:
                        _N = _N + "拾";
                        break;
                    case 6:
                        _N = _N + "佰";
                        break;
                    case 7:
                        _N = _N + "仟";
                        break;
                    case 8:
                        _N = _N + "万";
                        break;
                    case 9:
                        _N = _N + "拾";
                        break;
                    case 10:
                        _N = _N + "佰";
                        break;
                    case 11:
                        _N = _N + "仟";
                        break;
                    case 12:
                        _N = _N + "亿";
                        break;
                    case 13:
                        _N = _N + "拾";
                        break;
                    case 14:
                        _N = _N + "佰";
                        break;
                    case 15:
                        _N = _N + "仟";
                        break;
                    case 16:
                        _N = _N + "万";
                        break;
                    default:
                        _N = _N + "";
                        break;
                }
                // Prepending keeps the output in reading order even though the digits are read
                // backwards.
                _T = _N + _T;
                _K = _K + 1;
            }

            // Collapses zero runs and drops units after zero, in order. Each step depends on the
            // earlier ones, e.g. 零角零分 must become 整 before the lone 零分 rule runs.
            _T = _T.Replace("零拾", "零");
            _T = _T.Replace("零佰", "零");
            _T = _T.Replace("零仟", "零");
            _T = _T.Replace("零零零", "零");
            _T = _T.Replace("零零", "零");
            _T = _T.Replace("零角零分", "整");
            _T = _T.Replace("零分", "整");
            _T = _T.Replace("零角", "零");
            // Repairs the yi and wan groups when the digits between them are all zero, so units
            // are not repeated or lost.
            _T = _T.Replace("零亿零万零圆", "亿圆");
            _T = _T.Replace("亿零万零圆", "亿圆");
            _T = _T.Replace("零亿零万", "亿");
            _T = _T.Replace("零万零圆", "万圆");
            _T = _T.Replace("零亿", "亿");
            _T = _T.Replace("零万", "万");
            _T = _T.Replace("零圆", "圆");
            _T = _T.Replace("零零", "零");
            //首字符判断:
            if (_T.Substring(0, 1) == "圆")
            {
                // Strips a leading 圆, 零, 角 or 分 left over when the integer part is zero. Example:
                // 0 becomes 零圆零角零分, then 零圆整, then 圆整, then 整 after the 圆 is stripped.
                _T = _T.Substring(1, _T.Length - 1);
            }
            if (_T.Substring(0, 1) == "零")
            {
                _T = _T.Substring(1, _T.Length - 1);
            }
            if (_T.Substring(0, 1) == "角")
            {
                _T = _T.Substring(1, _T.Length - 1);
            }
            if (_T.Substring(0, 1) == "分")
            {
                _T = _T.Substring(1, _T.Length - 1);
            }
            // A result that reduces to 整 alone means zero, so it is replaced by the full zero text
            // 零圆整.
            if (_T.Substring(0, 1) == "整")
            {
                _T = "零圆整";
            }

            result = _T;
            // Adds the minus marker removed at the start.
            if (flg)
            {
                return "负" + result;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// The balance is the closing balance plus the unpicked total plus today's remittances,
        /// e.g. -5000 + 3200 + 1000 = -800. A negative result triggers the remittance notice after
        /// saving.
        /// </summary>
        private void SetZHCE()//计算本期余额
        {
            //解决有text为空的情况下的计算活割
            labZHCE.Text = (labLeftMoney.Text.ToDecimal() + txtWTMoney.Text.ToDecimal() + txtEndHKMemo.Text.ToDecimal()).ToString();
        }

        /// <summary>
        /// Sums the daily station reports over the chosen range into the form and sets the previous
        /// balance. It returns false, after clearing the form, unless a station and both dates are
        /// filled in new mode.
        /// </summary>
        private bool GetStationInfo()//获取结算双方数据
        {
            bool boo = true;
            if (txtStation.CustomStationValue != "" && this.txtStartDate.Text != "" && this.txtEndDate.Text != "" && JSDID == "")
            {
                // LeftMoney is taken only from the end-date row and LastMoney only from the
                // start-date row. Every other figure is summed over all days in the range, with
                // nulls counted as zero.
                string sql = "select STATIONID,sum(case when ReportDate='" + this.txtEndDate.Text.ToDateTime()
                    + "' then LeftMoney else 0 end) LeftMoney,sum(ChangeMoney) ChangeMoney,sum(ContactsMoney) ContactsMoney,sum(BehoveCommision) BehoveCommision,sum(CommisionPutOut) CommisionPutOut,sum(CarriageArrive) CarriageArrive,sum(CarriageSend) CarriageSend,sum(SHFSend) SHFSend,sum(BFSend) BFSend,sum(YSCost) YSCost,sum(case when ReportDate='"
                    + this.txtStartDate.Text.ToDateTime() + "' then LastMoney else 0 end) LastMoney,sum(isnull(OutSideFeeArrive,0)) OutSideFeeArrive,sum(isnull(OutSideFeeSend,0)) OutSideFeeSend,sum(isnull(BackZZTF,0)) BackZZTF,sum(isnull(BackZZFF,0)) BackZZFF,sum(isnull(BackZZFFSHF,0)) BackZZFFSHF,sum(isnull(OffsetThirdPoundage,0)) OffsetThirdPoundage,sum(isnull(OffsetClaimFee,0)) OffsetClaimFee";
                sql += ",sum(isnull(EndTFBF,0)) EndTFBF,sum(isnull(RawSHF,0)) RawSHF,sum(isnull(TransferMoney,0)) TransferMoney,sum(isnull(TakeMoney,0)+isnull(TakeMoneyNew,0)) TakeMoney,sum(isnull(BackSWYJ,0)) BackSWYJ,sum(isnull(TSWQK,0)) TSWQK,sum(isnull(BackTransferSHF,0)+isnull(BackTransferSHFNew,0)) BackTransferSHF,sum(isnull(TFZZYF,0)) TFZZYF,sum(isnull(TransferAccountFee,0)) TransferAccountFee";
                sql+=",sum(isnull(CarriageDK,0)) CarriageDK,sum(isnull(SHFDK,0)) SHFDK,sum(isnull(BFDK,0)) BFDK,sum(isnull(CarriageYJ,0)) CarriageYJ,sum(isnull(SHFYJ,0)) SHFYJ,sum(isnull(BFYJ,0)) BFYJ,sum(isnull(CarriageHD,0)) CarriageHD,sum(isnull(SHFHD,0)) SHFHD,sum(isnull(BFHD,0)) BFHD";
                // The two fee totals combine their four component columns into one figure each.
                sql+=",sum(isnull(CXPSFFF,0)+isnull(CXPSFDK,0)+isnull(CXPSFYJ,0)+isnull(CXPSFHD,0)) FFLCXPSF,sum(isnull(CXPSFTF,0)) TFCXPSF,sum(isnull(BackCXPSFee,0)) BackCXPSFee";
                sql+=",sum(isnull(PSFFF,0)+isnull(PSFDK,0)+isnull(PSFYJ,0)+isnull(PSFHD,0)) FFLPSF";
              // The range includes both end dates, and the GROUP BY yields at most one row for the
              // single station.
              sql+=" from TFin_DailyStationReport where StationID  =  '" + SqlText(txtStation.CustomStationValue) + "' AND ReportDate  >=  '" 
               + this.txtStartDate.Text.ToDateTime() + "' AND ReportDate  <=  '" + this.txtEndDate.Text.ToDateTime() + "' group by stationid";

                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable(sql);
                // With no daily rows in the range, the labels keep whatever values they had
                // before.
                if (dt.Rows.Count > 0)
                {
                    this.labBehoveCommision.Text = dt.Rows[0]["BehoveCommision"].ToString();
                    this.labCommisionPutOut.Text = dt.Rows[0]["CommisionPutOut"].ToString();
                    this.labCarriageArrive.Text = dt.Rows[0]["CarriageArrive"].ToString();
                    this.labCarriageSend.Text = dt.Rows[0]["CarriageSend"].ToString();
                    this.labSHFSend.Text = dt.Rows[0]["SHFSend"].ToString();
                    this.labBFSend.Text = dt.Rows[0]["BFSend"].ToString();
                    this.labYSCost.Text = dt.Rows[0]["YSCost"].ToString().Trim() == "" ? "0" : dt.Rows[0]["YSCost"].ToString();
                    this.labContactsMoney.Text = dt.Rows[0]["ContactsMoney"].ToString();
                    this.labYS.Text = dt.Rows[0]["ChangeMoney"].ToString();
                    // The start-date LastMoney is only a fallback; the previous statement's
                    // closing balance below overrides it when one exists.
                    this.labSQMoney.Text = dt.Rows[0]["LastMoney"].ToString();
                    // Setting this label fires labLeftMoney_TextChanged, which recomputes the
                    // balance and the upper-case amount.
                    this.labLeftMoney.Text = dt.Rows[0]["LeftMoney"].ToString();

                    this.labBackZZTF.Text = dt.Rows[0]["BackZZTF"].ToString();
                    this.labBackZZFF.Text = dt.Rows[0]["BackZZFF"].ToString();
                    this.labBackZZFFSHF.Text = dt.Rows[0]["BackZZFFSHF"].ToString();
                    this.lablabOffsetThirdPoundage.Text = dt.Rows[0]["OffsetThirdPoundage"].ToString();
                    this.labOffsetClaimFee.Text = dt.Rows[0]["OffsetClaimFee"].ToString();
                    this.labEndTFBF.Text = dt.Rows[0]["EndTFBF"].ToString();
                    this.labRawSHF.Text = dt.Rows[0]["RawSHF"].ToString();
                    this.labTransferMoney.Text = dt.Rows[0]["TransferMoney"].ToString();
                    this.labTakeMoney.Text = dt.Rows[0]["TakeMoney"].ToString();
                    this.labBackSWYJ.Text = dt.Rows[0]["BackSWYJ"].ToString();
                    this.labTSWQK.Text = dt.Rows[0]["TSWQK"].ToString();
                    this.labBackTransferSHF.Text = dt.Rows[0]["BackTransferSHF"].ToString();
                    this.labTFZZYF.Text = dt.Rows[0]["TFZZYF"].ToString();
                    this.labTransferAccountFee.Text = dt.Rows[0]["TransferAccountFee"].ToString();
                    this.labCarriageDK.Text = dt.Rows[0]["CarriageDK"].ToString();
                    this.labSHFDK.Text = dt.Rows[0]["SHFDK"].ToString();
                    this.labBFDK.Text = dt.Rows[0]["BFDK"].ToString();
                    this.labCarriageYJ.Text = dt.Rows[0]["CarriageYJ"].ToString();
                    this.labSHFYJ.Text = dt.Rows[0]["SHFYJ"].ToString();
                    this.labBFYJ.Text = dt.Rows[0]["BFYJ"].ToString();
                    this.labCarriageHD.Text = dt.Rows[0]["CarriageHD"].ToString();
                    this.labSHFHD.Text = dt.Rows[0]["SHFHD"].ToString();
                    this.labBFHD.Text = dt.Rows[0]["BFHD"].ToString();
                    this.lblFFLCXPSF.Text = dt.Rows[0]["FFLCXPSF"].ToString();
                    this.lblTFCXPSF.Text = dt.Rows[0]["TFCXPSF"].ToString();
                    this.lblBackCXPSF.Text = dt.Rows[0]["BackCXPSFee"].ToString();
                    this.lblFFLPSF.Text = dt.Rows[0]["FFLPSF"].ToString();
                }

                // Takes the closing balance of the newest statement for this station, by highest
                // id, as this statement's previous balance.
                DataTable dt1 = CallerFactory<ICityListService>.Instance.SqlTable("select top 1 LeftMoney from TFin_JSDCommisionReport where stationid='" + SqlText(txtStation.CustomStationValue) + "' order by id desc");
                if (dt1.Rows.Count > 0)
                {
                    this.labSQMoney.Text = dt1.Rows[0][0].ToString();
                }
            }
            else
            {
                // Incomplete input, or a saved statement, clears the figures instead of summing.
                ClearInfo();
                boo = false;
            }
            return boo;
         
        }

        /// <summary>
        /// When a station is picked for a new statement, this fills the form in a fixed order:
        /// dates, sums, unpicked money, remittances, balance, manager and station count.
        /// </summary>
        private void txtStation_OnEditValueChanged(object sender, EventArgs e)
        {
            if (JSDID == "")
            {
                if (this.txtStation.CustomStationValue != "")
                {
                    this.labStationID.Text = this.txtStation.CustomStationValue;
                    this.labStationType.Text = this.txtStation.Text + "营业网点";
                    // The newest earlier statement decides the start date so consecutive
                    // statements join with no gap or overlap.
                    DataRow[] rows = CallerFactory<ICityListService>.Instance.SqlTable("select * from TFin_JSDCommisionReport where stationid='" + SqlText(txtStation.CustomStationValue) + "' order by id desc").Select("1=1");
                    if (rows.Length > 0)
                    {
                        // Starts the day after the previous end date (e.g. previous end 2 → start
                        // 3) and locks it. A station with no earlier statement gets a blank start
                        // date the user must choose.
                        this.txtStartDate.Text = rows[0]["EndDate"].ToString().ToDateTime().AddDays(1).ToString("yyyy-MM-dd");
                        this.txtStartDate.Enabled = false;
                    }
                    else
                    {
                        this.txtStartDate.Enabled = true;
                        this.txtStartDate.Text = "";
                    }

                    // Called explicitly because the start date may not have changed text, and so
                    // may not have fired its own handler.
                    GetStationInfo();


                    CityListInfo model = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlText(txtStation.CustomStationValue) + "'");

                    // Stations of type 0 or 1 whose IsOutSide is "0" use the narrower windows
                    // below; all others use the 30-day bill query.
                    if ((model.SType == 1 || model.SType == 0) && model.IsOutSide == "0")
                    {
                        // Sums carriage, insured value and delivery fee on pay-on-arrival bills,
                        // plus all commission, for bills to this station that left in the last 7
                        // days and are still in the listed in-transit or delivery states.
                        string sql = @"  select sum(case when a.Payment='提付' then a.Carriage+a.BFValue+isnull(a.CXPSFee,0) else 0 end)+sum(a.Commision) wt,e.SType
	from TF_FreightBill a left join TF_ThirdFreightInfo h on a.ID=h.BillPkid and h.IsValid=1 left join TF_FreightTakeBalance b on a.id=b.BillPkid left join TM_CityList e on a.EndStation=e.StationID 
	left join TF_FreightTransfer f on a.ID=f.BillPkid left join TFin_PreallocationData g on a.ID=g.BillPkid and g.IsValid='1' 
	where   (1=1)  AND BillProperty  <>  '2' AND a.EndStation  =  '" + SqlText(txtStation.CustomStationValue) + "' and HQOutDate  >=  convert(varchar(10),DATEADD(DAY,-7,getdate()),121) and HQOutDate <=  convert(varchar(10),getdate(),121) and State in ('发往到达站','在到达站','派送中','已中转','已送转') group by e.SType";
                        DataTable dtoilmoney = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                        decimal money1 = 0;
                        if (dtoilmoney.Rows.Count > 0)
                        {
                            money1 = dtoilmoney.Rows[0][0].ToString().ToDecimal();
                        }

                        // The second estimate adds the signed amounts on trucks that arrived at
                        // this station from three days before today up to, but not including,
                        // today and that have IsSend of at least 1.
                        sql = "select sum(isnull(SignTF,0)+isnull(SignCommision,0)) YSMoney from TF_HQTruck where LDate  >=  convert(varchar(10),DATEADD(DAY,-3,getdate()),121) and LDate <  convert(varchar(10),getdate(),121)\r\nand ArriveStation='" + SqlText(txtStation.CustomStationValue) + "' and IsSend>=1";
                        decimal money2 = 0;

                        // A SUM without GROUP BY always returns one row, so Rows[0] exists even
                        // when no trucks match.
                        money2 = CallerFactory<IFreightBillService>.Instance.SqlTable(sql).Rows[0][0].ToString().ToDecimal();

                        // Adds the pay-on-arrival insured value and delivery fee of the bills on
                        // those same trucks.
                        sql = @"select  sum(case when c.payment='提付' then d.BFValue+d.CXPSFee else 0 end) 
	from TF_HQTruckDetail c left join TF_Freightbill d on c.BillPkid=d.ID where c.mpkid in 
	(select ID from TF_HQTruck where LDate  >=  convert(varchar(10),DATEADD(DAY,-3,getdate()),121) and LDate <  convert(varchar(10),getdate(),121)
and ArriveStation='" + SqlText(txtStation.CustomStationValue) + "' and IsSend>=1)";

                        money2 += CallerFactory<IFreightBillService>.Instance.SqlTable(sql).Rows[0][0].ToString().ToDecimal();

                        // The smaller estimate is used, e.g. 7-day bills 5000 against trucks 3200
                        // gives 3200. It goes into both the statistic label and the editable
                        // total.
                        this.lblWTMoney.Text = this.txtWTMoney.Text = (money1 < money2 ? money1 : money2).ToString();
                    }
                    else
                    {
                        // Covers 30 days, dated by SendToSecDate when present and otherwise
                        // HQOutDate. Pay-on-arrival amounts of picked-up bills are left out, and
                        // commission counts only where HKJZState is not '1' and there is no
                        // RelationBillID.
                        string sql = @"  select sum(case when state<>'已提' then (case when a.Payment='提付' then a.Carriage+a.BFValue+isnull(a.CXPSFee,0) else 0 end) else 0 end)+sum(case when isnull(HKJZState,'0')!='1' and isnull(a.RelationBillID,'')='' then a.Commision else 0 end) wt,e.SType
	from TF_FreightBill a left join TF_ThirdFreightInfo h on a.ID=h.BillPkid and h.IsValid=1 left join TF_FreightTakeBalance b on a.id=b.BillPkid left join TM_CityList e on a.EndStation=e.StationID 
	left join TF_FreightTransfer f on a.ID=f.BillPkid left join TFin_PreallocationData g on a.ID=g.BillPkid and g.IsValid='1' 
	where   (1=1)  AND BillProperty  <>  '2' AND a.EndStation  =  '" + SqlText(txtStation.CustomStationValue) + "' and isnull(SendToSecDate,HQOutDate)  >=  convert(varchar(10),DATEADD(DAY,-30,getdate()),121) and isnull(SendToSecDate,HQOutDate) <=  convert(varchar(10),getdate(),121) and State in ('发往到达站','在到达站','派送中','已中转','已送转','发往第二分拨','在第二分拨','第二分拨配载中','已提') group by e.SType";
                        DataTable dtoilmoney = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
                        decimal money1 = 0;
                        if (dtoilmoney.Rows.Count > 0)
                        {
                            money1 = dtoilmoney.Rows[0][0].ToString().ToDecimal();
                        }
                        this.lblWTMoney.Text = this.txtWTMoney.Text = money1.ToString();
                    }
                    // Recomputed after the unpicked total is set; GetDRHK then adds the
                    // remittances and recomputes again.
                    SetZHCE();
                    GetDRHK();
                    txtWDJL.Text = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + SqlText(txtStation.CustomStationValue) + "'").Manager;
                    // The station is locked after one pick; choosing another means reopening the
                    // form.
                    txtStation.Enabled = false;
                    // Runs after txtWDJL is filled from the station's manager, since the count
                    // depends on it.
                    SetSitNum();
                }
            }
        }

        /// <summary>
        /// Both date handlers resum the report only in new mode; saved statements keep their stored
        /// figures.
        /// </summary>
        private void txtStartDate_TextChanged(object sender, EventArgs e)
        {
            if (JSDID == "")
            {
                GetStationInfo();
            }
        }

        private void txtEndDate_TextChanged(object sender, EventArgs e)
        {
            if (JSDID == "")
            {
                GetStationInfo();
            }
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves the statement: it checks the inputs, inserts a new row or updates an unaudited
        /// one, notifies the station's users when the balance is negative, and then closes the
        /// form.
        /// </summary>
        private void btnJSOK_Click(object sender, EventArgs e)
        {
            // An empty adjustment is stored as 0.
            if (this.txtMinus.Text == "")
            {
                this.txtMinus.Text = "0";
            }
            if (txtStation.CustomStationValue != "" && this.txtStartDate.Text != "" && this.txtEndDate.Text != "")
            {
                if (this.txtEndDate.Text.ToDateTime() < this.txtStartDate.Text.ToDateTime())
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("截止日期不能小于开始日期");
                }
                else
                {
                    // The end date must fall before the server date captured at start-up;
                    // yesterday is the latest allowed.
                    if (this.txtEndDate.Text.ToDateTime() >= systime)
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("截止日期不能大于等于今天");
                    }
                    else
                    {
                        // Locks the buttons and the key fields before the database work so a
                        // second click cannot save twice.
                        this.btnJSOK.Enabled = false;
                        this.txtStation.Enabled = false;
                        this.txtStartDate.Enabled = false;
                        this.txtEndDate.Enabled = false;

                        string sql = "";
                        if (JSDID == "")
                        {
                            // Rows are newest first, so Rows[0] is the most recent statement for
                            // this station.
                            DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select state,enddate from TFin_JSDCommisionReport where stationid='" + SqlText(txtStation.CustomStationValue) + "' order by id desc");
                            if (dt.Rows.Count > 0)
                            {
                                // A station may have only one statement with state '0' at a time;
                                // a new one is refused until that one is cleared.
                                if (dt.Select("state='0'").Length > 0)
                                {
                                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("该网点存在未复核记录，请退出操作");
                                    return;
                                }
                                // If a statement ending on or after this start date appeared since
                                // the form opened, the range would overlap, so saving is refused.
                                if (this.txtStartDate.Text.ToDateTime() <= dt.Rows[0]["enddate"].ToString().ToDateTime())
                                {
                                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("数据发生变化，请退出重新开结算单");
                                    return;
                                }
                            }

                            // The INSERT lists no columns, so the values must match the table's
                            // column order exactly; adding a column means editing this sequence.
                            // Amounts pass through ToDecimal, while text passes through SqlText.
                            sql = "insert into TFin_JSDCommisionReport values('" + txtStartDate.Text.ToDateTime() + "','" + txtEndDate.Text.ToDateTime() + "',getdate()"
                                + ",'" + SqlText(txtStation.CustomStationValue) + "','" + SqlText(txtStation.Text)
                                + "','" + labLeftMoney.Text.ToDecimal() + "','" + labContactsMoney.Text.ToDecimal() + "','" + labBehoveCommision.Text.ToDecimal()
                                + "','" + labCommisionPutOut.Text.ToDecimal() + "','" + labCarriageArrive.Text.ToDecimal() + "','" + labCarriageSend.Text.ToDecimal()
                                + "','" + labSHFSend.Text.ToDecimal() + "','" + labBFSend.Text.ToDecimal() + "','" + SqlText(labOperName.Text)
                                + "','" + SqlText(txtJBName.Text.Trim()) + "','" + lblWTMoney.Text.ToDecimal()
                                + "','" + labSQMoney.Text.ToDecimal() + "','" + txtMemo.Text.Trim().Replace("'", "").Replace("(", "").Replace(")", "")
                                + "','',null,'0','" + SqlText(labLeftMoneyDX.Text) + "','" + SqlText(txtWDJL.Text) + "','" + labZHCE.Text.ToDecimal() + "','" + SqlText(txtEndHKMemo.Text.Trim()) + "','" + labYS.Text.ToDecimal()+ "','" + labYSCost.Text.ToDecimal()
                                + "','0','0','" + labBackZZTF.Text.ToDecimal() + "','" + labBackZZFF.Text.ToDecimal() + "','" + labBackZZFFSHF.Text.ToDecimal()
                                + "','" + lablabOffsetThirdPoundage.Text.ToDecimal() + "','" + labOffsetClaimFee.Text.ToDecimal() + "'";



                            sql+=",'" + labEndTFBF.Text.ToDecimal() +"','" + labRawSHF.Text.ToDecimal()+"','" + labTransferMoney.Text.ToDecimal()+"','" + labTakeMoney.Text.ToDecimal()+"','" + labBackSWYJ.Text.ToDecimal()+"','" + labTSWQK.Text.ToDecimal()+"','" + labBackTransferSHF.Text.ToDecimal()+"','" + labTFZZYF.Text.ToDecimal()+"','" + labTransferAccountFee.Text.ToDecimal()+"'";

                            // The adjustment is stored as its escaped text, not converted with
                            // ToDecimal.
                            sql+=",'" + labCarriageDK.Text.ToDecimal()+"','" + labSHFDK.Text.ToDecimal()+"','" + labBFDK.Text.ToDecimal()+"','" + labCarriageYJ.Text.ToDecimal()+"','" + labSHFYJ.Text.ToDecimal()+"','" + labBFYJ.Text.ToDecimal()+"','" + labCarriageHD.Text.ToDecimal()+"','" + labSHFHD.Text.ToDecimal()+"','" + labBFHD.Text.ToDecimal()+"','" + SqlText(txtMinus.Text.ToString())+"'"; 
                            sql += ",'" + lblFFLCXPSF.Text.ToDecimal() + "','" + lblTFCXPSF.Text.ToDecimal() + "','" + lblBackCXPSF.Text.ToDecimal() + "','" + lblFFLPSF.Text.ToDecimal() + "')";
                        }
                        else
                        {
                            // The update changes only the editable fields, and only while state is
                            // '0'. Once a row's state is no longer '0', zero rows are affected and
                            // the save reports failure.
                            sql = "update TFin_JSDCommisionReport set Principal='" + SqlText(txtWDJL.Text) + "',JBName='" + SqlText(txtJBName.Text) + "',EndHKMemo='" + SqlText(txtEndHKMemo.Text) + "',WTMoney='" + lblWTMoney.Text.ToDecimal() + "',Memo='" + SqlText(txtMemo.Text) + "',ZHCE=" + labZHCE.Text.ToDecimal() + ",WTMinus=" + txtMinus.Text.ToDecimal()
                                + " where state='0' and id='" + SqlText(JSDID) + "'";
                        }

                        int falg = CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql, null);
                        // Success means at least one row was inserted or updated.
                        if (falg > 0)
                        {
                            // A negative balance sends a remittance reminder to every active user
                            // of the station who is not expired and not limited to filling in
                            // bills.
                            if (labZHCE.Text.Trim().ToDecimal() < 0)
                            {
                                PopMessageInfo popMessage = new PopMessageInfo();
                                popMessage.Title = "汇款提醒";
                                popMessage.Content = "货款结算单差额:" + this.labZHCE.Text.Trim() + ",请及时汇款!";
                                popMessage.AddTime = System.DateTime.Now;
                                popMessage.Mpkid = "0";
                                popMessage.Eventtype = "Zendator.LMS.UI.FrmPopupNoticeNew,LMS.exe";
                                popMessage.Eventname = "汇款提醒";
                                popMessage.Linkform = "FrmPopupNoticeNew";
                                popMessage.Dotype = "1";
                                popMessage.Abstract = popMessage.Content;

                                DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select Name from T_ACL_User where StationID='" + SqlText(txtStation.CustomStationValue) + "' and Deleted=0 and IsExpire=0 and IsOnlyFillBill=0");
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // The same message object is reused with a new UserID for each
                                    // insert; the return value of Insert is not checked.
                                    popMessage.UserID = dt.Rows[i]["Name"].ToString();
                                    bool retVal = CallerFactory<IPopMessageService>.Instance.Insert(popMessage);
                                }
                            }

                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("保存成功");
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("保存失败");
                        }
                        // Closes whether the save succeeded or failed; DialogResult is OK only on
                        // success.
                        this.Close();
                    }
                }
            }
            else
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("网点，开始日期，截止日期不能为空");
            }

        }

        /// <summary>
        /// Audits a saved statement through the service. Audit is refused while the same manager
        /// runs more than one valid station, as counted by SetSitNum.
        /// </summary>
        private void btnJS_Click(object sender, EventArgs e)
        {
            if (JSDID != "")
            {
                if(lblSiteNum.Text.ToInt16(0)>1)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("请对该网点经理所经营网点一起审核");
                    return;
                }
                // Asks for confirmation first; answering No leaves everything unchanged.
                if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("您确定复核该记录么？") == System.Windows.Forms.DialogResult.No) return;
                
                int auditResult = CallerFactory<ICommonFunctionService>.Instance.AuditJSDCommision(JSDID, LoginUserInfo.FullName);
                // A positive result counts as success; the audit button is then turned off and
                // DialogResult is set to OK so the caller can refresh.
                if (auditResult > 0)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("复核成功");
                    DialogResult = DialogResult.OK;
                    btnJS.Enabled = false;
                }
                else
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("复核失败");
                }
            }
        }

        /// <summary>
        /// Reloads today's remittances and recomputes the balance; the button is visible only when
        /// Type is "0".
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetDRHK();
        }
        /// <summary>
        /// 只能输入数字、负号和小数点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMinus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each keystroke is checked on its own: digits, backspace, minus and the decimal point
            // pass, and every other key is discarded.
            if(e.KeyChar<48||e.KeyChar>57)//48-57是0-9之间的数字
            {
                if(e.KeyChar != 8 && e.KeyChar != 0x2D && e.KeyChar != 0x2E)//8是退格键,0x2D是负号,0x2E是小数点
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Collects the audited remittances for this station from midnight of the report date up to
        /// now. It writes their total to txtEndHKMemo and one line per payment, each ending in ";",
        /// to the memo, then recomputes the balance. Example: payments of 100 and 250 give 350.
        /// With no payments, both fields keep their current text, and any existing memo is replaced
        /// when payments exist.
        /// </summary>
        private void GetDRHK()
        {
            //结算单汇款查询
            //通过结算日期和网点id，查询相关的汇款日期、类型、金额，并备注相应信息里
            string sql = "select convert(varchar(16),AuditDate,121) + ' ' + (case when RType='X' then '现金' when RType='H' then '汇款' \r\nwhen RType='P' then 'POS' when RType='E' then '扫码' when RType='N' then '农信' end) + cast(RCarriage as varchar(20)) Memo,RCarriage  from TFin_CityRemitance with(nolock)\r\n\t\twhere AuditDate>='" + this.labReportDate.Text.ToDateTime().ToString("yyyy-MM-dd 00:00:00") + "' and AuditDate<getdate() and StationID='" + SqlText(txtStation.CustomStationValue) + "' and State='1'";
            DataTable dt = CallerFactory<IFreightBillService>.Instance.SqlTable(sql);
            if (dt.Rows.Count > 0)
            {
                // DataTable.Compute sums RCarriage across all returned rows.
                this.txtEndHKMemo.Text = dt.Compute("sum(RCarriage)", "").ToString();
                this.txtMemo.Text = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.txtMemo.Text += dt.Rows[i]["Memo"].ToString() + ";";
                }
            }

            // Runs even when no payments were found, so the balance always reflects the current
            // fields.
            SetZHCE();
        }
        /// <summary>
        /// 这里是解决两个Decimal类型的数值相加减时出现小数也相应增加情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMinus_EditValueChanged(object sender, EventArgs e)
        {
            // The editable unpicked total is the statistic plus the typed adjustment, e.g. 1200 +
            // (-200) = 1000. Changing txtWTMoney then triggers SetZHCE through its TextChanged
            // handler.
            decimal lblWT = lblWTMoney.Text.Trim().ToDecimal();
            decimal txtMen = txtMinus.Text.Trim().ToDecimal();
            decimal sum = lblWT + txtMen;
            txtWTMoney.Text = sum.ToString();
        }

        /// <summary>
        /// Counts the valid stations sharing this station's manager, this one included. With no
        /// manager it shows 1, and a manager with two other valid stations gives 3. btnJS_Click
        /// blocks auditing when the count exceeds 1.
        /// </summary>
        private void SetSitNum()
        {
            if(txtWDJL.Text.Trim()=="")
            {
                lblSiteNum.Text = "1";
            }
            else
            {
                // The query excludes the current station and then adds 1 back, so a manager with
                // only this station counts 1.
                lblSiteNum.Text = (CallerFactory<ICityListService>.Instance.GetRecordCount2("Manager='" + SqlText(txtWDJL.Text.Trim()) + "' and StationID<>'" + SqlText(txtStation.CustomStationValue) + "' and IsValid='1'")
                    .ToString().ToInt16(0) + 1).ToString();
            }
        }

        #endregion

        

        /// <summary>
        /// Disposes the designer container when disposing, then lets BaseDock release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events the logic depends on: the two date TextChanged
        /// handlers, the station OnEditValueChanged handler, labLeftMoney and txtWTMoney
        /// TextChanged, and the txtMinus EditValueChanged and KeyPress handlers. txtWTMoney and
        /// txtEndHKMemo start disabled, so only code fills them.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labFHRName = new System.Windows.Forms.Label();
            this.labOperName = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labStationID = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.txtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labYSCost = new System.Windows.Forms.Label();
            this.labYS = new System.Windows.Forms.Label();
            this.labSQMoney = new System.Windows.Forms.Label();
            this.labContactsMoney = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.labZHCE = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.panel56 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.panel54 = new System.Windows.Forms.Panel();
            this.txtMinus = new DevExpress.XtraEditors.TextEdit();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.lblWTMoney = new System.Windows.Forms.Label();
            this.lblMinus = new System.Windows.Forms.Label();
            this.txtWTMoney = new DevExpress.XtraEditors.TextEdit();
            this.panel55 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.panel52 = new System.Windows.Forms.Panel();

            this.btnRefresh = new System.Windows.Forms.Button();

            this.txtEndHKMemo = new DevExpress.XtraEditors.TextEdit();
            this.panel53 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labLeftMoneyDX = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.labLeftMoney = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.panel48 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.panel57 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.label50 = new System.Windows.Forms.Label();
            this.labReportDate = new System.Windows.Forms.Label();
            this.btnJSOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseed = new DevExpress.XtraEditors.SimpleButton();
            this.txtJBName = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWDJL = new DevExpress.XtraEditors.TextEdit();
            this.labStationType = new System.Windows.Forms.Label();
            this.btnJS = new DevExpress.XtraEditors.SimpleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.labTransferAccountFee = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.txtStation = new UserStation();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel81 = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.lblFFLCXPSF = new System.Windows.Forms.Label();
            this.panel84 = new System.Windows.Forms.Panel();
            this.lblFFLPSF = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.panel83 = new System.Windows.Forms.Panel();
            this.lblBackCXPSF = new System.Windows.Forms.Label();
            this.panel82 = new System.Windows.Forms.Panel();
            this.label69 = new System.Windows.Forms.Label();
            this.labTakeMoney = new System.Windows.Forms.Label();
            this.panel79 = new System.Windows.Forms.Panel();
            this.labTFZZYF = new System.Windows.Forms.Label();
            this.panel78 = new System.Windows.Forms.Panel();
            this.labBackTransferSHF = new System.Windows.Forms.Label();
            this.panel77 = new System.Windows.Forms.Panel();
            this.labTSWQK = new System.Windows.Forms.Label();
            this.panel76 = new System.Windows.Forms.Panel();
            this.labBackSWYJ = new System.Windows.Forms.Label();
            this.panel61 = new System.Windows.Forms.Panel();
            this.labTransferMoney = new System.Windows.Forms.Label();
            this.panel60 = new System.Windows.Forms.Panel();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.panel59 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.labOffsetClaimFee = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.lablabOffsetThirdPoundage = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labBehoveCommision = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labCommisionPutOut = new System.Windows.Forms.Label();
            this.labBackZZFFSHF = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.labBackZZFF = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.labBackZZTF = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTFCXPSF = new System.Windows.Forms.Label();
            this.panel80 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.panel75 = new System.Windows.Forms.Panel();
            this.labRawSHF = new System.Windows.Forms.Label();
            this.panel74 = new System.Windows.Forms.Panel();
            this.labEndTFBF = new System.Windows.Forms.Label();
            this.panel72 = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.panel73 = new System.Windows.Forms.Panel();
            this.labCarriageHD = new System.Windows.Forms.Label();
            this.panel68 = new System.Windows.Forms.Panel();
            this.labBFHD = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panel70 = new System.Windows.Forms.Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.panel71 = new System.Windows.Forms.Panel();
            this.labSHFHD = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labBFYJ = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.labSHFYJ = new System.Windows.Forms.Label();
            this.panel67 = new System.Windows.Forms.Panel();
            this.labCarriageYJ = new System.Windows.Forms.Label();
            this.panel66 = new System.Windows.Forms.Panel();
            this.labBFDK = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel64 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.panel65 = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.panel63 = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.labSHFDK = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labCarriageDK = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.labBFSend = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.labSHFSend = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.labCarriageSend = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labCarriageArrive = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.lblSiteNum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            this.panel47.SuspendLayout();
            this.panel56.SuspendLayout();
            this.panel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWTMoney.Properties)).BeginInit();
            this.panel55.SuspendLayout();
            this.panel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndHKMemo.Properties)).BeginInit();
            this.panel53.SuspendLayout();
            this.panel50.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWDJL.Properties)).BeginInit();
            this.panel15.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel81.SuspendLayout();
            this.panel84.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel79.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel77.SuspendLayout();
            this.panel76.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel60.SuspendLayout();
            this.panel59.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel80.SuspendLayout();
            this.panel75.SuspendLayout();
            this.panel74.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel73.SuspendLayout();
            this.panel68.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panel70.SuspendLayout();
            this.panel71.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel64.SuspendLayout();
            this.panel65.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 22F);
            this.label1.Location = new System.Drawing.Point(379, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(435, 36);
            this.label1.TabIndex = 39;
            this.label1.Text = "蓝桥速运代收款结算单";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(150, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 19);
            this.label2.TabIndex = 40;
            this.label2.Text = "结算双方";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label3.Location = new System.Drawing.Point(302, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(201, 19);
            this.label3.TabIndex = 41;
            this.label3.Text = "蓝桥速运公司";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label4.Location = new System.Drawing.Point(576, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 19);
            this.label4.TabIndex = 42;
            this.label4.Text = "网点经理：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label5.Location = new System.Drawing.Point(806, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 19);
            this.label5.TabIndex = 43;
            this.label5.Text = "经办人：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label6.Location = new System.Drawing.Point(576, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 19);
            this.label6.TabIndex = 44;
            this.label6.Text = "结算员：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label7.Location = new System.Drawing.Point(806, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 19);
            this.label7.TabIndex = 45;
            this.label7.Text = "复核人：";
            // 
            // labFHRName
            // 
            this.labFHRName.AutoSize = true;
            this.labFHRName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labFHRName.Location = new System.Drawing.Point(880, 58);
            this.labFHRName.Name = "labFHRName";
            this.labFHRName.Size = new System.Drawing.Size(57, 19);
            this.labFHRName.TabIndex = 46;
            this.labFHRName.Text = "张三";
            // 
            // labOperName
            // 
            this.labOperName.AutoSize = true;
            this.labOperName.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labOperName.Location = new System.Drawing.Point(652, 58);
            this.labOperName.Name = "labOperName";
            this.labOperName.Size = new System.Drawing.Size(57, 19);
            this.labOperName.TabIndex = 47;
            this.labOperName.Text = "李四";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label11.Location = new System.Drawing.Point(148, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 19);
            this.label11.TabIndex = 49;
            this.label11.Text = "合同号";
            // 
            // labStationID
            // 
            this.labStationID.AutoSize = true;
            this.labStationID.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labStationID.Location = new System.Drawing.Point(208, 128);
            this.labStationID.Name = "labStationID";
            this.labStationID.Size = new System.Drawing.Size(59, 19);
            this.labStationID.TabIndex = 51;
            this.labStationID.Text = "          ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label13.Location = new System.Drawing.Point(302, 128);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 19);
            this.label13.TabIndex = 52;
            this.label13.Text = "网点名称";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label14.Location = new System.Drawing.Point(515, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 19);
            this.label14.TabIndex = 53;
            this.label14.Text = "结算时限";
            // 
            // txtStartDate
            // 
            this.txtStartDate.EditValue = null;
            this.txtStartDate.Location = new System.Drawing.Point(596, 124);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtStartDate.Properties.Appearance.Options.UseFont = true;
            this.txtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtStartDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.txtStartDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStartDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStartDate.Size = new System.Drawing.Size(109, 26);
            this.txtStartDate.TabIndex = 54;
            this.txtStartDate.TextChanged += new System.EventHandler(this.txtStartDate_TextChanged);
            // 
            // txtEndDate
            // 
            this.txtEndDate.EditValue = null;
            this.txtEndDate.Location = new System.Drawing.Point(737, 124);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEndDate.Properties.Appearance.Options.UseFont = true;
            this.txtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtEndDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.txtEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEndDate.Size = new System.Drawing.Size(109, 26);
            this.txtEndDate.TabIndex = 55;
            this.txtEndDate.TextChanged += new System.EventHandler(this.txtEndDate_TextChanged);
            // 
            // labYSCost
            // 
            this.labYSCost.AutoSize = true;
            this.labYSCost.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labYSCost.Location = new System.Drawing.Point(15, 18);
            this.labYSCost.Name = "labYSCost";
            this.labYSCost.Size = new System.Drawing.Size(122, 19);
            this.labYSCost.TabIndex = 0;
            this.labYSCost.Text = "4324324211.33";
            // 
            // labYS
            // 
            this.labYS.AutoSize = true;
            this.labYS.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labYS.Location = new System.Drawing.Point(571, 18);
            this.labYS.Name = "labYS";
            this.labYS.Size = new System.Drawing.Size(122, 19);
            this.labYS.TabIndex = 101;
            this.labYS.Text = "3123223221.23";
            // 
            // labSQMoney
            // 
            this.labSQMoney.AutoSize = true;
            this.labSQMoney.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSQMoney.Location = new System.Drawing.Point(1177, 18);
            this.labSQMoney.Name = "labSQMoney";
            this.labSQMoney.Size = new System.Drawing.Size(128, 19);
            this.labSQMoney.TabIndex = 0;
            this.labSQMoney.Text = "-1234325678.65";
            // 
            // labContactsMoney
            // 
            this.labContactsMoney.AutoSize = true;
            this.labContactsMoney.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labContactsMoney.Location = new System.Drawing.Point(7, 18);
            this.labContactsMoney.Name = "labContactsMoney";
            this.labContactsMoney.Size = new System.Drawing.Size(122, 19);
            this.labContactsMoney.TabIndex = 1;
            this.labContactsMoney.Tag = "";
            this.labContactsMoney.Text = "5640320056.56";
            // 
            // panel47
            // 
            this.panel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel47.Controls.Add(this.labZHCE);
            this.panel47.Controls.Add(this.label43);
            this.panel47.Controls.Add(this.panel56);
            this.panel47.Controls.Add(this.panel54);
            this.panel47.Controls.Add(this.panel55);
            this.panel47.Controls.Add(this.panel52);
            this.panel47.Controls.Add(this.panel53);
            this.panel47.Controls.Add(this.panel50);
            this.panel47.Controls.Add(this.panel51);
            this.panel47.Controls.Add(this.panel49);
            this.panel47.Controls.Add(this.panel48);
            this.panel47.Location = new System.Drawing.Point(27, 441);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(1324, 110);
            this.panel47.TabIndex = 86;
            // 
            // labZHCE
            // 
            this.labZHCE.AutoSize = true;
            this.labZHCE.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labZHCE.Location = new System.Drawing.Point(1188, 75);
            this.labZHCE.Name = "labZHCE";
            this.labZHCE.Size = new System.Drawing.Size(86, 19);
            this.labZHCE.TabIndex = 89;
            this.labZHCE.Text = "560545.56";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label43.Location = new System.Drawing.Point(23, 47);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(64, 17);
            this.label43.TabIndex = 88;
            this.label43.Text = "本期余额";
            // 
            // panel56
            // 
            this.panel56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel56.Controls.Add(this.label48);
            this.panel56.Location = new System.Drawing.Point(1169, -1);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(154, 53);
            this.panel56.TabIndex = 87;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label48.Location = new System.Drawing.Point(51, 18);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(36, 17);
            this.label48.TabIndex = 1;
            this.label48.Text = "差额";
            // 
            // panel54
            // 
            this.panel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel54.Controls.Add(this.txtMinus);
            this.panel54.Controls.Add(this.label65);
            this.panel54.Controls.Add(this.label64);
            this.panel54.Controls.Add(this.lblWTMoney);
            this.panel54.Controls.Add(this.lblMinus);
            this.panel54.Controls.Add(this.txtWTMoney);
            this.panel54.Location = new System.Drawing.Point(933, 23);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(237, 91);
            this.panel54.TabIndex = 7;
            // 
            // txtMinus
            // 
            this.txtMinus.Location = new System.Drawing.Point(59, 56);
            this.txtMinus.Name = "txtMinus";
            this.txtMinus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinus.Properties.Appearance.Options.UseFont = true;
            this.txtMinus.Size = new System.Drawing.Size(119, 26);
            this.txtMinus.TabIndex = 24;
            this.txtMinus.EditValueChanged += new System.EventHandler(this.txtMinus_EditValueChanged);
            this.txtMinus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinus_KeyPress);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label65.Location = new System.Drawing.Point(18, 32);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(36, 17);
            this.label65.TabIndex = 23;
            this.label65.Text = "合计";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label64.Location = new System.Drawing.Point(18, 6);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(36, 17);
            this.label64.TabIndex = 22;
            this.label64.Text = "统计";
            // 
            // lblWTMoney
            // 
            this.lblWTMoney.AutoSize = true;
            this.lblWTMoney.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblWTMoney.Location = new System.Drawing.Point(62, 6);
            this.lblWTMoney.Name = "lblWTMoney";
            this.lblWTMoney.Size = new System.Drawing.Size(16, 17);
            this.lblWTMoney.TabIndex = 21;
            this.lblWTMoney.Text = "0";
            // 
            // lblMinus
            // 
            this.lblMinus.AutoSize = true;
            this.lblMinus.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblMinus.Location = new System.Drawing.Point(19, 60);
            this.lblMinus.Name = "lblMinus";
            this.lblMinus.Size = new System.Drawing.Size(36, 17);
            this.lblMinus.TabIndex = 20;
            this.lblMinus.Text = "增减";
            // 
            // txtWTMoney
            // 
            this.txtWTMoney.Enabled = false;
            this.txtWTMoney.Location = new System.Drawing.Point(59, 26);
            this.txtWTMoney.Name = "txtWTMoney";
            this.txtWTMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWTMoney.Properties.Appearance.Options.UseFont = true;
            this.txtWTMoney.Size = new System.Drawing.Size(153, 26);
            this.txtWTMoney.TabIndex = 0;
            this.txtWTMoney.TextChanged += new System.EventHandler(this.txtWTMoney_TextChanged);
            // 
            // panel55
            // 
            this.panel55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel55.Controls.Add(this.label47);
            this.panel55.Location = new System.Drawing.Point(933, -1);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(261, 28);
            this.panel55.TabIndex = 6;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label47.Location = new System.Drawing.Point(85, 3);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(36, 17);
            this.label47.TabIndex = 1;
            this.label47.Text = "未提";
            // 
            // panel52
            // 
            this.panel52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel52.Controls.Add(this.btnRefresh);

            this.panel52.Controls.Add(this.txtEndHKMemo);
            this.panel52.Location = new System.Drawing.Point(731, 51);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(203, 63);
            this.panel52.TabIndex = 5;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(155, 11);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(40, 39);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtEndHKMemo
            // 
            this.txtEndHKMemo.Enabled = false;
            this.txtEndHKMemo.Location = new System.Drawing.Point(3, 19);
            this.txtEndHKMemo.Name = "txtEndHKMemo";
            this.txtEndHKMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtEndHKMemo.Properties.Appearance.Options.UseFont = true;
            this.txtEndHKMemo.Size = new System.Drawing.Size(146, 26);
            this.txtEndHKMemo.TabIndex = 0;
            // 
            // panel53
            // 
            this.panel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel53.Controls.Add(this.label46);
            this.panel53.Location = new System.Drawing.Point(731, -1);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(206, 53);
            this.panel53.TabIndex = 4;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label46.Location = new System.Drawing.Point(58, 18);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(92, 17);
            this.label46.TabIndex = 1;
            this.label46.Text = "结算当日汇款";
            // 
            // panel50
            // 
            this.panel50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel50.Controls.Add(this.groupBox1);
            this.panel50.Location = new System.Drawing.Point(175, 51);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(558, 63);
            this.panel50.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labLeftMoneyDX);
            this.groupBox1.Location = new System.Drawing.Point(2, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(607, 54);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            // 
            // labLeftMoneyDX
            // 
            this.labLeftMoneyDX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labLeftMoneyDX.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labLeftMoneyDX.Location = new System.Drawing.Point(3, 18);
            this.labLeftMoneyDX.Name = "labLeftMoneyDX";
            this.labLeftMoneyDX.Size = new System.Drawing.Size(601, 33);
            this.labLeftMoneyDX.TabIndex = 40;
            // 
            // panel51
            // 
            this.panel51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel51.Controls.Add(this.labLeftMoney);
            this.panel51.Location = new System.Drawing.Point(175, -1);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(558, 53);
            this.panel51.TabIndex = 2;
            // 
            // labLeftMoney
            // 
            this.labLeftMoney.AutoSize = true;
            this.labLeftMoney.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labLeftMoney.Location = new System.Drawing.Point(175, 16);
            this.labLeftMoney.Name = "labLeftMoney";
            this.labLeftMoney.Size = new System.Drawing.Size(113, 19);
            this.labLeftMoney.TabIndex = 1;
            this.labLeftMoney.Text = "560000545.56";
            this.labLeftMoney.TextChanged += new System.EventHandler(this.labLeftMoney_TextChanged);
            // 
            // panel49
            // 
            this.panel49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel49.Controls.Add(this.label45);
            this.panel49.Location = new System.Drawing.Point(109, 51);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(67, 63);
            this.panel49.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label45.Location = new System.Drawing.Point(19, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 17);
            this.label45.TabIndex = 1;
            this.label45.Text = "大写";
            // 
            // panel48
            // 
            this.panel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel48.Controls.Add(this.label44);
            this.panel48.Location = new System.Drawing.Point(109, -1);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(67, 53);
            this.panel48.TabIndex = 0;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label44.Location = new System.Drawing.Point(16, 18);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(36, 17);
            this.label44.TabIndex = 0;
            this.label44.Text = "小写";
            // 
            // panel57
            // 
            this.panel57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel57.Controls.Add(this.panel58);
            this.panel57.Controls.Add(this.txtMemo);
            this.panel57.Location = new System.Drawing.Point(27, 550);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(1324, 49);
            this.panel57.TabIndex = 87;
            // 
            // panel58
            // 
            this.panel58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel58.Controls.Add(this.label49);
            this.panel58.Location = new System.Drawing.Point(-1, -1);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(110, 79);
            this.panel58.TabIndex = 0;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label49.Location = new System.Drawing.Point(40, 5);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(36, 17);
            this.label49.TabIndex = 1;
            this.label49.Text = "备注";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(114, 3);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.AcceptsReturn = false;
            this.txtMemo.Size = new System.Drawing.Size(1190, 39);
            this.txtMemo.TabIndex = 1;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label50.Location = new System.Drawing.Point(862, 126);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(89, 19);
            this.label50.TabIndex = 88;
            this.label50.Text = "结算时间：";
            // 
            // labReportDate
            // 
            this.labReportDate.AutoSize = true;
            this.labReportDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labReportDate.Location = new System.Drawing.Point(936, 126);
            this.labReportDate.Name = "labReportDate";
            this.labReportDate.Size = new System.Drawing.Size(93, 19);
            this.labReportDate.TabIndex = 89;
            this.labReportDate.Text = "2015-03-03";
            // 
            // btnJSOK
            // 
            this.btnJSOK.Location = new System.Drawing.Point(404, 608);
            this.btnJSOK.Name = "btnJSOK";
            this.btnJSOK.Size = new System.Drawing.Size(78, 22);
            this.btnJSOK.TabIndex = 90;
            this.btnJSOK.Text = "保存";
            this.btnJSOK.Click += new System.EventHandler(this.btnJSOK_Click);
            // 
            // btnCloseed
            // 
            this.btnCloseed.Location = new System.Drawing.Point(826, 608);
            this.btnCloseed.Name = "btnCloseed";
            this.btnCloseed.Size = new System.Drawing.Size(78, 22);
            this.btnCloseed.TabIndex = 91;
            this.btnCloseed.Text = "关闭";
            this.btnCloseed.Click += new System.EventHandler(this.btnCloseed_Click);
            // 
            // txtJBName
            // 
            this.txtJBName.Location = new System.Drawing.Point(885, 85);
            this.txtJBName.Name = "txtJBName";
            this.txtJBName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtJBName.Properties.Appearance.Options.UseFont = true;
            this.txtJBName.Size = new System.Drawing.Size(109, 26);
            this.txtJBName.TabIndex = 92;

            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label8.Location = new System.Drawing.Point(711, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 19);
            this.label8.TabIndex = 93;
            this.label8.Text = "~";
            // 
            // txtWDJL
            // 
            this.txtWDJL.Location = new System.Drawing.Point(656, 85);
            this.txtWDJL.Name = "txtWDJL";
            this.txtWDJL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWDJL.Properties.Appearance.Options.UseFont = true;
            this.txtWDJL.Size = new System.Drawing.Size(100, 26);
            this.txtWDJL.TabIndex = 96;
            // 
            // labStationType
            // 
            this.labStationType.AutoSize = true;
            this.labStationType.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labStationType.Location = new System.Drawing.Point(303, 89);
            this.labStationType.Name = "labStationType";
            this.labStationType.Size = new System.Drawing.Size(59, 19);
            this.labStationType.TabIndex = 97;
            this.labStationType.Text = "          ";
            // 
            // btnJS
            // 
            this.btnJS.Location = new System.Drawing.Point(615, 608);
            this.btnJS.Name = "btnJS";
            this.btnJS.Size = new System.Drawing.Size(78, 22);
            this.btnJS.TabIndex = 98;
            this.btnJS.Text = "复核";
            this.btnJS.Click += new System.EventHandler(this.btnJS_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(37, 608);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(265, 19);
            this.label9.TabIndex = 99;
            this.label9.Text = "注：保存更新数据，复核不更新数据";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.panel35);
            this.panel15.Controls.Add(this.label33);
            this.panel15.Controls.Add(this.label34);
            this.panel15.Controls.Add(this.panel28);
            this.panel15.Controls.Add(this.panel27);
            this.panel15.Controls.Add(this.panel25);
            this.panel15.Controls.Add(this.panel26);
            this.panel15.Controls.Add(this.panel29);
            this.panel15.Controls.Add(this.labSQMoney);
            this.panel15.Controls.Add(this.labYS);
            this.panel15.Location = new System.Drawing.Point(27, 388);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1324, 54);
            this.panel15.TabIndex = 100;
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.labTransferAccountFee);
            this.panel35.Location = new System.Drawing.Point(299, -1);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(148, 54);
            this.panel35.TabIndex = 106;
            // 
            // labTransferAccountFee
            // 
            this.labTransferAccountFee.AutoSize = true;
            this.labTransferAccountFee.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labTransferAccountFee.Location = new System.Drawing.Point(7, 18);
            this.labTransferAccountFee.Name = "labTransferAccountFee";
            this.labTransferAccountFee.Size = new System.Drawing.Size(122, 19);
            this.labTransferAccountFee.TabIndex = 1;
            this.labTransferAccountFee.Tag = "";
            this.labTransferAccountFee.Text = "5640320056.56";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label33.Location = new System.Drawing.Point(249, 18);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(36, 17);
            this.label33.TabIndex = 105;
            this.label33.Text = "调账";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label34.Location = new System.Drawing.Point(12, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 17);
            this.label34.TabIndex = 104;
            this.label34.Text = "应收记账";
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.labContactsMoney);
            this.panel28.Location = new System.Drawing.Point(839, -1);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(161, 58);
            this.panel28.TabIndex = 99;
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.label39);
            this.panel27.Location = new System.Drawing.Point(999, -1);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(171, 58);
            this.panel27.TabIndex = 57;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label39.Location = new System.Drawing.Point(48, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(64, 17);
            this.label39.TabIndex = 57;
            this.label39.Text = "上期余额";
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Controls.Add(this.labYSCost);
            this.panel25.Location = new System.Drawing.Point(80, -1);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(155, 54);
            this.panel25.TabIndex = 102;
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.label38);
            this.panel26.Location = new System.Drawing.Point(446, -1);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(119, 54);
            this.panel26.TabIndex = 100;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label38.Location = new System.Drawing.Point(14, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(92, 17);
            this.label38.TabIndex = 0;
            this.label38.Text = "本期应收合计";
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.label42);
            this.panel29.Location = new System.Drawing.Point(707, -1);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(133, 54);
            this.panel29.TabIndex = 98;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label42.Location = new System.Drawing.Point(22, 18);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(92, 17);
            this.label42.TabIndex = 0;
            this.label42.Text = "本期资金往来";
            // 
            // txtStation
            // 
            this.txtStation.BackColor = System.Drawing.Color.Transparent;
            this.txtStation.BelongStationID = null;
            this.txtStation.ContainSubCity = null;
            this.txtStation.CurUserID = null;
            this.txtStation.CurWorkerGroup = null;
            this.txtStation.CustomBelongHQ = null;
            this.txtStation.CustomIsValid = null;
            this.txtStation.CustomStationValue = "";
            this.txtStation.CustomSType = null;
            this.txtStation.FPType = null;
            this.txtStation.IsDisplayAll = null;
            this.txtStation.IsNoIncludeLeafStation = null;
            this.txtStation.IsWorkgrooupUnload = null;
            this.txtStation.Location = new System.Drawing.Point(373, 122);
            this.txtStation.Margin = new System.Windows.Forms.Padding(0);
            this.txtStation.Name = "txtStation";
            this.txtStation.OnlySideOutStation = null;
            this.txtStation.PlatCode = null;
            this.txtStation.RelationStationIDs = null;
            this.txtStation.Size = new System.Drawing.Size(129, 28);
            this.txtStation.TabIndex = 50;
            this.txtStation.OnEditValueChanged += new System.EventHandler(this.txtStation_OnEditValueChanged);
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.panel81);
            this.panel31.Controls.Add(this.lblFFLCXPSF);
            this.panel31.Controls.Add(this.panel84);
            this.panel31.Controls.Add(this.label70);
            this.panel31.Controls.Add(this.label71);
            this.panel31.Controls.Add(this.panel83);
            this.panel31.Controls.Add(this.panel82);
            this.panel31.Controls.Add(this.labTakeMoney);
            this.panel31.Controls.Add(this.panel79);
            this.panel31.Controls.Add(this.panel78);
            this.panel31.Controls.Add(this.panel77);
            this.panel31.Controls.Add(this.panel76);
            this.panel31.Controls.Add(this.panel61);
            this.panel31.Controls.Add(this.panel60);
            this.panel31.Controls.Add(this.label56);
            this.panel31.Controls.Add(this.panel59);
            this.panel31.Controls.Add(this.panel44);
            this.panel31.Controls.Add(this.panel43);
            this.panel31.Controls.Add(this.panel42);
            this.panel31.Controls.Add(this.panel36);
            this.panel31.Controls.Add(this.labOffsetClaimFee);
            this.panel31.Controls.Add(this.label21);
            this.panel31.Controls.Add(this.panel39);
            this.panel31.Controls.Add(this.panel40);
            this.panel31.Controls.Add(this.panel41);
            this.panel31.Controls.Add(this.panel8);
            this.panel31.Controls.Add(this.panel9);
            this.panel31.Controls.Add(this.panel10);
            this.panel31.Controls.Add(this.panel4);
            this.panel31.Controls.Add(this.panel5);
            this.panel31.Location = new System.Drawing.Point(27, 273);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(1324, 116);
            this.panel31.TabIndex = 104;
            // 
            // panel81
            // 
            this.panel81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel81.Controls.Add(this.label68);
            this.panel81.Controls.Add(this.label67);
            this.panel81.Location = new System.Drawing.Point(101, -1);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(101, 70);
            this.panel81.TabIndex = 134;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label68.Location = new System.Drawing.Point(12, 40);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(78, 17);
            this.label68.TabIndex = 61;
            this.label68.Text = "城乡配送费";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label67.Location = new System.Drawing.Point(27, 13);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(50, 17);
            this.label67.TabIndex = 60;
            this.label67.Text = "发付类";
            // 
            // lblFFLCXPSF
            // 
            this.lblFFLCXPSF.AutoSize = true;
            this.lblFFLCXPSF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFFLCXPSF.Location = new System.Drawing.Point(127, 82);
            this.lblFFLCXPSF.Name = "lblFFLCXPSF";
            this.lblFFLCXPSF.Size = new System.Drawing.Size(54, 19);
            this.lblFFLCXPSF.TabIndex = 135;
            this.lblFFLCXPSF.Text = "68451";
            // 
            // panel84
            // 
            this.panel84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel84.Controls.Add(this.lblFFLPSF);
            this.panel84.Location = new System.Drawing.Point(-1, 68);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(103, 47);
            this.panel84.TabIndex = 131;
            // 
            // lblFFLPSF
            // 
            this.lblFFLPSF.AutoSize = true;
            this.lblFFLPSF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblFFLPSF.Location = new System.Drawing.Point(26, 13);
            this.lblFFLPSF.Name = "lblFFLPSF";
            this.lblFFLPSF.Size = new System.Drawing.Size(54, 19);
            this.lblFFLPSF.TabIndex = 109;
            this.lblFFLPSF.Text = "67845";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label70.Location = new System.Drawing.Point(26, 38);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(50, 17);
            this.label70.TabIndex = 130;
            this.label70.Text = "派送费";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label71.Location = new System.Drawing.Point(26, 13);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(50, 17);
            this.label71.TabIndex = 129;
            this.label71.Text = "发付类";
            // 
            // panel83
            // 
            this.panel83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel83.Controls.Add(this.lblBackCXPSF);
            this.panel83.Location = new System.Drawing.Point(895, 68);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(93, 47);
            this.panel83.TabIndex = 128;
            // 
            // lblBackCXPSF
            // 
            this.lblBackCXPSF.AutoSize = true;
            this.lblBackCXPSF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblBackCXPSF.Location = new System.Drawing.Point(20, 13);
            this.lblBackCXPSF.Name = "lblBackCXPSF";
            this.lblBackCXPSF.Size = new System.Drawing.Size(45, 19);
            this.lblBackCXPSF.TabIndex = 2;
            this.lblBackCXPSF.Text = "6845";
            // 
            // panel82
            // 
            this.panel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel82.Controls.Add(this.label69);
            this.panel82.Location = new System.Drawing.Point(895, 32);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(93, 37);
            this.panel82.TabIndex = 127;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label69.Location = new System.Drawing.Point(7, 8);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(78, 17);
            this.label69.TabIndex = 57;
            this.label69.Text = "发放城乡费";
            // 
            // labTakeMoney
            // 
            this.labTakeMoney.AutoSize = true;
            this.labTakeMoney.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labTakeMoney.Location = new System.Drawing.Point(1220, 82);
            this.labTakeMoney.Name = "labTakeMoney";
            this.labTakeMoney.Size = new System.Drawing.Size(77, 19);
            this.labTakeMoney.TabIndex = 126;
            this.labTakeMoney.Text = "67085.65";
            // 
            // panel79
            // 
            this.panel79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel79.Controls.Add(this.labTFZZYF);
            this.panel79.Location = new System.Drawing.Point(735, 68);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(89, 47);
            this.panel79.TabIndex = 125;
            // 
            // labTFZZYF
            // 
            this.labTFZZYF.AutoSize = true;
            this.labTFZZYF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labTFZZYF.Location = new System.Drawing.Point(0, 13);
            this.labTFZZYF.Name = "labTFZZYF";
            this.labTFZZYF.Size = new System.Drawing.Size(77, 19);
            this.labTFZZYF.TabIndex = 4;
            this.labTFZZYF.Text = "67085.65";
            // 
            // panel78
            // 
            this.panel78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel78.Controls.Add(this.labBackTransferSHF);
            this.panel78.Location = new System.Drawing.Point(653, 68);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(87, 47);
            this.panel78.TabIndex = 124;
            // 
            // labBackTransferSHF
            // 
            this.labBackTransferSHF.AutoSize = true;
            this.labBackTransferSHF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBackTransferSHF.Location = new System.Drawing.Point(3, 13);
            this.labBackTransferSHF.Name = "labBackTransferSHF";
            this.labBackTransferSHF.Size = new System.Drawing.Size(77, 19);
            this.labBackTransferSHF.TabIndex = 4;
            this.labBackTransferSHF.Text = "67085.65";
            // 
            // panel77
            // 
            this.panel77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel77.Controls.Add(this.labTSWQK);
            this.panel77.Location = new System.Drawing.Point(559, 68);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(99, 47);
            this.panel77.TabIndex = 123;
            // 
            // labTSWQK
            // 
            this.labTSWQK.AutoSize = true;
            this.labTSWQK.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labTSWQK.Location = new System.Drawing.Point(4, 13);
            this.labTSWQK.Name = "labTSWQK";
            this.labTSWQK.Size = new System.Drawing.Size(77, 19);
            this.labTSWQK.TabIndex = 4;
            this.labTSWQK.Text = "67085.65";
            // 
            // panel76
            // 
            this.panel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel76.Controls.Add(this.labBackSWYJ);
            this.panel76.Location = new System.Drawing.Point(456, 68);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(104, 47);
            this.panel76.TabIndex = 122;
            // 
            // labBackSWYJ
            // 
            this.labBackSWYJ.AutoSize = true;
            this.labBackSWYJ.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBackSWYJ.Location = new System.Drawing.Point(4, 13);
            this.labBackSWYJ.Name = "labBackSWYJ";
            this.labBackSWYJ.Size = new System.Drawing.Size(77, 19);
            this.labBackSWYJ.TabIndex = 4;
            this.labBackSWYJ.Text = "67085.65";
            // 
            // panel61
            // 
            this.panel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel61.Controls.Add(this.labTransferMoney);
            this.panel61.Location = new System.Drawing.Point(1078, 68);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(116, 47);
            this.panel61.TabIndex = 121;
            // 
            // labTransferMoney
            // 
            this.labTransferMoney.AutoSize = true;
            this.labTransferMoney.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labTransferMoney.Location = new System.Drawing.Point(19, 13);
            this.labTransferMoney.Name = "labTransferMoney";
            this.labTransferMoney.Size = new System.Drawing.Size(77, 19);
            this.labTransferMoney.TabIndex = 4;
            this.labTransferMoney.Text = "67085.65";
            // 
            // panel60
            // 
            this.panel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel60.Controls.Add(this.label57);
            this.panel60.Location = new System.Drawing.Point(1192, 32);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(131, 37);
            this.panel60.TabIndex = 120;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label57.Location = new System.Drawing.Point(15, 8);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(97, 17);
            this.label57.TabIndex = 57;
            this.label57.Text = "结算已收/已支";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label56.Location = new System.Drawing.Point(1089, 44);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(97, 17);
            this.label56.TabIndex = 119;
            this.label56.Text = "转出已收/已支";
            // 
            // panel59
            // 
            this.panel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel59.Controls.Add(this.label55);
            this.panel59.Location = new System.Drawing.Point(1078, -1);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(245, 34);
            this.panel59.TabIndex = 118;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label55.Location = new System.Drawing.Point(104, 7);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(78, 17);
            this.label55.TabIndex = 0;
            this.label55.Text = "到达中转费";
            // 
            // panel44
            // 
            this.panel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel44.Controls.Add(this.label54);
            this.panel44.Location = new System.Drawing.Point(987, 32);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(92, 37);
            this.panel44.TabIndex = 117;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label54.Location = new System.Drawing.Point(31, 8);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(36, 17);
            this.label54.TabIndex = 57;
            this.label54.Text = "赔付";
            // 
            // panel43
            // 
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Controls.Add(this.label37);
            this.panel43.Location = new System.Drawing.Point(735, 32);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(89, 37);
            this.panel43.TabIndex = 116;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label37.Location = new System.Drawing.Point(7, 8);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(64, 17);
            this.label37.TabIndex = 57;
            this.label37.Text = "中转提付";
            // 
            // panel42
            // 
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Controls.Add(this.label36);
            this.panel42.Location = new System.Drawing.Point(653, 32);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(86, 37);
            this.panel42.TabIndex = 115;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label36.Location = new System.Drawing.Point(3, 8);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(78, 17);
            this.label36.TabIndex = 57;
            this.label36.Text = "中转送货费";
            // 
            // panel36
            // 
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Controls.Add(this.label35);
            this.panel36.Location = new System.Drawing.Point(559, 32);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(100, 37);
            this.panel36.TabIndex = 114;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label35.Location = new System.Drawing.Point(12, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(64, 17);
            this.label35.TabIndex = 57;
            this.label35.Text = "省外欠返";
            // 
            // labOffsetClaimFee
            // 
            this.labOffsetClaimFee.AutoSize = true;
            this.labOffsetClaimFee.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labOffsetClaimFee.Location = new System.Drawing.Point(996, 85);
            this.labOffsetClaimFee.Name = "labOffsetClaimFee";
            this.labOffsetClaimFee.Size = new System.Drawing.Size(54, 19);
            this.labOffsetClaimFee.TabIndex = 113;
            this.labOffsetClaimFee.Text = "67845";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label21.Location = new System.Drawing.Point(829, 41);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 14);
            this.label21.TabIndex = 0;
            this.label21.Text = "下沉手续费";
            // 
            // panel39
            // 
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel39.Controls.Add(this.label52);
            this.panel39.Location = new System.Drawing.Point(456, 32);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(104, 37);
            this.panel39.TabIndex = 57;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label52.Location = new System.Drawing.Point(9, 8);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(64, 17);
            this.label52.TabIndex = 57;
            this.label52.Text = "省外现返";
            // 
            // panel40
            // 
            this.panel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel40.Controls.Add(this.lablabOffsetThirdPoundage);
            this.panel40.Location = new System.Drawing.Point(822, 68);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(74, 47);
            this.panel40.TabIndex = 99;
            // 
            // lablabOffsetThirdPoundage
            // 
            this.lablabOffsetThirdPoundage.AutoSize = true;
            this.lablabOffsetThirdPoundage.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lablabOffsetThirdPoundage.Location = new System.Drawing.Point(12, 13);
            this.lablabOffsetThirdPoundage.Name = "lablabOffsetThirdPoundage";
            this.lablabOffsetThirdPoundage.Size = new System.Drawing.Size(54, 19);
            this.lablabOffsetThirdPoundage.TabIndex = 109;
            this.lablabOffsetThirdPoundage.Text = "67845";
            // 
            // panel41
            // 
            this.panel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel41.Controls.Add(this.label53);
            this.panel41.Location = new System.Drawing.Point(456, -1);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(623, 34);
            this.panel41.TabIndex = 98;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label53.Location = new System.Drawing.Point(300, 7);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(50, 17);
            this.label53.TabIndex = 0;
            this.label53.Text = "冲账项";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label17);
            this.panel8.Location = new System.Drawing.Point(201, -1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(256, 34);
            this.panel8.TabIndex = 62;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label17.Location = new System.Drawing.Point(101, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 17);
            this.label17.TabIndex = 58;
            this.label17.Text = "代收货款";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label18);
            this.panel9.Location = new System.Drawing.Point(201, 32);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(134, 37);
            this.panel9.TabIndex = 63;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label18.Location = new System.Drawing.Point(40, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 17);
            this.label18.TabIndex = 59;
            this.label18.Text = "应收货款";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label19);
            this.panel10.Location = new System.Drawing.Point(334, 32);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(123, 37);
            this.panel10.TabIndex = 64;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label19.Location = new System.Drawing.Point(26, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 17);
            this.label19.TabIndex = 60;
            this.label19.Text = "发放货款";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labBehoveCommision);
            this.panel4.Location = new System.Drawing.Point(201, 68);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(134, 47);
            this.panel4.TabIndex = 59;
            // 
            // labBehoveCommision
            // 
            this.labBehoveCommision.AutoSize = true;
            this.labBehoveCommision.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBehoveCommision.Location = new System.Drawing.Point(0, 14);
            this.labBehoveCommision.Name = "labBehoveCommision";
            this.labBehoveCommision.Size = new System.Drawing.Size(128, 19);
            this.labBehoveCommision.TabIndex = 1;
            this.labBehoveCommision.Text = "-4674322895.65";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.labCommisionPutOut);
            this.panel5.Location = new System.Drawing.Point(334, 68);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(123, 47);
            this.panel5.TabIndex = 60;
            // 
            // labCommisionPutOut
            // 
            this.labCommisionPutOut.AutoSize = true;
            this.labCommisionPutOut.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCommisionPutOut.Location = new System.Drawing.Point(1, 15);
            this.labCommisionPutOut.Name = "labCommisionPutOut";
            this.labCommisionPutOut.Size = new System.Drawing.Size(119, 19);
            this.labCommisionPutOut.TabIndex = 1;
            this.labCommisionPutOut.Text = "-444674895.65";
            // 
            // labBackZZFFSHF
            // 
            this.labBackZZFFSHF.AutoSize = true;
            this.labBackZZFFSHF.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labBackZZFFSHF.Location = new System.Drawing.Point(1263, 81);
            this.labBackZZFFSHF.Name = "labBackZZFFSHF";
            this.labBackZZFFSHF.Size = new System.Drawing.Size(48, 17);
            this.labBackZZFFSHF.TabIndex = 112;
            this.labBackZZFFSHF.Text = "67845";
            this.labBackZZFFSHF.Visible = false;
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.labBackZZFF);
            this.panel32.Location = new System.Drawing.Point(1173, 64);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(78, 47);
            this.panel32.TabIndex = 111;
            this.panel32.Visible = false;
            // 
            // labBackZZFF
            // 
            this.labBackZZFF.AutoSize = true;
            this.labBackZZFF.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labBackZZFF.Location = new System.Drawing.Point(5, 16);
            this.labBackZZFF.Name = "labBackZZFF";
            this.labBackZZFF.Size = new System.Drawing.Size(48, 17);
            this.labBackZZFF.TabIndex = 109;
            this.labBackZZFF.Text = "67845";
            // 
            // panel33
            // 
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.label22);
            this.panel33.Location = new System.Drawing.Point(1250, 28);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(91, 37);
            this.panel33.TabIndex = 110;
            this.panel33.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label22.Location = new System.Drawing.Point(6, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 14);
            this.label22.TabIndex = 0;
            this.label22.Text = "发付类送货费";
            // 
            // panel34
            // 
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel34.Controls.Add(this.label32);
            this.panel34.Location = new System.Drawing.Point(1173, 28);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(78, 37);
            this.panel34.TabIndex = 109;
            this.panel34.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label32.Location = new System.Drawing.Point(16, 11);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(43, 14);
            this.label32.TabIndex = 0;
            this.label32.Text = "发付类";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label41.Location = new System.Drawing.Point(1155, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(120, 17);
            this.label41.TabIndex = 104;
            this.label41.Text = "退到达货中转费用";
            this.label41.Visible = false;
            // 
            // panel37
            // 
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel37.Controls.Add(this.labBackZZTF);
            this.panel37.Location = new System.Drawing.Point(1091, 64);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(83, 47);
            this.panel37.TabIndex = 102;
            this.panel37.Visible = false;
            // 
            // labBackZZTF
            // 
            this.labBackZZTF.AutoSize = true;
            this.labBackZZTF.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labBackZZTF.Location = new System.Drawing.Point(10, 16);
            this.labBackZZTF.Name = "labBackZZTF";
            this.labBackZZTF.Size = new System.Drawing.Size(48, 17);
            this.labBackZZTF.TabIndex = 109;
            this.labBackZZTF.Text = "67845";
            // 
            // panel38
            // 
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.label51);
            this.panel38.Location = new System.Drawing.Point(1091, 28);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(83, 37);
            this.panel38.TabIndex = 100;
            this.panel38.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label51.Location = new System.Drawing.Point(25, 11);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(31, 14);
            this.label51.TabIndex = 0;
            this.label51.Text = "提付";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblTFCXPSF);
            this.panel1.Controls.Add(this.panel80);
            this.panel1.Controls.Add(this.panel75);
            this.panel1.Controls.Add(this.panel74);
            this.panel1.Controls.Add(this.panel72);
            this.panel1.Controls.Add(this.panel73);
            this.panel1.Controls.Add(this.panel68);
            this.panel1.Controls.Add(this.panel69);
            this.panel1.Controls.Add(this.panel70);
            this.panel1.Controls.Add(this.panel71);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel23);
            this.panel1.Controls.Add(this.panel24);
            this.panel1.Controls.Add(this.panel45);
            this.panel1.Controls.Add(this.panel67);
            this.panel1.Controls.Add(this.panel66);
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.panel64);
            this.panel1.Controls.Add(this.panel65);
            this.panel1.Controls.Add(this.panel63);
            this.panel1.Controls.Add(this.panel62);
            this.panel1.Controls.Add(this.panel30);
            this.panel1.Controls.Add(this.panel14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel46);
            this.panel1.Controls.Add(this.panel16);
            this.panel1.Controls.Add(this.panel17);
            this.panel1.Controls.Add(this.panel18);
            this.panel1.Controls.Add(this.panel19);
            this.panel1.Controls.Add(this.panel20);
            this.panel1.Controls.Add(this.panel21);
            this.panel1.Controls.Add(this.panel22);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.panel13);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Location = new System.Drawing.Point(27, 158);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1324, 116);
            this.panel1.TabIndex = 103;
            // 
            // lblTFCXPSF
            // 
            this.lblTFCXPSF.AutoSize = true;
            this.lblTFCXPSF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTFCXPSF.Location = new System.Drawing.Point(279, 82);
            this.lblTFCXPSF.Name = "lblTFCXPSF";
            this.lblTFCXPSF.Size = new System.Drawing.Size(45, 19);
            this.lblTFCXPSF.TabIndex = 133;
            this.lblTFCXPSF.Text = "6845";
            // 
            // panel80
            // 
            this.panel80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel80.Controls.Add(this.label66);
            this.panel80.Location = new System.Drawing.Point(265, 32);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(74, 37);
            this.panel80.TabIndex = 132;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label66.Location = new System.Drawing.Point(3, 8);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(67, 14);
            this.label66.TabIndex = 60;
            this.label66.Text = "城乡配送费";
            // 
            // panel75
            // 
            this.panel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel75.Controls.Add(this.labRawSHF);
            this.panel75.Location = new System.Drawing.Point(186, 68);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(80, 47);
            this.panel75.TabIndex = 131;
            // 
            // labRawSHF
            // 
            this.labRawSHF.AutoSize = true;
            this.labRawSHF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labRawSHF.Location = new System.Drawing.Point(3, 13);
            this.labRawSHF.Name = "labRawSHF";
            this.labRawSHF.Size = new System.Drawing.Size(68, 19);
            this.labRawSHF.TabIndex = 2;
            this.labRawSHF.Text = "6495.65";
            // 
            // panel74
            // 
            this.panel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel74.Controls.Add(this.labEndTFBF);
            this.panel74.Location = new System.Drawing.Point(105, 68);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(84, 47);
            this.panel74.TabIndex = 130;
            // 
            // labEndTFBF
            // 
            this.labEndTFBF.AutoSize = true;
            this.labEndTFBF.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labEndTFBF.Location = new System.Drawing.Point(15, 13);
            this.labEndTFBF.Name = "labEndTFBF";
            this.labEndTFBF.Size = new System.Drawing.Size(45, 19);
            this.labEndTFBF.TabIndex = 2;
            this.labEndTFBF.Text = "6845";
            // 
            // panel72
            // 
            this.panel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel72.Controls.Add(this.label63);
            this.panel72.Location = new System.Drawing.Point(1075, 32);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(111, 37);
            this.panel72.TabIndex = 129;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label63.Location = new System.Drawing.Point(31, 8);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(50, 17);
            this.label63.TabIndex = 59;
            this.label63.Text = "回单付";
            // 
            // panel73
            // 
            this.panel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel73.Controls.Add(this.labCarriageHD);
            this.panel73.Location = new System.Drawing.Point(1075, 68);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(111, 47);
            this.panel73.TabIndex = 128;
            // 
            // labCarriageHD
            // 
            this.labCarriageHD.AutoSize = true;
            this.labCarriageHD.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageHD.Location = new System.Drawing.Point(20, 13);
            this.labCarriageHD.Name = "labCarriageHD";
            this.labCarriageHD.Size = new System.Drawing.Size(68, 19);
            this.labCarriageHD.TabIndex = 3;
            this.labCarriageHD.Text = "6995.65";
            // 
            // panel68
            // 
            this.panel68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel68.Controls.Add(this.labBFHD);
            this.panel68.Location = new System.Drawing.Point(1258, 68);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(65, 47);
            this.panel68.TabIndex = 127;
            // 
            // labBFHD
            // 
            this.labBFHD.AutoSize = true;
            this.labBFHD.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBFHD.Location = new System.Drawing.Point(6, 13);
            this.labBFHD.Name = "labBFHD";
            this.labBFHD.Size = new System.Drawing.Size(45, 19);
            this.labBFHD.TabIndex = 2;
            this.labBFHD.Text = "6845";
            // 
            // panel69
            // 
            this.panel69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel69.Controls.Add(this.label31);
            this.panel69.Location = new System.Drawing.Point(1258, 32);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(65, 37);
            this.panel69.TabIndex = 126;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label31.Location = new System.Drawing.Point(16, 8);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 17);
            this.label31.TabIndex = 60;
            this.label31.Text = "保费";
            // 
            // panel70
            // 
            this.panel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel70.Controls.Add(this.label62);
            this.panel70.Location = new System.Drawing.Point(1183, 32);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(76, 37);
            this.panel70.TabIndex = 125;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label62.Location = new System.Drawing.Point(13, 8);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(50, 17);
            this.label62.TabIndex = 60;
            this.label62.Text = "送货费";
            // 
            // panel71
            // 
            this.panel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel71.Controls.Add(this.labSHFHD);
            this.panel71.Location = new System.Drawing.Point(1182, 68);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(77, 47);
            this.panel71.TabIndex = 124;
            // 
            // labSHFHD
            // 
            this.labSHFHD.AutoSize = true;
            this.labSHFHD.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSHFHD.Location = new System.Drawing.Point(7, 13);
            this.labSHFHD.Name = "labSHFHD";
            this.labSHFHD.Size = new System.Drawing.Size(68, 19);
            this.labSHFHD.TabIndex = 3;
            this.labSHFHD.Text = "6495.65";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labBFYJ);
            this.panel2.Location = new System.Drawing.Point(1001, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(78, 47);
            this.panel2.TabIndex = 123;
            // 
            // labBFYJ
            // 
            this.labBFYJ.AutoSize = true;
            this.labBFYJ.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBFYJ.Location = new System.Drawing.Point(7, 13);
            this.labBFYJ.Name = "labBFYJ";
            this.labBFYJ.Size = new System.Drawing.Size(45, 19);
            this.labBFYJ.TabIndex = 2;
            this.labBFYJ.Text = "6845";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label10);
            this.panel3.Location = new System.Drawing.Point(1001, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(78, 37);
            this.panel3.TabIndex = 122;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label10.Location = new System.Drawing.Point(16, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 17);
            this.label10.TabIndex = 60;
            this.label10.Text = "保费";
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.label16);
            this.panel23.Location = new System.Drawing.Point(934, 32);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(68, 37);
            this.panel23.TabIndex = 121;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label16.Location = new System.Drawing.Point(10, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 17);
            this.label16.TabIndex = 60;
            this.label16.Text = "送货费";
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.label26);
            this.panel24.Location = new System.Drawing.Point(832, 32);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(105, 37);
            this.panel24.TabIndex = 120;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label26.Location = new System.Drawing.Point(33, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 17);
            this.label26.TabIndex = 59;
            this.label26.Text = "月结";
            // 
            // panel45
            // 
            this.panel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel45.Controls.Add(this.labSHFYJ);
            this.panel45.Location = new System.Drawing.Point(934, 68);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(68, 47);
            this.panel45.TabIndex = 119;
            // 
            // labSHFYJ
            // 
            this.labSHFYJ.AutoSize = true;
            this.labSHFYJ.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSHFYJ.Location = new System.Drawing.Point(0, 13);
            this.labSHFYJ.Name = "labSHFYJ";
            this.labSHFYJ.Size = new System.Drawing.Size(68, 19);
            this.labSHFYJ.TabIndex = 3;
            this.labSHFYJ.Text = "6495.65";
            // 
            // panel67
            // 
            this.panel67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel67.Controls.Add(this.labCarriageYJ);
            this.panel67.Location = new System.Drawing.Point(832, 68);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(105, 47);
            this.panel67.TabIndex = 118;
            // 
            // labCarriageYJ
            // 
            this.labCarriageYJ.AutoSize = true;
            this.labCarriageYJ.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageYJ.Location = new System.Drawing.Point(11, 13);
            this.labCarriageYJ.Name = "labCarriageYJ";
            this.labCarriageYJ.Size = new System.Drawing.Size(77, 19);
            this.labCarriageYJ.TabIndex = 3;
            this.labCarriageYJ.Text = "67085.65";
            // 
            // panel66
            // 
            this.panel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel66.Controls.Add(this.labBFDK);
            this.panel66.Location = new System.Drawing.Point(772, 68);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(61, 47);
            this.panel66.TabIndex = 117;
            // 
            // labBFDK
            // 
            this.labBFDK.AutoSize = true;
            this.labBFDK.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBFDK.Location = new System.Drawing.Point(6, 13);
            this.labBFDK.Name = "labBFDK";
            this.labBFDK.Size = new System.Drawing.Size(36, 19);
            this.labBFDK.TabIndex = 2;
            this.labBFDK.Text = "684";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.label12);
            this.panel11.Location = new System.Drawing.Point(772, 32);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(61, 37);
            this.panel11.TabIndex = 116;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label12.Location = new System.Drawing.Point(6, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 17);
            this.label12.TabIndex = 60;
            this.label12.Text = "保费";
            // 
            // panel64
            // 
            this.panel64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel64.Controls.Add(this.label60);
            this.panel64.Location = new System.Drawing.Point(704, 32);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(69, 37);
            this.panel64.TabIndex = 115;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label60.Location = new System.Drawing.Point(8, 8);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(50, 17);
            this.label60.TabIndex = 60;
            this.label60.Text = "送货费";
            // 
            // panel65
            // 
            this.panel65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel65.Controls.Add(this.label61);
            this.panel65.Location = new System.Drawing.Point(613, 32);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(94, 37);
            this.panel65.TabIndex = 114;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label61.Location = new System.Drawing.Point(19, 8);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(36, 17);
            this.label61.TabIndex = 59;
            this.label61.Text = "代扣";
            // 
            // panel63
            // 
            this.panel63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel63.Controls.Add(this.label59);
            this.panel63.Location = new System.Drawing.Point(613, -1);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(220, 34);
            this.panel63.TabIndex = 113;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label59.Location = new System.Drawing.Point(64, 7);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(88, 17);
            this.label59.TabIndex = 58;
            this.label59.Text = "出发货(代扣)";
            // 
            // panel62
            // 
            this.panel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel62.Controls.Add(this.label58);
            this.panel62.Location = new System.Drawing.Point(187, 32);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(79, 37);
            this.panel62.TabIndex = 112;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label58.Location = new System.Drawing.Point(2, 8);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(78, 17);
            this.label58.TabIndex = 60;
            this.label58.Text = "原票送货费";
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Controls.Add(this.labSHFDK);
            this.panel30.Location = new System.Drawing.Point(704, 68);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(69, 47);
            this.panel30.TabIndex = 111;
            // 
            // labSHFDK
            // 
            this.labSHFDK.AutoSize = true;
            this.labSHFDK.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSHFDK.Location = new System.Drawing.Point(6, 13);
            this.labSHFDK.Name = "labSHFDK";
            this.labSHFDK.Size = new System.Drawing.Size(59, 19);
            this.labSHFDK.TabIndex = 2;
            this.labSHFDK.Text = "645.65";
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label23);
            this.panel14.Location = new System.Drawing.Point(105, 32);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(84, 37);
            this.panel14.TabIndex = 106;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label23.Location = new System.Drawing.Point(10, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 17);
            this.label23.TabIndex = 60;
            this.label23.Text = "提付保费";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label15.Location = new System.Drawing.Point(921, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 17);
            this.label15.TabIndex = 104;
            this.label15.Text = "出发货(月结)";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.labCarriageDK);
            this.panel7.Location = new System.Drawing.Point(613, 68);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(94, 47);
            this.panel7.TabIndex = 102;
            // 
            // labCarriageDK
            // 
            this.labCarriageDK.AutoSize = true;
            this.labCarriageDK.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageDK.Location = new System.Drawing.Point(6, 13);
            this.labCarriageDK.Name = "labCarriageDK";
            this.labCarriageDK.Size = new System.Drawing.Size(68, 19);
            this.labCarriageDK.TabIndex = 2;
            this.labCarriageDK.Text = "6705.65";
            // 
            // panel46
            // 
            this.panel46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel46.Controls.Add(this.label40);
            this.panel46.Location = new System.Drawing.Point(1075, -1);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(248, 34);
            this.panel46.TabIndex = 98;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label40.Location = new System.Drawing.Point(77, 7);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(102, 17);
            this.label40.TabIndex = 0;
            this.label40.Text = "出发货(回单付)";
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.labBFSend);
            this.panel16.Location = new System.Drawing.Point(541, 68);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(73, 47);
            this.panel16.TabIndex = 76;
            // 
            // labBFSend
            // 
            this.labBFSend.AutoSize = true;
            this.labBFSend.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labBFSend.Location = new System.Drawing.Point(7, 16);
            this.labBFSend.Name = "labBFSend";
            this.labBFSend.Size = new System.Drawing.Size(45, 19);
            this.labBFSend.TabIndex = 1;
            this.labBFSend.Text = "6845";
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.label27);
            this.panel17.Location = new System.Drawing.Point(541, 32);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(73, 37);
            this.panel17.TabIndex = 75;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label27.Location = new System.Drawing.Point(16, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 17);
            this.label27.TabIndex = 60;
            this.label27.Text = "保费";
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.label28);
            this.panel18.Location = new System.Drawing.Point(450, 32);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(92, 37);
            this.panel18.TabIndex = 74;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label28.Location = new System.Drawing.Point(15, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(50, 17);
            this.label28.TabIndex = 60;
            this.label28.Text = "送货费";
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.label29);
            this.panel19.Location = new System.Drawing.Point(338, 32);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(113, 37);
            this.panel19.TabIndex = 73;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label29.Location = new System.Drawing.Point(26, 8);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 17);
            this.label29.TabIndex = 59;
            this.label29.Text = "发付";
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.label30);
            this.panel20.Location = new System.Drawing.Point(338, -1);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(276, 34);
            this.panel20.TabIndex = 72;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label30.Location = new System.Drawing.Point(86, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(88, 17);
            this.label30.TabIndex = 58;
            this.label30.Text = "出发货(发付)";
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.labSHFSend);
            this.panel21.Location = new System.Drawing.Point(450, 68);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(92, 47);
            this.panel21.TabIndex = 71;
            // 
            // labSHFSend
            // 
            this.labSHFSend.AutoSize = true;
            this.labSHFSend.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labSHFSend.Location = new System.Drawing.Point(3, 16);
            this.labSHFSend.Name = "labSHFSend";
            this.labSHFSend.Size = new System.Drawing.Size(68, 19);
            this.labSHFSend.TabIndex = 1;
            this.labSHFSend.Text = "6495.65";
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.labCarriageSend);
            this.panel22.Location = new System.Drawing.Point(338, 68);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(113, 47);
            this.panel22.TabIndex = 70;
            // 
            // labCarriageSend
            // 
            this.labCarriageSend.AutoSize = true;
            this.labCarriageSend.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageSend.Location = new System.Drawing.Point(-1, 16);
            this.labCarriageSend.Name = "labCarriageSend";
            this.labCarriageSend.Size = new System.Drawing.Size(104, 19);
            this.labCarriageSend.TabIndex = 1;
            this.labCarriageSend.Text = "67089995.65";
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.label24);
            this.panel12.Location = new System.Drawing.Point(-1, 32);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(107, 37);
            this.panel12.TabIndex = 66;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label24.Location = new System.Drawing.Point(24, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(64, 17);
            this.label24.TabIndex = 59;
            this.label24.Text = "提付运费";
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.label25);
            this.panel13.Location = new System.Drawing.Point(-1, -1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(340, 34);
            this.panel13.TabIndex = 65;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label25.Location = new System.Drawing.Point(62, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(50, 17);
            this.label25.TabIndex = 58;
            this.label25.Text = "到达货";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.labCarriageArrive);
            this.panel6.Location = new System.Drawing.Point(-1, 68);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(107, 47);
            this.panel6.TabIndex = 60;
            // 
            // labCarriageArrive
            // 
            this.labCarriageArrive.AutoSize = true;
            this.labCarriageArrive.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labCarriageArrive.Location = new System.Drawing.Point(2, 16);
            this.labCarriageArrive.Name = "labCarriageArrive";
            this.labCarriageArrive.Size = new System.Drawing.Size(104, 19);
            this.labCarriageArrive.TabIndex = 1;
            this.labCarriageArrive.Text = "67990895.65";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(312, 233);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 14);
            this.label20.TabIndex = 102;
            this.label20.Text = "到货运费";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label72.ForeColor = System.Drawing.Color.Red;
            this.label72.Location = new System.Drawing.Point(503, 611);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(63, 19);
            this.label72.TabIndex = 99;
            this.label72.Text = "网点数:";
            // 
            // lblSiteNum
            // 
            this.lblSiteNum.AutoSize = true;
            this.lblSiteNum.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblSiteNum.ForeColor = System.Drawing.Color.Red;
            this.lblSiteNum.Location = new System.Drawing.Point(565, 611);
            this.lblSiteNum.Name = "lblSiteNum";
            this.lblSiteNum.Size = new System.Drawing.Size(18, 19);
            this.lblSiteNum.TabIndex = 99;
            this.lblSiteNum.Text = "0";
            // 
            // FrmJSDAddCommision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1363, 642);
            this.Controls.Add(this.panel31);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.lblSiteNum);
            this.Controls.Add(this.label72);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnJS);
            this.Controls.Add(this.labStationType);
            this.Controls.Add(this.txtWDJL);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labReportDate);
            this.Controls.Add(this.btnCloseed);
            this.Controls.Add(this.txtJBName);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.panel57);
            this.Controls.Add(this.btnJSOK);
            this.Controls.Add(this.panel47);

            this.Controls.Add(this.labBackZZFFSHF);
            this.Controls.Add(this.txtStation);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.panel32);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.panel33);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.panel34);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel37);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.panel38);
            this.Controls.Add(this.labStationID);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labOperName);
            this.Controls.Add(this.labFHRName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Name = "FrmJSDAddCommision";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加结算单";
            this.Load += new System.EventHandler(this.FrmJSDAddCommision_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            this.panel47.ResumeLayout(false);
            this.panel47.PerformLayout();
            this.panel56.ResumeLayout(false);
            this.panel56.PerformLayout();
            this.panel54.ResumeLayout(false);
            this.panel54.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWTMoney.Properties)).EndInit();
            this.panel55.ResumeLayout(false);
            this.panel55.PerformLayout();
            this.panel52.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndHKMemo.Properties)).EndInit();
            this.panel53.ResumeLayout(false);
            this.panel53.PerformLayout();
            this.panel50.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel51.ResumeLayout(false);
            this.panel51.PerformLayout();
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.panel48.ResumeLayout(false);
            this.panel48.PerformLayout();
            this.panel57.ResumeLayout(false);
            this.panel58.ResumeLayout(false);
            this.panel58.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWDJL.Properties)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel81.ResumeLayout(false);
            this.panel81.PerformLayout();
            this.panel84.ResumeLayout(false);
            this.panel84.PerformLayout();
            this.panel83.ResumeLayout(false);
            this.panel83.PerformLayout();
            this.panel82.ResumeLayout(false);
            this.panel82.PerformLayout();
            this.panel79.ResumeLayout(false);
            this.panel79.PerformLayout();
            this.panel78.ResumeLayout(false);
            this.panel78.PerformLayout();
            this.panel77.ResumeLayout(false);
            this.panel77.PerformLayout();
            this.panel76.ResumeLayout(false);
            this.panel76.PerformLayout();
            this.panel61.ResumeLayout(false);
            this.panel61.PerformLayout();
            this.panel60.ResumeLayout(false);
            this.panel60.PerformLayout();
            this.panel59.ResumeLayout(false);
            this.panel59.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel34.ResumeLayout(false);
            this.panel34.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel80.ResumeLayout(false);
            this.panel80.PerformLayout();
            this.panel75.ResumeLayout(false);
            this.panel75.PerformLayout();
            this.panel74.ResumeLayout(false);
            this.panel74.PerformLayout();
            this.panel72.ResumeLayout(false);
            this.panel72.PerformLayout();
            this.panel73.ResumeLayout(false);
            this.panel73.PerformLayout();
            this.panel68.ResumeLayout(false);
            this.panel68.PerformLayout();
            this.panel69.ResumeLayout(false);
            this.panel69.PerformLayout();
            this.panel70.ResumeLayout(false);
            this.panel70.PerformLayout();
            this.panel71.ResumeLayout(false);
            this.panel71.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            this.panel66.ResumeLayout(false);
            this.panel66.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel64.ResumeLayout(false);
            this.panel64.PerformLayout();
            this.panel65.ResumeLayout(false);
            this.panel65.PerformLayout();
            this.panel63.ResumeLayout(false);
            this.panel63.PerformLayout();
            this.panel62.ResumeLayout(false);
            this.panel62.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel46.ResumeLayout(false);
            this.panel46.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
