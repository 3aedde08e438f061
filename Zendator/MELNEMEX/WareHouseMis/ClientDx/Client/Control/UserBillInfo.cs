/*
 * Shows one freight bill as a grid of label and value pairs, two pairs per row. Clear empties the
 * grid and sets the ID, BillID, State and station properties to empty strings; the constructor
 * calls it, and so does every BindData. BindData then asks the freight-bill service for a single
 * bill whose Field column equals the trimmed value. If a bill comes back, BindData copies five of
 * its values into those properties and fills the rows. If none does, the grid stays empty, and the
 * properties read as empty strings, not null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace MELNEMEX.WareHouseMis.ClientDx.Client.Control
{
    /// <summary>
    /// 运单信息控件：BindData(票号) 读出运单（按 Field 列查找），逐项列出。
    /// </summary>
    public class UserBillInfo : UserControl
    {
        private readonly ListView lvInfo;
        /// <summary>
        /// Column used in the lookup. The Field setter turns null or empty back into BillID, so
        /// this is never empty.
        /// </summary>
        private string fieldName = "BillID";

        public UserBillInfo()
        {
            lvInfo = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            lvInfo.Columns.Add("项目", 120);
            lvInfo.Columns.Add("内容", 240);
            lvInfo.Columns.Add("项目", 120);
            lvInfo.Columns.Add("内容", 240);
            this.Controls.Add(lvInfo);
            this.Size = new Size(797, 560);
            Clear();
        }

        /// <summary>按哪一列查找（默认 BillID）</summary>
        [DefaultValue("BillID")]
        public string Field
        {
            get { return fieldName; }
            set { fieldName = string.IsNullOrEmpty(value) ? "BillID" : value; }
        }

        /// <summary>登录用户的网点</summary>
        public string LoginUserStation { get; set; }
        /// <summary>登录用户的关联网点（逗号分隔）</summary>
        public string RelationStationIDs { get; set; }

        /// <summary>运单记录ID（未找到为空串）</summary>
        [Browsable(false)] public string ID { get; private set; }
        /// <summary>票号</summary>
        [Browsable(false)] public string BillID { get; private set; }
        /// <summary>运单状态</summary>
        [Browsable(false)] public string State { get; private set; }
        /// <summary>起运站</summary>
        [Browsable(false)] public string StartSattion { get; private set; }
        /// <summary>到达站</summary>
        [Browsable(false)] public string EndSattion { get; private set; }

        /// <summary>
        /// 读出 Field 列等于 value 的运单并列出；未找到则清空。
        /// </summary>
        public void BindData(string value)
        {
            Clear();
            value = (value ?? "").Trim();
            // A blank value skips the lookup. The field name may hold only word characters because
            // it is pasted into the condition text, while the value is bound as @p0.
            if (value == "" || !Regex.IsMatch(fieldName, @"^\w+$"))
                return;
            FreightBillInfo info = CallerFactory<IFreightBillService>.Instance.FindSingleByValues(fieldName + "=@p0", value);
            if (info == null)
                return;
            ID = info.ID.ToString();
            BillID = info.BillID ?? "";
            State = info.State ?? "";
            StartSattion = info.StartStation ?? "";
            EndSattion = info.EndStation ?? "";
            // Labels and values alternate, four entries per row, so the 44 entries give 11 rows.
            // For example, row 0 holds the bill number and the state. The count must stay a
            // multiple of four, or pairs[i + 3] runs past the end of the array.
            object[] pairs =
            {
                "票号", info.BillID, "状态", info.State,
                "开单日期", info.SendDate.ToString("yyyy-MM-dd HH:mm"), "运输方式", info.TransType,
                "起运站", info.StartStation, "到达站", info.EndStation,
                "收货网点", info.SubCity, "交货方式", info.DeliverType,
                "发货人", info.SName, "发货人电话", info.SPhone,
                "收货人", info.EName, "收货人电话", info.EPhone,
                "收货地址", info.SHRAddress, "货物名称", info.FreightName,
                "包装", info.Pack, "件数", info.FreightNum,
                "重量", info.Weight, "体积", info.Bulk,
                "运费", info.Carriage, "付款方式", info.Payment,
                "代收款", info.Commision, "送货费", info.SHFValue,
                "保价", info.FreightValue, "保费", info.BFValue,
                "开单人", info.FillName, "备注", info.Memo
            };
            for (int i = 0; i < pairs.Length; i += 4)
            {
                // Convert.ToString turns null fields into empty strings and formats numeric fields
                // with the current culture.
                ListViewItem item = new ListViewItem(Convert.ToString(pairs[i]));
                item.SubItems.Add(Convert.ToString(pairs[i + 1]));
                item.SubItems.Add(Convert.ToString(pairs[i + 2]));
                item.SubItems.Add(Convert.ToString(pairs[i + 3]));
                lvInfo.Items.Add(item);
            }
        }

        /// <summary>
        /// 清空显示
        /// </summary>
        public void Clear()
        {
            ID = BillID = State = StartSattion = EndSattion = "";
            lvInfo.Items.Clear();
        }
    }
}
