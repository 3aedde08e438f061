/*
 * Shows account rows summarised by one of three keys chosen in the radio group, under a filter the
 * caller passes in through strWhere. Loading the form and every change of the grouping both run
 * BindData, which builds one SQL statement and binds the returned table straight to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 网点账目分析：在调用方的查询条件（strWhere）下，按科目、月份或网点汇总支出、收入和差额
    /// </summary>
    public partial class FrmCityAccountPlanNew : BaseForm
    {
        /// <summary>
        /// Set this before the form loads. It is a raw SQL condition placed after WHERE and may use
        /// the aliases a, b and c of the joined tables. Empty means no filter.
        /// </summary>
        public string strWhere = "";

        public FrmCityAccountPlanNew()
        {
            InitializeComponent();
        }

        private void FrmCityAccountPlanNew_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            BindData();
        }

        private void rgGroup_EditValueChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            string group;
            string key;
            // Any value other than "month" or "station", null included, falls back to grouping by
            // account code.
            switch (Convert.ToString(rgGroup.EditValue))
            {
                case "month":
                    // Style 121 begins with the year and month, so keeping seven characters puts
                    // all rows of one month into a single group.
                    key = "convert(varchar(7),a.OperDate,121)";
                    group = key + " 月份";
                    break;
                case "station":
                    // key holds the bare columns for GROUP BY and ORDER BY, which cannot use
                    // select aliases. group adds the display names.
                    key = "a.StationID,c.StationName";
                    group = "a.StationID 网点编码,c.StationName 网点名称";
                    break;
                default:
                    key = "a.Code,b.Name";
                    group = "a.Code 科目编码,b.Name 科目名称";
                    break;
            }
            // "1=1" keeps the statement valid when no filter was given.
            string where = string.IsNullOrEmpty(strWhere) ? "1=1" : strWhere;
            // 差额 is income minus expense per group: income 500 and expense 300 give 200.
            DataTable dt = CallerFactory<ICityAccountNewService>.Instance.SqlTable("select " + group + ",count(1) 笔数,sum(a.Disburse) 支出,sum(a.Income) 收入,sum(a.Income)-sum(a.Disburse) 差额"
                + " from TFin_CityAccountNew a left join TFin_CityCategroyNew b on a.StationID=b.StationID and a.Code=b.Code left join TM_CityList c on a.StationID=c.StationID"
                + " where " + where + " group by " + key + " order by " + key);
            gridControl1.DataSource = dt;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
