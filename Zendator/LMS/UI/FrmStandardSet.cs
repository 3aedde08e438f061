/*
 * Shows twelve monthly rows for one indicator type and one year, fills them from saved records,
 * and writes them back through IStandardSetService. Changing the type or the year reloads the rows
 * through BindData, and btnLoad_Click reads the rows back and inserts or updates all twelve.
 * Months up to the current month are marked IsExpire "1" and disabled, and later months stay
 * editable. Rows are found by the names userStandartItem1 to userStandartItem12 among the form's
 * direct controls, so those controls must keep those names.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;
namespace Zendator.LMS.UI
{
    public partial class FrmStandardSet : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Taken once, when the form is built, as "yyyy-MM". Every later editable-or-locked
        /// comparison uses this value, so a form left open past a month end still uses the old
        /// month.
        /// </summary>
        string _curMonth = DateTime.Now.ToString("yyyy-MM");
        public FrmStandardSet()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills the lookup and the year box that the
            // designer creates.
            InitDictItem();
        }

        /// <summary>
        /// Fills the rows first, then gives the window a fixed single border with no maximize or
        /// minimize box.
        /// </summary>
        public override void FormOnLoad()
        {
            BindData();
            this.MaximizeBox = false; 
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void InitDictItem()
        {
            // Each of the four types uses the same text for display and value, so
            // txtStandardType.Text matches the StandardType stored in the records.
            var dictSource = new MELNEMEX.Framework.Commons.CListItem[]{
                new CListItem("正货货量指标", "正货货量指标"),
                new CListItem("返货货量总指标", "返货货量总指标"),
                new CListItem("省外线货量总指标", "省外线货量总指标"),
                new CListItem("落货开发货量总指标","落货开发货量总指标")
            };
            txtStandardType.BindLookUpEdit(ExtensionMethod.DataSourceType.CListItem, dictSource, (DataTable)null, "", "", "指标类型", false, "", false, "", null);
            // In December the year defaults to the next year. For example, in December 2024 the
            // box shows 2025, so every month from "2025-01" on is later than "2024-12" and can be
            // edited.
            if (DateTime.Now.Month == 12)
            {                
                txtStandardYear.Text = (DateTime.Now.Year+1).ToString();
            }
            else
            {
                txtStandardYear.Text = DateTime.Now.Year.ToString();
            }            
        }

        /// <summary>
        /// 特殊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            // Reloads the twelve rows from the service after a save.
            this.BindData();
        }

        #region 基本控件方法
        /// <summary>
        /// 一般都需要自己重定义
        /// </summary>
        /// <returns></returns>
        string GetConditionSql()
        {
            // When no advanced condition has been set, an empty SearchCondition is used. The
            // "Where" keyword is removed so the text can be joined into a larger clause.
            SearchCondition sp = advanceCondition ?? new SearchCondition();
            string strWhere = sp.BuildConditionSql().Replace("Where", "");
            return strWhere;
        }

        private MELNEMEX.Framework.Commons.SearchCondition advanceCondition;
        #endregion


        #region 界面控件及事件

        private void BindData()
        {
            string year = txtStandardYear.Text;
            // Picks the records whose type matches and whose first four StandardMonth characters
            // equal the year. Single quotes are doubled so they stay inside the SQL literals. The
            // results are sorted by month, so list[i - 1] is month i.
            List<StandardSetInfo> list = CallerFactory<IStandardSetService>.Instance.Find2("StandardType='" + txtStandardType.Text.Replace("'", "''") + "' and LEFT(StandardMonth,4)='" + txtStandardYear.Text.Replace("'", "''") + "'", "order by StandardMonth");
            //没有标准就是添加
            if (list.Count == 0)
            {
                for (int i = 1; i <= 12; i++)
                {
                    // Searches only the form's direct children, because the rows sit on the form
                    // and not inside layoutControl1. Indexing [0] throws if no control has that
                    // name.
                    MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem = (MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem)this.Controls.Find("userStandartItem" + i.ToString(), false)[0];

                    // Both strings are turned into dates and compared. For example, with year
                    // "2025", i = 3 and _curMonth "2025-05", "2025-03" is not later, so the row is
                    // locked. The current month itself is never later than _curMonth, so it is
                    // locked too.
                    if ((year + "-" + i.ToString().PadLeft(2, '0')).ToDateTime() > _curMonth.ToDateTime())
                    {
                        userStandartItem.IsExpire = "0";
                        userStandartItem.CtrEnabled(true);
                    }
                    else
                    {
                        userStandartItem.IsExpire = "1";
                        userStandartItem.CtrEnabled(false);
                    }

                    userStandartItem.StandardMonth = year + "-" + i.ToString().PadLeft(2, '0');
                    userStandartItem.StandardMoney = "";
                    userStandartItem.StandardType = txtStandardType.Text;
                    int yearValue = year.ToInt32(0);
                    // For example, year 2024 and i = 2 give "29". DateTime.DaysInMonth throws
                    // outside years 1 to 9999, so a year text outside that range leaves the box
                    // empty.
                    userStandartItem.MonthDays = (yearValue >= 1 && yearValue <= 9999) ? DateTime.DaysInMonth(yearValue, i).ToString() : "";
                    userStandartItem.DayStandard = "";
                    userStandartItem.MoneyMultiple ="";
                }
            }
            else
            {
                // This branch reads list[0] to list[11], so it needs twelve records for the year,
                // one per month, in month order.
                for (int i = 1; i <= 12; i++)
                {
                    MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem = (MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem)this.Controls.Find("userStandartItem" + i.ToString(), false)[0];
                    if ((year + "-" + i.ToString().PadLeft(2, '0')).ToDateTime() > _curMonth.ToDateTime())
                    {
                        userStandartItem.IsExpire = "0";
                        userStandartItem.CtrEnabled(true);
                    }
                    else
                    {
                        userStandartItem.IsExpire = "1";
                        userStandartItem.CtrEnabled(false);
                    }
                    // The stored values take the place of what the row had before, but the
                    // editable-or-locked state still comes from the comparison above.
                    userStandartItem.StandardMonth = list[i - 1].StandardMonth;
                    userStandartItem.StandardMoney = list[i - 1].StandardMoney.ToString();
                    userStandartItem.StandardType = list[i - 1].StandardType;
                    //给userstandarItem赋值
                    userStandartItem.MonthDays = list[i - 1].MonthDays.ToString();
                    userStandartItem.DayStandard =  list[i - 1].DayStandard.ToString();
                    userStandartItem.MoneyMultiple = list[i - 1].MoneyMultiple.ToString();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmStationLoad_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each change of type reloads all twelve rows for the new type and the current year.
        /// </summary>
        private void txtStandardType_EditValueChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Each change of year reloads all twelve rows for the new year.
        /// </summary>
        private void txtStandardYear_EditValueChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The query runs again here instead of reusing BindData's results, and it decides
            // between insert and update.
            List<StandardSetInfo> list = CallerFactory<IStandardSetService>.Instance.Find2("StandardType='" + txtStandardType.Text.Replace("'", "''") + "' and LEFT(StandardMonth,4)='" + txtStandardYear.Text.Replace("'", "''") + "'", "order by StandardMonth");
            bool HasSave = false;
            List<StandardSetInfo> standardSetInfoList = new List<StandardSetInfo>();
            //没有标准就是添加
            if (list.Count == 0)
            {
                for (int i = 1; i <= 12; i++)
                {
                    MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem = (MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem)this.Controls.Find("userStandartItem" + i.ToString(), false)[0];
                    // A missing amount blocks saving only for editable months. The method returns
                    // at the first such month, before any call to the service, so nothing is
                    // written.
                    if (userStandartItem.StandardMoney.Trim() == "" && userStandartItem.IsExpire == "0")
                    {
                        MessageDxUtil.ShowTips("请输入" + i.ToString() + "月考核指标");
                        return;
                    }

                    StandardSetInfo info = new StandardSetInfo();
                    info.StandardType = userStandartItem.StandardType;
                    info.StandardMonth = userStandartItem.StandardMonth;

                    info.MonthDays = userStandartItem.MonthDays.ToInt32(0);
                    // Empty or unreadable text falls back to 0, so locked months with no amount
                    // are saved as 0.
                    info.StandardMoney = userStandartItem.StandardMoney.ToDecimal(0);
                    info.DayStandard = userStandartItem.DayStandard.ToDecimal(0);
                    info.MoneyMultiple = userStandartItem.MoneyMultiple.ToDecimal(0);

                    standardSetInfoList.Add( info);
                }

                //添加
                HasSave = CallerFactory<IStandardSetService>.Instance.InsertOrUpdateSet(standardSetInfoList, true);
            }
            else
            {
                for (int i = 1; i <= 12; i++)
                {
                    MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem userStandartItem = (MELNEMEX.WareHouseMis.ClientDx.Client.Control.UserStandartItem)this.Controls.Find("userStandartItem" + i.ToString(), false)[0];
                    if (userStandartItem.StandardMoney.Trim() == "" && userStandartItem.IsExpire == "0")
                    {
                        MessageDxUtil.ShowTips("请输入" + i.ToString() + "月考核指标");
                        return;
                    }

                    // The fetched record object is reused, so any fields the loop does not
                    // overwrite are carried into the update.
                    StandardSetInfo info = list[i - 1];
                    info.StandardType = userStandartItem.StandardType;
                    info.StandardMonth = userStandartItem.StandardMonth;

                    info.MonthDays = userStandartItem.MonthDays.ToInt32(0);
                    info.StandardMoney = userStandartItem.StandardMoney.ToDecimal(0);
                    info.DayStandard = userStandartItem.DayStandard.ToDecimal(0);
                    info.MoneyMultiple = userStandartItem.MoneyMultiple.ToDecimal(0);


                    standardSetInfoList.Add(info);
                }

                //修改
                HasSave = CallerFactory<IStandardSetService>.Instance.InsertOrUpdateSet(standardSetInfoList, false);
            }            

            // The message depends only on the value returned by InsertOrUpdateSet.
            if (HasSave)
            {
                MessageDxUtil.ShowTips("设置成功!");
            }
            else
            {
                MessageDxUtil.ShowTips("设置失败!");
            }
        }
    }

    #endregion
}
