/*
 * Base for forms that supplies the login user and function permissions. Each falls back to the
 * shared FormContext value unless it is set on the form itself. FormContext's station tables and
 * drop-down lists are exposed as read-only properties. Loading runs OnLoad, then InitOnLoad, then
 * FormOnLoad, outside the designer and before Load handlers; subclasses can extend either hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 窗体基类：登录用户、功能权限、网点数据，加载时调用FormOnLoad
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// These are per-form values set through InitFunction; null means the FormContext value is
        /// used.
        /// </summary>
        private LoginUserInfo loginUserInfo;
        private Dictionary<string, string> functionDict;

        public BaseForm()
        {
            Appearance = new AppearanceObject();
            // Any change to Appearance is applied to the form at once through ApplyTo.
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        /// <summary>
        /// 窗体外观（背景色、字体）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// 登录用户（未指定时为FormContext.LoginUserInfo）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LoginUserInfo LoginUserInfo
        {
            // The value is read on every access, so a form without its own user follows later
            // changes to FormContext.LoginUserInfo. Setting it to null returns to that fallback.
            get { return loginUserInfo ?? FormContext.LoginUserInfo; }
            set { loginUserInfo = value; }
        }

        /// <summary>
        /// 用户拥有的功能（未指定时为FormContext.FunctionDict）
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, string> FunctionDict
        {
            get { return functionDict ?? FormContext.FunctionDict; }
            set { functionDict = value; }
        }

        /// <summary>
        /// 全部网点
        /// </summary>
        [Browsable(false)]
        public DataTable CityListDataTable
        {
            get { return FormContext.CityListDataTable; }
        }

        /// <summary>
        /// 城市/网点表
        /// </summary>
        [Browsable(false)]
        public DataTable CityDT
        {
            // Falls back to the full station table when the context has no CityDT. SelfCityDT and
            // CityListDropBindEAddrss fall back the same way.
            get { return FormContext.CityDT ?? FormContext.CityListDataTable; }
        }

        /// <summary>
        /// 本公司网点表
        /// </summary>
        [Browsable(false)]
        public DataTable SelfCityDT
        {
            get { return FormContext.SelfCityDT ?? FormContext.CityListDataTable; }
        }

        /// <summary>
        /// 超期提醒颜色设置
        /// </summary>
        [Browsable(false)]
        public DataTable DtColorSet
        {
            get { return FormContext.DtColorSet; }
        }

        /// <summary>
        /// 网点下拉项
        /// </summary>
        [Browsable(false)]
        public List<CListItem> CityListDropBind
        {
            get { return FormContext.CityListDropBind; }
        }

        /// <summary>
        /// 到达地址网点下拉项
        /// </summary>
        [Browsable(false)]
        public List<CListItem> CityListDropBindEAddrss
        {
            get { return FormContext.CityListDropBindEAddrss ?? FormContext.CityListDropBind; }
        }

        /// <summary>
        /// 指定窗体的登录用户和功能权限（打开子窗体时传递）
        /// </summary>
        public void InitFunction(LoginUserInfo userInfo, Dictionary<string, string> functionDict)
        {
            LoginUserInfo = userInfo;
            FunctionDict = functionDict;
        }

        /// <summary>
        /// 用户是否拥有指定功能（功能控制ID，如 "FrmTicket/btnAudit"）
        /// </summary>
        public bool HasFunction(string controlId)
        {
            Dictionary<string, string> dict = FunctionDict;
            // Only the presence of the key counts; dictionary values are ignored. A null
            // dictionary or an empty ID gives false, so HasFunction("") is false even if "" is a
            // key.
            return dict != null && !string.IsNullOrEmpty(controlId) && dict.ContainsKey(controlId);
        }

        /// <summary>
        /// 窗体加载时调用（在Load事件之前），子类重写以初始化界面
        /// </summary>
        public virtual void FormOnLoad()
        {
        }

        /// <summary>
        /// 加载时的初始化：调用FormOnLoad
        /// </summary>
        protected virtual void InitOnLoad()
        {
            FormOnLoad();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Skipped in the designer, so subclass initialization does not run there.
            if (!DesignMode)
            {
                // Runs before base.OnLoad raises Load, so Load handlers see a form that FormOnLoad
                // has already initialized.
                InitOnLoad();
            }
            base.OnLoad(e);
        }
    }
}
