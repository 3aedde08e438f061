/*
 * The form edits one cost category, whose full code is its parent's code followed by a
 * three-character suffix. DisplayData fills a tree lookup of valid categories to pick the parent
 * from and, when ID is set, splits the stored code into prefix and suffix. SetInfo joins them
 * again for SaveAddNew, which inserts the shared tempInfo after a duplicate-code check, and for
 * SaveUpdated, which reloads the record by ID and updates it. ClearScreen resets tempInfo so the
 * next new record starts empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using Zendator.LMS.Facade;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 费用科目编辑
    /// </summary>
    public partial class FrmEditCostCategroy : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// Holds the record loaded by DisplayData and is the object SaveAddNew fills and inserts;
        /// ClearScreen replaces it with a fresh instance.
        /// </summary>
        CostCategroyInfo tempInfo = new CostCategroyInfo();
        public FrmEditCostCategroy()
        {
            InitializeComponent();
        }

        #region 检查数据
        /// <summary>
        /// 检查输入合法性
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            bool Isok = true;
           
            // The checks stop at the first failure, so only one tip shows; the suffix is trimmed
            // first, so " 12" counts as two characters and fails the three-character rule.
            if (txtSubCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入费用编码");
                txtSubCode.Focus();
                Isok = false;
            }
            else if (txtSubCode.Text.Trim().Length != 3)
            {
                MessageDxUtil.ShowTips("费用编码每一级必须是3位");
                txtSubCode.Focus();
                Isok = false;
            }
            else if (txtPCode.EditValue == null || txtPCode.EditValue.ToString() == "")
            {
                MessageDxUtil.ShowTips("请选择父级节点");
                txtPCode.Focus();
                return false;
            }
            return Isok;
        }

        #endregion

        #region 界面变换
        /// <summary>
        /// 初始化界面信息
        /// </summary>
        private void InitDictItem()
        {
           
            // Only rows with IsValid '1' are listed, and a null parent becomes '' so top-level
            // rows share an empty parent key; the column aliases below are the field names the
            // tree uses.
            DataTable dt = CallerFactory<ICostCategroyService>.Instance.SqlTable("select Code 编码,Name 名称,isnull(PCode,'') 父节点 from TFin_CostCategroy where IsValid='1'");
          

            this.txtPCode.Properties.TreeList.KeyFieldName = "编码";
            this.txtPCode.Properties.TreeList.ParentFieldName = "父节点";
            this.txtPCode.Properties.DataSource = dt;
            this.txtPCode.Properties.ValueMember = "编码";
            this.txtPCode.Properties.DisplayMember = "名称";

            // The prefix box is not typed into; it takes its text from the selected parent.
            txtCode.Enabled=false;
        }
        /// <summary>
        /// 滑动窗体重载
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();

            if(!String.IsNullOrEmpty(ID))
            {
                CostCategroyInfo info = CallerFactory<ICostCategroyService>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    txtCode.Text = info.PCode;
                    // Removes the parent prefix from the full code, so Code "001002" with PCode
                    // "001" shows "002"; a null PCode is treated as empty and the whole code
                    // stays.
                    txtSubCode.Text = info.Code.Remove(0, (info.PCode ?? "").Length);
                    txtName.Text = info.Name;
                    txtPCode.EditValue = info.PCode;
                    txtRemark.Text = info.Remark;
                }
                // Once a record exists its code and parent are locked, even if the lookup found
                // nothing.
                txtCode.Enabled = false;
                txtSubCode.Enabled = false;
                txtPCode.Enabled = false;
            }
        }
        /// <summary>
        /// 清除文本
        /// </summary>
        public override void ClearScreen()
        {
            tempInfo = new CostCategroyInfo();
            base.ClearScreen();
        }

        /// <summary>
        /// 将界面信息绑定到实体对象
        /// </summary>
        /// <param name="info"></param>
        private void SetInfo(CostCategroyInfo info)
        {  
            
            info.HQStationID = "";

            // Full code is prefix plus suffix, so "001" and "003" give "001003".
            info.Code = txtCode.Text+txtSubCode.Text;
            info.Name = txtName.Text;
            info.PCode = txtPCode.EditValue.ToString();
            info.Remark = txtRemark.Text;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <returns></returns>
        public override bool SaveAddNew()
        {
            CostCategroyInfo info = tempInfo;
            SetInfo(info);
            // Marks the new row valid so the lookup query lists it later.
            info.IsValid = "1";

            try
            {
             
                // A code already present stops the insert with a tip and leaves the form open.
                bool ifexist = CallerFactory<ICostCategroyService>.Instance.IsExistKey("Code", info.Code);
                if (ifexist)
                {                   
                    MessageDxUtil.ShowTips("指定的【费用编码】已经存在，不能重复添加，请修改");
                    return false;
                }
                bool isok = CallerFactory<ICostCategroyService>.Instance.Insert(info); 
                if (isok)
                {                   
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public override bool SaveUpdated()
        {
            // Reloading by ID keeps stored values for every field SetInfo does not set.
            CostCategroyInfo info = CallerFactory<ICostCategroyService>.Instance.FindByID(ID);
            if (info != null)
            {
                this.SetInfo(info);
                try
                {
                    bool isok = CallerFactory<ICostCategroyService>.Instance.Update(info, info.ID);
                    if (isok)
                    {
                       
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }

        #endregion

        private void txtPCode_EditValueChanged(object sender, EventArgs e)
        {
            txtCode.Text = txtPCode.EditValue.ToString();
        }

        private void FrmEditCostCategroy_Load(object sender, EventArgs e)
        {
            // Keeps the window at a fixed size with no maximize or minimize buttons.
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }
       
    }
}
