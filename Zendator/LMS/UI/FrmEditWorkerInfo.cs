/*
 * Provides the add/edit form for a single worker record. The base form's hooks drive it:
 * DisplayData fills in defaults and, when ID is set, the stored record; CheckInput must pass
 * before saving; SetInfo copies the controls into an entity, and then SaveAddNew inserts it or
 * SaveUpdated updates it. Both saves first look up the same name at the same station. An empty ID
 * means add mode, where the worker number is built from the station ID and the current record
 * count. The employment-state radio value "0" locks most fields and opens the leave date.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;
using MELNEMEX.Framework.ControlUtil.Facade;
using DevExpress.XtraEditors.Repository;

namespace Zendator.LMS.UI
{
    public class FrmEditWorkerInfo : BaseEditFormMY
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtWorkerNumber;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.DateEdit txtBirthday;
        private DevExpress.XtraEditors.TextEdit txtIDCard;
        private DevExpress.XtraEditors.TextEdit txtAdresse;
        private DevExpress.XtraEditors.DateEdit txtJoinDate;
        private DevExpress.XtraEditors.DateEdit txtLeaveDate;
        private DevExpress.XtraEditors.TextEdit txtOtherName;
        private DevExpress.XtraEditors.TextEdit txtOtheTel;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.TextEdit txtAddName;
        private DevExpress.XtraEditors.DateEdit txtAddDate;
        private DevExpress.XtraEditors.TextEdit txtUpName;
        private DevExpress.XtraEditors.DateEdit txtUpDates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit txtWorkerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private CustomGridLookUpEdit txtstationId;
        private CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.RadioGroup radState;
        private DevExpress.XtraEditors.RadioGroup radWokState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtWxAppPsw;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraEditors.LabelControl lblID;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		/// <summary>
		/// Entity that SaveAddNew fills and inserts; DisplayData replaces it with the loaded record
		/// and ClearScreen resets it to a fresh instance.
		/// </summary>
		Zendator.LMS.Entity.WorkerInfoInfo tempInfo = new Zendator.LMS.Entity.WorkerInfoInfo();
		/// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmEditWorkerInfo()
        {
            //
            // Windows Form 设计器支持所必需的
            //
            InitializeComponent();

        }



        #region 重写Base虚方法

        /// <summary>
        /// 检测表单输入
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // An empty station only sets this flag and lets the later checks run, so a second tip
            // can follow; every other failed check returns false at once.
            bool result = true;

            if (txtstationId.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入网点编码");
                txtstationId.Focus();
                result = false;
            }
            if (txtTel.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("联系方式不能为空！");
                txtTel.Focus();
                return false;
            }

            if (txtIDCard.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("身份证号不能为空！");
                txtIDCard.Focus();
                return false;
            }

            // Always true here because the empty case has already returned, so every ID number
            // goes through the format check.
            if (txtIDCard.Text.Trim() != "")
            {
                if (!ValidateUtil.IsIdCard(txtIDCard.Text.Trim()))
                {
                    MessageDxUtil.ShowTips("身份证号格式不正确！");
                    txtIDCard.Focus();
                    return false;
                }
            }

            if (txtJoinDate.Text.Trim() == "")
            {
                MessageDxUtil.ShowTips("入职时间不能为空！");
                txtJoinDate.Focus();
                return false;
            }

            // "0" is the resigned item of radState, and only that state requires a leave date.
            if (radState.EditValue.ToString() == "0")
            {
                if (txtLeaveDate.Text.Trim() == "")
                {
                    MessageDxUtil.ShowTips("离职状态下离职时间不能为空！");
                    txtLeaveDate.Focus();
                    return false;
                }

            }
            return result;
        }

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        private void InitDictItem()
        {
            //默认人员

            txtAddName.Text = this.LoginUserInfo.FullName;
            // Today's date is the default for add mode; in edit mode DisplayData later overwrites
            // both fields with the stored dates.
            txtJoinDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            txtAddDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

            // The list holds only the logged-in user's station, so the lookup offers a single
            // choice.
            List<CListItem> listItemlocalstationId = new List<CListItem>();
            listItemlocalstationId.Add(new CListItem(this.LoginUserInfo.StationName, this.LoginUserInfo.StationID));
            txtstationId.BindDictItems(listItemlocalstationId);
            // Setting EditValue raises txtstationId_EditValueChanged, which in add mode shows the
            // placeholder worker number.
            txtstationId.EditValue = this.LoginUserInfo.StationID;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            //绑定下拉框
            this.InitDictItem();
            // An empty ID means add mode, which keeps the defaults set by InitDictItem.
            if (!string.IsNullOrEmpty(this.ID))
            {
                //修改数据
                Zendator.LMS.Entity.WorkerInfoInfo objInfo = CallerFactory<IWorkerInfoService>.Instance.FindByID(this.ID);
                if (objInfo != null)
                {
                    // Keeps the loaded entity so tempInfo matches what the form shows.
                    tempInfo = objInfo;
                    txtWorkerName.Text = objInfo.WorkerName;
                    // Once a record exists its name can no longer be changed here.
                    txtWorkerName.Properties.ReadOnly = true;
                    txtWorkerNumber.Text = objInfo.WorkerNumber;
                    txtstationId.EditValue = objInfo.StationID;
                    radWokState.EditValue = objInfo.WorkerState;
                    txtTel.Text = objInfo.Tel;
                    txtBirthday.SetDateTime(objInfo.Birthday);
                    txtIDCard.Text = objInfo.IDCard;
                    txtAdresse.Text = objInfo.Adresse;
                    txtJoinDate.SetDateTime(objInfo.JoinDate);
                    txtOtherName.Text = objInfo.OtherName;
                    txtOtheTel.Text = objInfo.OtheTel;
                    txtMemo.Text = objInfo.Memo;
                    // Setting the state raises radState_EditValueChanged, which for "0" disables
                    // the identity fields and writes today's date into the leave date.
                    radState.EditValue = objInfo.State;
                    // A record already stored as resigned cannot have its state or leave date
                    // changed.
                    if (this.radState.EditValue.ToString() == "0")
                    {
                        this.radState.Properties.ReadOnly = true;
                        this.txtLeaveDate.Properties.ReadOnly = true;
                    }
                    // Must come after the state is set, so the stored leave date replaces the
                    // today's date written by the state handler.
                    txtLeaveDate.SetDateTime(objInfo.LeaveDate);
                    txtAddName.Text = objInfo.AddName;
                    txtAddDate.SetDateTime(objInfo.AddDate);
                    txtUpName.Text = objInfo.UpName;
                    txtUpDates.SetDateTime(objInfo.UpDates);
                    
                    // 微信小程序密码
                    this.txtWxAppPsw.Text = objInfo.WxAppPsw;
					// Appends the record ID to the existing hint text in the label.
					this.lblID.Text += "(账号:"+ objInfo.ID.ToString() + ")";
				}
            }
            else
            {
                //添加数据
            }


        }

        /// <summary>
        /// 清空界面
        /// </summary>
        public override void ClearScreen()
        {
            // Clears the previous entity so the next SaveAddNew starts from empty values.
            this.tempInfo = new Zendator.LMS.Entity.WorkerInfoInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// 条件语句中的字符串值转义单引号
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal in a
            // condition string, for example a'b becomes a''b; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 界面数据转化为实体
        /// </summary>
        /// <param name="info"></param>
        private void SetInfo(Zendator.LMS.Entity.WorkerInfoInfo info)
        {
            // The radio values are the strings "0" or "1" taken from the item definitions in
            // InitializeComponent.
            string str = "0";
            str = radWokState.EditValue.ToString().Trim();

            string state = "0";
            state = radState.EditValue.ToString().Trim();

            info.WorkerName = txtWorkerName.Text;
            // Add mode: the worker number is generated here and not taken from the text box.
            if (string.IsNullOrEmpty(this.ID))
            {
                //添加新纪录时，自动生成工号
                int recordCount = CallerFactory<IWorkerInfoService>.Instance.GetRecordCount();
                // Pads to at least three digits: a record count of 7 gives "008", and 999 gives
                // "1000", which is left as is because it is already longer than three.
                string numberSuffix = (recordCount + 1).ToString().PadLeft(3, '0');
                // Example: station "S01" with 7 records gives "S01008".
                info.WorkerNumber = txtstationId.EditValue.ToString().Trim() + numberSuffix;

                // Throws if the generated number already exists; SaveAddNew catches this, logs it,
                // shows the message and returns false.
                DataTable dataTable = CallerFactory<IWorkerInfoService>.Instance.FindToDataTable("WorkerNumber='" + EscapeSqlValue(info.WorkerNumber.Trim()) + "'");
                if (dataTable.Rows.Count > 0)
                {
                    throw new Exception("员工工号已存在！");
                }
            }
            else
            {
                // Edit mode keeps the displayed number and stamps the current user and time as the
                // last updater.
                info.WorkerNumber = txtWorkerNumber.Text;
                info.UpName = this.LoginUserInfo.FullName;
                info.UpDates = System.DateTime.Now;
            }

            info.StationID = txtstationId.EditValue.ToString().Trim();
            info.WorkerState = str.Trim();
            info.Tel = txtTel.Text;
            info.Birthday = txtBirthday.DateTime;
            info.IDCard = txtIDCard.Text;
            info.Adresse = txtAdresse.Text;
            info.JoinDate = txtJoinDate.DateTime;
            // Copied in every state, so an active worker's leave date holds whatever the editor
            // contains.
            info.LeaveDate = txtLeaveDate.DateTime;
            info.OtherName = txtOtherName.Text;
            info.OtheTel = txtOtheTel.Text;
            info.Memo = txtMemo.Text;
            info.State = state.Trim();
            info.AddName = txtAddName.Text;
            info.AddDate = txtAddDate.DateTime;
            // Every save, whether insert or update, marks the record as not deleted.
            info.IsDelete = "0";

            // 微信小程序密码
            info.WxAppPsw = this.txtWxAppPsw.Text.Trim();
        }

        /// <summary>
        /// 添加新纪录
        /// </summary>
        /// <returns>成功保存记录则返回true</returns>
        public override bool SaveAddNew()
        {
            Zendator.LMS.Entity.WorkerInfoInfo info = this.tempInfo;

            try
            {
                // Runs inside the try, so the duplicate-number exception from SetInfo ends in the
                // error dialog and a false return.
                SetInfo(info);
                //不能重名
                //员工姓名条件
                Zendator.LMS.Entity.WorkerInfoInfo workerInfo = CallerFactory<IWorkerInfoService>.Instance.FindSingle("StationID='" + EscapeSqlValue(info.StationID) + "' and WorkerName='" + EscapeSqlValue(info.WorkerName) + "'");
                // A worker with the same name at the same station blocks the insert; the exception
                // is shown through the catch below.
                if (workerInfo != null)
                    throw new Exception("不能重名，请区分姓名");

                // The result of the insert becomes the result of the save.
                return CallerFactory<IWorkerInfoService>.Instance.Insert(info);
            }
            catch (Exception err)
            {
                LogTextHelper.Error(err);
                MessageDxUtil.ShowError(err.Message);
            }
            return false;
        }

        /// <summary>
        /// 保存编辑
        /// </summary>
        public override bool SaveUpdated()
        {

            // Reloads the stored record instead of using tempInfo, so fields the form does not set
            // keep their stored values; a missing record returns false without a message.
            Zendator.LMS.Entity.WorkerInfoInfo objInfo = CallerFactory<IWorkerInfoService>.Instance.FindByID(this.ID);
            if (objInfo != null)
            {
                // Runs before the try, so anything SetInfo throws reaches the caller instead of
                // the error dialog.
                SetInfo(objInfo);

                try
                {
                    //不能重名
                    //员工姓名条件
                    Zendator.LMS.Entity.WorkerInfoInfo workerInfo = CallerFactory<IWorkerInfoService>.Instance.FindSingle("StationID='" + EscapeSqlValue(objInfo.StationID) + "' and WorkerName='" + EscapeSqlValue(objInfo.WorkerName) + "' and ID<>" + objInfo.ID );
                    // The ID<> clause leaves the record itself out, so keeping the worker's own
                    // name is not treated as a clash.
                    if (workerInfo != null)
                        throw new Exception("不能重名，请区分姓名");

                    // Updates by the record's own ID and returns the service's result.
                    return CallerFactory<IWorkerInfoService>.Instance.Update(objInfo, objInfo.ID);

                }
                catch (Exception err)
                {
                    LogTextHelper.Error(err);
                    MessageDxUtil.ShowError(err.Message);

                }
            }
            return false;
        }


        #endregion


        private void radState_EditValueChanged(object sender, EventArgs e)
        {
            string str = radState.EditValue.ToString();
            // "0" (resigned): opens the leave date, fills it with today and freezes the identity
            // and contact fields; any other value reverses this. Memo and the mini-program
            // password stay editable in both states.
            if (radState.EditValue.ToString().Trim() == "0")
            {
                txtLeaveDate.Enabled = true;
                txtLeaveDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

                txtWorkerName.Enabled = false;
                txtstationId.Enabled = false;
                radWokState.Enabled = false;
                txtTel.Enabled = false;
                txtIDCard.Enabled = false;
                txtBirthday.Enabled = false;
                txtJoinDate.Enabled = false;
                txtOtherName.Enabled = false;
                txtOtheTel.Enabled = false;
                txtAdresse.Enabled = false;

            }
            else
            {

                txtLeaveDate.Enabled = false;

                txtWorkerName.Enabled = true;
                txtstationId.Enabled = true;
                radWokState.Enabled = true;
                txtTel.Enabled = true;
                txtIDCard.Enabled = true;
                txtBirthday.Enabled = true;
                txtJoinDate.Enabled = true;
                txtOtherName.Enabled = true;
                txtOtheTel.Enabled = true;
                txtAdresse.Enabled = true;
            }
        }

        private void txtstationId_EditValueChanged(object sender, EventArgs e)
        {
            // Only in add mode; an edit keeps the stored number.
            if (this.ID.Trim() == "")
            {
                //添加新纪录时，自动生成工号

                txtWorkerNumber.Text = txtstationId.EditValue.ToString() + "XXX";

            }

        }

        private void FrmEditWorkerInfo_Load(object sender, EventArgs e)
        {
            // Fixes the window size by removing maximize and minimize and using a non-resizable
            // border.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-held components only on an explicit dispose, then lets the base
            // form release its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.radState = new DevExpress.XtraEditors.RadioGroup();
            this.radWokState = new DevExpress.XtraEditors.RadioGroup();
            this.txtWorkerName = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkerNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.txtAdresse = new DevExpress.XtraEditors.TextEdit();
            this.txtJoinDate = new DevExpress.XtraEditors.DateEdit();
            this.txtLeaveDate = new DevExpress.XtraEditors.DateEdit();
            this.txtOtherName = new DevExpress.XtraEditors.TextEdit();
            this.txtOtheTel = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtAddName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddDate = new DevExpress.XtraEditors.DateEdit();
            this.txtUpName = new DevExpress.XtraEditors.TextEdit();
            this.txtUpDates = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtWxAppPsw = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtstationId = new Zendator.LMS.UI.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new Zendator.LMS.UI.CustomGridView();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWokState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtheTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpDates.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWxAppPsw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstationId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(349, 426);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(441, 426);
            this.btnCancel.Text = "取消";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(248, 426);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 421);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 423);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.lblID);
            this.layoutControl1.Controls.Add(this.txtWxAppPsw);
            this.layoutControl1.Controls.Add(this.radState);
            this.layoutControl1.Controls.Add(this.radWokState);
            this.layoutControl1.Controls.Add(this.txtstationId);
            this.layoutControl1.Controls.Add(this.txtWorkerName);
            this.layoutControl1.Controls.Add(this.txtWorkerNumber);
            this.layoutControl1.Controls.Add(this.txtTel);
            this.layoutControl1.Controls.Add(this.txtBirthday);
            this.layoutControl1.Controls.Add(this.txtIDCard);
            this.layoutControl1.Controls.Add(this.txtAdresse);
            this.layoutControl1.Controls.Add(this.txtJoinDate);
            this.layoutControl1.Controls.Add(this.txtLeaveDate);
            this.layoutControl1.Controls.Add(this.txtOtherName);
            this.layoutControl1.Controls.Add(this.txtOtheTel);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.txtAddName);
            this.layoutControl1.Controls.Add(this.txtAddDate);
            this.layoutControl1.Controls.Add(this.txtUpName);
            this.layoutControl1.Controls.Add(this.txtUpDates);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(716, 188, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(516, 397);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // radState
            // 
            this.radState.EditValue = "1";
            this.radState.Location = new System.Drawing.Point(322, 108);
            this.radState.Name = "radState";
            this.radState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.radState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radState.Properties.Appearance.Options.UseBackColor = true;
            this.radState.Properties.Appearance.Options.UseFont = true;
            this.radState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "离职"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "在职")});
            this.radState.Size = new System.Drawing.Size(182, 29);
            this.radState.StyleController = this.layoutControl1;
            this.radState.TabIndex = 29;
            this.radState.EditValueChanged += new System.EventHandler(this.radState_EditValueChanged);
            // 
            // radWokState
            // 
            this.radWokState.EditValue = "1";
            this.radWokState.Location = new System.Drawing.Point(322, 45);
            this.radWokState.Name = "radWokState";
            this.radWokState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.radWokState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radWokState.Properties.Appearance.Options.UseBackColor = true;
            this.radWokState.Properties.Appearance.Options.UseFont = true;
            this.radWokState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "不在编"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "在编")});
            this.radWokState.Size = new System.Drawing.Size(182, 29);
            this.radWokState.StyleController = this.layoutControl1;
            this.radWokState.TabIndex = 28;
            // 
            // txtWorkerName
            // 
            this.txtWorkerName.Location = new System.Drawing.Point(87, 45);
            this.txtWorkerName.Name = "txtWorkerName";
            this.txtWorkerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWorkerName.Properties.Appearance.Options.UseFont = true;
            this.txtWorkerName.Size = new System.Drawing.Size(156, 26);
            this.txtWorkerName.StyleController = this.layoutControl1;
            this.txtWorkerName.TabIndex = 1;
            // 
            // txtWorkerNumber
            // 
            this.txtWorkerNumber.Enabled = false;
            this.txtWorkerNumber.Location = new System.Drawing.Point(322, 12);
            this.txtWorkerNumber.Name = "txtWorkerNumber";
            this.txtWorkerNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWorkerNumber.Properties.Appearance.Options.UseFont = true;
            this.txtWorkerNumber.Size = new System.Drawing.Size(182, 26);
            this.txtWorkerNumber.StyleController = this.layoutControl1;
            this.txtWorkerNumber.TabIndex = 2;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(87, 78);
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTel.Properties.Appearance.Options.UseFont = true;
            this.txtTel.Size = new System.Drawing.Size(156, 26);
            this.txtTel.StyleController = this.layoutControl1;
            this.txtTel.TabIndex = 5;
            // 
            // txtBirthday
            // 
            this.txtBirthday.EditValue = null;
            this.txtBirthday.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBirthday.Location = new System.Drawing.Point(87, 108);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtBirthday.Properties.Appearance.Options.UseFont = true;
            this.txtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBirthday.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtBirthday.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtBirthday.Size = new System.Drawing.Size(156, 26);
            this.txtBirthday.StyleController = this.layoutControl1;
            this.txtBirthday.TabIndex = 6;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(322, 78);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtIDCard.Properties.Appearance.Options.UseFont = true;
            this.txtIDCard.Size = new System.Drawing.Size(182, 26);
            this.txtIDCard.StyleController = this.layoutControl1;
            this.txtIDCard.TabIndex = 7;
            // 
            // txtAdresse
            // 
            this.txtAdresse.Location = new System.Drawing.Point(87, 201);
            this.txtAdresse.Name = "txtAdresse";
            this.txtAdresse.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAdresse.Properties.Appearance.Options.UseFont = true;
            this.txtAdresse.Size = new System.Drawing.Size(417, 26);
            this.txtAdresse.StyleController = this.layoutControl1;
            this.txtAdresse.TabIndex = 8;
            // 
            // txtJoinDate
            // 
            this.txtJoinDate.EditValue = null;
            this.txtJoinDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJoinDate.Location = new System.Drawing.Point(87, 141);
            this.txtJoinDate.Name = "txtJoinDate";
            this.txtJoinDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtJoinDate.Properties.Appearance.Options.UseFont = true;
            this.txtJoinDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtJoinDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtJoinDate.Size = new System.Drawing.Size(156, 26);
            this.txtJoinDate.StyleController = this.layoutControl1;
            this.txtJoinDate.TabIndex = 9;
            // 
            // txtLeaveDate
            // 
            this.txtLeaveDate.EditValue = null;
            this.txtLeaveDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtLeaveDate.Location = new System.Drawing.Point(322, 141);
            this.txtLeaveDate.Name = "txtLeaveDate";
            this.txtLeaveDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtLeaveDate.Properties.Appearance.Options.UseFont = true;
            this.txtLeaveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLeaveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLeaveDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLeaveDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtLeaveDate.Size = new System.Drawing.Size(182, 26);
            this.txtLeaveDate.StyleController = this.layoutControl1;
            this.txtLeaveDate.TabIndex = 10;
            // 
            // txtOtherName
            // 
            this.txtOtherName.Location = new System.Drawing.Point(87, 171);
            this.txtOtherName.Name = "txtOtherName";
            this.txtOtherName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOtherName.Properties.Appearance.Options.UseFont = true;
            this.txtOtherName.Size = new System.Drawing.Size(156, 26);
            this.txtOtherName.StyleController = this.layoutControl1;
            this.txtOtherName.TabIndex = 11;
            // 
            // txtOtheTel
            // 
            this.txtOtheTel.Location = new System.Drawing.Point(322, 171);
            this.txtOtheTel.Name = "txtOtheTel";
            this.txtOtheTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtOtheTel.Properties.Appearance.Options.UseFont = true;
            this.txtOtheTel.Size = new System.Drawing.Size(182, 26);
            this.txtOtheTel.StyleController = this.layoutControl1;
            this.txtOtheTel.TabIndex = 12;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(87, 231);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(417, 26);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 13;
            // 
            // txtAddName
            // 
            this.txtAddName.Enabled = false;
            this.txtAddName.Location = new System.Drawing.Point(87, 291);
            this.txtAddName.Name = "txtAddName";
            this.txtAddName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddName.Properties.Appearance.Options.UseFont = true;
            this.txtAddName.Size = new System.Drawing.Size(156, 26);
            this.txtAddName.StyleController = this.layoutControl1;
            this.txtAddName.TabIndex = 15;
            // 
            // txtAddDate
            // 
            this.txtAddDate.EditValue = null;
            this.txtAddDate.Enabled = false;
            this.txtAddDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtAddDate.Location = new System.Drawing.Point(322, 291);
            this.txtAddDate.Name = "txtAddDate";
            this.txtAddDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAddDate.Properties.Appearance.Options.UseFont = true;
            this.txtAddDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAddDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAddDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtAddDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtAddDate.Size = new System.Drawing.Size(182, 26);
            this.txtAddDate.StyleController = this.layoutControl1;
            this.txtAddDate.TabIndex = 16;
            // 
            // txtUpName
            // 
            this.txtUpName.Enabled = false;
            this.txtUpName.Location = new System.Drawing.Point(87, 321);
            this.txtUpName.Name = "txtUpName";
            this.txtUpName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUpName.Properties.Appearance.Options.UseFont = true;
            this.txtUpName.Size = new System.Drawing.Size(156, 26);
            this.txtUpName.StyleController = this.layoutControl1;
            this.txtUpName.TabIndex = 17;
            // 
            // txtUpDates
            // 
            this.txtUpDates.EditValue = null;
            this.txtUpDates.Enabled = false;
            this.txtUpDates.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtUpDates.Location = new System.Drawing.Point(322, 321);
            this.txtUpDates.Name = "txtUpDates";
            this.txtUpDates.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUpDates.Properties.Appearance.Options.UseFont = true;
            this.txtUpDates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUpDates.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtUpDates.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtUpDates.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.txtUpDates.Size = new System.Drawing.Size(182, 26);
            this.txtUpDates.StyleController = this.layoutControl1;
            this.txtUpDates.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem17,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(516, 397);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtTel;
            this.layoutControlItem5.CustomizationFormText = "联系方式";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "联系方式";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtBirthday;
            this.layoutControlItem6.CustomizationFormText = "出生日期";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(235, 33);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(235, 33);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(235, 33);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "出生日期";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtJoinDate;
            this.layoutControlItem9.CustomizationFormText = "入职时期";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 129);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "入职时期";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtOtherName;
            this.layoutControlItem11.CustomizationFormText = "其他联系人";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "其他联系人";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtAddName;
            this.layoutControlItem15.CustomizationFormText = "创建人";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 279);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "创建人";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtUpName;
            this.layoutControlItem17.CustomizationFormText = "修改人";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 309);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "修改人";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtWorkerNumber;
            this.layoutControlItem2.CustomizationFormText = "员工工号";
            this.layoutControlItem2.Location = new System.Drawing.Point(235, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(261, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "员工工号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtIDCard;
            this.layoutControlItem7.CustomizationFormText = "身份证号";
            this.layoutControlItem7.Location = new System.Drawing.Point(235, 66);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(261, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "身份证号";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtLeaveDate;
            this.layoutControlItem10.CustomizationFormText = "离职日期";
            this.layoutControlItem10.Location = new System.Drawing.Point(235, 129);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(261, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "离职日期";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtOtheTel;
            this.layoutControlItem12.CustomizationFormText = "其他联系方式";
            this.layoutControlItem12.Location = new System.Drawing.Point(235, 159);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(261, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "其他联系方式";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtAddDate;
            this.layoutControlItem16.CustomizationFormText = "创建日期";
            this.layoutControlItem16.Location = new System.Drawing.Point(235, 279);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(261, 30);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "创建日期";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtUpDates;
            this.layoutControlItem18.CustomizationFormText = "修改日期";
            this.layoutControlItem18.Location = new System.Drawing.Point(235, 309);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(261, 30);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "修改日期";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.radWokState;
            this.layoutControlItem4.CustomizationFormText = "员工性质";
            this.layoutControlItem4.Location = new System.Drawing.Point(235, 33);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(129, 33);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(261, 33);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "员工性质";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.radState;
            this.layoutControlItem14.CustomizationFormText = "状态";
            this.layoutControlItem14.Location = new System.Drawing.Point(235, 96);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(129, 33);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(261, 33);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "状态";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 339);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(496, 38);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtWorkerName;
            this.layoutControlItem1.CustomizationFormText = "员工名";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(235, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "员工姓名";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtAdresse;
            this.layoutControlItem8.CustomizationFormText = "家庭地址";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 189);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(496, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "家庭地址";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtMemo;
            this.layoutControlItem13.CustomizationFormText = "备注";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(129, 30);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(496, 30);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "备注";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(260, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(99, 25);
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem20";
            this.emptySpaceItem20.Location = new System.Drawing.Point(509, 216);
            this.emptySpaceItem20.MaxSize = new System.Drawing.Size(76, 24);
            this.emptySpaceItem20.MinSize = new System.Drawing.Size(76, 24);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(76, 24);
            this.emptySpaceItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem20.Text = "emptySpaceItem20";
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.CustomizationFormText = "emptySpaceItem21";
            this.emptySpaceItem21.Location = new System.Drawing.Point(511, 216);
            this.emptySpaceItem21.MaxSize = new System.Drawing.Size(74, 24);
            this.emptySpaceItem21.MinSize = new System.Drawing.Size(74, 24);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(74, 24);
            this.emptySpaceItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem21.Text = "emptySpaceItem21";
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtWxAppPsw
            // 
            this.txtWxAppPsw.Location = new System.Drawing.Point(87, 261);
            this.txtWxAppPsw.Name = "txtWxAppPsw";
            this.txtWxAppPsw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtWxAppPsw.Properties.Appearance.Options.UseFont = true;
            this.txtWxAppPsw.Size = new System.Drawing.Size(156, 26);
            this.txtWxAppPsw.StyleController = this.layoutControl1;
            this.txtWxAppPsw.TabIndex = 12;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtWxAppPsw;
            this.layoutControlItem19.CustomizationFormText = "小程序密码";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(235, 30);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(235, 30);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "小程序密码";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lblID
            // 
            this.lblID.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblID.Location = new System.Drawing.Point(247, 264);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(154, 17);
            this.lblID.StyleController = this.layoutControl1;
            this.lblID.TabIndex = 30;
            this.lblID.Text = "登录微信配送小程序使用";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lblID;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(235, 249);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem20.Size = new System.Drawing.Size(261, 30);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // txtstationId
            // 
            this.txtstationId.DisableAddNew = false;
            this.txtstationId.Location = new System.Drawing.Point(87, 12);
            this.txtstationId.Name = "txtstationId";
            this.txtstationId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtstationId.Properties.Appearance.Options.UseFont = true;
            this.txtstationId.Properties.AutoComplete = false;
            this.txtstationId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtstationId.Properties.ImmediatePopup = true;
            this.txtstationId.Properties.NullText = "";
            this.txtstationId.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.txtstationId.Properties.ReadOnly = true;
            this.txtstationId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtstationId.Properties.ValidateOnEnterKey = true;
            this.txtstationId.Properties.View = this.customGridLookUpEdit1View;
            this.txtstationId.Size = new System.Drawing.Size(156, 26);
            this.txtstationId.StyleController = this.layoutControl1;
            this.txtstationId.TabIndex = 10;
            this.txtstationId.EditValueChanged += new System.EventHandler(this.txtstationId_EditValueChanged);
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtstationId;
            this.layoutControlItem3.CustomizationFormText = "网点编码";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(235, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(235, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(235, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "网点编码";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // FrmEditWorkerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 461);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditWorkerInfo";
            this.Text = "网点员信息";
            this.Load += new System.EventHandler(this.FrmEditWorkerInfo_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWokState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkerNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtheTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpDates.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWxAppPsw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstationId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #endregion
    }
}
