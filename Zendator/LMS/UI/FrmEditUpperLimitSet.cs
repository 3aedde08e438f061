/*
 * Edits one station's row in the city list: it shows the station code and name, and lets the user
 * either pick a station that refused arrivals may be turned to or tick a box that refuses the
 * original return. DisplayData loads the row by ID, fills the labels and the station picker, and
 * sets the box. The CheckedChanged handler keeps the picker in step with the box. On save,
 * CheckInput needs a picked station or a ticked box. SaveUpdated then finds the row again by the
 * displayed station code, writes an operation-log row, and updates the city list row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 站点信息编辑界面
    /// </summary>
    public partial class FrmEditUpperLimitSet : BaseEditForm
    {
        /// <summary>
        /// Holds the row last loaded by DisplayData and is reset by ClearScreen. SaveUpdated does
        /// not read it; it queries the row again by station code.
        /// </summary>
        private Zendator.LMS.Entity.CityListInfo tempInfo = new Zendator.LMS.Entity.CityListInfo();
        DataTable linedt = new DataTable();
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEditUpperLimitSet()
        {
            InitializeComponent();
        }

        #region 数据校验
        /// <summary>
        /// 检查输入控件输入内容是否合法
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            bool isPass = true;
            // An empty picker value passes only when the box is ticked. For example, a value of ""
            // with the box unticked shows a tip and moves focus to the picker.
            if (userBackToStation.CustomStationValue=="" && !chkNoBackStation.Checked)
            {
                MessageDxUtil.ShowTips("请选择原至的网点");
                userBackToStation.Focus();
                return false;
            }

            return isPass;
        }

        #endregion



        #region 数据加载        
        /// <summary>
        /// 初始化各种数据字典项
        /// </summary>
        private void InitDictItem()
        {
            // The station types are set before BindData so that the binding uses them.
            userBackToStation.CustomSType = "0,1,3";
            userBackToStation.BindData();
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();

            // An empty ID leaves the labels showing their designer text.
            if (!string.IsNullOrEmpty(ID))
            {
                Zendator.LMS.Entity.CityListInfo info = CallerFactory<ICityListService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    lblStationID.Text = info.StationID;
                    lblStationName.Text = info.StationName;
                    // An empty stored BackToStation means the return is refused, and the picker
                    // falls back to the station itself. If the box was unticked, setting Checked
                    // to true below raises CheckedChanged, which clears the picker to "" again.
                    if (info.BackToStation != "")
                    {
                        userBackToStation.CustomStationValue = info.BackToStation;
                    }
                    else
                    {
                        userBackToStation.CustomStationValue = info.StationID;
                    }

                    chkNoBackStation.Checked = (info.BackToStation == "" ? true : false);
                }
            }
        }
        public override void ClearScreen()
        {
            tempInfo = new Zendator.LMS.Entity.CityListInfo();
            base.ClearScreen();
        }
        #endregion

        #region 事件绑定
        /// <summary>
        /// 更新实体属性值
        /// </summary>
        private void SetInfo(Zendator.LMS.Entity.CityListInfo info)
        {
            // A ticked box stores "", otherwise the picker's value is stored.
            info.BackToStation= (!chkNoBackStation.Checked)?userBackToStation.CustomStationValue :"";
        }
        /// <summary>
        /// 保存数据 （新增模式时）
        /// </summary>
        public override bool SaveAddNew()
        {
            // Add mode saves nothing and always reports failure.
            return false;
        }

        /// <summary>
        /// 保存数据 （修改模式时）
        /// </summary>
        public override bool SaveUpdated()
        {
            // Only the first match is used. An empty result skips both statements and returns
            // false with no message.
            List<Zendator.LMS.Entity.CityListInfo> iList = CallerFactory<ICityListService>.Instance.Find("StationID='"+SqlQuote(lblStationID.Text) +"'");
            if (iList.Count > 0)
            {
                Zendator.LMS.Entity.CityListInfo editInfo = iList[0];
                SetInfo(editInfo);               
                //操作：关闭收货2
                try
                {
                    // The log time comes from the database server through select getdate(), not
                    // from the local clock.
                    DateTime nowtime = Convert.ToDateTime(CallerFactory<ICommonFunctionService>.Instance.SqlTable("select getdate()").Rows[0][0]);
                    string oper = LoginUserInfo.CompanyName + '-' + LoginUserInfo.DeptName + "-" + LoginUserInfo.StationName + "-" + LoginUserInfo.FullName;

                    // The log insert and the update are separate calls. If the update then fails
                    // or changes no rows, the log row still remains.
                    string sql = "insert into TM_CityListOperRecord (OperName,OperTime,OperDescription,OpStation,OpType) values ('" + SqlQuote(oper) + "','" + nowtime + "','关闭到货：" + SqlQuote(lblStationName.Text) + "','"+ SqlQuote(lblStationID.Text)  + "','关闭到货')";
                    CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql);


                    // The stored return branch is the value computed by SetInfo. When the box is
                    // ticked this writes "" and the refusal is kept.
                    sql = "update TM_CityList set IsBackBill='1',BackToStation='" + SqlQuote(editInfo.BackToStation) + "',BackBillOperName='" + SqlQuote(LoginUserInfo.FullName) + "',BackBillOperTime=getdate() where StationID='" + SqlQuote(lblStationID.Text) + "'";
                     // Success means the update changed at least one row. The update also sets
                     // IsBackBill to '1' and records the operator's name and the server time.
                     return CallerFactory<ICommonFunctionService>.Instance.SQLExecute(sql) > 0;
                }
                catch (System.Exception ee)
                {
                    // An exception from either statement is logged and shown, and the method then
                    // falls through to return false.
                    LogTextHelper.Error(ee);
                    MessageDxUtil.ShowError(ee.Message);
                }
            }
            return false;

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil. A null value is returned as
            // null.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        private void FrmEditCityCredit_Load(object sender, EventArgs e)
        {
            // The dialog keeps a fixed size, with no maximize or minimize button and a border that
            // can't be resized.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private void chkNoBackStation_CheckedChanged(object sender, EventArgs e)
        {
            if(chkNoBackStation.Checked)
            {
                userBackToStation.CustomStationValue = "";
             }
            else
            {
                // Unticking the box loads the row again by ID. The picker then shows the stored
                // return station, or the station itself when none is stored.
                Zendator.LMS.Entity.CityListInfo info = CallerFactory<ICityListService>.Instance.FindByID(ID);
                if (info != null)
                {
                    userBackToStation.CustomStationValue = (info.BackToStation != "" ? info.BackToStation : info.StationID);
                }
             }
        }
	}
}
