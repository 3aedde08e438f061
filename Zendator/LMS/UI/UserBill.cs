/*
 * A summary panel for one freight bill. BindData looks up a single bill through
 * IFreightBillService by the column named in Field. It exposes ID, BillID and State, and writes a
 * multi-line summary into a docked label. Clear resets all four outputs. It runs first on every
 * lookup, so a failed or rejected lookup always leaves the control empty rather than showing the
 * previous bill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 运单摘要控件：BindData(票号) 读出运单并显示其主要信息。
    /// </summary>
    public class UserBill : UserControl
    {
        private readonly Label lblInfo;
        /// <summary>
        /// Holds the lookup column name; the Field setter never lets it become null or empty.
        /// </summary>
        private string fieldName = "BillID";

        public UserBill()
        {
            lblInfo = new Label();
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Name = "lblInfo";
            this.Controls.Add(lblInfo);
            this.Size = new Size(600, 120);
            // Called here so ID, BillID and State start as empty strings instead of null.
            Clear();
        }

        /// <summary>运单记录ID（未找到为空串）</summary>
        [Browsable(false)] public string ID { get; private set; }
        /// <summary>票号（未找到为空串）</summary>
        [Browsable(false)] public string BillID { get; private set; }
        /// <summary>运单状态（未找到为空串）</summary>
        [Browsable(false)] public string State { get; private set; }

        /// <summary>按哪一列查找（默认 BillID，如 ExtBillID）</summary>
        [DefaultValue("BillID")]
        public string Field
        {
            get { return fieldName; }
            // A null or empty assignment falls back to BillID, so BindData always has a column
            // name to validate.
            set { fieldName = string.IsNullOrEmpty(value) ? "BillID" : value; }
        }

        /// <summary>
        /// 读出 Field 列等于 value 的运单并显示；未找到则清空。
        /// </summary>
        public void BindData(string value)
        {
            Clear();
            value = (value ?? "").Trim();
            // fieldName is concatenated into the query text, so only names made entirely of word
            // characters are used; for example "ExtBillID" is looked up but "BillID;x" or "Bill
            // ID" returns with the control cleared.
            if (value == "" || !Regex.IsMatch(fieldName, @"^\w+$"))
                return;
            // The search value goes in as parameter @p0 rather than being spliced into the
            // condition.
            FreightBillInfo info = CallerFactory<IFreightBillService>.Instance.FindSingleByValues(fieldName + "=@p0", value);
            if (info == null)
                return;
            ID = info.ID.ToString();
            // Null BillID or State from the record are stored as empty strings, matching the
            // not-found state.
            BillID = info.BillID ?? "";
            State = info.State ?? "";
            // Format slot 2 renders SendDate as year-month-day hour:minute; the other fields use
            // their default ToString output.
            lblInfo.Text = string.Format("票号：{0}    状态：{1}    开单日期：{2:yyyy-MM-dd HH:mm}\r\n起运站：{3}    到达站：{4}    收货网点：{5}\r\n发货人：{6} {7}    收货人：{8} {9}\r\n货物：{10}  {11}件  {12}公斤    运费：{13}  {14}",
                info.BillID, info.State, info.SendDate, info.StartStation, info.EndStation, info.SubCity,
                info.SName, info.SPhone, info.EName, info.EPhone, info.FreightName, info.FreightNum, info.Weight, info.Carriage, info.Payment);
        }

        /// <summary>
        /// 清空显示
        /// </summary>
        public void Clear()
        {
            ID = "";
            BillID = "";
            State = "";
            lblInfo.Text = "";
        }
    }
}
