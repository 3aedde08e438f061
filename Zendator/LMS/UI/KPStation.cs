/*
 * Narrows the station rows offered by the inherited UserStation picker to those a billing station
 * may bill to. Accept applies the base rule first. It then drops out-of-province and virtual
 * stations unless they are allowed, and keeps only stations listed in ArriveStationID when that is
 * set. Last, it honours each row's own BelongSWStation list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 开票到达站选择控件：开票网点（KPStationID）可以开单到达的网点。
    /// </summary>
    public class KPStation : UserStation
    {
        /// <summary>"0" 或 "-" = 不要省外网点；其它 = 不限</summary>
        [DefaultValue(null)] public string CustomIsOutSide { get; set; }
        /// <summary>中转网点显示标记（调用方设 "1" 或网点编号）</summary>
        [DefaultValue(null)] public string CustomIsDisplayZZStation { get; set; }
        /// <summary>"1" = 含虚拟网点；其它 = 不要虚拟网点</summary>
        [DefaultValue(null)] public string CustomIsVirtual { get; set; }
        /// <summary>开票网点只能开往的网点，逗号分隔（空 = 不限）</summary>
        [DefaultValue(null)] public string ArriveStationID { get; set; }
        /// <summary>开票网点编号：到达站若限定了可向其开单的网点（BelongSWStation），须包含它</summary>
        [DefaultValue(null)] public string KPStationID { get; set; }

        protected override bool Accept(DataRow dr)
        {
            // A row the base class rejects is never reconsidered, so these properties can only
            // remove rows.
            if (!base.Accept(dr))
                return false;
            if ((CustomIsOutSide == "0" || CustomIsOutSide == "-") && dr["IsOutSide"].ToString() == "1")
                return false;
            if (CustomIsVirtual != "1" && dr["IsVirtual"].ToString() == "1")
                return false;
            if (!string.IsNullOrEmpty(ArriveStationID) && !Contains(ArriveStationID, dr["StationID"].ToString()))
                return false;
            string allowed = dr["BelongSWStation"].ToString();
            // An empty BelongSWStation accepts any billing station. Otherwise KPStationID must
            // appear in the list.
            if (!string.IsNullOrEmpty(KPStationID) && allowed.Trim() != "" && !Contains(allowed, KPStationID))
                return false;
            return true;
        }

        private static bool Contains(string list, string id)
        {
            // Splits on ASCII and full-width commas and trims each entry but not id. So "S1， S2"
            // contains "S2" but not " S2".
            foreach (string s in list.Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (s.Trim() == id) return true;
            }
            return false;
        }
    }
}
