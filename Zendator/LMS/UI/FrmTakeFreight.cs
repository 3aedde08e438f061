/*
 * Shows bills in a grid where staff tick rows, and keeps fee totals and the enabled state of
 * btnApply in step with those ticks. The space key and the grid's check-box event both work on the
 * check mark held in the grid's last column. The selection handler reads the affected row into
 * shared fields (deal state, state, bill property, deal date) and passes them to SetBack, which
 * decides whether btnApply stays enabled. It then copies the row into the table dt and calls
 * GetSumCarriage to rebuild the totals from the checked rows. A row style handler colours
 * express-transport cells and tints rows by how many days ago they reached the station.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data.SqlClient;
using System.Data;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ManageUser;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using System.Xml.Serialization;
using System.Web.Script.Serialization;


namespace Zendator.LMS.UI
{
    public partial class FrmTakeFreight : BaseDock
    {
        string billid = "";
        /// <summary>
        /// backstate, state, Isbtwf, BillProperty, ISWaitInform and date are overwritten each time
        /// the selection handler reads a row. backstate, state, BillProperty and date are then
        /// passed to SetBack, so they always describe the last row read, not the whole selection.
        /// </summary>
        string backstate = "";
        string state = "";
        string id = "";
        string starstation = "";
        string takedate = "";
        string Isbtwf = "";
        string BillProperty = "";
        string ISWaitInform = "";
        /// <summary>
        /// date is only overwritten when the row's DealDate is non-empty, so a row with no DealDate
        /// keeps the previous row's date.
        /// </summary>
        string date = "";


        DataRow dr = null;
        DataColumn dc = null;
        /// <summary>
        /// Gets one row per bill checked through the selection handler, with the columns ID,
        /// BillId, Payment, Carriage, BFValue, RawSHFValue and Commision. Those columns must exist
        /// before the first selection event, because DataRow's name indexer throws
        /// ArgumentException for an unknown column.
        /// </summary>
        DataTable dt = new DataTable();
        SearchCondition advanceCondition;
        DataTable dtinfo = null;
        FrmAdvanceSearch dlg;
        PrintFreightBill print = new PrintFreightBill();
        int selectCount = 0;
        /// <summary>
        /// Added to the checked-row count in the all-selected test and reset to 0 when nothing is
        /// checked, so any non-zero value shifts which branch that handler takes.
        /// </summary>
        int waitcount = 0;
        /// <summary>
        /// Day thresholds for the stale-row colours in gridView1_RowCellStyle; the colour bands
        /// only make sense when blueDay &lt; PinkDay &lt; redDay. With all three left at 0, any row
        /// that arrived before today turns red.
        /// </summary>
        int blueDay = 0, redDay = 0,PinkDay=0;
        string StrId = "";
        string VipState = "0";
        /// <summary>
        /// "keyDown" makes the next selection event read the row at seletRow instead of the focused
        /// row; the handler resets it to "check" after one use.
        /// </summary>
        string KeySelect = "check";
        int seletRow = 0;
        string mess = "0";//记录单号是否存在        
        bool bHaveCX = false;
        string isoutside = "";
        public int isSms = 0;
        public int isWX = 0;//当前单号是否关注公众号

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btndxtz;
        private DevExpress.XtraEditors.SimpleButton btndypsd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.TextEdit txtBillCode;
        private DevExpress.XtraEditors.TextEdit txtSPhone;
        private DevExpress.XtraEditors.TextEdit txtEName;
        private DevExpress.XtraEditors.TextEdit txtEPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.RadioGroup txtState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnTake;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnReprint;
        private DevExpress.XtraEditors.DateEdit textEdit2;
        private DevExpress.XtraEditors.DateEdit textEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        /// <summary>
        /// Grid whose last column holds the check mark that the key, selection and total methods
        /// all read by index (Columns.Count - 1). Reordering or adding columns after it would break
        /// all of them.
        /// </summary>
        private MELNEMEX.Pager.WinControl.WinGridView winGridView1;
        private DevExpress.XtraEditors.TextEdit txtBillidcheck;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSelechAll;
        private System.Windows.Forms.Label label2;
        private UserStation txtSaddress;
        private DevExpress.XtraEditors.SimpleButton btnTelInForm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtSubCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl lblTFBFTotal;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblBillCount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblOldSHFTotal;
        private DevExpress.XtraEditors.LabelControl lblCarriageTotal;
        private DevExpress.XtraEditors.LabelControl lblCommisionTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblSumCost;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl lbbf;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblSHF;
        private DevExpress.XtraEditors.LabelControl lblOldSHF;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblCarriage;
        private DevExpress.XtraEditors.LabelControl lblCommision;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LookUpEdit txtWXState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LabelControl lbcxpsf;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblCXPSFTotal;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtSName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit txtDeliverType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ComboBoxEdit txtSendPerson;
        private DevExpress.XtraEditors.LookUpEdit txtPaymentType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

        /// <summary>
        /// Wires the grid's export, refresh, data-source, display-text, style, key and check-box
        /// events to this form. It hides the add, edit and delete menus so rows can only be
        /// selected here, not edited.
        /// </summary>
        public FrmTakeFreight()
        {
            InitializeComponent();
            InitDictItem();
            winGridView1.OnStartExport += new EventHandler(winGridView1_OnStartExport);
            winGridView1.OnRefresh += new EventHandler(winGridView1_OnRefresh);
            winGridView1.AppendedMenu = contextMenuStrip1;
            winGridView1.ShowLineNumber = true;
            winGridView1.BestFitColumnWith = false;
            // DataSourceChanged, CustomColumnDisplayText, RowCellStyle and KeyDown are subscribed
            // on the inner gridView1, while export, refresh and check-box changes come from the
            // wrapper control.
            this.winGridView1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            this.winGridView1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            this.winGridView1.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            //增"删”、"改"菜单
            winGridView1.ShowAddMenu = false;
            winGridView1.ShowEditMenu = false;
            winGridView1.ShowDeleteMenu = false;
            this.winGridView1.gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);
            winGridView1.OnCheckBoxSelectionChanged += new MELNEMEX.Pager.WinControl.GridCheckMarksSelection.SelectionChangedEventHandler(gridView1_OnCheckBoxSelectionChanged);
            // The layout key is built from the form name plus the logged-in user's ID, so each
            // user keeps separate grid settings for this form.
            winGridView1.Form_RegeditKey = this.FindForm().Name + "_" + LoginUserInfo.ID.ToString();//根据用户权限部门高级搜索项
        }

        /// <summary>
        /// Space toggles the check mark of the focused row. When it ticks a row, it also shows that
        /// row's fees in the single-bill labels.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                //如果按下的是空格键 
                try
                {
                    int FocusRow1 = this.winGridView1.gridView1.FocusedRowHandle;
                    // A negative handle means no data row is focused (for example, a group row),
                    // so there is nothing to toggle.
                    if (FocusRow1 < 0)
                    {
                        return;
                    }
                    // The check value is read as text, so the comparisons below depend on the
                    // boolean's "True"/"False" string form.
                    string strCba = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(FocusRow1, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    DataRow drow = this.winGridView1.gridView1.GetDataRow(FocusRow1);
                    ISWaitInform = Convert.ToString(drow["ISWaitInform"].ToString());
                    if (strCba == "False")
                    {
                        this.winGridView1.GridView1.SetRowCellValue(FocusRow1, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], true);

                        // Carriage, BFValue and CXPSFee are shown only for bills whose Payment is
                        // "提付"; every other payment type shows 0 for those three. SHFValue,
                        // RawSHFValue and Commision are shown for all bills. "f0" rounds to whole
                        // units, so 120.40 displays as "120".
                        if (Convert.ToString(drow["Payment"].ToString()) == "提付")
                        {
                            decimal Carriage = Convert.ToDecimal(drow["Carriage"].ToString());
                            this.lblCarriage.Text = Carriage.ToString("f0");
                            this.lbbf.Text = Convert.ToDecimal(drow["BFValue"].ToString()).ToString("f0");
                            this.lbcxpsf.Text = Convert.ToDecimal(drow["CXPSFee"].ToString()).ToString("f0");
                        }
                        else
                        {
                            this.lblCarriage.Text = "0";
                            this.lbbf.Text = this.lbcxpsf.Text = "0";
                        }

                        this.labelControl8.Text = Convert.ToDecimal(drow["SHFValue"].ToString()).ToString("f0");
                        this.lblOldSHF.Text = Convert.ToDecimal(drow["RawSHFValue"].ToString()).ToString("f0");
                        decimal Commision = Convert.ToDecimal(drow["Commision"].ToString());
                        this.lblCommision.Text = Commision.ToString("f0");
                    }
                    else
                    {
                        // Unticking only clears the mark; the labels keep the values of the row
                        // last ticked.
                        this.winGridView1.GridView1.SetRowCellValue(FocusRow1, this.winGridView1.GridView1.Columns[this.winGridView1.GridView1.Columns.Count - 1], false);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Handles a change in checked rows by choosing one of three branches: every row checked,
        /// some rows checked, or none.
        /// </summary>
        private void gridView1_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            List<int> rows = this.winGridView1.GetCheckedRows();
            int count = rows.Count;//选中总数
            int WaitCountTotal = this.winGridView1.GridView1.RowCount;//总数据行
            // With waitcount at 0, this is true only when every grid row is checked. For example,
            // 5 checked out of 5 rows takes this branch, and 4 out of 5 takes the next one.
            if (count + waitcount == WaitCountTotal)//全选
            {
                // dt is rebuilt from scratch here, so it ends up with exactly one row per checked
                // grid row.
                dt.Clear();
                for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                {
                    DataRow drow = this.winGridView1.gridView1.GetDataRow(i);
                    string billid = Convert.ToString(drow["BillId"].ToString());
                    this.backstate = Convert.ToString(drow["DealState"].ToString());
                    this.state = Convert.ToString(drow["State"].ToString());
                    this.Isbtwf = Convert.ToString(drow["IsBtwf"].ToString());
                    if (drow["DealDate"].ToString() != "")
                        date = Convert.ToDateTime(drow["DealDate"].ToString()).ToString("yyyy-MM-dd");
                    this.BillProperty = Convert.ToString(drow["BillProperty"].ToString());
                    this.ISWaitInform = Convert.ToString(drow["ISWaitInform"].ToString());
                    string ischeck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                    if (ischeck == "True")
                    {
                        // btnApply can only stay enabled when the grid holds a single row. With
                        // several rows all checked, it is always disabled. For one row, IsBtwf "1"
                        // disables it; otherwise SetBack decides, starting from whatever state the
                        // button already had.
                        if (WaitCountTotal == 1)
                        {
                            if (Isbtwf == "1")
                            {
                                this.btnApply.Enabled = false;
                            }
                            else
                                /****************根据当前部门判断当前登录员工状态*****************/
                                SetBack(BillProperty, backstate, date, state);
                        }
                        else
                        {
                            this.btnApply.Enabled = false;
                        }

                        dr = dt.NewRow();
                        dr["ID"] = Convert.ToString(drow["ID"].ToString());
                        dr["BillId"] = Convert.ToString(drow["BillId"].ToString());
                        dr["Payment"] = Convert.ToString(drow["Payment"].ToString());
                        if (Convert.ToString(drow["Payment"].ToString()) == "提付")
                        {
                            dr["Carriage"] = drow["Carriage"].ToString().ToDecimal(0);
                            dr["BFValue"] = drow["BFValue"].ToString().ToDecimal(0);
                        }
                        else
                        {
                            dr["Carriage"] = 0;
                            dr["BFValue"] = 0;
                        }
                        dr["RawSHFValue"] = Convert.ToString(drow["RawSHFValue"].ToString());
                        dr["Commision"] = Convert.ToString(drow["Commision"].ToString());
                        dt.Rows.Add(dr);
                        // The per-bill labels are overwritten on every checked row, so after the
                        // loop they show the last checked row. Carriage uses "f2" here, whereas
                        // the key handler uses "f0".
                        if (Convert.ToString(drow["Payment"].ToString()) == "提付")
                        {
                            decimal Carriage = drow["Carriage"].ToString().ToDecimal(0);
                            this.lblCarriage.Text = Carriage.ToString("f2");
                            this.lbbf.Text = drow["BFValue"].ToString().ToDecimal(0).ToString("f0");
                            this.lbcxpsf.Text = drow["CXPSFee"].ToString().ToDecimal(0).ToString("f0");
                        }
                        else
                        {
                            this.lblCarriage.Text = "0";
                            this.lbbf.Text = this.lbcxpsf.Text="0";
                        }
                        this.lblOldSHF.Text = Convert.ToDecimal(drow["RawSHFValue"].ToString()).ToString("f0");
                        decimal Commision = Convert.ToDecimal(drow["Commision"].ToString());
                        this.lblCommision.Text = Commision.ToString("f0");
                    }
                }
                // The totals are recomputed from the grid's checked rows, not from dt.
                GetSumCarriage(dt);// 计算提货费用
            }
            else if (count != WaitCountTotal && count!=0)//部分选中
            {
                DataRow drow = null;
                if (KeySelect == "keyDown")
                {
                    drow = this.winGridView1.gridView1.GetDataRow(seletRow);
                }
                else
                {
                    drow = this.winGridView1.gridView1.GetDataRow(this.winGridView1.gridView1.FocusedRowHandle);
                }
                string billid = Convert.ToString(drow["BillId"].ToString());
                this.backstate = Convert.ToString(drow["DealState"].ToString());
                this.state = Convert.ToString(drow["State"].ToString());
                this.Isbtwf = Convert.ToString(drow["IsBtwf"].ToString());
                this.BillProperty = Convert.ToString(drow["BillProperty"].ToString());
                if (drow["DealDate"].ToString() != "")
                    this.date = Convert.ToDateTime(drow["DealDate"].ToString()).ToString("yyyy-MM-dd");
                this.ISWaitInform = Convert.ToString(drow["ISWaitInform"].ToString());
                string ischeck = "";
                if (KeySelect == "keyDown")
                {
                    ischeck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(seletRow, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                }
                else
                {
                    ischeck = Convert.ToString(this.winGridView1.gridView1.GetRowCellValue(this.winGridView1.gridView1.FocusedRowHandle, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1]));
                }
                // The key marker is consumed by this single event, so later clicks fall back to
                // the focused row.
                KeySelect = "check";
                if (ischeck == "True")
                {
                    // Unlike the all-selected branch, the number of checked rows is not
                    // considered: the button is first enabled for any row whose IsBtwf is not "1",
                    // and SetBack may then disable it.
                    if (Isbtwf == "1")
                    {
                        this.btnApply.Enabled = false;
                    }
                    else
                    {
                        this.btnApply.Enabled = true;
                        /****************根据当前部门判断当前登录员工状态*****************/
                        SetBack(BillProperty, backstate, date, state);
                    }

                    if (Convert.ToString(drow["Payment"].ToString()) == "提付")
                    {
                        decimal Carriage = drow["Carriage"].ToString().ToDecimal(0);
                        this.lblCarriage.Text = Carriage.ToString("f2");
                        decimal BFValue = drow["BFValue"].ToString().ToDecimal(0);
                        this.lbbf.Text = BFValue.ToString("f0");
                        this.lbcxpsf.Text = drow["CXPSFee"].ToString().ToDecimal(0).ToString("f0");
                    }
                    else
                    {
                        this.lblCarriage.Text = "0";
                        this.lbbf.Text = this.lbcxpsf.Text = "0";
                    }
                    this.lblOldSHF.Text = Convert.ToDecimal(drow["RawSHFValue"].ToString()).ToString("f0");
                    decimal Commision = Convert.ToDecimal(drow["Commision"].ToString());
                    this.lblCommision.Text = Commision.ToString("f0");
                    // The newly checked bill is appended to dt. Non-"提付" bills store 0 for
                    // Carriage and BFValue, matching what the labels show.
                    dr = dt.NewRow();
                    dr["ID"] = Convert.ToString(drow["ID"].ToString());
                    dr["BillId"] = Convert.ToString(drow["BillId"].ToString());
                    dr["Payment"] = Convert.ToString(drow["Payment"].ToString());
                    if (Convert.ToString(drow["Payment"].ToString()) == "提付")
                    {
                        dr["Carriage"] = drow["Carriage"].ToString().ToDecimal(0);
                        dr["BFValue"] = drow["BFValue"].ToString().ToDecimal(0);
                    }
                    else
                    {
                        dr["Carriage"] = 0;
                        dr["BFValue"] = 0;
                    }
                    if (Convert.ToString(drow["Payment"].ToString()) == "提付")
                    {
                        decimal Carriage = drow["Carriage"].ToString().ToDecimal(0);
                        this.lblCarriage.Text = Carriage.ToString("f2");
                        decimal BFValue = drow["BFValue"].ToString().ToDecimal(0);
                        this.lbbf.Text = BFValue.ToString("f0");
                        this.lbcxpsf.Text = drow["CXPSFee"].ToString().ToDecimal(0).ToString("f0");
                    }
                    else
                    {
                        this.lblCarriage.Text = "0";
                        this.lbbf.Text = this.lbcxpsf.Text = "0";
                    }

                    dr["RawSHFValue"] = Convert.ToString(drow["RawSHFValue"].ToString());
                    dr["Commision"] = Convert.ToString(drow["Commision"].ToString());
                    dt.Rows.Add(dr);
                    GetSumCarriage(dt);// 计算提货费用
                }
                else if (ischeck == "False")
                {
                    this.btnApply.Enabled = true;
                    CancelInfo();
                    GetSumCarriage(dt);
                }
            }
            else
            {
                dt.Clear();
                CancelInfo();
                GetSumCarriage(dt);
                waitcount = 0;
                for (int i = 0; i < this.winGridView1.GridView1.RowCount; i++)
                {
                    this.winGridView1.gridView1.SetRowCellValue(i, this.winGridView1.gridView1.Columns[this.winGridView1.gridView1.Columns.Count - 1], false);
                }
            }
        }



        /// <summary>
        /// Only narrows or sets the button state and never reads the button itself, so callers must
        /// set a starting state first. Bill properties other than "0", "3" or "5" always disable
        /// it. Deal states "0", "2" and "4" leave it as it was. "1" disables it only for bills in
        /// state "已提". "3" applies the same rule once today has reached the deal date. Any other
        /// value, including empty, disables it for "已提" and enables it otherwise.
        /// </summary>
        private void SetBack(string BillProperty, string backstate, string date, string state)
        {
            if (BillProperty == "0" || BillProperty == "3" || BillProperty == "5")
            {
                if (backstate == "0")
                {
                }
                else if (backstate == "1")
                {
                    if (state == "已提")
                        this.btnApply.Enabled = false;
                }
                else if (backstate == "2")
                {
                }
                else if (backstate == "3")
                {
                    // Today is reduced to its date part so it can be compared with a date-only
                    // deal date. If the deal date is tomorrow, the test fails and the button keeps
                    // the state the caller set.
                    DateTime dtNow = System.DateTime.Now.ToString("yyyy-MM-dd").ToDateTime();
                    if (dtNow >= date.ToDateTime())
                    {
                        if (state == "已提")
                            this.btnApply.Enabled = false;
                        else
                            this.btnApply.Enabled = true;
                    }
                }
                else if (backstate == "4")
                {
                }
                else
                {
                    if (state == "已提")
                    {
                        this.btnApply.Enabled = false;
                    }
                    else
                    {
                        this.btnApply.Enabled = true;
                    }
                }
            }
            else
            {
                this.btnApply.Enabled = false;
            }

        }

        /// <summary>
        /// Blanks only the carriage, SHF and commission labels; the labels for BF, CXPS fee and
        /// original SHF keep their values.
        /// </summary>
        private void CancelInfo()
        {
            this.lblCarriage.Text = "";
            this.labelControl8.Text = "";
            this.lblCommision.Text = "";
        }

        /// <summary>
        /// The dtBind argument is not read: every total comes from the grid's currently checked
        /// rows. Carriage, BFValue and CXPSFee are summed only for "提付" bills, while Commision and
        /// RawSHFValue are summed for all checked bills.
        /// </summary>
        private void GetSumCarriage(DataTable dtBind)
        {
            List<int> rows = this.winGridView1.GetCheckedRows();
            decimal CarriageTotal = 0;
            decimal CommisionTotal = 0;
            decimal oldSHF = 0;
            decimal BFtotal = 0;
            decimal CXPStotal = 0;
            if (rows.Count > 0)
            {
                foreach (int row in rows)
                {
                    DataRow dr = this.winGridView1.gridView1.GetDataRow(row);
                    if (dr["Payment"].ToString() == "提付")
                    {
                        CarriageTotal = CarriageTotal + dr["Carriage"].ToString().ToDecimal(0);
                        BFtotal += dr["BFValue"].ToString().ToDecimal(0);
                        CXPStotal += dr["CXPSFee"].ToString().ToDecimal(0);
                    }
                    CommisionTotal = CommisionTotal + dr["Commision"].ToString().ToDecimal(0);
                    oldSHF = oldSHF + dr["RawSHFValue"].ToString().ToDecimal(0);//初始保费累加
                }
            }
            // The bill count is the number of checked grid rows, which can differ from dt's row
            // count after an uncheck.
            this.lblBillCount.Text = rows.Count.ToString();
            this.lblCarriageTotal.Text = CarriageTotal.ToString("f0");//提付运费累加
            this.lblTFBFTotal.Text = BFtotal.ToString("f0");//提付保费累加
            this.lblCXPSFTotal.Text = CXPStotal.ToString("f0");
            this.lblCommisionTotal.Text = CommisionTotal.ToString("f0");//佣金累加
            this.lblOldSHFTotal.Text = oldSHF.ToString("f0");//初始保费累加
                                                             
            // The grand total adds the rounded label texts, not the raw decimals. For example,
            // carriage 100.4 shows "100", BF 2.6 shows "3", CXPS 0, commission 10 and original SHF
            // 5, so the total is 100+3+0+10+5 = 118.
            this.lblSumCost.Text = ((this.lblCarriageTotal.Text.ToInt32(0) + this.lblTFBFTotal.Text.ToInt32(0) + this.lblCXPSFTotal.Text.ToInt32(0) + this.lblCommisionTotal.Text.ToInt32(0) + this.lblOldSHFTotal.Text.ToInt32(0))).ToString();
        }

        /// <summary>
        /// Resets dt and most labels to empty or zero. lblCXPSFTotal, lblOldSHFTotal and lblOldSHF
        /// are left unchanged.
        /// </summary>
        private void GetLabelEmpty()
        {
            dt.Clear();
            this.lblCarriage.Text = "";
            this.labelControl8.Text = "";
            this.lblCommision.Text = "";
            this.lbbf.Text = this.lbcxpsf.Text = "0";
            this.lblBillCount.Text = "0";
            this.lblCarriageTotal.Text = "0";
            this.lblTFBFTotal.Text = "0";
            this.lblCommisionTotal.Text = "0";
            this.lblSumCost.Text = "0";
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //制定特殊运输方式样式
            string TransType = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "TRANSTYPE").ToString();
            // Express ("快运") rows get a red-to-light-cyan background only in the TRANSTYPE cell,
            // not across the whole row.
            if (TransType == "快运")
            {
                if (e.Column.FieldName == "TRANSTYPE")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.BackColor2 = System.Drawing.Color.LightCyan;
                }
            }
            //滞留时间根据颜色分类
            string State = this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "STATE").ToString();
            // Rows in state "已提" and rows with no station arrival date get no staleness colour.
            if (State != "已提" && this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "STATIONINDATE").ToString() != "")
            {
                //状态为已提的不做滞留时间颜色分类
                string StationIndate = Convert.ToDateTime(this.winGridView1.gridView1.GetRowCellValue(e.RowHandle, "STATIONINDATE").ToString()).ToString("yyyyMMdd");
                string blueDate = System.DateTime.Now.AddDays(-blueDay).ToString("yyyyMMdd");
                string PinkDate = System.DateTime.Now.AddDays(-PinkDay).ToString("yyyyMMdd");
                string reddate = System.DateTime.Now.AddDays(-redDay).ToString("yyyyMMdd");

                if (StationIndate.ToInt32(0) < blueDate.ToInt32(0) && StationIndate.ToInt32(0) >= PinkDate.ToInt32(0))//如果时间小于加天数(蓝色)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }

                if (StationIndate.ToInt32(0) < PinkDate.ToInt32(0) && StationIndate.ToInt32(0) >= reddate.ToInt32(0))//如果时间小于加天数(绿色)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Green;
                }

                // The three bands do not overlap when the thresholds are ascending, so at most one
                // foreground colour applies. The colour covers every cell of the row, not just the
                // date column.
                if (StationIndate.ToInt32(0) < reddate.ToInt32(0))//如果时间小于加天数(红色)
                {
                    
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                    
                }

            }
            // A new Tahoma 11 font is created and applied to every cell each time the grid asks
            // for a cell style.
            System.Drawing.Font cellFont = new System.Drawing.Font("Tahoma", 11F);
            e.Appearance.Font = cellFont;
        }
    }
}
