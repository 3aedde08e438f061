/*
 * Formats the freight grid's cells and column widths, and turns the form's filter controls into a
 * SQL condition fragment for loading rows. InitDictItem sets the default date range, lookup lists,
 * colour thresholds, the outside-station flag and the columns of the shared dt table. The grid's
 * display hook then rewrites codes and dates into readable text for each painted cell. Refresh and
 * page-change events both reload through BindData. GetConditionSql depends on isoutside and the
 * filter controls that InitDictItem fills, and every raw value spliced into SQL text passes
 * through EscapeSqlLiteral.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    public partial class FrmTakeFreight : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Only DisplayText is changed here; the underlying cell value is left as it is. Field
        /// names are compared in upper case, so the source columns must arrive upper-cased for any
        /// branch to match. A branch that does not assign DisplayText leaves the grid's default
        /// text, so an unlisted code shows as its raw value.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // Null values are left alone. DBNull, or any date not later than the start of 1900, is
            // blanked so empty database dates do not show as real times.
            if (e.Column.ColumnType == typeof(DateTime) || e.Column.ColumnType == typeof(DateTime?))
            {
                string fieldName = e.Column.FieldName;
                // StationInDate and DeliverDate use the short month-day form. TakeDate is excluded
                // from both branches and keeps the grid's default format. Every other date column
                // gets the full year-month-day form.
                if (fieldName == "StationInDate".ToUpper() || fieldName == "DeliverDate".ToUpper())
                {
                    if (e.Value != null)
                    {
                        if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                            e.DisplayText = "";
                        else
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("MM-dd HH:mm");
                    }
                }
                else if (fieldName != "TakeDate".ToUpper())
                {
                    if (e.Value != null)
                    {
                        if (e.Value == DBNull.Value || Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                            e.DisplayText = "";
                        else
                            e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                    }
                }

            }
            // Fee columns are shown as whole numbers, and zero is shown blank. For example, 12.6
            // is formatted with "f0" as "13", while 0 gives an empty cell.
            if (e.Column.FieldName == "BFVALUE" || e.Column.FieldName == "COMMISION" || e.Column.FieldName == "BFVALUE" || e.Column.FieldName == "SHFVALUE" || e.Column.FieldName == "PSFEE" || e.Column.FieldName == "CXPSFEE")
            {
                if (e.Value.ToString().ToDecimal() != 0)
                    e.DisplayText = e.Value.ToString().ToDecimal().ToString("f0");
                else
                    e.DisplayText = "";

            }
            // Codes 0 and 1 get a label, while 2 and 3 are deliberately blanked. Any other code
            // keeps its raw text.
            if (e.Column.FieldName == "ISDELIVER")
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "0")
                    {
                        e.DisplayText = "免费";
                    }
                    if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "收费";
                    }
                    if (Convert.ToString(e.Value) == "2")
                    {
                        e.DisplayText = "";
                    }
                    if (Convert.ToString(e.Value) == "3")
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Ticket-type codes 0 through 6 each map to one label. The chain is exclusive, so only
            // the first matching code applies.
            if (e.Column.FieldName == "BillProperty".ToUpper())
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "0")
                    {
                        e.DisplayText = "普票";
                    }
                    else if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "返程";
                    }
                    else if (Convert.ToString(e.Value) == "2")
                    {
                        e.DisplayText = "回单";
                    }
                    else if (Convert.ToString(e.Value) == "3")
                    {
                        e.DisplayText = "VIP票";
                    }
                    else if (Convert.ToString(e.Value) == "4")
                    {
                        e.DisplayText = "取件";
                    }
                    else if (Convert.ToString(e.Value) == "5")
                    {
                        e.DisplayText = "换货";
                    }
                    else if (Convert.ToString(e.Value) == "6")
                    {
                        e.DisplayText = "返回";
                    }
                }
            }
            // Only the value "1" gets the return-receipt label. Every other non-null value is
            // blanked, including values other than 0.
            if (e.Column.FieldName == "ISBACKTICKET")
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "签回单";
                    }
                    else
                        e.DisplayText = "";
                }
            }
            if (e.Column.FieldName == "DEALSTATE")
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "0")
                    {
                        e.DisplayText = "申请中";
                    }
                    else if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "同意返回";
                    }
                    else if (Convert.ToString(e.Value) == "2")
                    {
                        e.DisplayText = "拒绝返回";
                    }
                    else if (Convert.ToString(e.Value) == "3")
                    {
                        // Code 3 needs a second field, so it reads DEALDATE from dtinfo at the
                        // row's list-source index. This only works if dtinfo is the table behind
                        // the grid with the same row order. The date is embedded in the label as
                        // month-day.
                        DataRow dr = dtinfo.Rows[e.ListSourceRowIndex];
                        string date = Convert.ToDateTime(dr["DEALDATE"].ToString()).ToString("MM-dd");
                        e.DisplayText = "同意到" + date + "返回";
                    }
                    else if (Convert.ToString(e.Value) == "4")
                    {
                        e.DisplayText = "处理中";
                    }
                }
            }
            // The three notification flags show blank for 0. Any other value keeps the grid's
            // default text.
            if (e.Column.FieldName == "SMSINFORM" || e.Column.FieldName == "TELINFORM" || e.Column.FieldName == "WXInform".ToUpper())
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "0")
                    {
                        e.DisplayText = "";
                    }
                }
            }
            // Waiting-for-notice flag: 0 is blank, 1 and 2 get labels, and other codes show raw.
            if (e.Column.FieldName == "ISWAITINFORM")
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "0")
                    {
                        e.DisplayText = "";
                    }
                    else if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "是";
                    }
                    else if (Convert.ToString(e.Value) == "2")
                    {
                        e.DisplayText = "可以放货";
                    }
                }
            }
            if (e.Column.FieldName == "DeliverType".ToUpper())
            {
                if (e.Value != null)
                {
                    // The pick-up delivery type ("自提") is shown blank. Every other delivery type
                    // is shown as its stored text.
                    e.DisplayText = e.Value.ToString() == "自提" ? "" : e.Value.ToString();
                }
            }
            // These codes are the same ones bound into txtPaymentType by InitDictItem. The "-1"
            // option there is filter-only and never appears as a stored value.
            if (e.Column.FieldName == "PaymentType".ToUpper())
            {
                if (e.Value != null)
                {
                    if (Convert.ToString(e.Value) == "0")
                    {
                        e.DisplayText = "聚合码支付";
                    }
                    else if (Convert.ToString(e.Value) == "1")
                    {
                        e.DisplayText = "现金支付";

                    }
                    else if (Convert.ToString(e.Value) == "2")
                    {
                        e.DisplayText = "欠款签收";
                    }
                }
            }
        }

        /// <summary>
        /// Every column is first reset to 60, then named columns are widened. StationInDate is
        /// listed twice, and the later call sets it to 130, which is the width that remains.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (winGridView1.gridView1.Columns.Count > 0)
            {

                foreach (DevExpress.XtraGrid.Columns.GridColumn column in winGridView1.gridView1.Columns)
                {
                    column.Width = 60;
                }
                SetGridColumWidth("BillId".ToUpper(), 80);
                SetGridColumWidth("BillCode".ToUpper(), 65);
                SetGridColumWidth("SName".ToUpper(), 70);
                SetGridColumWidth("Saddress".ToUpper(), 80);
                SetGridColumWidth("State".ToUpper(), 80);
                SetGridColumWidth("StationInDate".ToUpper(), 90);
                SetGridColumWidth("Ephone".ToUpper(), 100);
                SetGridColumWidth("Sphone".ToUpper(), 100);
                SetGridColumWidth("FreightNum".ToUpper(), 40);
                SetGridColumWidth("TakeDate".ToUpper(), 150);
                SetGridColumWidth("SendDate".ToUpper(), 90);
                SetGridColumWidth("StationInDate".ToUpper(), 130);
                SetGridColumWidth("FreightName".ToUpper(), 80);
                SetGridColumWidth("DealState".ToUpper(), 80);
                SetGridColumWidth("IsDeliver".ToUpper(), 80);
            }
        }
        /// <summary>
        /// The column is looked up by field name and silently skipped when absent. This lets the
        /// width list name columns that a given query does not return.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            var c = winGridView1.gridView1.Columns.ColumnByFieldName(columnName);
            if (c != null)
            {
                c.Width = width;
            }
        }

        public override void FormOnLoad()
        {

        }

        /// <summary>
        /// Must run before the first search, because GetConditionSql reads the lookups, dates and
        /// isoutside that it fills.
        /// </summary>
        private void InitDictItem()
        {
            // The default range runs from 30 days ago to today, in yyyy-MM-dd. This is the same
            // text format that GetConditionSql compares against ADDTIME for the arrival-station
            // state.
            this.textEdit1.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
            this.textEdit2.Text = DateTime.Now.ToString("yyyy-MM-dd");
            List<CListItem> itemsCity = new List<CListItem>();
            itemsCity = CityListDropBind;

            txtSaddress.BindData();

            CreateTable();

            btnCancel.Enabled = true;
            btnReprint.Enabled = true;

            // The age thresholds for row colouring come from DtColorSet rows whose Memo is 5, 7
            // and 10. Each Select must return at least one row, or indexing [0] throws
            // IndexOutOfRangeException.
            DataRow[] TwoDay = DtColorSet.Select("Memo='5'");
            blueDay = TwoDay[0]["ConValue"].ToString().ToInt32(0);
            DataRow[] ThreeDay = DtColorSet.Select("Memo='7'");
            PinkDay = ThreeDay[0]["ConValue"].ToString().ToInt32(0);
            DataRow[] FourDay = DtColorSet.Select("Memo='10'");
            redDay = FourDay[0]["ConValue"].ToString().ToInt32(0);
            // Only workers of the login station with State '1' are offered as senders. The station
            // ID is escaped because it is concatenated into the SQL text.
            DataTable dtWorker = CallerFactory<IWorkerInfoService>.Instance.SqlTable("select WorkerName,Tel from TC_WorkerInfo where StationID='" + EscapeSqlLiteral(LoginUserInfo.StationID) + "' and State='1'");
            for (int i = 0; i < dtWorker.Rows.Count; i++)
            {
                this.txtSendPerson.Properties.Items.Add(dtWorker.Rows[i]["WorkerName"].ToString());
            }

            // The empty-string value means "all", so choosing it adds no follow-status
            // restriction.
            CListItem[] city1 = new CListItem[3];
            city1[0] = new CListItem("未关注", "0");
            city1[1] = new CListItem("已关注", "1");
            city1[2] = new CListItem("所有", "");
            txtWXState.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, city1, null, string.Empty, string.Empty, string.Empty, false, string.Empty, true);
            // isoutside is read once here and later decides whether GetConditionSql appends the
            // outside-station clause. FindSingle must return a record for the station, or reading
            // IsOutSide fails.
            isoutside = CallerFactory<ICityListService>.Instance.FindSingle("StationID='" + EscapeSqlLiteral(LoginUserInfo.StationID) + "'").IsOutSide;
            CListItem[] city2 = new CListItem[5];
            city2[0] = new CListItem("所有", "");
            city2[1] = new CListItem("自提", "自提");
            city2[2] = new CListItem("送货", "送货");
            city2[3] = new CListItem("区域派送", "区域派送");
            city2[4] = new CListItem("运费含送货", "运费含送货");

            txtDeliverType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, city2, null, string.Empty, string.Empty, string.Empty, false, string.Empty, true);
            // "-1" stands for unsettled and is translated by GetConditionSql into an
            // empty-PaymentType test. The empty value applies no payment filter.
            CListItem[] city3 = new CListItem[5];
            city3[0] = new CListItem("所有", "");
            city3[1] = new CListItem("未结算", "-1");
            city3[2] = new CListItem("欠款签收", "2");
            city3[3] = new CListItem("现金支付", "1");
            city3[4] = new CListItem("聚合码支付", "0");

            txtPaymentType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, city3, null, string.Empty, string.Empty, string.Empty, false, string.Empty, true);
        }
        /// <summary>
        /// Adds the columns to the shared dt through the shared dc field. Calling it a second time
        /// on the same dt throws DuplicateNameException, because the column names repeat.
        /// </summary>
        private void CreateTable()
        {
            dc = new DataColumn("ID", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BillId", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Payment", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Carriage", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("PSFee", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("RawSHFValue", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Commision", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("EName", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Eaddress", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);
            dc = new DataColumn("Sphone", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("FreightNum", System.Type.GetType("System.String"));
            dt.Columns.Add(dc);

            dc = new DataColumn("OutSideFee", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc = new DataColumn("BFValue", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            //cxpsfee
            dc = new DataColumn("CXPSFee", System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);

        }
        /// <summary>
        /// Both refresh and paging rebuild the data through BindData, so the current filters and
        /// page are applied again.
        /// </summary>
        private void winGridView1_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }
        private void winGridView1_OnStartExport(object sender, EventArgs e)
        {
            // Export takes the rows the grid shows.
            winGridView1.AllToExport = winGridView1.DataSource as DataTable;
        }
        private void winGridView1_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// Returns condition text without the leading keyword, ready to be appended to a query.
        /// </summary>
        private string GetConditionSql()
        {
            // A non-null advanceCondition replaces every form filter inside the block below. The
            // arrival-state date range, the outside clause and the payment filter further down are
            // still appended to it.
            var strOut = advanceCondition;
            if (strOut == null)
            {
                strOut = new SearchCondition();
                // The state filter is always added. The chosen state then decides which date
                // column and which station column limit the rows.
                strOut.AddCondition("State", txtState.EditValue.ToString(), SqlOperator.Equal);
                if (txtState.EditValue.ToString() == "在到达站")
                {
                    strOut.AddCondition("a.EndStation", LoginUserInfo.StationID, SqlOperator.Equal);
                }
                else if (txtState.EditValue.ToString() == "派送中")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(strOut, "DeliverDate", this.textEdit1, this.textEdit2);
                    strOut.AddCondition("a.EndStation", LoginUserInfo.StationID, SqlOperator.Equal);
                }
                else if (txtState.EditValue.ToString() == "已提")
                {
                    MELNEMEX.Framework.BaseUI.ExtensionMethod.AddDateCondition(strOut, "TakeDate", this.textEdit1, this.textEdit2);
                    strOut.AddCondition("f.TakeStation", LoginUserInfo.StationID, SqlOperator.Equal);
                }
                // The bill fields use exact matches, while names, phones and sub-city use Like.
                // Return tickets (BillProperty 2) are always excluded.
                strOut.AddCondition("BillID", txtBillID.Text.Trim(), SqlOperator.Equal);
                strOut.AddCondition("BillCode", this.txtBillCode.Text.Trim(), SqlOperator.Equal);
                strOut.AddCondition("a.StartStation", this.txtSaddress.CustomStationValue, SqlOperator.Equal);
                strOut.AddCondition("EName", this.txtEName.Text.Trim(), SqlOperator.Like);
                strOut.AddCondition("EPhone", this.txtEPhone.Text.Trim(), SqlOperator.Like);
                strOut.AddCondition("SName", this.txtSName.Text.Trim(), SqlOperator.Like);
                strOut.AddCondition("SPhone", this.txtSPhone.Text.Trim(), SqlOperator.Like);
                strOut.AddCondition("DeliverType", this.txtDeliverType.EditValue.ToString(), SqlOperator.Equal);
                strOut.AddCondition("BillProperty", "2", SqlOperator.NotEqual);
                strOut.AddCondition("SendPerson", this.txtSendPerson.Text.Trim(), SqlOperator.Equal);
                strOut.AddCondition("SubCity", this.txtSubCity.Text.Trim(), SqlOperator.Like);

            }
            // Every "Where" occurrence is stripped (case-sensitive) so the fragment can follow an
            // existing clause. The extra conditions below start with "and" for the same reason.
            string conditionSql = strOut.BuildConditionSql().Replace("Where", "");
            if (isoutside == "1")
            {
                // For an outside station, a row passes if FP_Type is '1', or if its joined station
                // is not outside. An outside joined station also passes when its name equals the
                // bill's SubCity or SubCity is empty.
                conditionSql += " and (FP_Type='1' or (FP_Type<>'1' and j.isoutside='0') or (FP_Type<>'1' and j.isoutside='1' and (j.StationName= a.SubCity or a.SubCity='')))";
            }
            if (txtState.EditValue.ToString() == "在到达站")
            {
                // Style 121 renders ADDTIME as zero-padded year-first text, and its first 10
                // characters compare correctly as strings against the yyyy-MM-dd values in
                // textEdit1 and textEdit2. Both ends of the range are inclusive.
                conditionSql += " AND convert(varchar(10),F.ADDTIME,121)  <=  '" + EscapeSqlLiteral(this.textEdit2.Text) + "' ";
                conditionSql += "AND convert(varchar(10),F.ADDTIME,121)  >=  '" + EscapeSqlLiteral(this.textEdit1.Text) + "'";
            }
            // An empty selection adds nothing. "-1" matches rows whose PaymentType is null or
            // empty, and any other code must match exactly.
            if (this.txtPaymentType.EditValue.ToString() != "")
            {
                if (this.txtPaymentType.EditValue.ToString() == "-1")
                {
                    conditionSql += " and isnull(PaymentType,'')=''";
                }
                else
                    conditionSql += " and isnull(PaymentType,'')='" + EscapeSqlLiteral(this.txtPaymentType.EditValue.ToString()) + "'";
            }
            return conditionSql;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// a'b becomes a''b. A null argument becomes an empty string through Convert.ToString.
        /// Callers still supply the surrounding quotes themselves.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
