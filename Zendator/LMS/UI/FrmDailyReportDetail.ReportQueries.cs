/*
 * Fills a detail grid for one line of a station's daily report, chosen by the form's dataType.
 * BindData runs a long series of independent if blocks. Each matching block registers captions,
 * sets PrintTitle and DisplayColumns, and builds strSql from the quote-doubled reportDate and
 * stationID. The SQL then runs once through the freight-bill service, the table is bound and kept
 * in dtsouce, and a second series of dataType tests turns on footer sums. FinancialAll also builds
 * PZSql and strDFKM, and the two All types show filter boxes whose values feed the next call. The
 * window caption ends up as the print title.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraTreeList.Nodes;
using System.Runtime.CompilerServices;
using MELNEMEX.Framework.ControlUtil.UI;
namespace Zendator.LMS.UI
{
	public partial class FrmDailyReportDetail : BaseDock
	{
		/// <summary>
		/// Fills the grid for one detail type. Each block below that matches dataType registers
		/// column captions, the print title, the visible columns and the SQL. The shared tail then
		/// runs the query, binds it and adds footer sums. The blocks are separate ifs, not an else
		/// chain. If two blocks match the same dataType, both sets of captions stay registered, but
		/// the later block's strSql and DisplayColumns win. dataType must not be null: the first
		/// test only compares it, but the second calls dataType.ToUpper() and would throw.
		/// </summary>
		private void BindData()
		{
			// Doubling every single quote keeps a quote inside the value from closing the SQL
			// string literal it is pasted into. A null input stays null. Almost every block
			// compares reportDate with convert(varchar(10),col,121), which keeps the first ten
			// characters of the stored value in yyyy-mm-dd form. So reportDate must be in that
			// form, and a row stored at any time of that day matches. In FinancialAll and
			// PayCostAll this value is the start of a date range instead.
			string reportDate = this.reportDate == null ? null : this.reportDate.Replace("'", "''");
			// Escaped the same way as reportDate. In FinancialAll and PayCostAll this value holds
			// the end of the date range, not a station code.
			string stationID = this.stationID == null ? null : this.stationID.Replace("'", "''");
			// strSql is the only one of these three strings the shared tail reads. A matching
			// block overwrites what it sets, so a value from an earlier matching block survives
			// only where a later block leaves it untouched.
			string strSql = "";
			// strSql is built by pasting strField in, so each alias written here becomes a column
			// name of the returned table. The captions, DisplayColumns and the footer lookups all
			// refer to those names.
			string strField = "";
			// A comma-separated list of result column names. Each block hands it to DisplayColumns
			// as its last step.
			string strColumns = "";
			// Most blocks test both the exact mixed-case name and its all-upper-case form, so
			// callers may pass either. Blocks that compare dataType.ToUpper() accept any casing.
			// Blocks that compare dataType with a literal or a ".ToUpper()" constant match only
			// that exact spelling.
			if (dataType == "ContactsMoney" || dataType == "ContactsMoney".ToUpper())
			{
				// Captions are keyed by result field name, so each alias must match an output name
				// in strField, not a table-qualified expression.
				winGridView1.AddColumnAlias("AuditDate", "记账日期");
				winGridView1.AddColumnAlias("CreateDate", "交易日期");
				winGridView1.AddColumnAlias("OperDate", "录入日期");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("RType", "交易类型");
				winGridView1.AddColumnAlias("Type", "交易类别");
				winGridView1.AddColumnAlias("RCarriage", "金额");
				winGridView1.AddColumnAlias("Card", "对方卡号");
				winGridView1.AddColumnAlias("PosCard", "POS终端号");
				winGridView1.AddColumnAlias("Number", "流水号");
				winGridView1.AddColumnAlias("State", "状态");
				winGridView1.AddColumnAlias("OperName", "录入人");
				winGridView1.AddColumnAlias("Auditer", "记账人");
				winGridView1.AddColumnAlias("Remark", "备注");
				// PrintTitle is read again at the very end of BindData and copied into the form's
				// Text, so this string is also the window caption for this list.
				winGridView1.PrintTitle = "资金往来";
				// strField is the SQL select list; strColumns is the grid's visible column list
				// and must use the output aliases. StationName is a second copy of StationID; this
				// query does not look up a name.
				strField = "AuditDate,CreateDate,OperDate,StationID,StationID as StationName,RType,Type,RCarriage,Card,PosCard,Number,State,OperName,Auditer,Remark";
				strColumns = "AuditDate,CreateDate,OperDate,StationID,StationName,RType,Type,RCarriage,Card,PosCard,Number,State,OperName,Auditer,Remark";
				// Only records with State '1' are listed, for one station and one AuditDate day.
				strSql = "select " + strField + " from TFin_CityRemitance where convert(varchar(10),AuditDate,121)='" + reportDate + "' and StationID='" + stationID + "' and State='1' ";
				// Fields that are returned but not listed in DisplayColumns stay out of view.
				winGridView1.DisplayColumns = strColumns;
			}
			// Three types share these captions. The End variant is matched through ToUpper, so any
			// casing reaches it.
			if (dataType == "BehoveCommision" || dataType == "BehoveCommision".ToUpper() || dataType.ToUpper() == "EndBehoveCommision".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("ArriveStation", "到达网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "到达网点名称");
				winGridView1.AddColumnAlias("SubCity", "到达站名称");
				winGridView1.AddColumnAlias("Commision", "代收款");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("YS_Date", "记账日期");
				// All three types print under this one title. Only the query differs between the
				// End type and the other two.
				winGridView1.PrintTitle = "应收货款";
				// The two non-End types read pre-commission rows by YS_Date and YS_Station. The
				// End type reads the bill and its take-balance by CommisionHXDate and the bill's
				// EndStation.
				if (dataType.ToUpper() != "EndBehoveCommision".ToUpper())
				{
					// ArriveStation and ArriveStationName carry the same EndStation code, because
					// no name lookup is joined. The amount shown as Commision is the commission
					// row's DSKValue, and YS_Date is that row's booking date.
					strField = "c.BillID,EndStation ArriveStation,EndStation ArriveStationName,c.SubCity,d.DSKValue as Commision,RedWordType,d.YS_Date";
					strColumns = "BillID,ArriveStation,ArriveStationName,SubCity,Commision,RedWordType,YS_Date";
					// The right join keeps every commission row even when no bill matches; bill
					// columns such as BillID are then NULL. DSKValue<>0 drops zero amounts, and
					// NULL amounts as well, because a comparison with NULL is never true.
					strSql = "select " + strField + " from tf_freightbill c right join TFin_PreCommisionData d on d.BillPkid=c.ID where convert(varchar(10),d.YS_Date,121)='" + reportDate + "' and d.YS_Station='" + stationID + "' and d.DSKValue<>0";
				}
				else
				{
					// This branch shows the bill's own Commision and the take-balance
					// CommisionHXDate under the YS_Date name, so the captions registered above
					// still fit the result.
					strField = "a.BillID,a.EndStation ArriveStation,a.EndStation ArriveStationName,a.SubCity,a.Commision as Commision,b.CommisionHXDate YS_Date";
					strColumns = "BillID,ArriveStation,ArriveStationName,SubCity,Commision,RedWordType,YS_Date";
					// The left join gives bills without a take-balance row a NULL CommisionHXDate,
					// so the date tests exclude them. with(nolock) reads the bill table without
					// taking shared locks, so rows from open transactions can appear.
					strSql = "SELECT " + strField + "  from  TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b on a.ID=b.BillPkid where CommisionHXDate is not null and convert(varchar(10),CommisionHXDate,121)='" + reportDate + "' and a.EndStation='" + stationID + "' and a.Commision<>0";
				}
				// Set once after either branch, so the list chosen by the inner if is the one the
				// grid receives.
				winGridView1.DisplayColumns = strColumns;
			}
			// Same as BehoveCommision, but against the Fin copy of the commission table. A left
			// join to TM_CityList supplies StationName, which is NULL when YS_Station has no city
			// row.
			if (dataType.ToUpper() == "FinBehoveCommision".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("StationName", "记账网点");
				winGridView1.AddColumnAlias("Commision", "代收款");
				winGridView1.AddColumnAlias("ArriveStation", "到达网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "到达网点名称");
				winGridView1.AddColumnAlias("SubCity", "到达站名称");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("YS_Date", "记账日期");
				winGridView1.PrintTitle = "应收货款";
				strField = "c.BillID,StationName,EndStation ArriveStation,EndStation ArriveStationName,c.SubCity,d.DSKValue as Commision,RedWordType,d.YS_Date";
				// Apart from StationName placed after BillID, this list is the same as
				// BehoveCommision's, so the shared captions and the Commision footer apply
				// unchanged.
				strColumns = "BillID,StationName,ArriveStation,ArriveStationName,SubCity,Commision,RedWordType,YS_Date";
				strSql = "select " + strField + " from tf_freightbill c right join TFin_PreCommisionDataFin d on d.BillPkid=c.ID left join TM_CityList e on d.YS_Station=e.StationID where convert(varchar(10),d.YS_Date,121)='" + reportDate + "' and d.YS_Station='" + stationID + "' and d.DSKValue<>0";
				winGridView1.DisplayColumns = strColumns;
			}
			// Payout of collected amounts by the paying station on the sign day.
			if (dataType == "CommisionPutOut" || dataType == "CommisionPutOut".ToUpper())
			{
				winGridView1.AddColumnAlias("SignDate", "发放日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Commision", "货款");
				winGridView1.AddColumnAlias("SumPoundage", "总手续费");
				winGridView1.AddColumnAlias("StationPoundage", "网点手续费");
				winGridView1.AddColumnAlias("TPoundage", "手续费");
				winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");
				winGridView1.AddColumnAlias("SF", "冲账货款");
				winGridView1.AddColumnAlias("PutStation", "发放网点编码");
				winGridView1.AddColumnAlias("PutStationName", "发放网点名称");
				winGridView1.AddColumnAlias("DKCarriage", "代扣运费");
				winGridView1.AddColumnAlias("DKDeliver", "代扣送货费");
				winGridView1.AddColumnAlias("DKInsurance", "代扣保费");
				winGridView1.AddColumnAlias("TCommison", "实发货款");
				winGridView1.PrintTitle = "货款发放";
				// SF is the amount after poundage. Example: Commision 1000 and TPoundage 8 give SF
				// 992. SumPoundage wraps TPoundage in isnull and shows 0 when it is missing, but
				// SF does not, so SF is NULL in that case. SubCity is blanked when it equals
				// EAddress; when either side is NULL the test is not true, so '' is shown.
				strField = " SignDate,BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,Case when EAddress<>SubCity then SubCity else '' end SubCity,b.Commision,DKCarriage,DKDeliver,DKInsurance,isnull(c.TPoundage,0) SumPoundage,c.StationPoundage,TCommison,(b.Commision-c.TPoundage) SF,c.TPoundage,TThirdPoundage,PutStation,PutStation as PutStationName";
				// The bill-level StartStation and EndStation codes are selected twice, but only
				// the Name copies are listed here, so the plain code columns stay out of view.
				strColumns = "SignDate,BillID,StartStationName,EndStationName,SubCity,Commision,DKCarriage,DKDeliver,DKInsurance,SumPoundage,StationPoundage,TCommison,SF,PutStation,PutStationName";
				// The comma joins act as inner joins, so a bill is listed only when it has a
				// take-balance row, a bill-info row and a download-detail row. A NULL DownBillCode
				// counts as empty and is included.
				strSql = "select " + strField + " from TF_FreightTakeBalance a with (nolock), V_FreightBillInfo b with(nolock),TFin_SCardDownloadDetail c with (nolock) where a.CommisionState='3' and a.BillPkid=b.id and a.BillPkid=c.BillPkid and convert(varchar(10),SignDate,121)='" + reportDate + "' and SignState='Y'  and isnull(DownBillCode,'')=''  and PutStation='" + stationID + "' order by SignDate";
				winGridView1.DisplayColumns = strColumns;
			}
			// Refund of the station's own share of poundage on payouts from this station.
			if (dataType.ToUpper() == "BackZFPoundage" || dataType.ToUpper() == "BackZFPoundage".ToUpper())
			{
				winGridView1.AddColumnAlias("SignDate", "发放日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Commision", "货款");
				winGridView1.AddColumnAlias("TPoundage", "手续费");
				winGridView1.AddColumnAlias("TThirdPoundage", "下沉手续费");
				winGridView1.AddColumnAlias("PutStation", "发放网点编码");
				winGridView1.AddColumnAlias("PutStationName", "发放网点名称");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.PrintTitle = "返自发手续费";
				// StationPoundage is returned under the TPoundage name, so that column and its
				// footer show the station share, not the total poundage.
				strField = "SignDate,BillID,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,Case when d.StationName<>SubCity then SubCity else '' end SubCity,b.Commision,c.StationPoundage TPoundage,c.TThirdPoundage,PutStation,PutStation as PutStationName";
				// SubCity is blanked when it equals the end station's city name. If either side is
				// NULL the test is not true and '' is shown. The comma join to TM_CityList d drops
				// bills whose end station has no city row.
				strColumns = "SignDate,BillID,StartStationName,EndStationName,SubCity,Commision,TPoundage,PutStation,PutStationName";
				// Only rows with a positive station share are listed. The end station must exist
				// in TM_CityList for the SubCity comparison.
				strSql = "select " + strField + " from TF_FreightTakeBalance a with (nolock), TF_FreightBill b with(nolock),TFin_SCardDownloadDetail c,TM_CityList d with (nolock) where a.CommisionState='3' and a.BillPkid=b.id and a.BillPkid=c.BillPkid and convert(varchar(10),SignDate,121)='" + reportDate + "' and SignState='Y' and b.EndStation=d.StationID and isnull(DownBillCode,'')=''  and PutStation='" + stationID + "' and c.StationPoundage>0  order by SignDate";
				winGridView1.DisplayColumns = strColumns;
			}
			// The End variant starts from the same captions, then replaces strField, strColumns
			// and strSql below.
			if (dataType == "CarriageArrive" || dataType == "CarriageArrive".ToUpper() || dataType.ToUpper() == "EndCarriageArrive".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("E_YSDate", "记账日期");
				winGridView1.PrintTitle = "到货提付运费";
                // EndStationName is the bill's EndStation code again; only codes are available
                // because no city list is joined. Payment, Carriage, RedWordType and E_YSDate come
                // from the allocation row d, and the rest from the bill c.
                strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation 'EndStationName',c.SubCity,c.BillID,c.BillCode,c.FreightName,d.Payment,d.Carriage,d.RedWordType,d.E_YSDate";
				// Every filter in the base query is on the allocation row d. An allocation row
				// with no matching bill is therefore kept and shows NULL in the bill columns, such
				// as BillID and BillCode.
				strColumns = "StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,RedWordType,E_YSDate";
				// Only pay-on-arrival ('提付') allocation rows, by E_YSDate at the allocation's
				// EndStation. Red-word type 'XGCTF' is left out; a NULL type counts as empty and
				// stays in.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where d.Payment='提付' and convert(varchar(10), E_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and isnull(RedWordType,'')!='XGCTF' order by c.billcode";
				// The End variant keys on FP_Date and TakeStation instead. It reads Payment from
				// the bill rather than from the allocation row, shows a blank RedWordType, and has
				// no 'XGCTF' exclusion.
				if (dataType.ToUpper() == "EndCarriageArrive".ToUpper())
				{
                    // Both station columns take the allocation's TakeStation, so for this variant
                    // the column captioned 到达网点 shows the take station. FP_Date is returned as
                    // E_YSDate and RedWordType as an empty literal, keeping the same column names
                    // as the base query.
                    strField = "c.StartStation,c.StartStation as StartStationName,TakeStation EndStation,d.TakeStation 'EndStationName',c.SubCity,c.BillID,c.BillCode,c.FreightName,c.Payment,d.Carriage,'' RedWordType,FP_Date 'E_YSDate'";
					strColumns = "StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,RedWordType,E_YSDate";
					// The right join keeps allocation rows without a bill, but the test on
					// c.Payment then drops them, because a NULL Payment never equals '提付'.
					strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID left join TF_FreightTransfer b on c.ID=b.BillPkid where c.Payment='提付' and convert(varchar(10), FP_Date,121)='" + reportDate + "' and d.TakeStation='" + stationID + "' order by c.billcode";
				}
				// Set after the End override, so the variant's list is the one used; it is the
				// same as the base list.
				winGridView1.DisplayColumns = strColumns;
			}
			// Same as CarriageArrive, but keyed on S_YSDate instead of E_YSDate.
			if (dataType.ToUpper() == "FinCarriageArrive".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.PrintTitle = "到货提付运费";
                // Same select list as CarriageArrive except that S_YSDate replaces E_YSDate. The
                // 记账日期 caption is therefore registered on S_YSDate above.
                strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation 'EndStationName',c.SubCity,c.BillID,c.BillCode,c.FreightName,d.Payment,d.Carriage,d.RedWordType,d.S_YSDate";
				strColumns = "StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,RedWordType,S_YSDate";
				// As in CarriageArrive, all filters are on d, so allocation rows without a bill
				// stay in with NULL bill columns.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where d.Payment='提付' and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and isnull(RedWordType,'')!='XGCTF' order by c.billcode";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Lists OutSideFee and OutSideFeeZB for '提付' allocation
			// rows. Both are shown, and the footer sums both.
			if (dataType == "OutSideFeeArrive" || dataType == "OutSideFeeArrive".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("OutSideFee", "省外运费");
				winGridView1.AddColumnAlias("OutSideFeeZB", "总部省外运费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("E_YSDate", "记账日期");
				winGridView1.PrintTitle = "到货提付省外运费";
                // No end-station columns are selected for this type. The start station appears as
                // code and again under StartStationName, both holding the bill's StartStation.
                strField = "c.StartStation,c.StartStation as StartStationName,c.BillID,c.BillCode,c.FreightName,d.Payment,d.OutSideFee,OutSideFeeZB,d.RedWordType,d.E_YSDate";
				strColumns = "StartStation,StartStationName,BillID,BillCode,FreightName,Payment,OutSideFee,OutSideFeeZB,RedWordType,E_YSDate";
				// Matched on TakeStation, not EndStation. Red-word type 'XGYF' is left out.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where d.Payment='提付' and convert(varchar(10), E_YSDate,121)='" + reportDate + "' and d.TakeStation='" + stationID + "' and isnull(RedWordType,'')!='XGYF' order by c.billcode";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Unlike the '提付'-only arrival lists, this one has no
			// Payment filter: any allocation row with a non-zero SHFValue on the E_YSDate day at
			// the allocation's EndStation qualifies, subject to the SubCity rule below.
			if (dataType == "SHFArrive" || dataType == "SHFArrive".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Deliver", "送货费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("E_YSDate", "记帐日期");
				winGridView1.PrintTitle = "到货送货费";
                // EndStationName is the real city-list name, and it is NULL when the bill's
                // EndStation has no row in TM_CityList. SHFValue is returned under the Deliver
                // name, which the footer sums.
                strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation,b.StationName 'EndStationName',c.SubCity,c.BillID,c.BillCode,c.FreightName,d.Payment,d.SHFValue Deliver,d.RedWordType,d.E_YSDate";
				strColumns = "StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,BillCode,FreightName,Payment,Deliver,RedWordType,E_YSDate";
				// A delivery fee is listed when the bill has no SubCity, when the SubCity equals
				// the end station's name, or when the end station has IsOutSide '0'. Red-word type
				// 'YFTH' is left out. Ordered by cargo number.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID left join TM_CityList b on c.EndStation=b.StationID where convert(varchar(10), E_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and d.SHFValue<>0 and ((isnull(c.SubCity,'') = '' or c.SubCity=b.StationName) or b.IsOutSide='0') and isnull(RedWordType,'')<>'YFTH' order by c.BillCode";
				// Example of the SubCity rule: a bill whose SubCity differs from its end station's
				// name is kept when that station has IsOutSide '0' and dropped when it has
				// IsOutSide '1'. If the end station has no city row at all, the bill is kept only
				// when its SubCity is empty.
				winGridView1.DisplayColumns = strColumns;
			}
			// Accepts EndTFBF in the exact or upper-case spelling and EndEndTFBF in any casing.
			// The captions and title are shared, and the inner test picks which of the two queries
			// runs.
			if (dataType == "EndTFBF" || dataType == "EndTFBF".ToUpper() || dataType.ToUpper() == "EndEndTFBF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到到站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("FreightValue", "声明价值");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("E_YSDate", "记帐日期");
				winGridView1.PrintTitle = "到货提付保费";
				// The End variant reads BFValue and Payment from the bill, keys on FP_Date and
				// TakeStation, and takes only bills sent after a fixed SendDate.
				if (dataType.ToUpper() != "EndEndTFBF".ToUpper())
				{
					// FreightValue comes from the bill c, while Payment, Carriage and BFValue come
					// from the allocation row d. ArriveStationName repeats the bill's EndStation
					// code.
					strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation AS ArriveStationName,c.SubCity,c.BillID,c.BillCode,c.FreightName,d.Payment,d.Carriage,c.FreightValue,d.BFValue,d.RedWordType,d.E_YSDate";
					strColumns = "StartStation,StartStationName,EndStation,ArriveStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,FreightValue,BFValue,RedWordType,E_YSDate";
					// Only '提付' allocation rows with a non-zero BFValue, booked on the E_YSDate
					// day at the allocation's EndStation. All filters are on d, so allocation rows
					// with no bill stay in with NULL bill columns.
					strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where convert(varchar(10), E_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and d.BFValue<>0  and d.Payment='提付' order by c.BillCode";
				}
				else
				{
					// TakeStation fills both station columns, FP_Date is returned as E_YSDate and
					// RedWordType is an empty literal, so the shared captions still line up with
					// the result.
					strField = "c.StartStation,c.StartStation as StartStationName,TakeStation EndStation,TakeStation AS ArriveStationName,c.SubCity,c.BillID,c.BillCode,c.FreightName,c.Payment,d.Carriage,FreightValue,c.BFValue,'' RedWordType,FP_Date 'E_YSDate'";
					strColumns = "StartStation,StartStationName,EndStation,ArriveStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,FreightValue,BFValue,RedWordType,E_YSDate";
					// The filters on c drop allocation rows with no bill. If SendDate holds a time
					// of day, a bill sent later on the cutoff day itself still passes the strict
					// greater-than test, because the literal converts to midnight of that day.
					strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where convert(varchar(10), FP_Date,121)='" + reportDate + "' and d.TakeStation='" + stationID + "' and c.BFValue<>0 and c.Payment='提付' and c.SendDate > '2020-01-31' order by c.BillCode";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing. Same select list and filters as EndTFBF's base query, with S_YSDate as
			// both the shown and the filtered date.
			if (dataType.ToUpper() == "FinEndTFBF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到到站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("FreightValue", "声明价值");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记帐日期");
				winGridView1.PrintTitle = "到货提付保费";
				// S_YSDate replaces E_YSDate in the select list, matching the 记帐日期 caption
				// registered for S_YSDate above.
				strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation AS ArriveStationName,c.SubCity,c.BillID,c.BillCode,c.FreightName,d.Payment,d.Carriage,c.FreightValue,d.BFValue,d.RedWordType,d.S_YSDate";
				strColumns = "StartStation,StartStationName,EndStation,ArriveStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,FreightValue,BFValue,RedWordType,S_YSDate";
				// Same as EndTFBF, but keyed on S_YSDate.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and d.BFValue<>0  and d.Payment='提付' order by c.BillCode";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Reads tf_hqtruck rows whose ArriveStation is this
			// station. Which date column decides the day depends on comparing reportDate with a
			// fixed cutoff further down.
			if (dataType == "CarCost" || dataType == "CarCost".ToUpper())
			{
				winGridView1.AddColumnAlias("LDate", "发车审核日期");
				winGridView1.AddColumnAlias("TruckNum", "车次");
				winGridView1.AddColumnAlias("ArriveStation", "网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "网点名称");
				winGridView1.AddColumnAlias("TruckCard", "车牌号");
				winGridView1.AddColumnAlias("Driver", "司机");
				winGridView1.AddColumnAlias("DriverPhone", "司机电话");
				winGridView1.AddColumnAlias("BalanceType", "车费结算");
				winGridView1.AddColumnAlias("FeeTotal", "本单运值");
				winGridView1.AddColumnAlias("TruckFee", "车费");
				winGridView1.AddColumnAlias("TruckFeeType", "车费类型");
				winGridView1.PrintTitle = "干线车费";
				// TruckFeeType is a literal, so every row shows the same type. Only trucks with
				// IsSend '2' and settlement '回付' are read.
				strField = "LDate,TruckNum,ArriveStation,ArriveStation as ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee,'回付车费' TruckFeeType";
				// This list serves both date rules, because the later rule keeps the LDate name
				// through an alias.
				strColumns = "LDate,TruckNum,ArriveStation,ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee,TruckFeeType";
				strSql = "select " + strField + " from tf_hqtruck where IsSend='2' and BalanceType='回付' and convert(varchar(10),LDate,121)='" + reportDate + "' and ArriveStation='" + stationID + "' ";
				// From a fixed cutoff date on, the day is matched on BalanceDate instead of LDate.
				// Only strField and strSql are replaced. BalanceDate is aliased as LDate, so
				// strColumns and the LDate caption still fit.
				if (reportDate.ToDateTime() >= "2021-04-28".ToDateTime())
				{
					strField = "BalanceDate LDate,TruckNum,ArriveStation,ArriveStation as ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee,'回付车费' TruckFeeType";
					strSql = "select " + strField + " from tf_hqtruck where IsSend='2' and BalanceType='回付' and convert(varchar(10),BalanceDate,121)='" + reportDate + "' and ArriveStation='" + stationID + "' ";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Reads tf_hqtruck like CarCost, but always by
			// BalanceDate and with no cutoff switch.
			if (dataType == "KCarriageInsurance" || dataType == "KCarriageInsurance".ToUpper())
			{
				winGridView1.AddColumnAlias("BalanceDate", "发车审核日期");
				winGridView1.AddColumnAlias("TruckNum", "车次");
				winGridView1.AddColumnAlias("ArriveStation", "网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "网点名称");
				winGridView1.AddColumnAlias("TruckCard", "车牌号");
				winGridView1.AddColumnAlias("Driver", "司机");
				winGridView1.AddColumnAlias("DriverPhone", "司机电话");
				winGridView1.AddColumnAlias("BalanceType", "车费结算");
				winGridView1.AddColumnAlias("FeeTotal", "本单运值");
				winGridView1.AddColumnAlias("KCarriageInsurance", "货物预约险");
				winGridView1.PrintTitle = "货物预约险";
				// BalanceDate is returned under its own name, so the caption registered for it
				// above labels that column. FeeTotal and KCarriageInsurance are the two amounts
				// the footer sums.
				strField = "BalanceDate,TruckNum,ArriveStation,ArriveStation as ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,KCarriageInsurance";
				strColumns = "LDate,TruckNum,ArriveStation,ArriveStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,KCarriageInsurance";
				// All trucks with IsSend '2' arriving at the station on that BalanceDate, whatever
				// their settlement type.
				strSql = "select " + strField + " from tf_hqtruck where IsSend='2' and convert(varchar(10),BalanceDate,121)='" + reportDate + "' and ArriveStation='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Matches CarriageSend exactly or upper-cased, and CarriageDK, CarriageYJ and
			// CarriageHD in any casing. All four share captions and query and differ only in the
			// payment value and print title.
			if (dataType == "CarriageSend" || dataType == "CarriageSend".ToUpper() || dataType.ToUpper() == "CarriageDK".ToUpper() || dataType.ToUpper() == "CarriageYJ".ToUpper() || dataType.ToUpper() == "CarriageHD".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("Deliver", "送货费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("FillName", "开票员");
				winGridView1.PrintTitle = "发货发付类";
				// The plain send type defaults to '发付'. The variants below change both the payment
				// filter and the print title.
				string Payment = "发付";
				// Only one branch can run. A dataType that got into this block and matches none of
				// them is the plain send type, which keeps the default payment and title.
				if (dataType.ToUpper() == "CarriageDK".ToUpper())
				{
					Payment = "代扣";
					winGridView1.PrintTitle = "发货代扣";
				}
				else if (dataType.ToUpper() == "CarriageYJ".ToUpper())
				{
					Payment = "月结";
					winGridView1.PrintTitle = "发货月结";
				}
				else if (dataType.ToUpper() == "CarriageHD".ToUpper())
				{
					Payment = "回单付";
					winGridView1.PrintTitle = "发货回单付";
				}
				// SendStation and SendStationName both carry the bill's StartStation code, and the
				// allocation's SHFValue appears as Deliver. The station filter, however, is on the
				// allocation's StartStation, not the bill's.
				strField = "a.BillID,a.StartStation'SendStation',a.StartStation 'SendStationName',a.EndStation ,a.EndStation 'EndStationName',SubCity,d.Payment,d.Carriage,d.SHFValue Deliver,d.RedWordType,d.S_YSDate,a.SName,a.FillName";
				// The base list leaves out SName and FillName; the plain send type swaps in a
				// longer list below.
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,Payment,Carriage,Deliver,RedWordType,S_YSDate";
				// Payment is pasted as a single quoted value. The WHERE test on d.Payment discards
				// bills without an allocation row, so the left join behaves like an inner join
				// here.
				strSql = "select " + strField + " from TF_FreightBill as a LEFT JOIN TFin_PreAllocationData as d ON a.ID=d.BillPkid where d.Payment in('" + Payment + "') and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' ";
				// SName and FillName are selected for all four types, but only the plain send type
				// shows them.
				if (dataType == "CarriageSend" || dataType == "CarriageSend".ToUpper())
				{
					strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,Payment,Carriage,Deliver,RedWordType,S_YSDate,SName,FillName";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing. Unlike CarriageDK, every amount here comes from the bill a itself, and
			// the listed date is TagDate.
			if (dataType.ToUpper() == "PUTCarriageDK".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("Deliver", "送货费");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.PrintTitle = "代扣";
				// TagDate is returned under the S_YSDate name, so the shared 记账日期 caption applies.
				// Carriage, BFValue and SHFValue (shown as Deliver) are the three footer sums.
				strField = "a.BillID,a.StartStation'SendStation',a.StartStation 'SendStationName',a.EndStation ,a.EndStation 'EndStationName',SubCity,Payment,a.Carriage,a.BFValue,a.SHFValue Deliver,TagDate as S_YSDate";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,Payment,Carriage,Deliver,BFValue,S_YSDate";
				// Matched on the bill's SignDate at its StartStation. A NULL CommisionState counts
				// as '0' and is excluded by the >=2 test.
				strSql = "select " + strField + " from TF_FreightBill as a left join TF_FreightTakeBalance as b on a.id=b.BillPkid  left join TFin_SCardDownloadDetail as d on a.ID=d.BillPkid  where convert(varchar(10),SignDate,121)='" + reportDate + "' AND A.StartStation='" + stationID + "' and payment='代扣' and isnull(CommisionState,'0')>=2  ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing. Reads the bill table alone, with no allocation or take-balance join.
			if (dataType.ToUpper() == "PUTCarriageYJ".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("Deliver", "送货费");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.PrintTitle = "月结发付类";
				// BalanceDate is returned as S_YSDate, so the column names match the other two PUT
				// types and the shared footer code finds BFValue, Deliver and Carriage.
				strField = "a.BillID,a.StartStation'SendStation',a.StartStation 'SendStationName',a.EndStation ,a.EndStation 'EndStationName',SubCity,Payment,a.Carriage,a.BFValue,a.SHFValue Deliver,BalanceDate as S_YSDate";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,Payment,Carriage,Deliver,BFValue,S_YSDate";
				// Matched on the bill's own BalanceDate. Voided bills ('作废') are left out.
				strSql = "select " + strField + " from TF_FreightBill as a with(nolock) where convert(varchar(10), BalanceDate,121)='" + reportDate + "' AND StartStation='" + stationID + "' and payment='月结' and state  <>  '作废'";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing. The only PUT type that reads the V_FreightInfo view instead of
			// TF_FreightBill.
			if (dataType.ToUpper() == "PUTCarriageHD".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("Deliver", "送货费");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.PrintTitle = "回单发付类";
				// Every column comes from V_FreightInfo a; HDBalanceDate is returned as S_YSDate
				// and SHFValue as Deliver, like the other two PUT types.
				strField = "a.BillID,a.StartStation'SendStation',a.StartStation 'SendStationName',a.EndStation ,a.EndStation 'EndStationName',a.SubCity,a.Payment,a.Carriage,a.BFValue,a.SHFValue Deliver,a.HDBalanceDate as S_YSDate";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,Payment,Carriage,Deliver,BFValue,S_YSDate";
				// Reads the freight view by HDBalanceDate, for BillProperty '0' or '3' only.
				strSql = "select " + strField + " from V_FreightInfo a where  convert(varchar(10), a.HDBalanceDate,121)='" + reportDate + "' AND a.StartStation='" + stationID + "' and a.BillProperty in('0','3')  and a.payment='回单付' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Income and disbursement share one query. addstr keeps only rows whose chosen side is
			// non-zero, and only that amount column is shown and summed.
			if (dataType.ToUpper() == "TodayIncome".ToUpper() || dataType.ToUpper() == "TodayDisburse".ToUpper())
			{
				winGridView1.AddColumnAlias("Number", "流水号");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("disburse", "支出");
				winGridView1.AddColumnAlias("income", "收入");
				winGridView1.AddColumnAlias("Name", "科目名称");
				winGridView1.AddColumnAlias("OperDate", "操作日期");
				winGridView1.PrintTitle = "网点记账";
				// Both amount columns are always selected. The branch below decides which one is
				// visible and filtered, and the footer sums only that one.
				strField = "a.StationID,a.Number, disburse,income,OperDate,b.Name,c.StationName";
				string addstr = "";
				// TodayIncome in any casing takes this branch, and anything else that reached the
				// block is TodayDisburse. Example: a row with income 0 and disburse 50 appears
				// only in the disbursement list.
				if (dataType.ToUpper() == "TodayIncome".ToUpper())
				{
					strColumns = "Number,StationID,StationName,income,Name,OperDate";
					addstr = " and income<>0";
				}
				else
				{
					strColumns = "Number,StationID,StationName,disburse,Name,OperDate";
					addstr = " and disburse<>0";
				}
				// The category is joined on both Code and StationID, so each station's own
				// category names are used.
				strSql = "select " + strField + " from TFin_CityAccountNew as a " + " " + " left JOIN TFin_CityCategroyNew  as b on a.Code=b.Code and a.StationID=b.StationID left join TM_CityList as c on A.StationID= c.StationID " + " where  CONVERT(varchar(10),OperDate,121)='" + reportDate + "'  AND a.StationID='" + stationID + "' " + addstr + "";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing. Original-ticket delivery fees read from the bill and its take-balance
			// row, not from the allocation rows the SHF family uses.
			if (dataType.ToUpper() == "RawSHF".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("Deliver", "原票送货费");
				winGridView1.PrintTitle = "原票送货费";
				// RawSHFValue is returned as Deliver, so the footer block shared with the SHF
				// family, which sums Carriage and Deliver, also covers this type.
				strField = "a.BillID,a.StartStation SendStation,a.StartStation as SendStationName,a.EndStation,a.EndStation as ArriveStationName,a.SubCity,a.FreightName,a.Payment,a.Carriage,a.RawSHFValue Deliver";
				strColumns = "BillID,SendStation,SendStationName,EndStation,ArriveStationName,SubCity,FreightName,Payment,Carriage,Deliver,RedWordType,S_YSDate";
				// Original-ticket delivery fees: BillProperty '1' with a positive RawSHFValue,
				// matched on the take-balance TakeDate at the bill's EndStation.
				strSql = "select " + strField + " from TF_FreightBill a with(nolock) left join TF_FreightTakeBalance b with(nolock) on a.id=b.billpkid where convert(varchar(10), TakeDate,121)='" + reportDate + "' and a.EndStation='" + stationID + "' and a.BillProperty='1' and RawSHFValue>0";
				winGridView1.DisplayColumns = strColumns;
			}
			// Matches SHFSend exactly or upper-cased, and SHFDK, SHFYJ and SHFHD in any casing.
			// The payment list and the title are then chosen below.
			if (dataType == "SHFSend" || dataType == "SHFSend".ToUpper() || dataType.ToUpper() == "SHFDK".ToUpper() || dataType.ToUpper() == "SHFYJ".ToUpper() || dataType.ToUpper() == "SHFHD".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("ArriveStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("Deliver", "送货费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("FillName", "开票员");
				winGridView1.PrintTitle = "送货费";
				// Payment holds ready-quoted SQL literals because it is placed inside in(...)
				// without added quotes. Example: SHFSend gives in ('发付','提付').
				string Payment = "";
				// Each branch sets both the quoted payment list and its own print title. The outer
				// test admits only these four names, so exactly one branch runs.
				if (dataType.ToUpper() == "SHFDK".ToUpper())
				{
					Payment = "'代扣'";
					winGridView1.PrintTitle = "发货代扣送货费";
				}
				else if (dataType.ToUpper() == "SHFYJ".ToUpper())
				{
					Payment = "'月结'";
					winGridView1.PrintTitle = "发货月结送货费";
				}
				else if (dataType.ToUpper() == "SHFHD".ToUpper())
				{
					Payment = "'回单付'";
					winGridView1.PrintTitle = "发货回单付送货费";
				}
				else if (dataType.ToUpper() == "SHFSend".ToUpper())
				{
					Payment = "'发付','提付'";
					winGridView1.PrintTitle = "发货发付送货费";
				}
				// The bill c supplies codes, SubCity, FreightName and the sender and clerk names.
				// The allocation row d supplies Payment, Carriage, SHFValue as Deliver,
				// RedWordType and S_YSDate.
				strField = "c.BillID,c.StartStation SendStation,c.StartStation as SendStationName,c.EndStation,c.EndStation as ArriveStationName,c.SubCity,c.FreightName,d.Payment,d.Carriage,d.SHFValue Deliver,d.RedWordType,d.S_YSDate,c.SName,c.FillName";
				strColumns = "BillID,SendStation,SendStationName,EndStation,ArriveStationName,SubCity,FreightName,Payment,Carriage,Deliver,RedWordType,S_YSDate";
				// All filters are on d, so allocation rows that have no bill stay in and show NULL
				// in the bill columns.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on c.ID=d.BillPkid where d.Payment in (" + Payment + ") and d.SHFValue<>0 and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' and d.SHFValue<>0 ";
				// As with the send-carriage types, SName and FillName are shown only for the plain
				// send type.
				if (dataType == "SHFSend" || dataType == "SHFSend".ToUpper())
				{
					strColumns = "BillID,SendStation,SendStationName,EndStation,ArriveStationName,SubCity,FreightName,Payment,Carriage,Deliver,RedWordType,S_YSDate,SName,FillName";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Matches BFSend exactly or upper-cased, and BFDK, BFYJ and BFHD in any casing. Unlike
			// the SHF family, each variant filters on a single payment value.
			if (dataType == "BFSend" || dataType == "BFSend".ToUpper() || dataType.ToUpper() == "BFDK".ToUpper() || dataType.ToUpper() == "BFYJ".ToUpper() || dataType.ToUpper() == "BFHD".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("FreightValue", "保价金额");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("FillName", "开票员");
				winGridView1.PrintTitle = "发货保费";
				// Unlike the SHF family, Payment here is a bare value, and the query adds the
				// quotes.
				string Payment = "发付";
				// Example: BFYJ sets Payment to '月结', and the query then tests d.Payment='月结'.
				if (dataType.ToUpper() == "BFDK".ToUpper())
				{
					Payment = "代扣";
					winGridView1.PrintTitle = "发货代扣保费";
				}
				else if (dataType.ToUpper() == "BFYJ".ToUpper())
				{
					Payment = "月结";
					winGridView1.PrintTitle = "发货月结保费";
				}
				else if (dataType.ToUpper() == "BFHD".ToUpper())
				{
					Payment = "回单付";
					winGridView1.PrintTitle = "发货回单付保费";
				}
				// FreightValue comes from the bill and BFValue from the allocation row. Carriage,
				// FreightValue and BFValue are the three footer sums.
				strField = "c.BillID,c.StartStation SendStation,c.StartStation as SendStationName,c.EndStation,c.EndStation as EndStationName,c.SubCity,c.FreightName,d.Payment,d.Carriage,c.FreightValue,d.BFValue,d.RedWordType,d.S_YSDate,c.SName,c.FillName";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,FreightName,Payment,Carriage,FreightValue,BFValue,RedWordType,S_YSDate";
				// Only allocation rows with a non-zero BFValue for the one payment value, booked
				// on the S_YSDate day at the allocation's StartStation.
				strSql = "select " + strField + " from TF_FreightBill c  right join TFin_PreAllocationData d on c.ID=d.BillPkid where d.Payment='" + Payment + "' and d.BFValue<>0 and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' ";
				if (dataType == "BFSend" || dataType == "BFSend".ToUpper())
				{
					strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,FreightName,Payment,Carriage,FreightValue,BFValue,RedWordType,S_YSDate,SName,FillName";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Lists OutSideFee and OutSideFeeZB on allocation rows
			// of four payment values, booked on the S_YSDate day at the allocation's StartStation.
			if (dataType == "OutSideFeeSend" || dataType == "OutSideFeeSend".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("OutSideFee", "省外运费");
				winGridView1.AddColumnAlias("OutSideFeeZB", "总部省外运费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.PrintTitle = "发货省外运费";
				// SendStation and SendStationName come from the station-truck row a, and
				// EndStation comes from the bill. The footer sums OutSideFee and OutSideFeeZB.
				strField = "c.BillID,a.SendStation,a.SendStation as SendStationName,c.EndStation,c.EndStation as EndStationName,c.FreightName,d.Payment,d.OutSideFee,OutSideFeeZB,d.RedWordType,d.S_YSDate";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,FreightName,Payment,OutSideFee,OutSideFeeZB,RedWordType,S_YSDate";
				// The right-join chain ends at the allocation rows. recivestate!='C' then drops
				// rows without a truck detail, because NULL fails the test. SendStation comes from
				// the station-truck row, not the bill. 'XGYF' rows are left out.
				strSql = "select " + strField + " from tf_stationtruck a right join tf_stationtruckDetail b on b.mpkid=a.ID right join TF_FreightBill c on b.BillPkid=c.ID right join TFin_PreAllocationData d on d.BillPkid=b.BillPkid where d.Payment in('发付','回单付','月结','代扣') and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' and recivestate!='C' and isnull(RedWordType,'')!='XGYF'";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Matched on the FP_Date day at either end of the
			// allocation, with no payment filter and no red-word exclusion.
			if (dataType == "OutSideFeeArriveDFL" || dataType == "OutSideFeeArriveDFL".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("OutSideFee", "省外运费");
				winGridView1.AddColumnAlias("OutSideFeeZB", "总部省外运费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("FP_Date", "记账日期");
				winGridView1.PrintTitle = "返省外运费";
				// The OutSideFee column shows the difference OutSideFee - OutSideFeeZB, and its
				// footer sums that difference. Example: 50 and 30 show 20.
				strField = "c.BillID,a.SendStation,a.SendStation as SendStationName,c.EndStation,c.EndStation as EndStationName,c.FreightName,d.Payment,(d.OutSideFee-d.OutSideFeeZB) OutSideFee,OutSideFeeZB,d.RedWordType,d.FP_Date";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,FreightName,Payment,OutSideFee,OutSideFeeZB,RedWordType,S_YSDate";
				// The station is matched on either the allocation's end or start station.
				strSql = "select " + strField + " from tf_stationtruck a right join tf_stationtruckDetail b on b.mpkid=a.ID right join TF_FreightBill c on b.BillPkid=c.ID right join TFin_PreAllocationData d on d.BillPkid=b.BillPkid where convert(varchar(10), FP_Date,121)='" + reportDate + "' and (d.EndStation='" + stationID + "' or d.StartStation='" + stationID + "') and recivestate!='C'";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Poundage refunds on the origin side, read from the
			// card download detail rows.
			if (dataType == "BackPoundage" || dataType == "BackPoundage".ToUpper())
			{
				winGridView1.AddColumnAlias("SendDate", "发货日期");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("SPhone", "发货人电话");
				winGridView1.AddColumnAlias("SCardNum", "会员卡号");
				winGridView1.AddColumnAlias("OldCommision", "货款");
				winGridView1.AddColumnAlias("TPoundage", "手续费金额");
				winGridView1.AddColumnAlias("StationPoundage", "退还手续费");
				winGridView1.PrintTitle = "退手续费";
				// StartStationName carries the download row's StartStation code and EndStationName
				// the bill's EndStation. OldCommision, TPoundage and StationPoundage are all
				// summed in the footer.
				strField = "SendDate,c.BillID,a.StartStation as StartStationName,c.EndStation as EndStationName,c.SubCity,c.SCardNum,c.SName,c.SPhone,a.OldCommision,a.TPoundage,a.StationPoundage";
				strColumns = "SendDate,BillID,StartStationName,EndStationName,SubCity,SCardNum,SName,SPhone,OldCommision,TPoundage,StationPoundage";
				// TM_CityList is comma-joined after the left join, with its join condition in
				// WHERE, so only origin stations with SType '1' qualify. The rows kept are refunds
				// where the paying station differs from the origin, a DownBillCode is present, and
				// the station poundage is positive.
				strSql = "select " + strField + " from TFin_SCardDownloadDetail a with (nolock) left join TF_FreightBill c on a.BillPkid=c.id, TM_CityList b with(nolock) where b.SType='1' and b.stationid=a.StartStation and convert(varchar(10),a.SignDate,121)='" + reportDate + "' and a.StartStation='" + stationID + "' and SignState='Y' and a.StartStation<>PutStation and isnull(DownBillCode,'')<>'' and StationPoundage  > 0 ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackDkCarriage" || dataType == "BackDkCarriage".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("XXFValue", "短途费");
				winGridView1.AddColumnAlias("TakeDate", "退回日期");
				winGridView1.PrintTitle = "退回扣";
				// Payment, Carriage and XXFValue come from the allocation row b, and TakeDate from
				// the take-balance row c, which is NULL when no take-balance row exists. The WHERE
				// test on b.XXFValue drops bills without an allocation row, so that left join acts
				// as an inner join.
				strField = "a.BillID,a.BillCode,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,b.Payment,b.Carriage,b.XXFValue,c.TakeDate";
				strColumns = "BillID,BillCode,StartStation,StartStationName,EndStation,EndStationName,Payment,Carriage,XXFValue,TakeDate";
				// Only allocated bills (IfAllocation=1) with a non-zero short-haul fee, by FP_Date
				// at the start station.
				strSql = "select " + strField + " from TF_FreightBill a left join TFin_PreAllocationData b on b.BillPkid=a.id left join TF_FreightTakeBalance c on a.id=c.billpkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.StartStation='" + stationID + "' and IfAllocation=1 and b.XXFValue<>0";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Reads tf_stationtruck rows sent from this station,
			// not the tf_hqtruck table CarCost uses.
			if (dataType == "ShortCarCost" || dataType == "ShortCarCost".ToUpper())
			{
				winGridView1.AddColumnAlias("LDate", "发车日期");
				winGridView1.AddColumnAlias("TruckNum", "车次");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("TruckCard", "车牌号");
				winGridView1.AddColumnAlias("Driver", "司机");
				winGridView1.AddColumnAlias("DriverPhone", "司机电话");
				winGridView1.AddColumnAlias("BalanceType", "车费结算");
				winGridView1.AddColumnAlias("FeeTotal", "本单运值");
				winGridView1.AddColumnAlias("TruckFee", "车费");
				winGridView1.PrintTitle = "盘货费";
				// FeeTotal and TruckFee are the two amounts the footer sums.
				strField = "LDate,TruckNum,SendStation,SendStation as SendStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
				strColumns = "LDate,TruckNum,SendStation,SendStation as SendStationName,TruckCard,Driver,DriverPhone,BalanceType,FeeTotal,TruckFee";
				// The day is matched on SignDate, although the LDate column is shown. Only trucks
				// with IsSend of at least 1 and settlement '扣网点' are read.
				strSql = "select " + strField + " from tf_stationtruck where IsSend>=1 and BalanceType='扣网点' and convert(varchar(10),SignDate,121)='" + reportDate + "' and SendStation='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Lists office charges whose StartTime to EndTime span
			// covers the report day.
			if (dataType == "OfficeCost" || dataType == "OfficeCost".ToUpper())
			{
				winGridView1.AddColumnAlias("Type", "类型编码");
				winGridView1.AddColumnAlias("TypeName", "类型名称");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("Cost", "金额");
				winGridView1.AddColumnAlias("Remark", "备注");
				winGridView1.PrintTitle = "办公费";
				// StationName and TypeName repeat the raw StationID and Type codes. Cost is the
				// footer sum.
				strField = "StationID,StationID as StationName,Type,Type as TypeName,Cost,Remark";
				strColumns = "StationID,StationName,Type,TypeName,Cost,Remark";
				// A charge applies on every day from StartTime through the whole EndTime day;
				// adding one day to EndTime keeps the final day in. Example: StartTime on the 1st
				// and EndTime on the 31st, both at midnight, match report dates 1 to 31. The city
				// list is tied in only through SType=Object.
				strSql = "select " + strField + " from TFin_Office a with (nolock), TM_CityList b with(nolock) where SType=Object and dateadd(day,1,EndTime)>'" + reportDate + "' and StartTime<='" + reportDate + "'  and stationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "MaterialCost" || dataType == "MaterialCost".ToUpper())
			{
				winGridView1.AddColumnAlias("AuditDate", "审核日期");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("Code", "费用编码");
				winGridView1.AddColumnAlias("CodeName", "费用名称");
				winGridView1.AddColumnAlias("CostFee", "金额");
				winGridView1.AddColumnAlias("Remark", "备注");
				winGridView1.AddColumnAlias("OperName", "操作人");
				winGridView1.AddColumnAlias("OperDate", "操作日期");
				winGridView1.AddColumnAlias("Auditer", "审核人");
				winGridView1.PrintTitle = "物料费";
				// StationName and CodeName repeat the raw codes. CostFee is summed in the footer.
				strField = "AuditDate,StationID,StationID as StationName,Code,Code as CodeName,CostFee,Remark,OperName,OperDate,Auditer";
				strColumns = "AuditDate,StationID,StationName,Code,CodeName,CostFee,Remark,OperName,OperDate,Auditer";
				// Cost records are split by Code prefix: '002' here, '003' for claims, and '004'
				// for the share and receivable entries. Only audited rows (State '1') of station
				// departments are read.
				strSql = "select " + strField + " from TFin_CostAccount where State='1' and Code like'002%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and stationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Claim payments charged to a station, joined through
			// the claim to its bill.
			if (dataType == "PayCost" || dataType == "PayCost".ToUpper())
			{
				winGridView1.AddColumnAlias("AuditDate", "审核日期");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("ClaimId", "理赔单号");
				winGridView1.AddColumnAlias("StationName", "赔付单位");
				winGridView1.AddColumnAlias("dutycost", "赔付金额");
				winGridView1.AddColumnAlias("remark", "备注");
				winGridView1.AddColumnAlias("StartStationName", "起运站");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("SPhone", "发货人电话");
				winGridView1.AddColumnAlias("EName", "收货人");
				winGridView1.AddColumnAlias("EPhone", "收货人电话");
				winGridView1.PrintTitle = "赔付";
				// The comma joins to TM_CityList d and e require both the bill's start and end
				// stations to exist there. Only e is read, for the SubCity test. The amount is
				// returned as DUTYCOST, the upper-case name the footer looks up.
				strField = "a.AUDITDATE,c.BILLID,CLAIMID,a.STATIONID AS STATIONNAME,CostFee as DUTYCOST,a.REMARK,STARTSTATION AS STARTSTATIONNAME,ENDSTATION AS ENDSTATIONNAME,(case when e.StationName<>SubCity then SubCity else '' end)SubCity,FREIGHTNAME,PAYMENT,c.SNAME,SPHONE,ENAME,EPHONE ";
				strColumns = "AuditDate,BillID,ClaimId,StationName,dutycost,remark,StartStationName,EndStationName,SubCity,FreightName,Payment,SName,SPhone,EName,EPhone";
				// Before a fixed cutoff every '003' record counts. From then on, only records
				// whose Remark contains one of the two phrases below count, and OffsetClaimFee
				// takes those containing a third phrase. The remark text therefore decides which
				// of the two lists a record lands in.
				if (reportDate.ToDateTime() < "2021-07-01".ToDateTime())
				{
					// This branch has no remark test, so every audited '003' station record on the
					// day counts.
					strSql = "select " + strField + " from TFin_CostAccount a ,TC_Claims b,TF_FreightBill c,TM_CityList d,TM_CityList e where a.BusinessID=b.ID and b.BillId=c.BillID and c.StartStation=d.stationid and c.endstation=e.stationid and a.State='1' and Code like'003%' and DeptType='网点' and a.StationID='" + stationID + "' and convert(varchar(10),a.AuditDate,121)='" + reportDate + "' ";
				}
				else
				{
					strSql = "select " + strField + " from TFin_CostAccount a ,TC_Claims b,TF_FreightBill c,TM_CityList d,TM_CityList e where a.BusinessID=b.ID and b.BillId=c.BillID and c.StartStation=d.stationid and c.endstation=e.stationid and a.State='1' and Code like'003%' and DeptType='网点' and (Remark like '%责任金额%' or Remark like '%赔付金额%') and a.StationID='" + stationID + "' and convert(varchar(10),a.AuditDate,121)='" + reportDate + "' ";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "OffsetClaimFee" || dataType == "OffsetClaimFee".ToUpper())
			{
				winGridView1.AddColumnAlias("AuditDate", "审核日期");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("ClaimId", "理赔单号");
				winGridView1.AddColumnAlias("StationName", "赔付单位");
				winGridView1.AddColumnAlias("dutycost", "赔付金额");
				winGridView1.AddColumnAlias("remark", "备注");
				winGridView1.AddColumnAlias("StartStationName", "起运站");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("SPhone", "发货人电话");
				winGridView1.AddColumnAlias("EName", "收货人");
				winGridView1.AddColumnAlias("EPhone", "收货人电话");
				winGridView1.PrintTitle = "赔付";
				// The select list is the same as PayCost's, so the same columns, captions and
				// DUTYCOST footer apply.
				strField = "a.AUDITDATE,c.BILLID,CLAIMID,a.STATIONID AS STATIONNAME,CostFee as DUTYCOST,a.REMARK,STARTSTATION AS STARTSTATIONNAME,ENDSTATION AS ENDSTATIONNAME,(case when e.StationName<>SubCity then SubCity else '' end)SubCity,FREIGHTNAME,PAYMENT,c.SNAME,SPHONE,ENAME,EPHONE ";
				strColumns = "AuditDate,BillID,ClaimId,StationName,dutycost,remark,StartStationName,EndStationName,SubCity,FreightName,Payment,SName,SPhone,EName,EPhone";
				// Same records as PayCost, selected by the '冲账金额' remark phrase.
				strSql = "select " + strField + " from TFin_CostAccount a ,TC_Claims b,TF_FreightBill c,TM_CityList d,TM_CityList e where a.BusinessID=b.ID and b.BillId=c.BillID and c.StartStation=d.stationid and c.endstation=e.stationid and a.State='1' and Code like'003%' and DeptType='网点' and Remark like '%冲账金额%' and a.StationID='" + stationID + "' and convert(varchar(10),a.AuditDate,121)='" + reportDate + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Reads the pre-deduction detail rows rather than the
			// cost account.
			if (dataType == "YKCost" || dataType == "YKCost".ToUpper())
			{
				winGridView1.AddColumnAlias("DutyDATE", "预扣日期");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("ClaimId", "理赔单号");
				winGridView1.AddColumnAlias("dutycost", "预扣金额");
				winGridView1.AddColumnAlias("SFinCode", "起运站财务编码");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EFinCode", "到达网点财务编码");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("DutyId", "责任单位编码");
				winGridView1.AddColumnAlias("StationName", "责任单位名称");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("SPhone", "发货人电话");
				winGridView1.AddColumnAlias("EName", "收货人");
				winGridView1.AddColumnAlias("EPhone", "收货人电话");
				winGridView1.PrintTitle = "赔付";
				// Here d and e are read for the start and end stations' FinCode. The duty unit's
				// code appears both as DutyId and as STATIONNAME, captioned 责任单位名称.
				strField = "a.DutyDATE,c.BILLID,CLAIMID,DUTYCOST,d.FinCode SFinCode,STARTSTATION,STARTSTATION AS STARTSTATIONNAME,e.FinCode EFinCode,ENDSTATION,ENDSTATION AS ENDSTATIONNAME,a.DutyId,a.DutyId AS STATIONNAME,FREIGHTNAME,PAYMENT,c.SNAME,SPHONE,ENAME,EPHONE ";
				strColumns = "DutyDATE,BillID,ClaimId,dutycost,SFinCode,StartStation,StartStationName,EFinCode,EndStation,EndStationName,DutyId,StationName,FreightName,Payment,SName,SPhone,EName,EPhone";
				// Pre-deductions charged to a station unit (DutyType '网点'), matched on DutyDate
				// and DutyId.
				strSql = "select " + strField + " from TC_ClaimsDetailYK a ,TC_Claims b,TF_FreightBill c,TM_CityList d,TM_CityList e where a.CliamsId=b.ID and b.BillId=c.BillID and c.StartStation=d.stationid and c.endstation=e.stationid and DutyType='网点' and a.DutyId='" + stationID + "' and convert(varchar(10),a.DutyDate,121)='" + reportDate + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Here reportDate and stationID carry the two ends of a
			// date range, and the result can span many stations.
			if (dataType == "PayCostAll" || dataType == "PayCostAll".ToUpper())
			{
				// Only head-office users (SType -1 or 2) get the type filter, search and export
				// controls.
				if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
				{
					// Nothing in BindData hides these controls again, so once shown they stay
					// visible.
					labelControl2.Visible = true;
					txtSType.Visible = true;
					btnSearch.Visible = true;
					btnExport.Visible = true;
				}
				winGridView1.AddColumnAlias("AuditDate", "审核日期");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("ClaimId", "理赔单号");
				winGridView1.AddColumnAlias("dutycost", "赔付金额");
				winGridView1.AddColumnAlias("remark", "备注");
				winGridView1.AddColumnAlias("SFinCode", "起运站财务编码");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EFinCode", "到达站财务编码");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("StationID", "责任单位编码");
				winGridView1.AddColumnAlias("StationName", "责任单位名称");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("SPhone", "发货人电话");
				winGridView1.AddColumnAlias("EName", "收货人");
				winGridView1.AddColumnAlias("EPhone", "收货人电话");
				winGridView1.PrintTitle = "赔付明细";
				// Unlike PayCost, the start and end station names come from the city list. The
				// extra TM_CityList f, joined on the cost row's station, is the one the stype
				// filter below tests.
				strField = "a.AUDITDATE,c.BILLID,CLAIMID,CostFee as DUTYCOST,a.REMARK,d.FinCode SFinCode,STARTSTATION,d.STATIONName AS STARTSTATIONNAME,e.FinCode EFinCode,ENDSTATION,e.STATIONName AS ENDSTATIONNAME,a.STATIONID,a.STATIONID AS STATIONNAME,FREIGHTNAME,PAYMENT,c.SNAME,SPHONE,ENAME,EPHONE ";
				strColumns = "AuditDate,BillID,ClaimId,dutycost,remark,SFinCode,StartStation,StartStationName,EFinCode,EndStation,EndStationName,StationID,StationName,FreightName,Payment,SName,SPhone,EName,EPhone";
				// The range test compares yyyy-mm-dd text, which sorts in date order, and both
				// ends are inclusive. Example: a start of 2-01 and an end of 2-03 (same year)
				// cover three whole days.
				strSql = "select " + strField + " from TFin_CostAccount a ,TC_Claims b,TF_FreightBill c,TM_CityList d,TM_CityList e,TM_CityList f where a.BusinessID=b.ID and b.BillId=c.BillID and c.StartStation=d.stationid and c.endstation=e.stationid and a.stationid=f.stationid and a.State='1' and Code like'003%' and DeptType='网点' and convert(varchar(10),a.AuditDate,121)>='" + reportDate + "' and convert(varchar(10),a.AuditDate,121)<='" + stationID + "'";
				// An empty filter box takes the else branch, so exactly one of the two conditions
				// is appended.
				if (txtSType.EditValue != null && txtSType.EditValue.ToString() != "")
				{
					// The filter box values are read at the moment this method runs.
					strSql = strSql + " and f.stype ='" + txtSType.EditValue.ToString().Replace("'", "''") + "' ";
				}
				else
				{
					// Without a type filter, the belonging head office's own records are left out.
					strSql = strSql + " and a.StationID!='" + LoginUserInfo.BelongHQ + "' ";
				}
				// This test runs whatever the type filter did above. Users whose SType is none of
				// 1, 0 and 3 get no station restriction.
				if (LoginUserInfo.SType == 1 || LoginUserInfo.SType == 0 || LoginUserInfo.SType == 3)
				{
					// Station users see only claims on bills that start or end at their own
					// station.
					strSql = strSql + " and (c.StartStation='" + LoginUserInfo.StationID + "' or c.endstation='" + LoginUserInfo.StationID + "' ) ";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "OilCost" || dataType == "OilCost".ToUpper())
			{
				winGridView1.AddColumnAlias("CreateTime", "加油时间");
				winGridView1.AddColumnAlias("OilCard", "油卡编号");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("CarCode", "车牌号");
				winGridView1.AddColumnAlias("OilType", "油品类型");
				winGridView1.AddColumnAlias("Cost", "加油金额");
				winGridView1.AddColumnAlias("Price", "单价");
				winGridView1.AddColumnAlias("Amount", "升数");
				winGridView1.AddColumnAlias("Mileage", "里程数");
				winGridView1.AddColumnAlias("Recorder", "操作人");
				winGridView1.AddColumnAlias("Remark", "备注");
				winGridView1.PrintTitle = "燃油";
				// StationName repeats the StationID code. Cost is the footer sum, while Price,
				// Amount and Mileage are only shown.
				strField = "CreateTime,OilCard,StationID,StationID as StationName,CarCode,OilType,Cost,Price,Amount,Mileage,Recorder,Remark";
				strColumns = "CreateTime,OilCard,StationID,StationName,CarCode,OilType,Cost,Price,Amount,Mileage,Recorder,Remark";
				// One fuel-card detail table, filtered on the CreateTime day and the station.
				strSql = "select " + strField + " from  TT_OilCardDetail where convert(varchar(10),CreateTime,121)='" + reportDate + "' and stationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. One row per message sent from this station on the
			// day.
			if (dataType == "SMSFee" || dataType == "SMSFee".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("Saddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("Eaddress", "到达站名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("SHFValue", "发付送货费");
				winGridView1.AddColumnAlias("SendDate", "发送日期");
				winGridView1.AddColumnAlias("Price", "金额");
				winGridView1.PrintTitle = "短信发送记录";
				// smsprice starts at 0, so a missing config row leaves every Price at 0 and the
				// footer at 0.
				decimal smsprice = 0m;
				// With no config row, smsprice stays 0.
				DataTable dt = CallerFactory<ICommonFunctionService>.Instance.SqlTable("select ConValue from TM_SysConfig where ConName='SMSPrice'");
				if (dt.Rows.Count > 0)
				{
					// Only the first row's first column is read; further SMSPrice rows are
					// ignored.
					smsprice = dt.Rows[0][0].ToString().ToDecimal(0m);
				}
				// The price is pasted in as a literal, so every row carries the same price and the
				// footer equals price times the number of messages. Example: 40 messages at 0.05
				// give 2.00.
				strField = "a.BillID,SendStation,c.StationName Saddress,EndStation,d.StationName Eaddress,Payment,Carriage,SHFValue,b.SendDate," + smsprice + " as Price";
				// Saddress and Eaddress are city-list names. The comma joins drop messages whose
				// bill, or either of whose stations, is missing.
				strColumns = "BillID,SendStation,Saddress,EndStation,Eaddress,Payment,Carriage,SHFValue,SendDate,Price";
				// Only messages with State 1 are counted.
				strSql = "select " + strField + " from TF_FreightBill a,TM_SMS b,TM_CityList c,TM_CityList d where a.BillID=b.BillID and a.StartStation=c.StationID and a.EndStation=d.StationID and CONVERT(varchar(10),b.SendDate,121)='" + reportDate + "' and b.SendStation='" + stationID + "' and b.State=1 ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Fees charged to this station.
			if (dataType == "OperFee" || dataType == "OperFee".ToUpper())
			{
				winGridView1.AddColumnAlias("OperFeeType", "费用类型");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("OperTime", "日期");
				winGridView1.AddColumnAlias("OperFee", "金额");
				winGridView1.AddColumnAlias("Remark", "说明");
				winGridView1.AddColumnAlias("FreightBillID", "票号");
				winGridView1.AddColumnAlias("SStationName", "起运站");
				winGridView1.AddColumnAlias("EStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCityName", "到达站");
				winGridView1.PrintTitle = "其他费";
				// OperFeeType codes other than '1' and '2' show as NULL.
				strField = "FreightBillID,case when OperFeeType='1' then '通知放货操作费' when OperFeeType='2' then '减少代收操作费' end OperFeeType,StationID,StationName,OperTime,OperFee,Remark,SStationName,EStationName,SubCityName";
				// The comma join to TM_CityList on KCStationID drops fees whose charged station
				// has no city row. OperFee is the footer sum.
				strColumns = "FreightBillID,OperFeeType,StationID,StationName,OperTime,OperFee,Remark,SStationName,EStationName,SubCityName";
				// OperFee lists the charged station (KCStationID); FKOperFee below lists the
				// paying station (FKStationID).
				strSql = "select " + strField + "  from TFin_OperFee a,TM_CityList b where a.KCStationID=b.StationID and CONVERT(varchar(10),a.OperTime,121)='" + reportDate + "' and a.KCStationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Merges two fee tables into one list under OperFee's
			// column names.
			if (dataType == "FKOperFee" || dataType == "FKOperFee".ToUpper())
			{
				winGridView1.AddColumnAlias("OperFeeType", "费用类型");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("OperTime", "日期");
				winGridView1.AddColumnAlias("OperFee", "金额");
				winGridView1.AddColumnAlias("Remark", "说明");
				winGridView1.AddColumnAlias("FreightBillID", "票号");
				winGridView1.AddColumnAlias("SStationName", "起运站");
				winGridView1.AddColumnAlias("EStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCityName", "到达站");
				winGridView1.PrintTitle = "其他费";
				// Same select list as OperFee, but the city list is joined on the paying station
				// FKStationID.
				strField = "FreightBillID,case when OperFeeType='1' then '通知放货操作费' when OperFeeType='2' then '减少代收操作费' end OperFeeType,StationID,StationName,OperTime,OperFee,Remark,SStationName,EStationName,SubCityName";
				strColumns = "FreightBillID,OperFeeType,StationID,StationName,OperTime,OperFee,Remark,SStationName,EStationName,SubCityName";
				// The first half lists fees where this station is FKStationID. The second half,
				// appended below, lists KF fees charged to it as KCStationID.
				strSql = "select " + strField + "  from TFin_OperFee a,TM_CityList b where a.FKStationID=b.StationID and CONVERT(varchar(10),a.OperTime,121)='" + reportDate + "'  and a.FKStationID='" + stationID + "'";
				// Under UNION ALL the second select takes its column names from the first, so its
				// unnamed case expression lands in OperFeeType. 0-OperFee makes the KF fees count
				// against the footer total. Example: an FK fee of 30 and a KF fee of 10 give a
				// footer of 20. OperFeeType values outside 1 to 4 show as NULL.
				strSql = strSql + " union all " + "select b.BillID,case when OperFeeType='1' then '货款增减' when OperFeeType='2' then '货款取消' when OperFeeType='3' then '取消会员卡' when OperFeeType='4' then '挂失费' end,KCStationID,StationName,OperTime,0-OperFee,a.Remark,b.SAddress,b.EAddress,SubCity" + " from TFin_KFOperFee a left join V_FreightBillInfo b on a.BillPkid=b.ID left join TM_Citylist c on a.KCStationID=c.StationID where CONVERT(varchar(10),a.OperTime,121)='" + reportDate + "'  and a.KCStationID='" + stationID + "'";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. One station and one AuditDate day, unlike
			// FinancialAll's range over many stations.
			if (dataType == "FinancialCost" || dataType == "FinancialCost".ToUpper())
			{
				winGridView1.AddColumnAlias("FinCode", "财务编码");
				winGridView1.AddColumnAlias("StationID", "合同号");
				winGridView1.AddColumnAlias("StationName", "单位名称");
				winGridView1.AddColumnAlias("Code", "类型编码");
				winGridView1.AddColumnAlias("CodeName", "类型名称");
				winGridView1.AddColumnAlias("KMCode", "科目编码");
				winGridView1.AddColumnAlias("KMName", "科目名称");
				winGridView1.AddColumnAlias("CostFee", "金额");
				winGridView1.AddColumnAlias("Remark", "费用说明");
				winGridView1.AddColumnAlias("OperName", "操作人");
				winGridView1.AddColumnAlias("OperDate", "操作日期");
				winGridView1.AddColumnAlias("Auditer", "复核人");
				winGridView1.AddColumnAlias("AuditDate", "复核日期");
				winGridView1.PrintTitle = "分成记账";
				// CodeName and KMName repeat the raw Code and KMCode. The left join to TM_CityList
				// keeps cost rows whose station has no city row.
				strField = "AuditDate,FinCode,a.StationID,a.StationID as StationName,Code,Code as CodeName,CostFee,KMCode,KMCode as KMName,Remark,OperName,OperDate,Auditer";
				strColumns = "AuditDate,FinCode,StationID,StationName,Code,CodeName,CostFee,KMCode,KMName,Remark,OperName,OperDate,Auditer";
				// Code prefix '004' with feetype '0' marks share entries; YSCost uses '004' with
				// feetype '1'.
				strSql = "select " + strField + " from TFin_CostAccount a left join TM_CityList b on a.stationID=b.stationID where State='1' and feetype='0' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and a.stationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. As in PayCostAll, reportDate and stationID carry the
			// two ends of an AuditDate range.
			if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper())
			{
				// The subject-code and type filters and the voucher export appear for head-office
				// users only.
				if (LoginUserInfo.SType == -1 || LoginUserInfo.SType == 2)
				{
					// Seven controls are revealed together, including the voucher button whose
					// Enabled state is set further down.
					labelControl1.Visible = true;
					txtKMCode.Visible = true;
					labelControl2.Visible = true;
					txtSType.Visible = true;
					btnSearch.Visible = true;
					btnExport.Visible = true;
					btnExportPZ.Visible = true;
				}
				winGridView1.AddColumnAlias("FinCode", "财务编码");
				winGridView1.AddColumnAlias("StationID", "合同号");
				winGridView1.AddColumnAlias("StationName", "单位名称");
				winGridView1.AddColumnAlias("Code", "类型编码");
				winGridView1.AddColumnAlias("CodeName", "类型名称");
				winGridView1.AddColumnAlias("KMCode", "科目编码");
				winGridView1.AddColumnAlias("KMName", "科目名称");
				winGridView1.AddColumnAlias("CostFee", "金额");
				winGridView1.AddColumnAlias("Remark", "费用说明");
				winGridView1.AddColumnAlias("OperName", "操作人");
				winGridView1.AddColumnAlias("OperDate", "操作日期");
				winGridView1.AddColumnAlias("Auditer", "复核人");
				winGridView1.AddColumnAlias("AuditDate", "复核日期");
				winGridView1.PrintTitle = "记账明细";
				// Same select list as FinancialCost. The differences are the inner join, the date
				// range and the optional filters.
				strField = "AuditDate,FinCode,a.StationID,a.StationID as StationName,Code,Code as CodeName,CostFee,KMCode,KMCode as KMName,Remark,OperName,OperDate,Auditer";
				strColumns = "AuditDate,FinCode,StationID,StationName,Code,CodeName,CostFee,KMCode,KMName,Remark,OperName,OperDate,Auditer";
				// The inner join drops cost rows whose station is missing from TM_CityList, or
				// whose station is neither valid nor displayed.
				strSql = "select " + strField + " from TFin_CostAccount a inner join TM_CityList b on a.stationID=b.stationID  and (b.isvalid<>'0' or b.IsDisplay<>'0') where State='1' and feetype='0' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)>='" + reportDate + "' and convert(varchar(10),AuditDate,121)<='" + stationID + "' ";
				// PZSql is a per-FinCode/station/stype total over the same range, built in step
				// with strSql. Its AuditDate column is the literal end-of-range value, not a
				// stored date.
				PZSql = "select '" + stationID + "' as AuditDate,FinCode,a.StationID,StationName,sum(CostFee) CostFee,stype" + " from TFin_CostAccount a left join TM_CityList b on a.stationID=b.stationID and (b.isvalid<>'0' or b.IsDisplay<>'0') where State='1' and feetype='0' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)>='" + reportDate + "' and convert(varchar(10),AuditDate,121)<='" + stationID + "'";
				// The subject-code box is read on each call, so the grid and PZSql reflect its
				// value at the moment BindData runs.
				if (txtKMCode.EditValue != null && txtKMCode.EditValue.ToString() != "")
				{
					strSql = strSql + " and KMCode='" + txtKMCode.EditValue.ToString().Replace("'", "''") + "'";
					PZSql = PZSql + " and KMCode='" + txtKMCode.EditValue.ToString().Replace("'", "''") + "'";
					// strDFKM keeps the subject code as entered, without quote doubling.
					strDFKM = txtKMCode.EditValue.ToString();
					// Voucher export is enabled only when a subject code narrows the totals.
					btnExportPZ.Enabled = true;
				}
				else
				{
					btnExportPZ.Enabled = false;
				}
				// The type filter goes into both strSql and PZSql, unlike the station restriction
				// that follows.
				if (txtSType.EditValue != null && txtSType.EditValue.ToString() != "")
				{
					strSql = strSql + " and stype ='" + txtSType.EditValue.ToString().Replace("'", "''") + "' ";
					PZSql = PZSql + " and stype ='" + txtSType.EditValue.ToString().Replace("'", "''") + "' ";
				}
				// Station users (SType 1, 0 or 3) see only their own station. This restriction is
				// appended to strSql only.
				if (LoginUserInfo.SType == 1 || LoginUserInfo.SType == 0 || LoginUserInfo.SType == 3)
				{
					strSql = strSql + " and a.stationID='" + LoginUserInfo.StationID + "' ";
				}
				// GROUP BY has to stay last, after every filter appended above, or the later
				// conditions would be appended after it.
				PZSql += " group by FinCode,a.StationID,StationName,stype";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "YSCost" || dataType == "YSCost".ToUpper())
			{
				winGridView1.AddColumnAlias("DeptType", "单位类型");
				winGridView1.AddColumnAlias("StationID", "合同号");
				winGridView1.AddColumnAlias("StationName", "单位名称");
				winGridView1.AddColumnAlias("Code", "类型编码");
				winGridView1.AddColumnAlias("CodeName", "类型名称");
				winGridView1.AddColumnAlias("CostFee", "金额");
				winGridView1.AddColumnAlias("Remark", "费用说明");
				winGridView1.AddColumnAlias("OperName", "操作人");
				winGridView1.AddColumnAlias("OperDate", "操作日期");
				winGridView1.AddColumnAlias("Auditer", "复核人");
				winGridView1.AddColumnAlias("AuditDate", "复核日期");
				winGridView1.PrintTitle = "应收记账";
				// StationName and CodeName repeat the raw codes. CostFee is summed in the footer.
				strField = "AuditDate,StationID,StationID as StationName,Code,Code as CodeName,CostFee,Remark,OperName,OperDate,Auditer";
				strColumns = "AuditDate,StationID,StationName,Code,CodeName,CostFee,Remark,OperName,OperDate,Auditer";
				// One station and one AuditDate day, audited records only.
				strSql = "select " + strField + " from TFin_CostAccount where State='1' and feetype='1' and Code like'004%' and DeptType='网点' and convert(varchar(10),AuditDate,121)='" + reportDate + "' and stationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "ArriveMoney" || dataType == "ArriveMoney".ToUpper())
			{
				winGridView1.AddColumnAlias("StationInDate", "到货日期");
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("SubCity", "到达站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("TaxValue", "税金");
				winGridView1.AddColumnAlias("XXFValue", "短途费");
				winGridView1.AddColumnAlias("BFValue", "保值费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("EFee", "到货分成");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "到货分成";
				// Every amount column comes from the allocation row a, and all six are summed in
				// the footer. SubCity comes from the bill c.
				strField = "StationInDate,TakeDate,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,c.SubCity,a.BillID,a.Payment,a.Carriage,a.TaxValue,a.XXFValue,a.BFValue,a.BalanceCarriage,a.EFee,a.TakeStation as TakeStationName";
				strColumns = "StationInDate,TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,EFee,TakeStationName";
				// Allocated bills with a non-zero arrival share, by FP_Date at the take station.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid " + " " + " LEFT JOIN TF_FreightBill as c ON a.BillPkid=c.ID left join TF_FreightTransfer d on a.BillPkid=d.BillPkid " + " where IfAllocation=1 and EFee<>0  and convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + "' order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "SendMoney" || dataType == "SendMoney".ToUpper())
			{
				winGridView1.AddColumnAlias("SendDate", "发货日期");
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("TaxValue", "税金");
				winGridView1.AddColumnAlias("XXFValue", "短途费");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("SFee", "发货分成");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "发货分成";
				// Six amount columns, SFee among them, are summed in the footer. TakeStationName
				// carries the allocation's TakeStation code.
				strField = "SendDate,TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,SFee,a.TakeStation as TakeStationName";
				strColumns = "SendDate,TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,SFee,TakeStationName";
				// The half-open range from reportDate up to the next day covers the same calendar
				// day as the convert form used elsewhere, including every time of day.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where IfAllocation=1 and SFee<>0 " + " and FP_DATE>='" + reportDate + "' and FP_DATE<DATEADD(d,1,'" + reportDate + "') and StartStation='" + stationID + "'  order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Two differently sourced halves are merged into one
			// list.
			if (dataType == "BackZZTF" || dataType == "BackZZTF".ToUpper())
			{
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("SubCity", "中转站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("ZZCostValue", "中转成本");
				winGridView1.PrintTitle = "退中转提付";
				// In the second half the alias a names TF_FreightBill, so a.Payment, a.Carriage
				// and a.ZZCostValue there are bill columns, not allocation columns.
				strField = "TakeDate,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,SubCity,a.BillID,a.Payment,a.Carriage,a.ZZCostValue";
				strColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,ZZCostValue";
				// The first half covers BillProperty '0' bills by FP_Date at the take station. The
				// second half below covers BillProperty '1' bills by HQInDate at the start
				// station.
				strSql = "select " + strField + " from TFin_PreAllocationData a right join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid right join TF_FreightBill c on a.BillPkid=c.ID where convert(varchar(10),FP_Date,121)='" + reportDate + "' and b.TakeStation='" + stationID + "' and IfAllocation=1 and a.ZZCostValue<>0 and a.Payment in('提付') and c.BillProperty='0' ";
				strSql += " union ";
				// Prepending HQInDate makes the leading TakeDate of strField its alias. This half
				// therefore returns HQInDate under the TakeDate name and has the same column count
				// as the first half, which UNION requires. UNION also drops rows that are
				// identical across the two halves.
				strSql = strSql + "select HQInDate " + strField + " from TF_FreightTransfer b right join TF_FreightBill a on a.ID=b.BillPkid where convert(varchar(10),HQInDate,121)='" + reportDate + "' and a.StartStation='" + stationID + "' and a.ZZCostValue>0 and a.Payment in('提付') and a.BillProperty='1' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackZZFF" || dataType == "BackZZFF".ToUpper())
			{
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("SubCity", "中转站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("ZZCostValue", "中转成本");
				winGridView1.PrintTitle = "退中转发付";
				// SubCity comes from a scalar subquery on the bill row.
				strField = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,(select SubCity from TF_FreightBill where ID=a.BillPkid) SubCity,BillID,Payment,Carriage,ZZCostValue";
				strColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,ZZCostValue";
				// Only four payment values qualify, so '提付' rows are not listed here.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + "' and IfAllocation=1 and ZZCostValue<>0 and Payment in('发付','回单付','月结','代扣') order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackZZFFSHF" || dataType == "BackZZFFSHF".ToUpper())
			{
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("SubCity", "中转站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("SHFValue", "送货费");
				winGridView1.PrintTitle = "退中转发付";
				// SubCity comes from a scalar subquery on the bill, as in BackZZFF. Carriage and
				// SHFValue are the footer sums.
				strField = "TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,(select SubCity from TF_FreightBill where ID=a.BillPkid) SubCity,BillID,Payment,Carriage,SHFValue";
				strColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,SHFValue";
				// Stored-value payments ('储值') are left out. A row needs both a non-zero
				// ZZCostValue and a non-zero SHFValue.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + "' and IfAllocation=1 and ZZCostValue<>0 and Payment!='储值' and SHFValue<>0 order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackUnloadFee" || dataType == "BackUnloadFee".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("Weight", "重量");
				winGridView1.AddColumnAlias("bulk", "体积");
				winGridView1.AddColumnAlias("ReturnsMoney", "退装卸费");
				winGridView1.AddColumnAlias("ReturnsType", "退费类型");
				winGridView1.AddColumnAlias("ReturnsObject", "退费对象");
				winGridView1.PrintTitle = "退装卸费";
				// c.[bulk] is bracketed because BULK is a reserved word in T-SQL, and the result
				// column is still named bulk. ReturnsType is the fixed label '退网点', and
				// EndStationName is the bill's EndStation code.
				strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation as EndStationName,SubCity,c.BillID,c.BillCode,c.SName,c.FreightName,c.Carriage,c.Weight,c.[bulk],b.ReturnsMoney,'退网点' ReturnsType ,b.ReturnsObject";
				strColumns = "StartStation,StartStationName,EndStationName,SubCity,BillID,BillCode,SName,FreightName,Carriage,Weight,bulk,ReturnsMoney,ReturnsType,ReturnsObject";
				// ReturnsObject carries the refunded station. Only refund type '1' with a positive
				// amount, on trucks received as 'Y' or 'T', by HQInDate.
				strSql = "select " + strField + " from TF_FreightTransfer a with(nolock) left join TF_StationTruckDetail b with(nolock) on a.BillPkid=b.BillPkid left join TF_FreightBill c with(nolock) on a.BillPkid=c.ID where convert(varchar(10), HQInDate,121)='" + reportDate + "' and ReturnsObject='" + stationID + "' and b.ReciveState in ('Y','T') and isnull(ReturnsType,'')='1' and ReturnsMoney>0 ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "OffsetThirdPoundage" || dataType == "OffsetThirdPoundage".ToUpper())
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Saddress", "起运站");
				winGridView1.AddColumnAlias("Eaddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Commision", "代收款");
				winGridView1.AddColumnAlias("BackPoundage", "退手续费");
				winGridView1.AddColumnAlias("TakeDate", "记账日期");
				winGridView1.AddColumnAlias("BackStation", "提货站编码");
				winGridView1.PrintTitle = "冲到达站下沉手续费";
				// SubCity is blanked when it equals Eaddress; when either side is NULL the test is
				// not true and SubCity itself is shown. TThirdPoundage is returned as
				// BackPoundage, which the footer sums with Commision.
				strField = "c.BillID,Saddress,Eaddress,(Case when c.Eaddress=c.SubCity then '' else c.SubCity end) SubCity,Commision,TThirdPoundage BackPoundage,a.SignDate TakeDate,EndStation BackStation";
				strColumns = "BillID,Saddress,Eaddress,SubCity,Commision,BackPoundage,TakeDate,BackStation";
				// SignDate is shown as TakeDate, and the bill's EndStation as BackStation.
				strSql = "select " + strField + " from TFin_SCardDownloadDetail a left join V_FreightInfo c on a.BillPKID=c.ID where convert(varchar(10),a.SignDate,121)='" + reportDate + "' and EndStation='" + stationID + "' and TThirdPoundage<>0 ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only. Deductions charged to the paying station PayStation.
			if (dataType == "KThirdPoundage" || dataType == "KThirdPoundage".ToUpper())
			{
				winGridView1.AddColumnAlias("SendDate", "发货日期");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Saddress", "起运站");
				winGridView1.AddColumnAlias("Eaddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Commision", "代收款");
				winGridView1.AddColumnAlias("PayPoundage", "下沉手续费");
				winGridView1.AddColumnAlias("TakeDate", "记账日期");
				winGridView1.AddColumnAlias("StationName", "扣除网点名称");
				winGridView1.AddColumnAlias("PayStation", "扣除网点编码");
				winGridView1.PrintTitle = "扣下沉手续费";
				// Here a NULL on either side of the Eaddress test shows SubCity itself rather than
				// '', because the CASE falls to its else branch.
				strField = "c.SendDate,a.BillID,c.Saddress,c.Eaddress,(Case when c.Eaddress=c.SubCity then '' else c.SubCity end) SubCity,a.Commision,PayPoundage,a.TakeDate,StationName,PayStation";
				strColumns = "SendDate,BillID,Saddress,Eaddress,SubCity,Commision,PayPoundage,TakeDate,StationName,PayStation";
				// The view is joined on BillID, so its columns, SendDate included, are NULL when
				// the poundage row's BillID has no match.
				strSql = "select " + strField + " from TFin_PreThirdPoundage a left join TM_CityList b on a.PayStation=b.StationID left join V_FreightInfo c on a.BillID=c.BillID where convert(varchar(10),a.TakeDate,121)='" + reportDate + "' and PayStation='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "KTimeLimitFee" || dataType == "KTimeLimitFee".ToUpper())
			{
				winGridView1.AddColumnAlias("TicketNo", "罚单号");
				winGridView1.AddColumnAlias("Status", "状态");
				winGridView1.AddColumnAlias("TicketType", "罚单种类");
				winGridView1.AddColumnAlias("TicketItem", "罚单项目");
				winGridView1.AddColumnAlias("StationID", "处罚网点");
				winGridView1.AddColumnAlias("StationName", "处罚网点");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("TicketMoney", "罚款金额");
				winGridView1.AddColumnAlias("Reason", "处罚原因");
				winGridView1.AddColumnAlias("PlanDealDate", "应完成时间");
				winGridView1.AddColumnAlias("FactDealDate", "实际完成时间");
				winGridView1.AddColumnAlias("AddOper", "录入人");
				winGridView1.AddColumnAlias("AddTime", "录入时间");
				winGridView1.AddColumnAlias("AuditOper", "复核人");
				winGridView1.AddColumnAlias("AuditTime", "复核时间");
				winGridView1.AddColumnAlias("RemoveStatus", "冲正");
				winGridView1.AddColumnAlias("RemoveOper", "冲正操作人");
				winGridView1.AddColumnAlias("RemoveTime", "冲正时间");
				winGridView1.AddColumnAlias("OriTicketNo", "冲正单号");
				winGridView1.PrintTitle = "扣时效超时";
				// Many captions are registered, but strField selects only this subset.
				strField = "TicketNo,TicketType,TicketItem,StationName,BillID,TicketMoney,Reason,AuditOper,AuditTime,OriTicketNo";
				strColumns = "TicketNo,TicketType,TicketItem,StationName,BillID,TicketMoney,Reason,AuditOper,AuditTime,OriTicketNo";
				// Only one table is read, by the AuditTime day and StationID.
				strSql = "select " + strField + " from TFin_Ticket where convert(varchar(10),AuditTime,121)='" + reportDate + "' and StationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Three report lists share one query, and only the TransferAccountReport code differs.
			// Each name matches exactly or in upper case.
			if (dataType == "TransferAccountFee" || dataType == "TransferAccountFee".ToUpper() || dataType == "TransferAccountFeeYD" || dataType == "TransferAccountFeeYD".ToUpper() || dataType == "FinTransferAccountFee" || dataType == "FinTransferAccountFee".ToUpper())
			{
				winGridView1.AddColumnAlias("TransferAccountType", "调账类型");
				winGridView1.AddColumnAlias("StationID", "网点编码");
				winGridView1.AddColumnAlias("StationName", "网点名称");
				winGridView1.AddColumnAlias("CostFee", "金额");
				winGridView1.AddColumnAlias("Remark", "调账原因");
				winGridView1.AddColumnAlias("OperName", "制单人");
				winGridView1.AddColumnAlias("OperDate", "制单日期");
				winGridView1.AddColumnAlias("Auditer", "复核人");
				winGridView1.AddColumnAlias("AuditDate", "复核时间");
				winGridView1.PrintTitle = "调账单";
				// The report code picks which transfer list is read: '0' for the plain type, '1'
				// for YD and '2' for Fin.
				string TransferAccountReport = "0";
				if (dataType == "TransferAccountFeeYD" || dataType == "TransferAccountFeeYD".ToUpper())
				{
					TransferAccountReport = "1";
				}
				else if (dataType == "FinTransferAccountFee" || dataType == "FinTransferAccountFee".ToUpper())
				{
					TransferAccountReport = "2";
				}
				// Transfer type '0' shows '扣款' and '1' shows '退款'; any other value shows blank.
				strField = "case when TransferAccountType='0' then '扣款' when TransferAccountType='1' then '退款' else '' end TransferAccountType,a.StationID,StationName,CostFee,Remark,OperName,OperDate,Auditer,AuditDate";
				strColumns = "TransferAccountType,StationID,StationName,CostFee,Remark,OperName,OperDate,Auditer,AuditDate";
				// Only rows with state 1 and the chosen report code, on the AuditDate day at the
				// station. CostFee is the amount column.
				strSql = "select " + strField + " from TFin_TransferAccount a left join TM_CityList b on a.StationID=b.StationID where state=1 and TransferAccountReport='" + TransferAccountReport + "' and  convert(varchar(10),AuditDate,121)='" + reportDate + "' and a.StationID='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "TransferMoney".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到网点编码");
				winGridView1.AddColumnAlias("EAddress", "到网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("TransferMoney", "转出已收/已支");
				winGridView1.AddColumnAlias("JSDate", "结算日期");
				winGridView1.AddColumnAlias("EnterpriseName", "中转公司");
				winGridView1.PrintTitle = "转出已收/已支";
				// TransferMoney treats NULL as 0, and the date is cut to yyyy-mm-dd text by style
				// 121 with varchar(10) before display.
				strField = " b.StartStation,b.SAddress,b.EndStation,b.EAddress,b.SubCity,b.BillID,b.Payment,isnull(a.TransferMoney,0) 'TransferMoney',convert(varchar(10),TransferDate,121) JSDate,c.EnterpriseName";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,TransferMoney,Carriage,swzzf,JSDate,EnterpriseName";
				// Bills with a zero or NULL TransferMoney are skipped. Only the valid ('1')
				// third-party row supplies EnterpriseName.
				strSql = "select " + strField + " from TFin_ThirdAllocation as a left join V_FreightBillInfo as b on a.mpkid=b.id left join TF_ThirdFreightInfo c on b.id=c.billpkid and c.IsValid='1' where isnull(a.TransferMoney,0)!=0 and  convert(varchar(10),TransferDate,121)='" + reportDate + "'  AND b.EndStation='" + stationID + "' and isnull(a.TransferMoney,0)!=0";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing. Same sources as TransferMoney, but keyed on the allocation's own JSDate.
			if (dataType.ToUpper() == "TakeMoney".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("TakeMoney", "提货已收/已支");
				winGridView1.AddColumnAlias("JSDate", "结算日期");
				winGridView1.AddColumnAlias("EnterpriseName", "中转公司");
				winGridView1.PrintTitle = "提货已收/已支";
				// TakeMoney treats NULL as 0, so the non-zero test in the query needs no separate
				// NULL case.
				strField = " b.StartStation,b.SAddress,b.EndStation,b.EAddress,b.SubCity,b.BillID,b.Payment,isnull(a.TakeMoney,0) 'TakeMoney',convert(varchar(10),a.JSDate,121) JSDate,c.EnterpriseName";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,TakeMoney,Carriage,swzzf,JSDate,EnterpriseName";
				strSql = "select " + strField + " from TFin_ThirdAllocation as a left join V_FreightBillInfo as b on a.mpkid=b.id left join TF_ThirdFreightInfo c on b.id=c.billpkid and c.IsValid='1' where isnull(a.TakeMoney,0)!=0 and convert(varchar(10),a.JSDate,121)='" + reportDate + "'  AND b.EndStation='" + stationID + "' and isnull(a.TakeMoney,0)!=0";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "TakeMoneyNew".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("TakeMoneyNew", "核销已收/已支");
				winGridView1.AddColumnAlias("YFBackTime", "核销日期");
				winGridView1.AddColumnAlias("EnterpriseName", "中转公司");
				winGridView1.PrintTitle = "核销已收/已支";
				// TakeMoneyNew is DSMoney minus DZMoney, with NULL treated as 0. Example: DSMoney
				// 100 and DZMoney NULL give 100.
				strField = " a.id,b.StartStation,b.SAddress,b.EndStation,b.EAddress,b.SubCity,b.BillID,b.Payment,isnull(a.DSMoney,0)-isnull(a.DZMoney,0) 'TakeMoneyNew',convert(varchar(10),a.YFBackTime,121) YFBackTime,c.EnterpriseName";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,TakeMoneyNew,YFBackTime,EnterpriseName";
				// Only rows whose YFBackTime falls on the day at the bill's EndStation. Unlike
				// TakeMoney, there is no non-zero test.
				strSql = "select " + strField + " from TFin_ThirdFeeBackNew as a left join V_FreightBillInfo as b on a.billpkid=b.id left join TF_ThirdFreightInfo c on b.id=c.billpkid and c.IsValid='1'  where convert(varchar(10),a.YFBackTime,121)='" + reportDate + "' AND b.EndStation='" + stationID + "'";
				// The same query runs against TFin_ThirdFeeBackNew and, through Replace, against
				// TFin_ThirdFeeBackNew_CZ, and the two are merged. a.id is selected inside so that
				// UNION does not merge two different records that happen to show the same values.
				// The outer select then keeps only strColumns, so every name in strColumns must be
				// an output alias of the inner select.
				strSql = "select " + strColumns + " from (" + strSql + " union " + strSql.Replace("TFin_ThirdFeeBackNew", "TFin_ThirdFeeBackNew_CZ") + ") a order by BillID";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "BackTransferSHF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("TransferSHF", "退中转送货费");
				winGridView1.AddColumnAlias("JSDate", "结算日期");
				winGridView1.PrintTitle = "退中转送货费";
				// TransferSHF treats NULL as 0, and the query's non-zero test then keeps only rows
				// with an amount.
				strField = " b.StartStation,b.SAddress,b.EndStation,b.EAddress,b.SubCity,b.BillID,b.Payment,isnull(a.TransferSHF,0) 'TransferSHF',convert(varchar(10),TransferDate,121) JSDate";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,TransferSHF,Carriage,swzzf,JSDate";
				strSql = "select " + strField + " from TFin_ThirdAllocation as a left join V_FreightBillInfo as b on a.mpkid=b.id where isnull(a.TransferSHF,0)!=0 and   convert(varchar(10),TransferDate,121)='" + reportDate + "'  AND b.EndStation='" + stationID + "' ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "BackTransferSHFNew".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("TransferSHF", "退中转送货费");
				winGridView1.AddColumnAlias("JSDate", "结算日期");
				winGridView1.PrintTitle = "退中转送货费";
				// ZZSHF is returned as TransferSHF, so the caption and the footer sum shared with
				// BackTransferSHF apply. a.id is there only for the UNION built below.
				strField = " a.id,b.StartStation,b.SAddress,b.EndStation,b.EAddress,b.SubCity,b.BillID,b.Payment,isnull(a.ZZSHF,0) 'TransferSHF',convert(varchar(10),YFBackTime,121) JSDate";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,TransferSHF,JSDate";
				// The bill view is joined on BillPkid, and both the amount and the YFBackTime day
				// come from the fee-back table.
				strSql = "select " + strField + " from TFin_ThirdFeeBackNew as a left join V_FreightBillInfo as b on a.BillPkid=b.id where isnull(a.ZZSHF,0)!=0 and   convert(varchar(10),YFBackTime,121)='" + reportDate + "'  AND b.EndStation='" + stationID + "' ";
				// Same merge of the main and _CZ tables as TakeMoneyNew, with a.id inside to keep
				// distinct records apart.
				strSql = "select " + strColumns + " from (" + strSql + " union " + strSql.Replace("TFin_ThirdFeeBackNew", "TFin_ThirdFeeBackNew_CZ") + ") a order by BillID";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "TFZZYF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("TakeDate", "记账日期");
				winGridView1.PrintTitle = "中转提付费";
				// Carriage is shown only when the allocation row itself is '提付'; otherwise it is
				// 0.
				strField = " b.StartStation,starCity.StationName 'SAddress',b.EndStation,endCity.StationName 'EAddress',b.SubCity,b.BillID,b.Payment,CASE  WHEN a.Payment='提付' THEN a.Carriage ELSE 0 END 'Carriage',CONVERT(varchar(10),a.FP_Date,121)'TakeDate'";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,Carriage,swzzf,TakeDate";
				// Only outside end stations (IsOutSide '1') whose bill has a SubCity that differs
				// from the end station's name.
				strSql = "select " + strField + " from TFin_PreAllocationData as a LEFT JOIN TF_FreightBill as b  ON a.BillPkid=b.ID LEFT JOIN  TM_CityList as starCity ON b.StartStation=starCity.StationID LEFT JOIN TM_CityList as endCity ON b.EndStation=endCity.StationID  where CONVERT(varchar(10),a.FP_Date,121) ='" + reportDate + "' and b.Payment='提付'  and a.TakeStation='" + stationID + "'  and endCity.IsOutSide='1' and (isnull(b.SubCity,'') <> '' and b.SubCity<>endCity.StationName) ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "BackSWYJ".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("BackSWYJ", "现返佣金");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.AddColumnAlias("BackSFee", "省外利润");
				winGridView1.AddColumnAlias("SWXXFPay", "返现方式");
				winGridView1.PrintTitle = "退省外现返佣金";
				// SWXXF is shown as BackSWYJ with NULL as 0. BackSFee is only shown, and the
				// footer sums BackSWYJ.
				strField = " a.StartStation,starCity.StationName 'SAddress',a.EndStation,endCity.StationName 'EAddress',b.SubCity,a.BillID,a.Payment ,a.BackSFee,ISNULL(a.SWXXF,0) 'BackSWYJ',a.SWXXFPay,a.S_YSDate 'S_YSDate'";
				strColumns = "BillID,StartStation,SAddress,EndStation,EAddress,SubCity,Payment,BackSFee,Carriage,BackSWYJ,SWXXFPay,S_YSDate";
				// Cash-back ('现返') commission with a non-zero amount, by S_YSDate at the start
				// station.
				strSql = "select " + strField + " from TFin_PreAllocationData as a LEFT JOIN TF_FreightBill  as b ON   a.BillPkid=b.ID  LEFT JOIN  TM_CityList as starCity ON a.StartStation=starCity.StationID LEFT JOIN TM_CityList as endCity ON a.EndStation=endCity.StationID where  a.SWXXFPay='现返' and a.SWXXF<>0 AND CONVERT(varchar(10),a.S_YSDate,121) ='" + reportDate + "'  AND a.StartStation='" + stationID + "'";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "SWXFXXF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("BackSWYJ", "现返佣金");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.AddColumnAlias("BackSFee", "省外利润");
				winGridView1.AddColumnAlias("SWXXFPay", "返现方式");
				winGridView1.PrintTitle = "退省外现返佣金";
				// The shown date is FP_Date, or FCInHQDate when FP_Date is NULL or holds the
				// default zero date.
				strField = " a.StartStation,starCity.StationName 'SAddress',a.EndStation,endCity.StationName 'EAddress',b.SubCity,a.BillID,a.Payment ,a.BackSFee,ISNULL(a.SWXXF,0) 'BackSWYJ',a.SWXXFPay,case when FP_Date is null or convert(varchar(10),FP_Date,121)='1900-01-01' then a.FCInHQDate else a.FP_Date end 'S_YSDate'";
				strColumns = "BillID,StartStation,SAddress,EndStation,EAddress,SubCity,Payment,BackSFee,Carriage,BackSWYJ,SWXXFPay,S_YSDate";
				// The row matches when either date falls on reportDate.
				strSql = "select " + strField + " from TFin_PreAllocationData as a LEFT JOIN TF_FreightBill  as b ON   a.BillPkid=b.ID  LEFT JOIN  TM_CityList as starCity ON a.StartStation=starCity.StationID LEFT JOIN TM_CityList as endCity ON a.EndStation=endCity.StationID where  a.SWXXFPay='现返' and a.SWXXF<>0 AND (CONVERT(varchar(10),a.FP_Date,121) ='" + reportDate + "' or CONVERT(varchar(10),a.FCinHQDate,121) ='" + reportDate + "')" + "  AND a.StartStation='" + stationID + "'";
				// Example: a row with FP_Date NULL whose FCInHQDate falls on the report day is
				// matched by the second date test and shows FCInHQDate as its date.
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "TSWQK".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("BackSWYJ", "欠返佣金");
				winGridView1.AddColumnAlias("BackSFeePutDate", "发放日期");
				winGridView1.AddColumnAlias("BackSFee", "省外利润");
				winGridView1.AddColumnAlias("SWXXFPay", "返现方式");
				winGridView1.PrintTitle = "退省外欠返佣金";
				// BackSFee and SWXXF both treat NULL as 0. The owed-back amount is returned as
				// BackSWYJ for the footer.
				strField = " a.StartStation,starCity.StationName 'SAddress',a.EndStation,endCity.StationName 'EAddress',a.SubCity,a.BillID,a.Payment,isnull(BackSFee,0)BackSFee ,ISNULL(a.SWXXF,0) 'BackSWYJ',a.SWXXFPay,BackSFeePutDate";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,BackSFee,SWXXFPay,BackSWYJ,Carriage,BackSFeePutDate";
				// Owed-back ('欠返') commission read from the bill itself, by BackSFeePutDate.
				strSql = "select " + strField + " from TF_FreightBill  as a LEFT JOIN  TM_CityList as starCity ON a.StartStation=starCity.StationID LEFT JOIN TM_CityList as endCity ON a.EndStation=endCity.StationID where  a.SWXXFPay='欠返' and a.SWXXF<>0 AND CONVERT(varchar(10),a.BackSFeePutDate,121) ='" + reportDate + "'  AND a.StartStation='" + stationID + "'";
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "SWQFXXF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("SAddress", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EAddress", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "付款方式");
				winGridView1.AddColumnAlias("BackSWYJ", "欠返佣金");
				winGridView1.AddColumnAlias("BackSFeePutDate", "发放日期");
				winGridView1.AddColumnAlias("BackSFee", "省外利润");
				winGridView1.AddColumnAlias("SWXXFPay", "返现方式");
				winGridView1.PrintTitle = "退省外欠返佣金";
				// SAddress and EAddress come straight from V_FreightBillInfo, so no city list is
				// joined here.
				strField = " a.StartStation,SAddress,a.EndStation,EAddress,a.SubCity,a.BillID,a.Payment,isnull(a.BackSFee,0)BackSFee ,ISNULL(a.SWXXF,0) 'BackSWYJ',a.SWXXFPay,FP_Date BackSFeePutDate";
				strColumns = "StartStation,SAddress,EndStation,EAddress,SubCity,BillID,Payment,BackSFee,SWXXFPay,BackSWYJ,Carriage,BackSFeePutDate";
				// Same owed-back bills, but the day comes from the allocation FP_Date, shown under
				// the BackSFeePutDate name.
				strSql = "select " + strField + " from V_FreightBillInfo a right join TFin_PreAllocationData d on a.ID=d.BillPkid where CONVERT(varchar(10),d.FP_Date,121) ='" + reportDate + "'  AND a.StartStation='" + stationID + "' and a.SWXXFPay='欠返' and a.SWXXF<>0";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackSFee" || dataType == "BackSFee".ToUpper())
			{
				winGridView1.AddColumnAlias("SendDate", "发货日期");
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("TaxValue", "税金");
				winGridView1.AddColumnAlias("XXFValue", "短途费");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("BackSFee", "省外发货利润");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "省外发货利润";
				// The city list d is joined on the bill's EndStation only for the SubCity test.
				// When either side is NULL the test is not true and SubCity itself is shown.
				strField = "a.SendDate,TakeDate,a.StartStation as StartStationName,a.EndStation as EndStationName,(case when d.StationName=c.SubCity then '' else c.SubCity end)SubCity,a.BillID,a.Payment,a.Carriage,a.TaxValue,a.XXFValue,a.BFValue,a.BalanceCarriage,a.BackSFee,a.TakeStation as TakeStationName";
				strColumns = "SendDate,TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,BackSFee,TakeStationName";
				// The bill is joined on BillID rather than on BillPkid.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid left join TF_FreightBill c on a.BillID=c.BillID left join TM_CityList d on c.EndStation=d.StationID where IfAllocation=1 and a.BackSFee<>0 and convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.StartStation='" + stationID + "'  order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "SWZZF" || dataType == "SWZZF".ToUpper())
			{
				winGridView1.AddColumnAlias("JSDate", "结算日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("SWZZF", "省外中转费");
				winGridView1.AddColumnAlias("IsYD", "是否原单");
				winGridView1.PrintTitle = "省外中转费";
				// a.id keeps distinct rows apart under the UNION below. IsYd '1' shows '原单'; any
				// other value shows '返程单'.
				strField = "a.id,JSDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,b.SubCity,BillID,Payment,Carriage,TransferCost SWZZF,Case when IsYd='1' then '原单' else '返程单' end IsYD";
				strColumns = "JSDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,SWZZF,IsYD";
				strSql = "select " + strField + " from TFin_ThirdAllocation as a left join TF_FreightBill as b on a.mpkid=b.id where convert(varchar(10),JSDate,121)='" + reportDate + "' and a.TransferCost<>0 and EndStation='" + stationID + "'  ";
				// strField2 keeps strField's column count and order, which UNION needs. YFBackTime
				// takes JSDate's position and name, and ZZCarriage appears as SWZZF.
				string strField2 = "a.id,YFBackTime JSDate,StartStation,StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,b.SubCity,BillID,a.Payment,Carriage,ZZCarriage SWZZF,Case when IsYd='1' then '原单' else '返程单' end IsYD ";
				// In this half b is TF_FreightBill, so b.EndStation is the bill's end station.
				string strsql2 = "select " + strField2 + " from TFin_ThirdFeeBackNew as a left join TF_FreightBill as b on a.billpkid=b.id where convert(varchar(10),YFBackTime,121)='" + reportDate + "' and a.ZZCarriage<>0 and b.EndStation='" + stationID + "'  ";
				// Two text replacements build the third source from strsql2. The first points it
				// at the _CZ table; the second swaps the IsYD case expression for the fixed label
				// '冲账'. Each Replace only works if its search text matches strField2 character for
				// character; otherwise it silently changes nothing.
				string strsql3 = strsql2.Replace("TFin_ThirdFeeBackNew", "TFin_ThirdFeeBackNew_CZ").Replace("Case when IsYd='1' then '原单' else '返程单' end IsYD", "'冲账' IsYD");
				// Three sources are merged: settlement rows, fee-back rows and their _CZ
				// reversals. They are ordered by bill and date.
				strSql = "select * from (" + strSql + " union " + strsql2 + " union " + strsql3 + ") a order by BillID,JSDate";
				// The outer select is select *, so a.id also reaches the grid table;
				// DisplayColumns leaves it out of view.
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "TLeafProfit" || dataType == "TLeafProfit".ToUpper())
			{
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("FHPStationID", "起运站上级编码");
				winGridView1.AddColumnAlias("SPStationName", "起运站上级名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("DHPStationID", "到达站上级编码");
				winGridView1.AddColumnAlias("EPStationName", "到达站上级名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("LeafProfit", "上级利润");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "三级利润";
				// strField is not used for this type; both halves spell out their select lists in
				// full.
				strColumns = "TakeDate,StartStation,StartStationName,FHPStationID,SPStationName,EndStation,EndStationName,DHPStationID,EPStationName,BillID,Payment,Carriage,LeafProfit,TakeStationName";
				// The first half lists the origin-side parent profit for bills whose FHPStationID
				// is this station. The second half lists the arrival-side profit where
				// DHPStationID is this station. Both report the amount as LeafProfit.
				strSql = "select TakeDate,StartStation,StartStation as StartStationName,FHPStationID,c.StationName SPStationName,EndStation,EndStation as EndStationName,DHPStationID,d.StationName EPStationName,BillID,Payment,Carriage,FHPProfit LeafProfit,a.TakeStation as TakeStationName\r\nfrom TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid left join TM_CityList c on FHPStationID=c.StationID left join TM_CityList d on DHPStationID=d.StationID where IfAllocation=1 and FHPProfit<>0 and convert(varchar(10),FP_Date,121)='" + reportDate + "' and (FHPStationID='" + stationID + "')  ";
				strSql += " union\r\nselect TakeDate,StartStation,StartStation as StartStationName,FHPStationID,c.StationName SPStationName,EndStation,EndStation as EndStationName,DHPStationID,d.StationName EPStationName,BillID,Payment,Carriage,DHPProfit LeafProfit,a.TakeStation as TakeStationName\r\nfrom TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid left join TM_CityList c on FHPStationID=c.StationID left join TM_CityList d on DHPStationID=d.StationID where IfAllocation=1 and DHPProfit<>0 and convert(varchar(10),FP_Date,121)='" + reportDate + "' and (DHPStationID='" + stationID + "')  ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "KLeafProfit" || dataType == "KLeafProfit".ToUpper())
			{
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("FHPStationID", "起运站上级编码");
				winGridView1.AddColumnAlias("SPStationName", "起运站上级名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("DHPStationID", "到达站上级编码");
				winGridView1.AddColumnAlias("EPStationName", "到达站上级名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("LeafProfit", "上级利润");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "三级利润";
				// Same captions, columns and select lists as TLeafProfit; only the station tests
				// in the two halves differ.
				strColumns = "TakeDate,StartStation,StartStationName,FHPStationID,SPStationName,EndStation,EndStationName,DHPStationID,EPStationName,BillID,Payment,Carriage,LeafProfit,TakeStationName";
				// Unlike TLeafProfit, these halves select by the bill's own start or end station,
				// not by the parent station.
				strSql = "select TakeDate,StartStation,StartStation as StartStationName,FHPStationID,c.StationName SPStationName,EndStation,EndStation as EndStationName,DHPStationID,d.StationName EPStationName,BillID,Payment,Carriage,FHPProfit LeafProfit,a.TakeStation as TakeStationName\r\nfrom TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid left join TM_CityList c on FHPStationID=c.StationID left join TM_CityList d on DHPStationID=d.StationID where IfAllocation=1 and FHPProfit<>0 and convert(varchar(10),FP_Date,121)='" + reportDate + "' and (StartStation='" + stationID + "')  ";
				strSql += " union\r\nselect TakeDate,StartStation,StartStation as StartStationName,FHPStationID,c.StationName SPStationName,EndStation,EndStation as EndStationName,DHPStationID,d.StationName EPStationName,BillID,Payment,Carriage,DHPProfit LeafProfit,a.TakeStation as TakeStationName\r\nfrom TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid left join TM_CityList c on FHPStationID=c.StationID left join TM_CityList d on DHPStationID=d.StationID where IfAllocation=1 and DHPProfit<>0 and convert(varchar(10),FP_Date,121)='" + reportDate + "' and (EndStation='" + stationID + "')  ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackPSFee" || dataType == "BackPSFee".ToUpper())
			{
				winGridView1.AddColumnAlias("StationInDate", "到货日期");
				winGridView1.AddColumnAlias("FP_Date", "返还日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("SubCity", "到达站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("PSFee", "派送费");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "到货配送费";
				// Amounts come from the allocation row a and SubCity from the bill c. PSFee is the
				// only footer sum.
				strField = "StationInDate,FP_Date,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,c.SubCity,a.BillID,a.Payment,a.Carriage,a.BalanceCarriage,a.PSFee,a.TakeStation as TakeStationName";
				strColumns = "StationInDate,FP_Date,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,BalanceCarriage,PSFee,TakeStationName";
				// First half: rows on the FP_Date day at the allocation's EndStation with a
				// non-zero PSFee. A NULL Payment also fails the <>'提付' test and is left out.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid " + " " + " LEFT JOIN TF_FreightBill as c ON a.BillPkid=c.ID left join TF_FreightTransfer d on a.BillPkid=d.BillPkid " + " where convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.EndStation='" + stationID + "' and a.PSFee<>0 and a.Payment<>'提付' ";
				// Replace renames FP_Date to FCinHQDate in this half's select list. Under UNION
				// ALL, column names come from the first half, so these dates still show in the
				// FP_Date column. This half uses the same EndStation filter and covers only '代扣' and '回单付'
				// bills. UNION ALL does not remove rows that appear in both halves.
				strSql = strSql + " union all select " + strField.Replace("FP_Date", "FCinHQDate") + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid " + " " + " LEFT JOIN TF_FreightBill as c ON a.BillPkid=c.ID left join TF_FreightTransfer d on a.BillPkid=d.BillPkid " + " where convert(varchar(10),FCinHQDate,121)='" + reportDate + "' and a.EndStation='" + stationID + "' and a.PSFee<>0  and a.Payment in ('代扣','回单付') ";
				winGridView1.DisplayColumns = strColumns;
			}
			// The all-upper-case spelling also matches the BACKCXPSFEE block further down. That
			// block runs later and replaces this block's SQL and columns. Only the mixed-case
			// spelling ends with this query.
			if (dataType == "BackCXPSFee" || dataType == "BackCXPSFee".ToUpper())
			{
				winGridView1.AddColumnAlias("FP_Date", "返款日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("SubCity", "到达站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");
				winGridView1.AddColumnAlias("TakeStationName", "返款站名称");
				winGridView1.AddColumnAlias("BillProperty", "类型");
				winGridView1.PrintTitle = "城乡配送费";
				// BillProperty '0' shows '原票', and every other value, NULL included, shows '返程'.
				// TakeStationName carries CXPSStation.
				strField = "FP_Date,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,c.SubCity,a.BillID,a.Payment,a.Carriage,a.BalanceCarriage,a.CXPSFee,a.CXPSStation as TakeStationName,case when BillProperty='0' then '原票' else '返程' end BillProperty";
				strColumns = "FP_Date,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,TaxValue,XXFValue,BFValue,CXPSFee,TakeStationName,BillProperty";
				// CXPSStation is the station the fee is paid back to. Only allocated bills with a
				// non-zero fee.
				strSql = "select " + strField + " from TFin_PreAllocationData a LEFT JOIN TF_FreightBill as c ON a.BillPkid=c.ID left join TF_FreightTransfer d on a.BillPkid=d.BillPkid where convert(varchar(10),FP_Date,121)='" + reportDate + "' and IfAllocation=1 and a.CXPSFee<>0  and a.CXPSStation='" + stationID + "' order by FP_Date ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Matched on the upper-cased dataType against upper-case literals, so any casing
			// works. CXPSFFF keeps the default payment and title.
			if (dataType.ToUpper() == "CXPSFFF" || dataType.ToUpper() == "CXPSFDK" || dataType.ToUpper() == "CXPSFYJ" || dataType.ToUpper() == "CXPSFHD")
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("FillName", "开票员");
				winGridView1.PrintTitle = "发货发付类";
				string Payment = "发付";
				if (dataType.ToUpper() == "CXPSFDK".ToUpper())
				{
					Payment = "代扣";
					winGridView1.PrintTitle = "发货代扣";
				}
				else if (dataType.ToUpper() == "CXPSFYJ".ToUpper())
				{
					Payment = "月结";
					winGridView1.PrintTitle = "发货月结";
				}
				else if (dataType.ToUpper() == "CXPSFHD".ToUpper())
				{
					Payment = "回单付";
					winGridView1.PrintTitle = "发货回单付";
				}
				// The suffix is appended after the payment-specific title. Example: '发货代扣' becomes
				// '发货代扣城乡配送费'.
				winGridView1.PrintTitle += "城乡配送费";
				// The allocation's CXPSFee is the shown and summed amount.
				strField = "a.BillID,a.StartStation'SendStation',a.StartStation 'SendStationName',a.EndStation ,a.EndStation 'EndStationName',SubCity,d.Payment,d.Carriage,d.CXPSFee CXPSFee,d.RedWordType,d.S_YSDate,a.SName,a.FillName";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,Payment,Carriage,CXPSFee,RedWordType,S_YSDate";
				// The WHERE test on d.Payment drops bills without an allocation row, so the left
				// join acts as an inner join here too.
				strSql = "select " + strField + " from TF_FreightBill as a LEFT JOIN TFin_PreAllocationData as d ON a.ID=d.BillPkid where d.Payment in('" + Payment + "') and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' and d.CXPSFee<>0 ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Both CXPSFTF and EndCXPSFTF match in any casing.
			if (dataType.ToUpper() == "CXPSFTF" || dataType.ToUpper() == "EndCXPSFTF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("E_YSDate", "记账日期");
				winGridView1.PrintTitle = "到货提付城乡配送费";
				strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation 'EndStationName',c.SubCity,c.BillID,c.BillCode,c.FreightName,d.Payment,d.Carriage,d.CXPSFee,d.RedWordType,d.E_YSDate";
				strColumns = "StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,CXPSFee,RedWordType,E_YSDate";
				// Base query: '提付' allocation rows with a non-zero CXPSFee, booked on the E_YSDate
				// day at the allocation's EndStation.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where d.Payment='提付' and convert(varchar(10), E_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and d.CXPSFee<>0 order by c.billcode";
				// As in EndCarriageArrive, this variant keys on FP_Date and TakeStation and reads
				// Payment from the bill.
				if (dataType.ToUpper() == "EndCXPSFTF".ToUpper())
				{
					strField = "c.StartStation,c.StartStation as StartStationName,TakeStation EndStation,d.TakeStation 'EndStationName',c.SubCity,c.BillID,c.BillCode,c.FreightName,c.Payment,d.Carriage,d.CXPSFee,'' RedWordType,FP_Date 'E_YSDate'";
					strColumns = "StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,CXPSFee,RedWordType,E_YSDate";
					strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID left join TF_FreightTransfer b on c.ID=b.BillPkid where c.Payment='提付' and convert(varchar(10), FP_Date,121)='" + reportDate + "' and d.TakeStation='" + stationID + "' and d.CXPSFee<>0 order by c.billcode";
				}
				winGridView1.DisplayColumns = strColumns;
			}
			// Any casing.
			if (dataType.ToUpper() == "FinCXPSFTF".ToUpper())
			{
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("BillCode", "货号");
				winGridView1.AddColumnAlias("FreightName", "货物名称");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				// Prints under the same title as CarriageArrive.
				winGridView1.PrintTitle = "到货提付运费";
				strField = "c.StartStation,c.StartStation as StartStationName,c.EndStation,c.EndStation 'EndStationName',c.SubCity,c.BillID,c.BillCode,c.FreightName,d.Payment,d.Carriage,d.CXPSFee,d.RedWordType,d.S_YSDate";
				strColumns = "StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,BillCode,FreightName,Payment,Carriage,CXPSFee,RedWordType,S_YSDate";
				// Same as CXPSFTF's base query, but booked on S_YSDate.
				strSql = "select " + strField + " from TF_FreightBill c right join TFin_PreAllocationData d on d.BillPkid=c.ID where d.Payment='提付' and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.EndStation='" + stationID + "' and d.CXPSFee<>0 order by c.billcode";
				winGridView1.DisplayColumns = strColumns;
			}
			// dataType is compared with the upper-cased name only, so only the spelling
			// JZCOMMISION reaches this block.
			if (dataType == "JZCommision".ToUpper())
			{
				winGridView1.AddColumnAlias("OperTime", "操作日期");
				winGridView1.AddColumnAlias("StartStationName", "起站名称");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("JZTFCarriage", "提付运费");
				winGridView1.AddColumnAlias("JZTFBFValue", "提付保费");
				winGridView1.AddColumnAlias("JZCommision", "代收款");
				winGridView1.PrintTitle = "退结转撤销代收款";
				// TFCarriage, TFBF and Commision from the take record are renamed with a JZ
				// prefix. Only JZCommision gets a footer sum.
				strField = "OperTime,StartStation,StartStation StartStationName,EndStation, EndStation EndStationName,BillID,Payment,a.TFCarriage JZTFCarriage,a.TFBF JZTFBFValue,a.Commision JZCommision";
				strColumns = "OperTime,StartStationName,EndStationName,BillID,Payment,JZTFCarriage,JZTFBFValue,JZCommision";
				// Only records whose operation type is '结转撤销', by OperTime at the recording
				// station.
				strSql = "select " + strField + " from TF_JZTakeRecord a left join TF_FreightBill as c ON a.BillPkid=c.ID where OperType='结转撤销' and convert(varchar(10),a.OperTime,121)='" + reportDate + "' and a.StationID='" + stationID + "' order by a.OperTime";
				winGridView1.DisplayColumns = strColumns;
			}
			if (dataType == "BACKCXPSFEE")
			{
				winGridView1.AddColumnAlias("FP_Date", "提货日期");
				winGridView1.AddColumnAlias("PutCXPSFDate", "发放日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("CXPSFee", "城乡配送费");
				winGridView1.AddColumnAlias("PutStationName", "发放网点名称");
				winGridView1.PrintTitle = "城乡配送费发放";
				// SubCity is blanked when it equals the end station's city name, and a NULL on
				// either side also gives ''.
				strField = " FP_Date,a.BillID,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,Case when d.StationName<>SubCity then SubCity else '' end SubCity,a.CXPSFee,PutCXPSFDate,CXPSStation as PutStationName";
				strColumns = "FP_Date,BillID,StartStationName,EndStationName,SubCity,CXPSFee,PutCXPSFDate,PutStationName";
				// Matched on the payout date PutCXPSFDate at the paying station. The bill is
				// joined on BillID.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightBill c on a.BillID=c.BillID left join TM_CityList d on a.EndStation=d.StationID where convert(varchar(10),PutCXPSFDate,121)='" + reportDate + "' and a.CXPSStation='" + stationID + "' and a.CXPSFee<>0 order by PutCXPSFDate";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackFHYT" || dataType == "BackFHYT".ToUpper())
			{
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("SumMoney", "发货补贴");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "发货补贴";
				// The bill b is joined by BillID and the take balance c by the bill's ID. SumMoney
				// is the footer sum.
				strField = "TakeDate,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,a.BillID,b.Payment,b.Carriage,b.BalanceCarriage,SumMoney,c.TakeStation as TakeStationName";
				strColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,BalanceCarriage,SumMoney,TakeStationName";
				// FeeType 'YTS' rows credited back to this station (BackStation), by HappenTime.
				strSql = "select " + strField + " from TFin_DeductFeeRecord a LEFT JOIN TF_FreightBill b ON a.BillID=b.BillID " + " left join TF_FreightTakeBalance c on b.ID=c.BillPkid where convert(varchar(10),HappenTime,121)='" + reportDate + "' and FeeType='YTS' and a.BackStation='" + stationID + "' order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Both tests compare with the upper-cased name, so only the spelling BACKDHYT reaches
			// this block.
			if (dataType == "BackDHYT".ToUpper() || dataType == "BackDHYT".ToUpper())
			{
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("SumMoney", "发货补贴");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "到货补贴";
				strField = "TakeDate,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,a.BillID,b.Payment,b.Carriage,b.BalanceCarriage,SumMoney,c.TakeStation as TakeStationName";
				strColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,BalanceCarriage,SumMoney,TakeStationName";
				// Same source as BackFHYT, with FeeType 'YTE'.
				strSql = "select " + strField + " from TFin_DeductFeeRecord a LEFT JOIN TF_FreightBill b ON a.BillID=b.BillID " + " left join TF_FreightTakeBalance c on b.ID=c.BillPkid where convert(varchar(10),HappenTime,121)='" + reportDate + "' and FeeType='YTE' and a.BackStation='" + stationID + "' order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact upper-case match on six names. All read TFin_DeductFeeRecord by HappenTime
			// day.
			if (dataType == "KFHYTS" || dataType == "KFHYTE" || dataType == "KFHZBYT" || dataType == "KFHPSF" || dataType == "KFHXXF" || dataType == "KFHTAX")
			{
				// FeeType is dataType without its prefix, except ZBYT, which maps to 'YTC'.
				// Example: KFHPSF gives 'PSF'. Matching is exact, so only these upper-case names
				// work.
				string Fee = "";
				if (dataType == "KFHZBYT")
				{
					Fee = "YTC";
				}
				else
				{
					// Replace removes every 'KFH' in the name, and the six names hold it only as
					// their prefix. Example: KFHYTS gives 'YTS'.
					Fee = dataType.Replace("KFH", "");
				}
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("SHFValue", "送货费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("STake", "承担成本");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "承担成本";
				// SHFValue is read from the bill and shown. STake is the origin-side cost and the
				// footer sum.
				strField = "TakeDate,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,a.BillID,b.Payment,b.Carriage,b.SHFValue,b.BalanceCarriage,STake,c.TakeStation as TakeStationName";
				strColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,SHFValue,BalanceCarriage,STake,TakeStationName";
				// The origin side bears the cost: filtered on SStation and summed on STake.
				strSql = "select " + strField + " from TFin_DeductFeeRecord a LEFT JOIN TF_FreightBill b ON a.BillID=b.BillID " + " left join TF_FreightTakeBalance c on b.ID=c.BillPkid where convert(varchar(10),HappenTime,121)='" + reportDate + "' and FeeType='" + Fee + "' and a.SStation='" + stationID + "' order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			if (dataType == "KDHYTS" || dataType == "KDHYTE" || dataType == "KDHZBYT" || dataType == "KDHPSF" || dataType == "KDHXXF" || dataType == "KDHTAX")
			{
				string Fee = "";
				// Same mapping as the KFH block: KDHZBYT gives 'YTC' and the others lose their KDH
				// prefix. Example: KDHXXF gives 'XXF'.
				if (dataType == "KDHZBYT")
				{
					Fee = "YTC";
				}
				else
				{
					Fee = dataType.Replace("KDH", "");
				}
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("ETake", "承担成本");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "承担成本";
				// This list has no SHFValue column. ETake is the footer sum.
				strField = "TakeDate,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,a.BillID,b.Payment,b.Carriage,b.BalanceCarriage,ETake,c.TakeStation as TakeStationName";
				strColumns = "TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,BalanceCarriage,ETake,TakeStationName";
				// The arrival side bears the cost: filtered on EStation and summed on ETake.
				strSql = "select " + strField + " from TFin_DeductFeeRecord a LEFT JOIN TF_FreightBill b ON a.BillID=b.BillID " + " left join TF_FreightTakeBalance c on b.ID=c.BillPkid where convert(varchar(10),HappenTime,121)='" + reportDate + "' and FeeType='" + Fee + "' and a.EStation='" + stationID + "' order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact upper-case match on three names, read from the labour-cost record table.
			if (dataType == "KFHXCF" || dataType == "KFHZYF" || dataType == "KFHZCF")
			{
				// Example: KFHZYF gives FeeType 'ZYF'.
				string Fee = dataType.Replace("KFH", "");
				winGridView1.AddColumnAlias("HappenTime", "日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("STake", "承担成本");
				winGridView1.PrintTitle = "承担成本";
				strField = "HappenTime,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,a.BillID,b.Payment,b.Carriage,b.BalanceCarriage,STake";
				strColumns = "HappenTime,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,BalanceCarriage,STake";
				// The labour-cost types use the next-day half-open range on HappenTime; the KDH
				// labour types below use the convert form for the same day.
				strSql = "select " + strField + " from TFin_DeductLabourCostRecord a LEFT JOIN TF_FreightBill b ON a.BillID=b.BillID where HAPPENTIME>='" + reportDate + "' and HAPPENTIME<DATEADD(d,1,'" + reportDate + "') and FeeType='" + Fee + "' and a.SStation='" + stationID + "' order by HappenTime ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact upper-case match on three names.
			if (dataType == "KDHXCF" || dataType == "KDHZYF" || dataType == "KDHZCF")
			{
				// Example: KDHZCF gives FeeType 'ZCF'.
				string Fee = dataType.Replace("KDH", "");
				winGridView1.AddColumnAlias("HappenTime", "日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BalanceCarriage", "结算运费");
				winGridView1.AddColumnAlias("ETake", "承担成本");
				winGridView1.PrintTitle = "承担成本";
				strField = "HappenTime,b.StartStation,b.StartStation as StartStationName,b.EndStation,b.EndStation as EndStationName,a.BillID,b.Payment,b.Carriage,b.BalanceCarriage,ETake";
				strColumns = "HappenTime,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,BalanceCarriage,ETake";
				// Labour-cost rows borne by the arrival station EStation, on the HappenTime day.
				strSql = "select " + strField + " from TFin_DeductLabourCostRecord a LEFT JOIN TF_FreightBill b ON a.BillID=b.BillID where convert(varchar(10),HappenTime,121)='" + reportDate + "' and FeeType='" + Fee + "' and a.EStation='" + stationID + "' order by HappenTime ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackDHBF" || dataType == "BackDHBF".ToUpper())
			{
				winGridView1.AddColumnAlias("StationInDate", "到货日期");
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点名称");
				winGridView1.AddColumnAlias("SubCity", "到达站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BFValue", "保值费");
				winGridView1.AddColumnAlias("EBF", "退到货保费");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "退到货保费";
				// EBF, BFValue and Carriage are the footer sums. TakeStationName carries the
				// allocation's TakeStation code.
				strField = "StationInDate,TakeDate,a.StartStation,a.StartStation as StartStationName,a.EndStation,a.EndStation as EndStationName,c.SubCity,a.BillID,a.Payment,a.Carriage,a.BFValue,a.EBF,a.TakeStation as TakeStationName";
				strColumns = "StationInDate,TakeDate,StartStation,StartStationName,EndStation,EndStationName,SubCity,BillID,Payment,Carriage,BFValue,EBF,TakeStationName";
				// Allocated bills with a non-zero arrival insurance refund, by FP_Date at the take
				// station.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid " + " " + " LEFT JOIN TF_FreightBill as c ON a.BillPkid=c.ID left join TF_FreightTransfer d on a.BillPkid=d.BillPkid " + " where IfAllocation=1 and EBF<>0  and convert(varchar(10),FP_Date,121)='" + reportDate + "' and a.TakeStation='" + stationID + "' order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Exact or upper-case name only.
			if (dataType == "BackFHBF" || dataType == "BackFHBF".ToUpper())
			{
				winGridView1.AddColumnAlias("SendDate", "发货日期");
				winGridView1.AddColumnAlias("TakeDate", "提货日期");
				winGridView1.AddColumnAlias("StartStation", "起运站编码");
				winGridView1.AddColumnAlias("StartStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达站编码");
				winGridView1.AddColumnAlias("EndStationName", "到达站名称");
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("BFValue", "保费");
				winGridView1.AddColumnAlias("SBF", "退发货保费");
				winGridView1.AddColumnAlias("TakeStationName", "提货站名称");
				winGridView1.PrintTitle = "退发货保费";
				// SBF, BFValue and Carriage are the footer sums. TakeStationName carries the
				// allocation's TakeStation.
				strField = "SendDate,TakeDate,StartStation,StartStation as StartStationName,EndStation,EndStation as EndStationName,BillID,Payment,Carriage,BFValue,SBF,a.TakeStation as TakeStationName";
				strColumns = "SendDate,TakeDate,StartStation,StartStationName,EndStation,EndStationName,BillID,Payment,Carriage,BFValue,SBF,TakeStationName";
				// Allocated bills with a non-zero sending insurance refund, by FP_Date at the
				// start station.
				strSql = "select " + strField + " from TFin_PreAllocationData a left join TF_FreightTakeBalance b on a.BillPkid=b.BillPkid where IfAllocation=1 and SBF<>0 and convert(varchar(10),FP_Date,121)='" + reportDate + "' and StartStation='" + stationID + "'  order by TakeDate ";
				winGridView1.DisplayColumns = strColumns;
			}
			// Matched on the upper-cased dataType against upper-case literals, so any casing
			// works. PSFFF keeps the default payment and title.
			if (dataType.ToUpper() == "PSFFF" || dataType.ToUpper() == "PSFDK" || dataType.ToUpper() == "PSFYJ" || dataType.ToUpper() == "PSFHD")
			{
				winGridView1.AddColumnAlias("BillID", "票号");
				winGridView1.AddColumnAlias("SendStation", "起运站编码");
				winGridView1.AddColumnAlias("SendStationName", "起运站名称");
				winGridView1.AddColumnAlias("EndStation", "到达网点编码");
				winGridView1.AddColumnAlias("EndStationName", "到达网点");
				winGridView1.AddColumnAlias("SubCity", "到达站");
				winGridView1.AddColumnAlias("Payment", "运费方式");
				winGridView1.AddColumnAlias("Carriage", "运费");
				winGridView1.AddColumnAlias("PSFee", "派送费");
				winGridView1.AddColumnAlias("RedWordType", "类型");
				winGridView1.AddColumnAlias("S_YSDate", "记账日期");
				winGridView1.AddColumnAlias("SName", "发货人");
				winGridView1.AddColumnAlias("FillName", "开票员");
				winGridView1.PrintTitle = "发货发付类";
				string Payment = "发付";
				if (dataType.ToUpper() == "PSFDK".ToUpper())
				{
					Payment = "代扣";
					winGridView1.PrintTitle = "发货代扣";
				}
				else if (dataType.ToUpper() == "PSFYJ".ToUpper())
				{
					Payment = "月结";
					winGridView1.PrintTitle = "发货月结";
				}
				else if (dataType.ToUpper() == "PSFHD".ToUpper())
				{
					Payment = "回单付";
					winGridView1.PrintTitle = "发货回单付";
				}
				// The suffix is added after the payment title. Example: '发货月结' becomes '发货月结配送费'.
				winGridView1.PrintTitle += "配送费";
				strField = "a.BillID,a.StartStation'SendStation',a.StartStation 'SendStationName',a.EndStation ,a.EndStation 'EndStationName',SubCity,d.Payment,d.Carriage,d.PSFee PSFee,d.RedWordType,d.S_YSDate,a.SName,a.FillName";
				strColumns = "BillID,SendStation,SendStationName,EndStation,EndStationName,SubCity,Payment,Carriage,PSFee,RedWordType,S_YSDate";
				// The WHERE test on d.Payment drops bills without an allocation row. Only rows
				// with a non-zero PSFee are listed.
				strSql = "select " + strField + " from TF_FreightBill as a LEFT JOIN TFin_PreAllocationData as d ON a.ID=d.BillPkid where d.Payment in('" + Payment + "') and convert(varchar(10), S_YSDate,121)='" + reportDate + "' and d.StartStation='" + stationID + "' and d.PSFee<>0 ";
				winGridView1.DisplayColumns = strColumns;
			}
			// The query runs once, after every block has had its chance to set strSql. If no block
			// matched, strSql is still the empty string it started as, and that is what gets
			// passed. The table is also kept in dtsouce.
			dtsouce = CallerFactory<IFreightBillService>.Instance.SqlTable(strSql);
			// The grid is bound to the table just fetched, replacing whatever the previous call
			// bound.
			winGridView1.DataSource = dtsouce;
			// BestFitColumns is called after binding, so widths follow the loaded rows.
			winGridView1.gridView1.BestFitColumns();
			// The footer must be visible for the Sum items below to show.
			winGridView1.gridView1.OptionsView.ShowFooter = true;
			// Footer sums are set only after DataSource is assigned, because the grid's columns
			// exist only once it is bound. Columns are looked up by the upper-cased field name.
			// Each name used below must be a column the block's query returns, or the lookup finds
			// nothing and setting SummaryItem on it throws.
			if (dataType.ToUpper() == "PUTCarriageHD".ToUpper() || dataType.ToUpper() == "PUTCarriageYJ".ToUpper() || dataType.ToUpper() == "PUTCarriageDK".ToUpper())
			{
				// The three PUT queries each return BFValue, Deliver and Carriage, so all three
				// lookups find a column.
				winGridView1.gridView1.Columns[("BFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("Deliver").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "TodayIncome".ToUpper() || dataType.ToUpper() == "TodayDisburse".ToUpper())
			{
				if (dataType.ToUpper() == "TodayIncome".ToUpper())
				{
					// Only the amount side that is shown and filtered is summed.
					winGridView1.gridView1.Columns[("income").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				}
				else
				{
					winGridView1.gridView1.Columns[("disburse").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				}
			}
			if (dataType == "ContactsMoney" || dataType == "ContactsMoney".ToUpper())
			{
				// RCarriage is the only amount in the ContactsMoney list.
				winGridView1.gridView1.Columns[("RCarriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BehoveCommision" || dataType == "BehoveCommision".ToUpper() || dataType.ToUpper() == "endBehoveCommision".ToUpper())
			{
				// This test writes the End name with a lower-case 'end', but ToUpper on both sides
				// makes it the same test as the query block's.
				winGridView1.gridView1.Columns[("Commision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "FinBehoveCommision".ToUpper())
			{
				// Commision here is the Fin table's DSKValue under its alias.
				winGridView1.gridView1.Columns[("Commision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "CommisionPutOut" || dataType == "CommisionPutOut".ToUpper())
			{
				// Five columns are summed. SF and SumPoundage can disagree on a row whose
				// TPoundage is NULL, because only SumPoundage turns it into 0.
				winGridView1.gridView1.Columns[("Commision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("SumPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("StationPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("TThirdPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("SF").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "BackZFPoundage" || dataType.ToUpper() == "BackZFPoundage".ToUpper())
			{
				// TPoundage here holds the station share, through the alias in the query.
				winGridView1.gridView1.Columns[("Commision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("TPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("TThirdPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "CarriageArrive" || dataType == "CarriageArrive".ToUpper() || dataType.ToUpper() == "EndCarriageArrive".ToUpper() || dataType.ToUpper() == "FinCarriageArrive".ToUpper())
			{
				// FinCarriageArrive shares this footer with the three CarriageArrive spellings;
				// all four return Carriage.
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OutSideFeeArrive" || dataType == "OutSideFeeArrive".ToUpper())
			{
				winGridView1.gridView1.Columns[("OutSideFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("OutSideFeeZB").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "SHFArrive" || dataType == "SHFArrive".ToUpper())
			{
				// Deliver is the alias of the allocation's SHFValue.
				winGridView1.gridView1.Columns[("Deliver").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "CarCost" || dataType == "CarCost".ToUpper())
			{
				// Only TruckFee is summed; FeeTotal is shown without a total.
				winGridView1.gridView1.Columns[("TruckFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "KCarriageInsurance" || dataType == "KCarriageInsurance".ToUpper())
			{
				winGridView1.gridView1.Columns[("FeeTotal").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("KCarriageInsurance").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "CarriageSend" || dataType == "CarriageSend".ToUpper() || dataType.ToUpper() == "CarriageDK".ToUpper() || dataType.ToUpper() == "CarriageYJ".ToUpper() || dataType.ToUpper() == "CarriageHD".ToUpper())
			{
				// Deliver is the allocation's SHFValue under its alias.
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("Deliver").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "SHFSend" || dataType == "SHFSend".ToUpper() || dataType.ToUpper() == "SHFDK".ToUpper() || dataType.ToUpper() == "SHFYJ".ToUpper() || dataType.ToUpper() == "SHFHD".ToUpper() || dataType.ToUpper() == "RawSHF".ToUpper())
			{
				// RawSHF is included because its query also returns Carriage and a Deliver alias.
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("Deliver").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "EndTFBF" || dataType == "EndTFBF".ToUpper() || dataType.ToUpper() == "EndEndTFBF".ToUpper() || dataType.ToUpper() == "FinEndTFBF".ToUpper())
			{
				// The End and Fin variants are included; each returns Carriage and BFValue.
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BFSend" || dataType == "BFSend".ToUpper() || dataType.ToUpper() == "BFDK".ToUpper() || dataType.ToUpper() == "BFYJ".ToUpper() || dataType.ToUpper() == "BFHD".ToUpper())
			{
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("FreightValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OutSideFeeSend" || dataType == "OutSideFeeSend".ToUpper())
			{
				winGridView1.gridView1.Columns[("OutSideFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("OutSideFeeZB").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OutSideFeeArriveDFL" || dataType == "OutSideFeeArriveDFL".ToUpper())
			{
				winGridView1.gridView1.Columns[("OutSideFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("OutSideFeeZB").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackPoundage" || dataType == "BackPoundage".ToUpper())
			{
				// All three amounts come from the card download detail rows.
				winGridView1.gridView1.Columns[("OldCommision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("TPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("StationPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackDkCarriage" || dataType == "BackDkCarriage".ToUpper())
			{
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("XXFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "ShortCarCost" || dataType == "ShortCarCost".ToUpper())
			{
				winGridView1.gridView1.Columns[("FeeTotal").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("TruckFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OfficeCost" || dataType == "OfficeCost".ToUpper())
			{
				winGridView1.gridView1.Columns[("Cost").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "MaterialCost" || dataType == "MaterialCost".ToUpper())
			{
				winGridView1.gridView1.Columns[("CostFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "PayCost" || dataType == "PayCost".ToUpper())
			{
				// The query returns the amount as DUTYCOST, the upper-case form looked up here.
				winGridView1.gridView1.Columns[("dutycost").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OffsetClaimFee" || dataType == "OffsetClaimFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("dutycost").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "YKCost" || dataType == "YKCost".ToUpper())
			{
				winGridView1.gridView1.Columns[("dutycost").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "PayCostAll" || dataType == "PayCostAll".ToUpper())
			{
				winGridView1.gridView1.Columns[("dutycost").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OilCost" || dataType == "OilCost".ToUpper())
			{
				winGridView1.gridView1.Columns[("Cost").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "SMSFee" || dataType == "SMSFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("Price").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OperFee" || dataType == "OperFee".ToUpper() || dataType == "FKOperFee" || dataType == "FKOperFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("OperFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "FinancialCost" || dataType == "FinancialCost".ToUpper())
			{
				winGridView1.gridView1.Columns[("CostFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "FinancialAll" || dataType == "FinancialAll".ToUpper())
			{
				// The footer totals the detail rows from strSql; the PZSql totals are not shown in
				// this grid.
				winGridView1.gridView1.Columns[("CostFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "YSCost" || dataType == "YSCost".ToUpper())
			{
				winGridView1.gridView1.Columns[("CostFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "ArriveMoney" || dataType == "ArriveMoney".ToUpper())
			{
				// Six sums, all over allocation columns.
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BalanceCarriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("TaxValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("XXFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("EFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "SendMoney" || dataType == "SendMoney".ToUpper())
			{
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BalanceCarriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("TaxValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("XXFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("SFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackZZTF" || dataType == "BackZZTF".ToUpper())
			{
				// The sums span both UNION halves.
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("ZZCostValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackZZFF" || dataType == "BackZZFF".ToUpper())
			{
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("ZZCostValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackZZFFSHF" || dataType == "BackZZFFSHF".ToUpper())
			{
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("SHFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackUnloadFee" || dataType == "BackUnloadFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("ReturnsMoney").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "OffsetThirdPoundage" || dataType == "OffsetThirdPoundage".ToUpper())
			{
				// BackPoundage is the alias of TThirdPoundage.
				winGridView1.gridView1.Columns[("Commision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BackPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "KThirdPoundage" || dataType == "KThirdPoundage".ToUpper())
			{
				winGridView1.gridView1.Columns[("Commision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("PayPoundage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "KTimeLimitFee" || dataType == "KTimeLimitFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("TicketMoney").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "TransferAccountFee" || dataType == "TransferAccountFee".ToUpper() || dataType == "FinTransferAccountFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("CostFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "swzzf".ToUpper())
			{
				winGridView1.gridView1.Columns[("swzzf").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "TransferMoney".ToUpper())
			{
				winGridView1.gridView1.Columns[("TransferMoney").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "TakeMoney".ToUpper())
			{
				winGridView1.gridView1.Columns[("TakeMoney").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "TakeMoneyNew".ToUpper())
			{
				// TakeMoneyNew is the net of DSMoney and DZMoney over both merged tables.
				winGridView1.gridView1.Columns[("TakeMoneyNew").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "BackTransferSHF".ToUpper())
			{
				winGridView1.gridView1.Columns[("TransferSHF").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "BackTransferSHFNew".ToUpper())
			{
				// Uses the same TransferSHF alias as BackTransferSHF.
				winGridView1.gridView1.Columns[("TransferSHF").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "TFZZYF".ToUpper())
			{
				// Carriage is 0 on rows whose allocation Payment is not '提付', so those rows add
				// nothing.
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "BackSWYJ".ToUpper())
			{
				winGridView1.gridView1.Columns[("BackSWYJ").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "TSWQK".ToUpper())
			{
				winGridView1.gridView1.Columns[("BackSWYJ").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackSFee" || dataType == "BackSFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("BackSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "SWZZF" || dataType == "SWZZF".ToUpper())
			{
				// SWZZF totals the settlement TransferCost rows and the fee-back ZZCarriage rows
				// together, the _CZ rows included.
				winGridView1.gridView1.Columns[("SWZZF").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "SWXFXXF" || dataType == "SWXFXXF".ToUpper())
			{
				winGridView1.gridView1.Columns[("BackSWYJ").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "SWQFXXF" || dataType == "SWQFXXF".ToUpper())
			{
				winGridView1.gridView1.Columns[("BackSWYJ").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "TLeafProfit".ToUpper() || dataType == "KLeafProfit".ToUpper())
			{
				winGridView1.gridView1.Columns[("LeafProfit").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackPSFee" || dataType == "BackPSFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("PSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackCXPSFee" || dataType == "BackCXPSFee".ToUpper())
			{
				winGridView1.gridView1.Columns[("CXPSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "CXPSFFF" || dataType.ToUpper() == "CXPSFDK" || dataType.ToUpper() == "CXPSFYJ" || dataType.ToUpper() == "CXPSFHD")
			{
				winGridView1.gridView1.Columns[("CXPSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "CXPSFTF" || dataType.ToUpper() == "EndCXPSFTF".ToUpper())
			{
				winGridView1.gridView1.Columns[("CXPSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "JZCommision".ToUpper())
			{
				winGridView1.gridView1.Columns[("JZCommision").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BACKCXPSFEE")
			{
				winGridView1.gridView1.Columns[("CXPSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			// Covers both the send and the arrival subsidy lists; both return SumMoney.
			if (dataType == "BackFHYT" || dataType == "BackFHYT".ToUpper() || dataType == "BackDHYT".ToUpper() || dataType == "BackDHYT".ToUpper())
			{
				// SUMMONEY is already upper case, so ToUpper leaves it unchanged.
				winGridView1.gridView1.Columns[("SUMMONEY").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "KFHYTS" || dataType == "KFHYTE" || dataType == "KFHZBYT" || dataType == "KFHPSF" || dataType == "KFHXXF" || dataType == "KFHTAX" || dataType == "KFHXCF" || dataType == "KFHZYF" || dataType == "KFHZCF")
			{
				// Covers both the six KFH deduction types and the three KFH labour types; all nine
				// return STake.
				winGridView1.gridView1.Columns[("STAKE").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "KDHYTS" || dataType == "KDHYTE" || dataType == "KDHZBYT" || dataType == "KDHPSF" || dataType == "KDHXXF" || dataType == "KDHTAX" || dataType == "KDHXCF" || dataType == "KDHZYF" || dataType == "KDHZCF")
			{
				// The KDH counterpart: all nine types return ETake.
				winGridView1.gridView1.Columns[("ETAKE").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackDHBF" || dataType == "BackDHBF".ToUpper())
			{
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("EBF").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType == "BackFHBF" || dataType == "BackFHBF".ToUpper())
			{
				winGridView1.gridView1.Columns[("Carriage").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("BFValue").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
				winGridView1.gridView1.Columns[("SBF").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			if (dataType.ToUpper() == "PSFFF" || dataType.ToUpper() == "PSFDK" || dataType.ToUpper() == "PSFYJ" || dataType.ToUpper() == "PSFHD")
			{
				winGridView1.gridView1.Columns[("PSFee").ToUpper()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			}
			// The window caption follows the final print title, including any suffix appended
			// above.
			Text = winGridView1.PrintTitle;
		}
	}
}
