/*
 * A station picker wrapping a CustomGridLookUpEdit. BindData reads every row of TM_CityList and
 * passes each through Accept. Accept applies the Custom* and related filter properties. Matching
 * rows are copied into a three-column table that becomes the dropdown source. Sub-city rows from
 * TM_SubCity can be appended. Filters must be set before BindData, because nothing rebinds when
 * they change. The user and line lookups are cached by their filter values, so one BindData pass
 * reads those tables at most once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点选择控件：TM_CityList 中的网点，按 Custom* 等条件过滤；先设条件再调用 BindData。
    /// 值（CustomStationValue）是网点编号，Text 是网点名称。
    /// </summary>
    public class UserStation : UserControl
    {
        protected readonly CustomGridLookUpEdit edit;
        private int customWidth;

        /// <summary>选中的网点变化时</summary>
        public event EventHandler OnEditValueChanged;

        public UserStation()
        {
            edit = new CustomGridLookUpEdit();
            // Adding new entries is turned off; the picker only offers stations from the loaded
            // list.
            edit.DisableAddNew = true;
            edit.Dock = DockStyle.Fill;
            edit.Name = "edit";
            // The inner editor's change event is re-raised with this control as sender, so
            // subscribers see the UserStation rather than the inner edit.
            edit.EditValueChanged += delegate (object sender, EventArgs e)
            {
                if (OnEditValueChanged != null) OnEditValueChanged(this, e);
            };
            this.Controls.Add(edit);
            this.Size = new Size(150, 21);
        }

        #region 过滤条件
        /// <summary>网点类型，逗号分隔（如 "0,1,3"）</summary>
        [DefaultValue(null)] public string CustomSType { get; set; }
        /// <summary>所属分拣中心</summary>
        [DefaultValue(null)] public string CustomBelongHQ { get; set; }
        /// <summary>"2" = 含停用网点；其它 = 只要启用的</summary>
        [DefaultValue(null)] public string CustomIsValid { get; set; }
        /// <summary>上级网点编号；"自属网点" = 没有上级的网点</summary>
        [DefaultValue(null)] public string BelongStationID { get; set; }
        /// <summary>"1" = 只要省外网点</summary>
        [DefaultValue(null)] public string OnlySideOutStation { get; set; }
        /// <summary>登录名：只要 T_ACL_UserStationRelation 中与该用户关联的网点</summary>
        [DefaultValue(null)] public string CurUserID { get; set; }
        /// <summary>"1" = 同时列出三级网点（TM_SubCity）</summary>
        [DefaultValue(null)] public string ContainSubCity { get; set; }
        /// <summary>班组编码：只要该班组装车线路（TT_Workgroup.LoadLineID）上的网点</summary>
        [DefaultValue(null)] public string CurWorkerGroup { get; set; }
        /// <summary>网点编号，逗号分隔：只要这些网点</summary>
        [DefaultValue(null)] public string RelationStationIDs { get; set; }
        /// <summary>发票类型（调用方只设空）</summary>
        [DefaultValue(null)] public string FPType { get; set; }
        /// <summary>"1" = 所有网点，不加默认条件</summary>
        [DefaultValue(null)] public string IsDisplayAll { get; set; }
        /// <summary>"1" = 不含有上级的三级网点</summary>
        [DefaultValue(null)] public string IsNoIncludeLeafStation { get; set; }
        /// <summary>卸货方式</summary>
        [DefaultValue(null)] public string IsWorkgrooupUnload { get; set; }
        /// <summary>线路平台：只要该平台线路上的网点</summary>
        [DefaultValue(null)] public string PlatCode { get; set; }

        /// <summary>下拉列表宽度</summary>
        public int CustomWidth
        {
            get { return customWidth; }
            set
            {
                customWidth = value;
                // Only positive widths resize the popup, always to a height of 300; zero or a
                // negative value is stored but leaves the popup size as it was.
                if (value > 0) edit.Properties.PopupFormSize = new Size(value, 300);
            }
        }
        #endregion

        /// <summary>选中的网点编号（未选为空串）</summary>
        [DefaultValue("")]
        public string CustomStationValue
        {
            // An unselected editor has a null EditValue, which is reported as an empty string.
            get { return edit.EditValue == null ? "" : edit.EditValue.ToString(); }
            set { edit.EditValue = value; }
        }

        /// <summary>选中的网点名称</summary>
        [Browsable(false)]
        public override string Text
        {
            get { return edit.Text; }
            set { edit.Text = value; }
        }

        /// <summary>
        /// Hides Control.Focus instead of overriding it, so focus goes to the inner editor only
        /// when called through a UserStation-typed reference.
        /// </summary>
        public new bool Focus()
        {
            return edit.Focus();
        }

        /// <summary>
        /// 按当前条件重新读取网点列表，保留已选的值
        /// </summary>
        public void BindData()
        {
            // The current selection is saved before the data source is replaced and reapplied at
            // the end, so rebinding does not drop the chosen station.
            string value = CustomStationValue;
            // All stations are read in one query and filtered in memory by Accept, so changing
            // filters needs only another BindData call, not a different query.
            DataTable all = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,StationName,Spell,SType,BelongHQ,IsValid,PStationID,IsOutSide,IsVirtual,LineID,IsWorkgrooupUnload,BelongSWStation from TM_CityList order by StationID");
            DataTable dt = CreateTable();
            foreach (DataRow dr in all.Rows)
            {
                if (Accept(dr))
                {
                    // Only the number, name and spelling columns are kept, in the order
                    // CreateTable defines.
                    dt.Rows.Add(dr["StationID"], dr["StationName"], dr["Spell"]);
                }
            }
            // Sub-city rows are checked only for validity and BelongHQ; none of the other filters
            // in Accept apply to them, and their spelling column is left empty.
            if (ContainSubCity == "1")
            {
                DataTable sub = CallerFactory<ICityListService>.Instance.SqlTable("select StationID,SubCityName,BelongStationID,BelongHQ,IsValid from TM_SubCity");
                foreach (DataRow dr in sub.Rows)
                {
                    if ((CustomIsValid == "2" || dr["IsValid"].ToString() == "1")
                        && (string.IsNullOrEmpty(CustomBelongHQ) || dr["BelongHQ"].ToString() == CustomBelongHQ))
                    {
                        dt.Rows.Add(dr["StationID"], dr["SubCityName"], "");
                    }
                }
            }
            // DisplayMember and ValueMember must match the column names created in CreateTable, so
            // renaming a column there requires changing these lines too.
            edit.Properties.DataSource = dt;
            edit.Properties.DisplayMember = "网点名称";
            edit.Properties.ValueMember = "网点编号";
            edit.EditValue = value;
        }

        protected static DataTable CreateTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("网点编号", typeof(string));
            dt.Columns.Add("网点名称", typeof(string));
            dt.Columns.Add("拼音码", typeof(string));
            return dt;
        }

        /// <summary>
        /// Splits on both the ASCII and the full-width comma and strips surrounding spaces and
        /// single quotes. For example, "'0', 1，3" gives "0", "1", "3", and null or empty input
        /// gives an empty list.
        /// </summary>
        private static List<string> SplitList(string list)
        {
            List<string> items = new List<string>();
            foreach (string s in (list ?? "").Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string t = s.Trim().Trim('\'');
                if (t != "") items.Add(t);
            }
            return items;
        }

        /// <summary>
        /// Cached line IDs from Lines(), valid only while linesFor matches the current workgroup
        /// and platform pair.
        /// </summary>
        private HashSet<string> lineFilter;

        /// <summary>
        /// 一行网点是否满足当前条件
        /// </summary>
        protected virtual bool Accept(DataRow dr)
        {
            // IsDisplayAll "1" accepts every row before any other test, validity included.
            if (IsDisplayAll == "1")
                return true;
            // Any CustomIsValid other than "2", including null, requires IsValid to be exactly
            // "1".
            if (CustomIsValid != "2" && dr["IsValid"].ToString() != "1")
                return false;
            // SType must equal one listed code exactly; for example, "0,1,3" accepts SType "1" but
            // rejects "2".
            if (!string.IsNullOrEmpty(CustomSType) && !SplitList(CustomSType).Contains(dr["SType"].ToString()))
                return false;
            if (!string.IsNullOrEmpty(CustomBelongHQ) && dr["BelongHQ"].ToString() != CustomBelongHQ)
                return false;
            if (!string.IsNullOrEmpty(BelongStationID))
            {
                string p = dr["PStationID"].ToString();
                // The literal 自属网点 requires an empty parent; any other value requires the parent
                // station number to match it exactly.
                if (BelongStationID == "自属网点" ? p != "" : p != BelongStationID)
                    return false;
            }
            if (OnlySideOutStation == "1" && dr["IsOutSide"].ToString() != "1")
                return false;
            // Rejects any row that has a parent station, the same test the 自属网点 branch uses.
            if (IsNoIncludeLeafStation == "1" && dr["PStationID"].ToString() != "")
                return false;
            if (!string.IsNullOrEmpty(IsWorkgrooupUnload) && dr["IsWorkgrooupUnload"].ToString() != IsWorkgrooupUnload)
                return false;
            if (!string.IsNullOrEmpty(RelationStationIDs) && !SplitList(RelationStationIDs).Contains(dr["StationID"].ToString()))
                return false;
            // UserStations is cached per CurUserID, so the relation table is read once per bind,
            // not once per row.
            if (!string.IsNullOrEmpty(CurUserID) && !UserStations().Contains(dr["StationID"].ToString()))
                return false;
            // When either the workgroup or the platform filter is set, the station's LineID must
            // be in Lines(); an empty result from Lines() rejects every row.
            if ((!string.IsNullOrEmpty(CurWorkerGroup) || !string.IsNullOrEmpty(PlatCode)) && !Lines().Contains(dr["LineID"].ToString()))
                return false;
            return true;
        }

        /// <summary>
        /// userStationsFor records which CurUserID the cached userStations set was built for.
        /// </summary>
        private string userStationsFor;
        private HashSet<string> userStations;

        private HashSet<string> UserStations()
        {
            // The set is rebuilt only when it has never been built or CurUserID has changed, so
            // repeated binds for the same user reuse it.
            if (userStations == null || userStationsFor != CurUserID)
            {
                userStations = new HashSet<string>();
                userStationsFor = CurUserID;
                DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select CStationID,UserName from T_ACL_UserStationRelation");
                foreach (DataRow dr in dt.Rows)
                {
                    // UserName must match CurUserID exactly, case included.
                    if (dr["UserName"].ToString() == CurUserID) userStations.Add(dr["CStationID"].ToString());
                }
            }
            return userStations;
        }

        private string linesFor;

        /// <summary>
        /// 班组的装车线路和/或平台的线路（两者都给时取交集）
        /// </summary>
        private HashSet<string> Lines()
        {
            // The cache key combines both filters, such as "G01|P1", so a change to either one
            // rebuilds the set.
            string key = CurWorkerGroup + "|" + PlatCode;
            if (lineFilter == null || linesFor != key)
            {
                linesFor = key;
                HashSet<string> lines = null;
                // LoadLineID is a comma list, and all rows with the same GroupCode are merged; for
                // example, "1,2" and "3" give {1,2,3}.
                if (!string.IsNullOrEmpty(CurWorkerGroup))
                {
                    lines = new HashSet<string>();
                    DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select GroupCode,LoadLineID from TT_Workgroup");
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["GroupCode"].ToString() == CurWorkerGroup)
                            lines.UnionWith(SplitList(dr["LoadLineID"].ToString()));
                    }
                }
                if (!string.IsNullOrEmpty(PlatCode))
                {
                    HashSet<string> plat = new HashSet<string>();
                    DataTable dt = CallerFactory<ICityListService>.Instance.SqlTable("select ID,PlatCode from TT_LineMain");
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["PlatCode"].ToString() == PlatCode) plat.Add(dr["ID"].ToString());
                    }
                    // With both filters set, only lines present in both survive; for example,
                    // group lines {1,2,3} and platform lines {2,4} leave {2}.
                    if (lines == null) lines = plat; else lines.IntersectWith(plat);
                }
                // Falling back to an empty set keeps lineFilter non-null, so the cache check above
                // still treats it as built.
                lineFilter = lines ?? new HashSet<string>();
            }
            return lineFilter;
        }
    }
}
