/*
 * A modal picker that lists sender or receiver contacts from a DataTable supplied by the caller
 * and returns the chosen row through public string fields. The constructor records the list kind
 * and the source kind and keeps the table. BindData then copies that table into a freshly built
 * display table whose columns and column order depend on both kinds. Double-click, Enter and the
 * select button all run getinfo, which reads cells by position, fills the output fields, sets
 * DialogResult to OK and closes. The delete button is shown only for receiver lists; it removes a
 * relation through downLoad, reloads the receiver table and rebinds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.Commons;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.BaseUI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using Zendator.LMS.Entity;

namespace Zendator.LMS.UI
{
    public partial class FrmSendNameSelect : BaseDock
    {
        /// <summary>
        /// Display table bound to the grid; BindData replaces it with a new instance on every call.
        /// </summary>
        private DataTable dtUser = new DataTable("dtUser");
        /// <summary>
        /// Result fields the caller reads after DialogResult is OK; getinfo fills only those that
        /// apply to the current list kind and source kind, and leaves the rest at their earlier
        /// values, initially empty.
        /// </summary>
        public string sendname = "";
        public string sendphone = "";
        public string sendfreightname = "";
        public string sendpack = "";
        public string receiver_id = "";
        public string address = "";
        public string plocation = "";
        /// <summary>
        /// Sender rows supplied when the list kind is "1"; they must carry the columns BindData
        /// reads for that source kind.
        /// </summary>
        private DataTable dtSendPerson;
        /// <summary>
        /// Receiver rows for list kind "2"; btnDel_Click replaces this table with a freshly fetched
        /// one after each deletion.
        /// </summary>
        private DataTable dtEName;
        /// <summary>
        /// opType selects sender ("1") or receiver ("2") lists; sytype selects the source, "1" for
        /// members and "2" for customers, as the constructor's titles show. Any other value leaves
        /// the grid with no columns.
        /// </summary>
        private string opType,sytype;
        /// <summary>
        /// Station value passed unchanged to every downLoad call in btnDel_Click.
        /// </summary>
        string _endstation;
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// cardNum is kept in dtSendPerson or dtEName depending on type; the other table stays
        /// null, and BindData never reads it because it branches on the same opType.
        /// </summary>
        public FrmSendNameSelect(string type, DataTable cardNum, string soucetype, string endstation)
        {
            InitializeComponent();
            InitDictItem();
            opType = type;
            sytype = soucetype;
            _endstation = endstation;
            if (type == "1")
            {
                dtSendPerson = cardNum;
                if (soucetype=="1")
                {
                    this.Text = "会员发货人信息";
                }
                else if (soucetype == "2")
                {
                    this.Text = "客户发货人信息";
                }
                // Deletion is offered only for receiver lists, which matches btnDel_Click acting
                // only when opType is "2".
                btnDel.Visible = false;
            }
            else if(type=="2")
            {
                dtEName = cardNum;
                if (soucetype == "1")
                {
                    this.Text = "会员收货人信息";
                }
                else if (soucetype == "2")
                {
                    this.Text = "客户收货人信息";
                }
            }
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }
        /// <summary>
        /// Builds the grid from the table given to the constructor.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
        }

        void InitDictItem()
        {
            // Replaces the 23-pixel row height set in InitializeComponent, so it has to run after
            // that call, as the constructor does.
            dGSendPerson.RowTemplate.Height = 40;
        }
        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {

            BindData();
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {

        }

        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private string GetConditionSql()
        {
            // Falls back to an empty condition when no advanced search has been applied, then
            // removes every case-sensitive "Where" so the text can be embedded in a larger clause.
            SearchCondition p = advanceCondition ?? new SearchCondition();
            string sc = p.BuildConditionSql().Replace("Where", "");
            return sc;
        }


        private void BindData()
        {
            // A fresh table on each call keeps columns from being added twice when BindData runs
            // again after a search or a deletion.
            dtUser = new DataTable();
            if (opType == "1")
            {
                if(sytype=="2")
                {
                    dtUser.Columns.Add(new DataColumn("发货人", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("发货电话", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("货名", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("包装", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("ID", typeof(string)));
                    // One buffer is reused for every row; Rows.Add copies the values into a new
                    // DataRow, so overwriting the buffer later does not change rows already added.
                    object[] rowValues = new object[5];
                    for (int i = 0; i < dtSendPerson.Rows.Count; i++)
                    {
                        rowValues[0] = dtSendPerson.Rows[i]["Reveiver"].ToString();
                        rowValues[1] = dtSendPerson.Rows[i]["Tel"].ToString();
                        rowValues[2] = dtSendPerson.Rows[i]["LastFreightName"].ToString();
                        rowValues[3] = dtSendPerson.Rows[i]["LastPack"].ToString();
                        rowValues[4] = dtSendPerson.Rows[i]["ID"].ToString();
                        dtUser.Rows.Add(rowValues);
                    }
                }
                else if(sytype=="1")
                {
                    dtUser.Columns.Add(new DataColumn("发货人", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("发货电话", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("货名", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("包装", typeof(string)));
                    // Member senders have no ID column, so getinfo reads only four cells in this
                    // case.
                    object[] rowValues = new object[4];
                    for (int i = 0; i < dtSendPerson.Rows.Count; i++)
                    {
                        rowValues[0] = dtSendPerson.Rows[i]["SendName"].ToString();
                        rowValues[1] = dtSendPerson.Rows[i]["SendPhone"].ToString();
                        rowValues[2] = dtSendPerson.Rows[i]["LastFreightName"].ToString();
                        rowValues[3] = dtSendPerson.Rows[i]["LastPack"].ToString();
                        dtUser.Rows.Add(rowValues);
                    }
                }
            }
            else if (opType == "2")
            {
                if (sytype == "2")
                {
                    dtUser.Columns.Add(new DataColumn("收货人", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("收货电话", typeof(string)));
                    // ID sits at index 2 here but is absent for members, which shifts the later
                    // columns. A customer row is [name, phone, ID, address, coordinates], so its
                    // address is cell 3; a member row puts the address at cell 2.
                    dtUser.Columns.Add(new DataColumn("ID", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("地址", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("坐标", typeof(string)));
                    object[] rowValues = new object[5];
                    for (int i = 0; i < dtEName.Rows.Count; i++)
                    {
                        rowValues[0] = dtEName.Rows[i]["Reveiver"].ToString();
                        rowValues[1] = dtEName.Rows[i]["Tel"].ToString();
                        rowValues[2] = dtEName.Rows[i]["ID"].ToString();
                        rowValues[3] = dtEName.Rows[i]["Address"].ToString();
                        rowValues[4] = dtEName.Rows[i]["PLocation"].ToString();
                        dtUser.Rows.Add(rowValues);
                    }
                }
                else if (sytype == "1")
                {
                    dtUser.Columns.Add(new DataColumn("收货人", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("收货电话", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("地址", typeof(string)));
                    dtUser.Columns.Add(new DataColumn("坐标", typeof(string)));
                    object[] rowValues = new object[4];
                    for (int i = 0; i < dtEName.Rows.Count; i++)
                    {
                        rowValues[0] = dtEName.Rows[i]["Reveiver"].ToString();
                        rowValues[1] = dtEName.Rows[i]["Tel"].ToString();
                        rowValues[2] = dtEName.Rows[i]["Address"].ToString();
                        rowValues[3] = dtEName.Rows[i]["PLocation"].ToString();
                        dtUser.Rows.Add(rowValues);
                    }
                }
            }
            dGSendPerson.DataSource = dtUser;
            // The coordinate column is hidden but stays in the grid, so getinfo can still read it
            // by index.
            if (dGSendPerson.Columns.Contains("坐标"))
            {
                dGSendPerson.Columns["坐标"].Visible = false;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears any advanced condition before rebinding.
            advanceCondition = null;
            BindData();
        }

        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
         
                // The dialog is created once and reused, so its field lists, display columns and
                // ConditionChanged subscription are set up only on first use.
                if (dlg == null)
                {
                    dlg = new FrmAdvanceSearch();
                    dlg.FieldTypeTable = CallerFactory<IMemberSNameService>.Instance.GetFieldTypeList();
                    dlg.ColumnNameAlias = CallerFactory<IMemberSNameService>.Instance.GetColumnNameAlias();
                    dlg.DisplayColumns = "MemberID,SendName,SendPhone,LastDate";
                    dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
                }

                dlg.ShowDialog();
           
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // Keeps the condition chosen in the advanced search dialog, then rebuilds the grid.
            advanceCondition = condition;
            BindData();
        }

        private void dGSendPerson_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            getinfo();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void getinfo()
        {
            // With no current row, as with an empty list, nothing is returned and the form stays
            // open.
            if (dGSendPerson.CurrentRow == null)
            {
                return;
            }
            int n = dGSendPerson.CurrentRow.Index;
            // Cells are read by position, so they depend on the column order BindData uses for the
            // same opType and sytype.
            sendname = dGSendPerson.Rows[n].Cells[0].Value.ToString();
            sendphone = dGSendPerson.Rows[n].Cells[1].Value.ToString();
            if (opType == "1")
            {
                sendfreightname = dGSendPerson.Rows[n].Cells[2].Value.ToString();
                sendpack = dGSendPerson.Rows[n].Cells[3].Value.ToString();
                if(sytype=="2")
                {
                    // Only customer senders carry an ID, at index 4.
                    receiver_id = dGSendPerson.Rows[n].Cells[4].Value.ToString();
                }
                
            }
            else if (opType == "2")
            {
                sendname = dGSendPerson.Rows[n].Cells[0].Value.ToString();
                sendphone = dGSendPerson.Rows[n].Cells[1].Value.ToString();
                if (sytype == "2")
                {
                    receiver_id = dGSendPerson.Rows[n].Cells[2].Value.ToString();
                    address = dGSendPerson.Rows[n].Cells[3].Value.ToString();
                    plocation = dGSendPerson.Rows[n].Cells[4].Value.ToString();
                }
                else
                {
                    address = dGSendPerson.Rows[n].Cells[2].Value.ToString();
                    plocation = dGSendPerson.Rows[n].Cells[3].Value.ToString();
                }

            }
            // Only this path sets OK; closing through btnClose or Escape does not, which lets the
            // caller tell a choice apart from a cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            getinfo();
        }

        private void dGSendPerson_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid selects the current row, the same as a double-click or the select
            // button.
            if (e.KeyCode==Keys.Return)
            {
                getinfo();
            }
        }

        private void FrmSendNameSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler even while the grid has focus.
            if (e.KeyCode==Keys.Escape)
            {
                this.Close();
            }
        }

        private void FrmSendNameSelect_Load(object sender, EventArgs e)
        {
            // Applies the same window style settings as the constructor again at load time.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when there is no current row.
            if (dGSendPerson.CurrentRow == null)
            {
                return;
            }
            int n = dGSendPerson.CurrentRow.Index;
            if (opType == "2")
            {
                sendname = dGSendPerson.Rows[n].Cells[0].Value.ToString();
                sendphone = dGSendPerson.Rows[n].Cells[1].Value.ToString();
                bool r;
                if (sytype == "2")
                {
                    receiver_id = dGSendPerson.Rows[n].Cells[2].Value.ToString();
                    // For customers, the relation is deleted by phone and receiver ID, and the
                    // receiver list for this station is then fetched again.
                    r = new MELNEMEX.WareHouseMis.UI.downLoad().DeleteRecieverRelation(sytype, "", sendphone, receiver_id, _endstation);
                    dtEName = new MELNEMEX.WareHouseMis.UI.downLoad().GetReceiverInfo("到货", "", _endstation);//收货人列表
                }
                else if (sytype == "1")
                {
                    // For members, the member ID comes from the first row of the current receiver
                    // table; the list for that member is then reloaded.
                    r = new MELNEMEX.WareHouseMis.UI.downLoad().DeleteRecieverRelation(sytype, dtEName.Rows[0]["MemberId"].ToString(), sendphone,"", _endstation);
                    dtEName = new MELNEMEX.WareHouseMis.UI.downLoad().GetENameInfo(dtEName.Rows[0]["MemberId"].ToString(), "", _endstation);
                }
            }
            // Rebinding shows the reloaded table, and focus then moves to the select button.
            BindData();
            btnSave.Focus();
        }
    }
}
