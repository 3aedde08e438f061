using System;
using MELNEMEX.Framework.Commons;

namespace Zendator.LMS.UI
{
    /// <summary>
    /// 选择导出凭证费用类型窗体
    /// </summary>
    public class FrmSelExportTypeNew : MELNEMEX.Framework.BaseUI.BaseEditFormMY
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ddlType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ddlCityType = new System.Windows.Forms.ComboBox();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(44, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择费用类型";
            // 
            // ddlType
            // 
            this.ddlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlType.FormattingEnabled = true;
            this.ddlType.Items.AddRange(new object[] {
            "送货费",
            "退代发手续费",
            "返自发手续费",
            "应得利润项-退装卸费",
            "应得利润项-退下沉手续费",
            "返配送费",
            "返发货到货保费",
            "扣赔付",
            "退回扣(旧)",
            "扣除项-扣预扣",
            "盘货费",
            "扣办公费",
            "物料费",
            "燃油费",
            "短信费",
            "扣改款费"});
            this.ddlType.Location = new System.Drawing.Point(69, 65);
            this.ddlType.Name = "ddlType";
            this.ddlType.Size = new System.Drawing.Size(220, 24);
            this.ddlType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(44, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "请选择网点类型";
            // 
            // ddlCityType
            // 
            this.ddlCityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCityType.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlCityType.FormattingEnabled = true;
            this.ddlCityType.Items.AddRange(new object[] {
            "全部",
            "分部",
            "分公司",
            "省外网点",
            "落货开发"});
            this.ddlCityType.Location = new System.Drawing.Point(69, 132);
            this.ddlCityType.Name = "ddlCityType";
            this.ddlCityType.Size = new System.Drawing.Size(110, 24);
            this.ddlCityType.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(57, 190);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(82, 29);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出凭证";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(207, 190);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关 闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmSelExportTypeNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 260);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.ddlCityType);
            this.Controls.Add(this.ddlType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmSelExportTypeNew";
            this.Text = "选择导出费用类型";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmSelExportTypeNew_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.ddlType, 0);
            this.Controls.SetChildIndex(this.ddlCityType, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public FrmSelExportTypeNew(string date, System.Data.DataTable dt)
        {
            InitializeComponent();
            systime = date.ToDateTime();
            dtList = dt;
        }
        System.Data.DataTable dtList = new System.Data.DataTable();
        public string strDatePart = "";//导出时间范围
        System.DateTime systime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ddlType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ddlCityType;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FrmSelExportTypeNew_Load(object sender, EventArgs e)
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;

            ddlType.SelectedIndex = 0;
            ddlCityType.SelectedIndex = 0;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt2 = new System.Data.DataTable();
            if (ddlType.Text == "扣赔付" || ddlType.Text == "返赔付")
            {
                #region
                string str = "";
                if (ddlType.Text == "扣赔付")
                {
                    str = @"select StationName,FinCode,SType,IsOutSide,IsOutSideReport,a.* from TFin_CostAccount a left join TM_Citylist b on a.StationID=b.StationID
where Convert(varchar(10),AuditDate,121)>='" + strDatePart.Split(Convert.ToChar("~"))[0].Replace("'", "''") + "' and Convert(varchar(10),AuditDate,121)<='" + strDatePart.Split(Convert.ToChar("~"))[1].Replace("'", "''") + "' and State='1' and code like '003%' and (a.Remark like '%责任金额%' or a.Remark like '%赔付金额%')";
                }
                dtList = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Facade.IFreightBillService>.Instance.SqlTable(str);
                #endregion
            }
            else if (ddlType.Text == "扣除项-扣预扣")
            {
                string str = "";
                str = @"select StationName,FinCode,SType,IsOutSide,IsOutSideReport,c.BillID,a.* from TC_ClaimsDetailYK a with(nolock) left join TM_Citylist b on a.DutyId=b.StationID
                left join TC_Claims c on a.CliamsID=c.ID
		        where DutyType='网点' and Convert(varchar(10),DutyDate,121)>='" + strDatePart.Split(Convert.ToChar("~"))[0].Replace("'", "''") + "' and Convert(varchar(10),DutyDate,121)<='" + strDatePart.Split(Convert.ToChar("~"))[1].Replace("'", "''") + "' and DutyCost>0 order by StationName,DutyDate ";
                dtList = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Facade.IFreightBillService>.Instance.SqlTable(str);
                str = @"select StationName,FinCode,SType,IsOutSide,IsOutSideReport,c.BillID,a.* from TC_ClaimsDetailYK a with(nolock) left join TM_Citylist b on a.DutyId=b.StationID
                left join TC_Claims c on a.CliamsID=c.ID
		        where DutyType='网点' and Convert(varchar(10),DutyDate,121)>='" + strDatePart.Split(Convert.ToChar("~"))[0].Replace("'", "''") + "' and Convert(varchar(10),DutyDate,121)<='" + strDatePart.Split(Convert.ToChar("~"))[1].Replace("'", "''") + "' and DutyCost<0 order by StationName,DutyDate ";
                dt2 = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<Facade.IFreightBillService>.Instance.SqlTable(str);
            }

            System.Data.DataRow[] rows = null;//初始化部门筛选表
            string row1 = "", row2 = "", row3 = "", exportStr = ddlType.Text;//初始化科目
            if (ddlCityType.Text == "分部")
            {
                rows = dtList.Select("SType=0 and IsOutSideReport='0'");
            }
            else if (ddlCityType.Text == "分公司")
            {
                rows = dtList.Select("SType=1 and IsOutSideReport=0");
            }
            else if (ddlCityType.Text == "省外网点")
            {
                rows = dtList.Select("IsOutSideReport=1 and SType<>3");
            }
            else if (ddlCityType.Text == "落货开发")
            {
                rows = dtList.Select("SType=3");
            }
            else if (ddlCityType.Text == "全部")
            {
                rows = dtList.Select("1=1");
            }
            if (ddlType.Text == "分成")
            {
                row1 = "SumAllocation";//SumAllocation小计'
                if (ddlCityType.Text == "分部")
                {
                    row2 = "22020301";//凭证借方科目
                    row3 = "112202";//凭证贷方科目
                }
                else if (ddlCityType.Text == "分公司" || ddlCityType.Text == "省外网点")
                {
                    row2 = "22020302";
                    row3 = "112202";
                }
                else if (ddlCityType.Text == "落货开发")
                {
                    row2 = "22020313";
                    row3 = "112202";
                }
            }
            else if (ddlType.Text == "送货费")
            {
                row1 = "SHFArrive";
                row2 = "22020303";
                row3 = "112202";
            }
            else if (ddlType.Text == "物料费")
            {
                row1 = "MaterialCost";
                row2 = "112202";
                row3 = "660214";
            }
            else if (ddlType.Text == "燃油费")
            {
                row1 = "OilCost";
                row2 = "112202";
                row3 = "12210804";
            }
            else if (ddlType.Text == "短信费")
            {
                row1 = "SMSFee";
                row2 = "112202";
                row3 = "12210808";
            }
            else if (ddlType.Text == "盘货费")
            {
                row1 = "ShortCarCost";
                row2 = "112202";
                row3 = "640111";
            }
            else if (ddlType.Text == "退回扣(旧)")
            {
                row1 = "BackDkCarriage";
                row2 = "640114";
                row3 = "112202";
            }
            else if (ddlType.Text == "退代发手续费")
            {
                row1 = "BackPoundage";
                row2 = "605101";
                row3 = "112202";
            }
            else if (ddlType.Text == "扣办公费")
            {
                row1 = "OfficeCost";
                row2 = "112202";
                row3 = "660208";
            }
            else if (ddlType.Text == "返自发手续费")
            {
                row1 = "BackZFPoundage";
                row2 = "22020101";
                row3 = "112202";
            }
            else if (ddlType.Text == "时效超时")
            {
                row1 = "KTimeLimitFee";
                if (ddlCityType.Text == "分部" || ddlCityType.Text == "分公司")
                {
                    row2 = "112202";
                    row3 = "605106";
                }
                else if (ddlCityType.Text == "省外网点")
                {
                    row2 = "112202";
                    row3 = "660223";
                }
            }
            else if (ddlType.Text == "应得利润项-退装卸费")
            {
                row1 = "BackUnloadFee";
                row2 = "221101";
                row3 = "112202";
                exportStr = "退装卸费";
            }
            else if (ddlType.Text == "应得利润项-退下沉手续费")
            {
                row1 = "OffsetThirdPoundage";
                row2 = "605101";
                row3 = "112202";
                exportStr = "退下沉手续费";
            }
            else if (ddlType.Text == "退到达货中转费用-提付+发付类")
            {
                row1 = "SumBackCarriage";
                row2 = "600101";
                row3 = "112202";
                exportStr = "退到达货中转费用提付发付类";
            }
            else if (ddlType.Text == "退到达货中转费用-发付类送货费")
            {
                row1 = "BackZZFFSHF";
                row2 = "22020303";
                row3 = "112202";
                exportStr = "退到达货中转费用发付类送货费";
            }
            else if (ddlType.Text == "扣除项-下沉手续费")
            {
                row1 = "KThirdPoundage";
                row2 = "112202";
                row3 = "605101";
                exportStr = "扣下沉手续费";
            }
            else if (ddlType.Text == "扣赔付")
            {
                row1 = "CostFee";
                row2 = "112202";
                row3 = "12210402";
                exportStr = "";
            }
            else if (ddlType.Text == "返赔付")
            {
                row1 = "CostFee";
                row2 = "12210402";
                row3 = "112202";
                exportStr = "";
            }
            else if (ddlType.Text == "返配送费")
            {
                row1 = "BackPSFee";
                row2 = "22020310";
                row3 = "112202";
                exportStr = "返配送费";
            }
            else if (ddlType.Text == "扣除项-扣预扣")
            {
                row1 = "DutyCost";
                row2 = "112202";
                row3 = "224116";
                exportStr = "预扣赔付";
            }
            else if (ddlType.Text == "扣改款费")
            {
                row1 = "OperFee";
                row2 = "112202";
                row3 = "605101";
                exportStr = "扣改款手续费";
            }
            string filename = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(string.Format("{0}.xls", ddlCityType.Text + ddlType.Text + "凭证-" + DateTime.Now.ToString("yyyyMMdd")));
            if (!string.IsNullOrEmpty(filename))
            {
                #region 导出凭证
                System.Data.DataTable dtOld = MELNEMEX.Framework.Commons.DataTableHelper.CreateTable("会计期间,凭证类别字,凭证类别排序号,凭证编号,行号|int,制单日期,附单据数,制单人,审核人,记账人,记账标志,出纳人,凭证标志,凭证头自定义项1,凭证头自定义项2,摘要,科目编码,币种,借方金额,贷方金额,外币借方金额,外币贷方金额,汇率,数量借方,数量贷方,结算方式编码,票号,票号发生日期,部门编码,职员编码,客户编码,供应商编码,项目大类编码,业务员,对方科目编码,银行帐两清标志,往来帐两清标志,是否核销,外部凭证帐套号,外部凭证会计年度,外部凭证系统名称,外部凭证系统版本号,外部凭证制单日期,外部凭证会计期间,外部凭证业务类型,外部凭证业务号,日期,标志,外部凭证单据号,凭证是否可修改,凭证分录是否可增删,凭证合计金额是否保值,分录数值是否可修改,分录科目是否可修改,分录受控科目可用状态,分录往来项是否可修改,分录部门是否可修改,分录项目是否可修改,分录往来项是否必输,自定义字段1,自定义字段2,自定义字段3,自定义字段4,自定义字段5,自定义字段6,自定义字段7,自定义字段8,自定义字段9,自定义字段10,现金项目编号,现金借方,现金贷方");
                int serialNo = 1;//行号
                if (ddlType.Text == "应得利润项-退装卸费" || ddlType.Text == "应得利润项-退下沉手续费" || ddlType.Text == "退到达货中转费用-提付+发付类" || ddlType.Text == "退到达货中转费用-发付类送货费" || ddlType.Text == "返配送费")
                {
                    decimal totalTc = 0;
                    for (int i = 0; i < rows.Length; i++)//小计金额
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        totalTc += rows[i][row1].ToString().ToDecimal();
                    }
                    System.Data.DataRow oldRow = dtOld.NewRow();//导出表新增行_生成合计金额行
                    oldRow["会计期间"] = systime.Month.ToString();
                    oldRow["凭证类别字"] = "记";
                    oldRow["凭证类别排序号"] = "1";
                    oldRow["凭证编号"] = "179";
                    oldRow["行号"] = serialNo++;
                    oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRow["附单据数"] = "-1";
                    oldRow["制单人"] = "李明";
                    oldRow["审核人"] = "";
                    oldRow["记账人"] = "赵华";
                    oldRow["记账标志"] = "0";
                    oldRow["出纳人"] = "";
                    oldRow["凭证标志"] = "";
                    oldRow["凭证头自定义项1"] = "";
                    oldRow["凭证头自定义项2"] = "";
                    oldRow["摘要"] = systime.Month + "月" + exportStr;
                    if (ddlType.Text == "返配送费")
                    {
                        oldRow["摘要"] = "返" + ddlCityType.Text + systime.Month + "月配送费";
                    }
                    oldRow["科目编码"] = row2;
                    oldRow["币种"] = "";
                    if (ddlType.Text == "应得利润项-退装卸费" || ddlType.Text == "退到达货中转费用-发付类送货费" || ddlType.Text == "返配送费")
                    {
                        oldRow["借方金额"] = totalTc.ToString();
                        oldRow["贷方金额"] = "$0.00";
                    }
                    else if (ddlType.Text == "应得利润项-退下沉手续费" || ddlType.Text == "退到达货中转费用-提付+发付类")
                    {
                        oldRow["借方金额"] = "$0.00";
                        oldRow["贷方金额"] = (0 - totalTc).ToString();
                    }
                    oldRow["外币借方金额"] = "0";
                    oldRow["外币贷方金额"] = "0";
                    oldRow["汇率"] = "0";
                    oldRow["数量借方"] = "0";
                    oldRow["数量贷方"] = "0";
                    oldRow["结算方式编码"] = "";
                    oldRow["票号"] = "";
                    oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    oldRow["部门编码"] = "";
                    oldRow["职员编码"] = "";
                    oldRow["客户编码"] = "";
                    oldRow["项目大类编码"] = "";
                    oldRow["业务员"] = "";
                    oldRow["对方科目编码"] = "";
                    if (ddlType.Text == "返配送费" || ddlType.Text == "应得利润项-退装卸费")
                    {
                        oldRow["对方科目编码"] = row3;
                    }
                    oldRow["银行帐两清标志"] = "";
                    oldRow["往来帐两清标志"] = "";
                    oldRow["是否核销"] = "0";
                    oldRow["外部凭证帐套号"] = "";
                    oldRow["外部凭证会计年度"] = "";
                    oldRow["外部凭证系统名称"] = "";
                    oldRow["外部凭证系统版本号"] = "";
                    oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRow["外部凭证会计期间"] = "";
                    oldRow["外部凭证业务类型"] = "";
                    oldRow["外部凭证业务号"] = "";
                    oldRow["日期"] = "";
                    oldRow["标志"] = "";
                    oldRow["外部凭证单据号"] = "0";
                    oldRow["凭证是否可修改"] = "1";
                    oldRow["凭证分录是否可增删"] = "0";
                    oldRow["凭证合计金额是否保值"] = "0";
                    oldRow["分录数值是否可修改"] = "1";
                    oldRow["分录科目是否可修改"] = "1";
                    oldRow["分录受控科目可用状态"] = "***";
                    oldRow["分录往来项是否可修改"] = "1";
                    oldRow["分录部门是否可修改"] = "1";
                    oldRow["分录项目是否可修改"] = "1";
                    oldRow["分录往来项是否必输"] = "0";
                    oldRow["自定义字段1"] = "";
                    oldRow["自定义字段2"] = "";
                    oldRow["自定义字段3"] = "";
                    oldRow["自定义字段4"] = "";
                    oldRow["自定义字段5"] = "";
                    oldRow["自定义字段6"] = "";
                    oldRow["自定义字段7"] = "";
                    oldRow["自定义字段8"] = "";
                    oldRow["自定义字段9"] = "";
                    oldRow["自定义字段10"] = "";
                    oldRow["现金项目编号"] = "";
                    oldRow["现金借方"] = "";
                    oldRow["现金贷方"] = "";
                    dtOld.Rows.Add(oldRow);
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + exportStr;
                        if (ddlType.Text == "返配送费")
                        {
                            oldRow["摘要"] = "返" + rows[i]["StationName"].ToString() + systime.Month + "月配送费";
                        }
                        oldRow["科目编码"] = row3;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = "$0.00";
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        {
                            oldRow["贷方金额"] = "0";
                        }
                        else
                        {
                            oldRow["贷方金额"] = rows[i][row1].ToString();
                        }
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = "";
                        if (ddlType.Text == "返配送费" || ddlType.Text == "应得利润项-退装卸费")
                        {
                            oldRow["对方科目编码"] = row2;
                        }
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                }
                else if (ddlType.Text == "扣除项-下沉手续费")
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();//导出表新增行
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + exportStr;
                        oldRow["科目编码"] = row2;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = rows[i][row1].ToString();
                        oldRow["贷方金额"] = "$0.00";
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = "";
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    decimal totalTc = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        totalTc += rows[i][row1].ToString().ToDecimal();
                    }
                    System.Data.DataRow oldRowLast = dtOld.NewRow();//导出表新增行
                    oldRowLast["会计期间"] = systime.Month.ToString();
                    oldRowLast["凭证类别字"] = "记";
                    oldRowLast["凭证类别排序号"] = "1";
                    oldRowLast["凭证编号"] = "179";
                    oldRowLast["行号"] = serialNo++;
                    oldRowLast["制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRowLast["附单据数"] = "-1";
                    oldRowLast["制单人"] = "李明";
                    oldRowLast["审核人"] = "";
                    oldRowLast["记账人"] = "赵华";
                    oldRowLast["记账标志"] = "0";
                    oldRowLast["出纳人"] = "";
                    oldRowLast["凭证标志"] = "";
                    oldRowLast["凭证头自定义项1"] = "";
                    oldRowLast["凭证头自定义项2"] = "";
                    oldRowLast["摘要"] = systime.Month + "月" + exportStr;
                    oldRowLast["科目编码"] = row3;
                    oldRowLast["币种"] = "";
                    oldRowLast["借方金额"] = "$0.00";
                    oldRowLast["贷方金额"] = totalTc.ToString();
                    oldRowLast["外币借方金额"] = "0";
                    oldRowLast["外币贷方金额"] = "0";
                    oldRowLast["汇率"] = "0";
                    oldRowLast["数量借方"] = "0";
                    oldRowLast["数量贷方"] = "0";
                    oldRowLast["结算方式编码"] = "";
                    oldRowLast["票号"] = "";
                    oldRowLast["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    oldRowLast["部门编码"] = "";
                    oldRowLast["职员编码"] = "";
                    oldRowLast["客户编码"] = "";
                    oldRowLast["供应商编码"] = "";
                    oldRowLast["项目大类编码"] = "";
                    oldRowLast["业务员"] = "";
                    oldRowLast["对方科目编码"] = "";
                    oldRowLast["银行帐两清标志"] = "";
                    oldRowLast["往来帐两清标志"] = "";
                    oldRowLast["是否核销"] = "0";
                    oldRowLast["外部凭证帐套号"] = "";
                    oldRowLast["外部凭证会计年度"] = "";
                    oldRowLast["外部凭证系统名称"] = "";
                    oldRowLast["外部凭证系统版本号"] = "";
                    oldRowLast["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRowLast["外部凭证会计期间"] = "";
                    oldRowLast["外部凭证业务类型"] = "";
                    oldRowLast["外部凭证业务号"] = "";
                    oldRowLast["日期"] = "";
                    oldRowLast["标志"] = "";
                    oldRowLast["外部凭证单据号"] = "0";
                    oldRowLast["凭证是否可修改"] = "1";
                    oldRowLast["凭证分录是否可增删"] = "0";
                    oldRowLast["凭证合计金额是否保值"] = "0";
                    oldRowLast["分录数值是否可修改"] = "1";
                    oldRowLast["分录科目是否可修改"] = "1";
                    oldRowLast["分录受控科目可用状态"] = "***";
                    oldRowLast["分录往来项是否可修改"] = "1";
                    oldRowLast["分录部门是否可修改"] = "1";
                    oldRowLast["分录项目是否可修改"] = "1";
                    oldRowLast["分录往来项是否必输"] = "0";
                    oldRowLast["自定义字段1"] = "";
                    oldRowLast["自定义字段2"] = "";
                    oldRowLast["自定义字段3"] = "";
                    oldRowLast["自定义字段4"] = "";
                    oldRowLast["自定义字段5"] = "";
                    oldRowLast["自定义字段6"] = "";
                    oldRowLast["自定义字段7"] = "";
                    oldRowLast["自定义字段8"] = "";
                    oldRowLast["自定义字段9"] = "";
                    oldRowLast["自定义字段10"] = "";
                    oldRowLast["现金项目编号"] = "";
                    oldRowLast["现金借方"] = "";
                    oldRowLast["现金贷方"] = "";
                    dtOld.Rows.Add(oldRowLast);
                }
                else if (ddlType.Text == "扣赔付")
                {
                    for (int i = 0; i < rows.Length; i++)//1借方数据生成
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + rows[i]["Remark"].ToString();
                        oldRow["科目编码"] = row2;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = rows[i][row1].ToString();
                        oldRow["贷方金额"] = "$0.00";
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        if (ddlType.Text == "扣赔付")
                        {
                            oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        }
                        else
                        {
                            oldRow["客户编码"] = "";
                        }
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row3;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    for (int i = 0; i < rows.Length; i++)//2贷方数据生成
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + rows[i]["Remark"].ToString();
                        oldRow["科目编码"] = row3;
                        if (rows[i]["Remark"].ToString().Contains("快速理赔")) oldRow["科目编码"] = "122113";
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = "$0.00";
                        oldRow["贷方金额"] = rows[i][row1].ToString();
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        if (ddlType.Text == "扣赔付")
                        {
                            oldRow["客户编码"] = "";
                        }
                        else
                        {
                            oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        }
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row2;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                }
                else if (ddlType.Text == "扣除项-扣预扣")
                {
                    if (ddlCityType.Text == "分部")
                    {
                        rows = dtList.Select("SType=0 and IsOutSideReport=0");
                    }
                    else if (ddlCityType.Text == "分公司")
                    {
                        rows = dtList.Select("SType=1 and IsOutSideReport=0");
                    }
                    else if (ddlCityType.Text == "省外网点")
                    {
                        rows = dtList.Select("IsOutSideReport=1 and SType<>3");
                    }
                    for (int i = 0; i < rows.Length; i++)//1借方数据生成
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = rows[i]["BillID"].ToString() + rows[i]["StationName"].ToString() + exportStr;
                        oldRow["科目编码"] = row2;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = rows[i][row1].ToString();
                        oldRow["贷方金额"] = "$0.00";
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row3;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    for (int i = 0; i < rows.Length; i++)//2贷方数据生成
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = rows[i]["BillID"].ToString() + rows[i]["StationName"].ToString() + exportStr;
                        oldRow["科目编码"] = row3;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = "$0.00";
                        oldRow["贷方金额"] = rows[i][row1].ToString();
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = "";
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row2;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    rows = null;
                    if (ddlCityType.Text == "分部")
                    {
                        rows = dt2.Select("SType=0 and IsOutSideReport=0");
                    }
                    else if (ddlCityType.Text == "分公司")
                    {
                        rows = dt2.Select("SType=1 and IsOutSideReport=0");
                    }
                    else if (ddlCityType.Text == "省外网点")
                    {
                        rows = dt2.Select("IsOutSideReport=1 and SType<>3");
                    }
                    else if (ddlCityType.Text == "落货开发")
                    {
                        rows = dt2.Select("SType=3");
                    }
                    else if (ddlCityType.Text == "全部")
                    {
                        rows = dt2.Select("1=1");
                    }
                    for (int i = 0; i < rows.Length; i++)//1借方数据生成
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = rows[i]["BillID"].ToString() + rows[i]["StationName"].ToString() + "返" + exportStr;
                        oldRow["科目编码"] = row3;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = Math.Abs(rows[i][row1].ToString().ToDecimal()).ToString("f2");
                        oldRow["贷方金额"] = "$0.00";
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = "";
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row2;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    for (int i = 0; i < rows.Length; i++)//2贷方数据生成
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = rows[i]["BillID"].ToString() + rows[i]["StationName"].ToString() + "返" + exportStr;
                        oldRow["科目编码"] = row2;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = "$0.00";
                        oldRow["贷方金额"] = Math.Abs(rows[i][row1].ToString().ToDecimal()).ToString("f2");
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row3;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                }
                else if (ddlType.Text == "扣除项-货物预约险")
                {
                    row2 = "112202";//货物预约险
                    row3 = "22411213";//代收货物预约险
                    string row4 = "22411210";//代收线路工人保险
                    string row5 = "640103";//线路班长补贴

                    #region 导出表新增行
                    for (int i = 0; i < rows.Length; i++)//1借方数据生成
                    {
                        if (rows[i]["KCarriageInsurance"].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + "货物预约险";
                        oldRow["科目编码"] = row2;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = rows[i]["KCarriageInsurance"].ToString();
                        oldRow["贷方金额"] = "$0.00";
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        if (ddlCityType.Text == "分部")
                        {
                            oldRow["对方科目编码"] = row3 + "," + row5;
                        }
                        else
                        {
                            oldRow["对方科目编码"] = row3 + "," + row4 + "," + row5;
                        }
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    #endregion
                    decimal totalTc = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i]["KCarriageInsurance"].ToString().ToDecimal() == 0)
                        { continue; }
                        totalTc += rows[i]["KCarriageInsurance"].ToString().ToDecimal();
                    }
                    //非分部公式
                    double total1 = (totalTc.ToString().ToDouble() / 0.0064 * 0.004).ToString("f2").ToDouble();//货物预约险分解
                    double total2 = (totalTc.ToString().ToDouble() / 0.0064 * 0.0008).ToString("f2").ToDouble();//线路工人保险分解
                    #region double总代发货保计算方法(新)=(凭证借方科目数据相加)-货物预约险-线路工人保险
                    double total = totalTc.ToString().ToDouble()
                        - total1
                        - total2;
                    #endregion
                    if (ddlCityType.Text.ToString() == "分部")
                    {
                        total1 = (totalTc.ToString().ToDouble() / 0.0056 * 0.004).ToString("f2").ToDouble();//货物预约险分解
                        total2 = 0;//线路工人保险分解
                        total = (totalTc.ToString().ToDouble())//分部网点
                            - (total1.ToString().ToDouble());
                    }
                    int sex = 3;
                    if (ddlCityType.Text.ToString() == "分部") { sex = 2; }//分部只生成两行
                    for (int i = 0; i < sex; i++)
                    {
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        if (ddlCityType.Text.ToString() == "分部")
                        {
                            if (i == 0)
                            {
                                //分部网点时候不使用row4线路工人保险
                                oldRow["摘要"] = systime.Month + "月" + ddlCityType.Text + "货物预约险";//公式1货物预约险
                                oldRow["科目编码"] = row3;//22411213 代收货物预约险
                                oldRow["币种"] = "";
                                oldRow["借方金额"] = "$0.00";
                                oldRow["贷方金额"] = total1.ToString();
                                oldRow["对方科目编码"] = row2;//对方科目
                            }
                            else if (i == 1)
                            {
                                oldRow["摘要"] = systime.Month + "月" + ddlCityType.Text + "线路班长补贴";//公式1线路班长补贴
                                oldRow["科目编码"] = row5;//640103 代收线路班长补贴
                                oldRow["币种"] = "";
                                oldRow["借方金额"] = (0 - total).ToString();
                                oldRow["贷方金额"] = "$0.00";
                                oldRow["对方科目编码"] = row2;//对方科目
                            }
                        }
                        else
                        {
                            if (i == 0)
                            {
                                oldRow["摘要"] = systime.Month + "月" + ddlCityType.Text + "货物预约险";//公式1货物预约险
                                oldRow["科目编码"] = row3;//22411213 代收货物预约险
                                oldRow["币种"] = "";
                                oldRow["借方金额"] = "$0.00";
                                oldRow["贷方金额"] = total1.ToString();
                                oldRow["对方科目编码"] = row2;//对方科目
                            }
                            else if (i == 1)
                            {
                                oldRow["摘要"] = systime.Month + "月" + ddlCityType.Text + "线路工人保险";//公式2线路工人保险
                                oldRow["科目编码"] = row4;//22411210 代收线路工人保险
                                oldRow["币种"] = "";
                                oldRow["借方金额"] = "$0.00";
                                oldRow["贷方金额"] = total2.ToString();
                                oldRow["对方科目编码"] = row2;//对方科目
                            }
                            else if (i == 2)
                            {
                                oldRow["摘要"] = systime.Month + "月" + ddlCityType.Text + "线路班长补贴";//公式1线路班长补贴
                                oldRow["科目编码"] = row5;//640103 代收线路班长补贴
                                oldRow["币种"] = "";
                                oldRow["借方金额"] = (0 - total).ToString();
                                oldRow["贷方金额"] = "$0.00";
                                oldRow["对方科目编码"] = row2;//对方科目
                            }
                        }
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = "";
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                }
                else if (ddlType.Text == "扣改款费")
                {
                    for (int i = 0; i < rows.Length; i++)//1借方数据生成
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + exportStr;
                        oldRow["科目编码"] = row2;
                        oldRow["币种"] = "";
                        oldRow["借方金额"] = (0 - rows[i][row1].ToString().ToDecimal()).ToString();
                        oldRow["贷方金额"] = "$0.00";
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        oldRow["供应商编码"] = "";
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row3;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    decimal totalTc = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        totalTc += rows[i][row1].ToString().ToDecimal();
                    }
                    System.Data.DataRow oldRowLast = dtOld.NewRow();
                    oldRowLast["会计期间"] = systime.Month.ToString();
                    oldRowLast["凭证类别字"] = "记";
                    oldRowLast["凭证类别排序号"] = "1";
                    oldRowLast["凭证编号"] = "179";
                    oldRowLast["行号"] = serialNo++;
                    oldRowLast["制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRowLast["附单据数"] = "-1";
                    oldRowLast["制单人"] = "李明";
                    oldRowLast["审核人"] = "";
                    oldRowLast["记账人"] = "赵华";
                    oldRowLast["记账标志"] = "0";
                    oldRowLast["出纳人"] = "";
                    oldRowLast["凭证标志"] = "";
                    oldRowLast["凭证头自定义项1"] = "";
                    oldRowLast["凭证头自定义项2"] = "";
                    oldRowLast["摘要"] = systime.Month + "月" + ddlCityType.Text + exportStr;
                    oldRowLast["科目编码"] = row3;
                    oldRowLast["币种"] = "";
                    oldRowLast["借方金额"] = "$0.00";
                    oldRowLast["贷方金额"] = (0 - totalTc).ToString();
                    oldRowLast["对方科目编码"] = row2;
                    oldRowLast["外币借方金额"] = "0";
                    oldRowLast["外币贷方金额"] = "0";
                    oldRowLast["汇率"] = "0";
                    oldRowLast["数量借方"] = "0";
                    oldRowLast["数量贷方"] = "0";
                    oldRowLast["结算方式编码"] = "";
                    oldRowLast["票号"] = "";
                    oldRowLast["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    oldRowLast["部门编码"] = "";
                    oldRowLast["职员编码"] = "";
                    oldRowLast["客户编码"] = "";
                    oldRowLast["供应商编码"] = "";
                    oldRowLast["项目大类编码"] = "";
                    oldRowLast["业务员"] = "";
                    oldRowLast["银行帐两清标志"] = "";
                    oldRowLast["往来帐两清标志"] = "";
                    oldRowLast["是否核销"] = "0";
                    oldRowLast["外部凭证帐套号"] = "";
                    oldRowLast["外部凭证会计年度"] = "";
                    oldRowLast["外部凭证系统名称"] = "";
                    oldRowLast["外部凭证系统版本号"] = "";
                    oldRowLast["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRowLast["外部凭证会计期间"] = "";
                    oldRowLast["外部凭证业务类型"] = "";
                    oldRowLast["外部凭证业务号"] = "";
                    oldRowLast["日期"] = "";
                    oldRowLast["标志"] = "";
                    oldRowLast["外部凭证单据号"] = "0";
                    oldRowLast["凭证是否可修改"] = "1";
                    oldRowLast["凭证分录是否可增删"] = "0";
                    oldRowLast["凭证合计金额是否保值"] = "0";
                    oldRowLast["分录数值是否可修改"] = "1";
                    oldRowLast["分录科目是否可修改"] = "1";
                    oldRowLast["分录受控科目可用状态"] = "***";
                    oldRowLast["分录往来项是否可修改"] = "1";
                    oldRowLast["分录部门是否可修改"] = "1";
                    oldRowLast["分录项目是否可修改"] = "1";
                    oldRowLast["分录往来项是否必输"] = "0";
                    oldRowLast["自定义字段1"] = "";
                    oldRowLast["自定义字段2"] = "";
                    oldRowLast["自定义字段3"] = "";
                    oldRowLast["自定义字段4"] = "";
                    oldRowLast["自定义字段5"] = "";
                    oldRowLast["自定义字段6"] = "";
                    oldRowLast["自定义字段7"] = "";
                    oldRowLast["自定义字段8"] = "";
                    oldRowLast["自定义字段9"] = "";
                    oldRowLast["自定义字段10"] = "";
                    oldRowLast["现金项目编号"] = "";
                    oldRowLast["现金借方"] = "";
                    oldRowLast["现金贷方"] = "";
                    dtOld.Rows.Add(oldRowLast);
                }
                else if (ddlType.Text == "返发货到货保费")
                {
                    decimal totalTc = 0;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        totalTc += rows[i]["BackFHBF"].ToString().ToDecimal() + rows[i]["BackDHBF"].ToString().ToDecimal();
                    }
                    System.Data.DataRow oldRow = dtOld.NewRow();
                    oldRow["会计期间"] = systime.Month.ToString();
                    oldRow["凭证类别字"] = "记";
                    oldRow["凭证类别排序号"] = "1";
                    oldRow["凭证编号"] = "179";
                    oldRow["行号"] = serialNo++;
                    oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRow["附单据数"] = "-1";
                    oldRow["制单人"] = "李明";
                    oldRow["审核人"] = "";
                    oldRow["记账人"] = "赵华";
                    oldRow["记账标志"] = "0";
                    oldRow["出纳人"] = "";
                    oldRow["凭证标志"] = "";
                    oldRow["凭证头自定义项1"] = "";
                    oldRow["凭证头自定义项2"] = "";
                    oldRow["摘要"] = "返" + ddlCityType.Text + systime.Month + "月发货到货保费";
                    oldRow["科目编码"] = "2202031401";
                    oldRow["币种"] = "";
                    oldRow["借方金额"] = totalTc.ToString();
                    oldRow["贷方金额"] = "$0.00";
                    oldRow["外币借方金额"] = "0";
                    oldRow["外币贷方金额"] = "0";
                    oldRow["汇率"] = "0";
                    oldRow["数量借方"] = "0";
                    oldRow["数量贷方"] = "0";
                    oldRow["结算方式编码"] = "";
                    oldRow["票号"] = "";
                    oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                    oldRow["部门编码"] = "";
                    oldRow["职员编码"] = "";
                    oldRow["客户编码"] = "";
                    oldRow["项目大类编码"] = "";
                    oldRow["业务员"] = "";
                    oldRow["对方科目编码"] = "112202";
                    oldRow["银行帐两清标志"] = "";
                    oldRow["往来帐两清标志"] = "";
                    oldRow["是否核销"] = "0";
                    oldRow["外部凭证帐套号"] = "";
                    oldRow["外部凭证会计年度"] = "";
                    oldRow["外部凭证系统名称"] = "";
                    oldRow["外部凭证系统版本号"] = "";
                    oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                    oldRow["外部凭证会计期间"] = "";
                    oldRow["外部凭证业务类型"] = "";
                    oldRow["外部凭证业务号"] = "";
                    oldRow["日期"] = "";
                    oldRow["标志"] = "";
                    oldRow["外部凭证单据号"] = "0";
                    oldRow["凭证是否可修改"] = "1";
                    oldRow["凭证分录是否可增删"] = "0";
                    oldRow["凭证合计金额是否保值"] = "0";
                    oldRow["分录数值是否可修改"] = "1";
                    oldRow["分录科目是否可修改"] = "1";
                    oldRow["分录受控科目可用状态"] = "***";
                    oldRow["分录往来项是否可修改"] = "1";
                    oldRow["分录部门是否可修改"] = "1";
                    oldRow["分录项目是否可修改"] = "1";
                    oldRow["分录往来项是否必输"] = "0";
                    oldRow["自定义字段1"] = "";
                    oldRow["自定义字段2"] = "";
                    oldRow["自定义字段3"] = "";
                    oldRow["自定义字段4"] = "";
                    oldRow["自定义字段5"] = "";
                    oldRow["自定义字段6"] = "";
                    oldRow["自定义字段7"] = "";
                    oldRow["自定义字段8"] = "";
                    oldRow["自定义字段9"] = "";
                    oldRow["自定义字段10"] = "";
                    oldRow["现金项目编号"] = "";
                    oldRow["现金借方"] = "";
                    oldRow["现金贷方"] = "";
                    dtOld.Rows.Add(oldRow);
                    for (int i = 0; i < rows.Length; i++)
                    {
                        int x = 2;
                        for (int j = 0; j < x; j++)//为发货保值和到货保值准备两行循环
                        {
                            if (j == 0 && rows[i]["BackFHBF"].ToString().ToDecimal() == 0)
                            { continue; }
                            if (j == 1 && rows[i]["BackDHBF"].ToString().ToDecimal() == 0)
                            { continue; }
                            System.Data.DataRow oldRow4 = dtOld.NewRow();
                            oldRow4["会计期间"] = systime.Month.ToString();
                            oldRow4["凭证类别字"] = "记";
                            oldRow4["凭证类别排序号"] = "1";
                            oldRow4["凭证编号"] = "179";
                            oldRow4["行号"] = serialNo++;
                            oldRow4["制单日期"] = systime.ToString("yyyy-MM-dd");
                            oldRow4["附单据数"] = "-1";
                            oldRow4["制单人"] = "李明";
                            oldRow4["审核人"] = "";
                            oldRow4["记账人"] = "赵华";
                            oldRow4["记账标志"] = "0";
                            oldRow4["出纳人"] = "";
                            oldRow4["凭证标志"] = "";
                            oldRow4["凭证头自定义项1"] = "";
                            oldRow4["凭证头自定义项2"] = "";
                            if (j == 0)
                            {
                                oldRow4["摘要"] = "返" + rows[i]["StationName"].ToString() + systime.Month + "月发货保值";
                                oldRow4["科目编码"] = "112202";
                                oldRow4["币种"] = "";
                                oldRow4["借方金额"] = "$0.00";
                                oldRow4["贷方金额"] = rows[i]["BackFHBF"].ToString().ToDecimal();
                                oldRow4["对方科目编码"] = "2202031401";
                            }
                            else if (j == 1)
                            {
                                oldRow4["摘要"] = "返" + rows[i]["StationName"].ToString() + systime.Month + "月到货保值";
                                oldRow4["科目编码"] = "112202";
                                oldRow4["币种"] = "";
                                oldRow4["借方金额"] = "$0.00";
                                oldRow4["贷方金额"] = rows[i]["BackDHBF"].ToString().ToDecimal();
                                oldRow4["对方科目编码"] = "2202031401";
                            }
                            oldRow4["外币借方金额"] = "0";
                            oldRow4["外币贷方金额"] = "0";
                            oldRow4["汇率"] = "0";
                            oldRow4["数量借方"] = "0";
                            oldRow4["数量贷方"] = "0";
                            oldRow4["结算方式编码"] = "";
                            oldRow4["票号"] = "";
                            oldRow4["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            oldRow4["部门编码"] = "";
                            oldRow4["职员编码"] = "";
                            oldRow4["客户编码"] = rows[i]["FinCode"].ToString();
                            oldRow4["供应商编码"] = "";
                            oldRow4["项目大类编码"] = "";
                            oldRow4["业务员"] = "";
                            oldRow4["银行帐两清标志"] = "";
                            oldRow4["往来帐两清标志"] = "";
                            oldRow4["是否核销"] = "0";
                            oldRow4["外部凭证帐套号"] = "";
                            oldRow4["外部凭证会计年度"] = "";
                            oldRow4["外部凭证系统名称"] = "";
                            oldRow4["外部凭证系统版本号"] = "";
                            oldRow4["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            oldRow4["外部凭证会计期间"] = "";
                            oldRow4["外部凭证业务类型"] = "";
                            oldRow4["外部凭证业务号"] = "";
                            oldRow4["日期"] = "";
                            oldRow4["标志"] = "";
                            oldRow4["外部凭证单据号"] = "0";
                            oldRow4["凭证是否可修改"] = "1";
                            oldRow4["凭证分录是否可增删"] = "0";
                            oldRow4["凭证合计金额是否保值"] = "0";
                            oldRow4["分录数值是否可修改"] = "1";
                            oldRow4["分录科目是否可修改"] = "1";
                            oldRow4["分录受控科目可用状态"] = "***";
                            oldRow4["分录往来项是否可修改"] = "1";
                            oldRow4["分录部门是否可修改"] = "1";
                            oldRow4["分录项目是否可修改"] = "1";
                            oldRow4["分录往来项是否必输"] = "0";
                            oldRow4["自定义字段1"] = "";
                            oldRow4["自定义字段2"] = "";
                            oldRow4["自定义字段3"] = "";
                            oldRow4["自定义字段4"] = "";
                            oldRow4["自定义字段5"] = "";
                            oldRow4["自定义字段6"] = "";
                            oldRow4["自定义字段7"] = "";
                            oldRow4["自定义字段8"] = "";
                            oldRow4["自定义字段9"] = "";
                            oldRow4["自定义字段10"] = "";
                            oldRow4["现金项目编号"] = "";
                            oldRow4["现金借方"] = "";
                            oldRow4["现金贷方"] = "";
                            dtOld.Rows.Add(oldRow4);
                        }
                    }
                }
                else//其余所有明细
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i][row1].ToString().ToDecimal() == 0)
                        { continue; }
                        System.Data.DataRow oldRow = dtOld.NewRow();
                        oldRow["会计期间"] = systime.Month.ToString();
                        oldRow["凭证类别字"] = "记";
                        oldRow["凭证类别排序号"] = "1";
                        oldRow["凭证编号"] = "179";
                        oldRow["行号"] = serialNo++;
                        oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["附单据数"] = "-1";
                        oldRow["制单人"] = "李明";
                        oldRow["审核人"] = "";
                        oldRow["记账人"] = "赵华";
                        oldRow["记账标志"] = "0";
                        oldRow["出纳人"] = "";
                        oldRow["凭证标志"] = "";
                        oldRow["凭证头自定义项1"] = "";
                        oldRow["凭证头自定义项2"] = "";
                        oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ddlType.Text;
                        oldRow["科目编码"] = row2;
                        oldRow["币种"] = "";
                        if (ddlType.Text == "退代发手续费" || ddlType.Text == "返自发手续费")
                        {
                            oldRow["借方金额"] = "$0.00";
                            if (rows[i][row1].ToString().ToDecimal() == 0)
                            {
                                oldRow["贷方金额"] = "0";
                            }
                            else
                            {
                                oldRow["贷方金额"] = (0 - rows[i][row1].ToString().ToDecimal()).ToString();
                            }
                        }
                        else if (ddlType.Text == "扣办公费")
                        {
                            if (rows[i][row1].ToString().ToDecimal() == 0)
                            {
                                oldRow["借方金额"] = "0";
                            }
                            else
                            {
                                oldRow["借方金额"] = rows[i][row1].ToString().ToDecimal().ToString();
                            }
                            oldRow["贷方金额"] = "$0.00";
                        }
                        else
                        {
                            oldRow["借方金额"] = rows[i][row1].ToString();
                            oldRow["贷方金额"] = "$0.00";
                        }
                        oldRow["外币借方金额"] = "0";
                        oldRow["外币贷方金额"] = "0";
                        oldRow["汇率"] = "0";
                        oldRow["数量借方"] = "0";
                        oldRow["数量贷方"] = "0";
                        oldRow["结算方式编码"] = "";
                        oldRow["票号"] = "";
                        oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["部门编码"] = "";
                        oldRow["职员编码"] = "";
                        if (ddlType.Text == "分成")
                        {
                            oldRow["客户编码"] = "";
                            if (ddlCityType.Text == "分部")//当业务类型为分部时
                            {
                                oldRow["供应商编码"] = "";
                            }
                            else if (ddlCityType.Text == "分公司" || ddlCityType.Text == "省外网点")
                            {
                                oldRow["供应商编码"] = "";
                            }
                            else if (ddlCityType.Text == "落货开发")
                            {
                                oldRow["供应商编码"] = "";
                            }
                        }
                        else
                        {
                            oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                        }
                        oldRow["项目大类编码"] = "";
                        oldRow["业务员"] = "";
                        oldRow["对方科目编码"] = row3;
                        oldRow["银行帐两清标志"] = "";
                        oldRow["往来帐两清标志"] = "";
                        oldRow["是否核销"] = "0";
                        oldRow["外部凭证帐套号"] = "";
                        oldRow["外部凭证会计年度"] = "";
                        oldRow["外部凭证系统名称"] = "";
                        oldRow["外部凭证系统版本号"] = "";
                        oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRow["外部凭证会计期间"] = "";
                        oldRow["外部凭证业务类型"] = "";
                        oldRow["外部凭证业务号"] = "";
                        oldRow["日期"] = "";
                        oldRow["标志"] = "";
                        oldRow["外部凭证单据号"] = "0";
                        oldRow["凭证是否可修改"] = "1";
                        oldRow["凭证分录是否可增删"] = "0";
                        oldRow["凭证合计金额是否保值"] = "0";
                        oldRow["分录数值是否可修改"] = "1";
                        oldRow["分录科目是否可修改"] = "1";
                        oldRow["分录受控科目可用状态"] = "***";
                        oldRow["分录往来项是否可修改"] = "1";
                        oldRow["分录部门是否可修改"] = "1";
                        oldRow["分录项目是否可修改"] = "1";
                        oldRow["分录往来项是否必输"] = "0";
                        oldRow["自定义字段1"] = "";
                        oldRow["自定义字段2"] = "";
                        oldRow["自定义字段3"] = "";
                        oldRow["自定义字段4"] = "";
                        oldRow["自定义字段5"] = "";
                        oldRow["自定义字段6"] = "";
                        oldRow["自定义字段7"] = "";
                        oldRow["自定义字段8"] = "";
                        oldRow["自定义字段9"] = "";
                        oldRow["自定义字段10"] = "";
                        oldRow["现金项目编号"] = "";
                        oldRow["现金借方"] = "";
                        oldRow["现金贷方"] = "";
                        dtOld.Rows.Add(oldRow);
                    }
                    if (ddlType.Text == "物料费" || ddlType.Text == "燃油费" || ddlType.Text == "短信费" || ddlType.Text == "盘货费"
                        || ddlType.Text == "扣办公费" || ddlType.Text == "时效超时")
                    {
                        decimal totalTc = 0;
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (rows[i][row1].ToString().ToDecimal() == 0)
                            { continue; }
                            totalTc += rows[i][row1].ToString().ToDecimal();
                        }
                        System.Data.DataRow oldRowLast = dtOld.NewRow();
                        oldRowLast["会计期间"] = systime.Month.ToString();
                        oldRowLast["凭证类别字"] = "记";
                        oldRowLast["凭证类别排序号"] = "1";
                        oldRowLast["凭证编号"] = "179";
                        oldRowLast["行号"] = serialNo++;
                        oldRowLast["制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRowLast["附单据数"] = "-1";
                        oldRowLast["制单人"] = "李明";
                        oldRowLast["审核人"] = "";
                        oldRowLast["记账人"] = "赵华";
                        oldRowLast["记账标志"] = "0";
                        oldRowLast["出纳人"] = "";
                        oldRowLast["凭证标志"] = "";
                        oldRowLast["凭证头自定义项1"] = "";
                        oldRowLast["凭证头自定义项2"] = "";
                        oldRowLast["摘要"] = systime.Month + "月" + ddlCityType.Text + ddlType.Text;
                        oldRowLast["科目编码"] = row3;
                        oldRowLast["币种"] = "";
                        if (ddlType.Text == "物料费" || ddlType.Text == "盘货费" || ddlType.Text == "扣办公费")
                        {
                            oldRowLast["借方金额"] = (0 - totalTc).ToString();
                            oldRowLast["贷方金额"] = "$0.00";
                        }
                        else if (ddlType.Text == "时效超时")
                        {
                            if (ddlCityType.Text == "分部" || ddlCityType.Text == "分公司")
                            {
                                oldRowLast["借方金额"] = "$0.00";
                                oldRowLast["贷方金额"] = totalTc.ToString();
                            }
                            else
                            {
                                oldRowLast["借方金额"] = (0 - totalTc).ToString();
                                oldRowLast["贷方金额"] = "$0.00";
                            }
                        }
                        else
                        {
                            oldRowLast["借方金额"] = "$0.00";
                            oldRowLast["贷方金额"] = totalTc.ToString();
                        }
                        oldRowLast["外币借方金额"] = "0";
                        oldRowLast["外币贷方金额"] = "0";
                        oldRowLast["汇率"] = "0";
                        oldRowLast["数量借方"] = "0";
                        oldRowLast["数量贷方"] = "0";
                        oldRowLast["结算方式编码"] = "";
                        oldRowLast["票号"] = "";
                        oldRowLast["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                        if (ddlType.Text == "扣办公费")
                        {
                            oldRowLast["部门编码"] = "0301";
                        }
                        else
                        {
                            oldRowLast["部门编码"] = "";
                        }
                        oldRowLast["职员编码"] = "";
                        oldRowLast["客户编码"] = "";
                        oldRowLast["供应商编码"] = "";
                        oldRowLast["项目大类编码"] = "";
                        oldRowLast["业务员"] = "";
                        oldRowLast["对方科目编码"] = row2;
                        oldRowLast["银行帐两清标志"] = "";
                        oldRowLast["往来帐两清标志"] = "";
                        oldRowLast["是否核销"] = "0";
                        oldRowLast["外部凭证帐套号"] = "";
                        oldRowLast["外部凭证会计年度"] = "";
                        oldRowLast["外部凭证系统名称"] = "";
                        oldRowLast["外部凭证系统版本号"] = "";
                        oldRowLast["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                        oldRowLast["外部凭证会计期间"] = "";
                        oldRowLast["外部凭证业务类型"] = "";
                        oldRowLast["外部凭证业务号"] = "";
                        oldRowLast["日期"] = "";
                        oldRowLast["标志"] = "";
                        oldRowLast["外部凭证单据号"] = "0";
                        oldRowLast["凭证是否可修改"] = "1";
                        oldRowLast["凭证分录是否可增删"] = "0";
                        oldRowLast["凭证合计金额是否保值"] = "0";
                        oldRowLast["分录数值是否可修改"] = "1";
                        oldRowLast["分录科目是否可修改"] = "1";
                        oldRowLast["分录受控科目可用状态"] = "***";
                        oldRowLast["分录往来项是否可修改"] = "1";
                        oldRowLast["分录部门是否可修改"] = "1";
                        oldRowLast["分录项目是否可修改"] = "1";
                        oldRowLast["分录往来项是否必输"] = "0";
                        oldRowLast["自定义字段1"] = "";
                        oldRowLast["自定义字段2"] = "";
                        oldRowLast["自定义字段3"] = "";
                        oldRowLast["自定义字段4"] = "";
                        oldRowLast["自定义字段5"] = "";
                        oldRowLast["自定义字段6"] = "";
                        oldRowLast["自定义字段7"] = "";
                        oldRowLast["自定义字段8"] = "";
                        oldRowLast["自定义字段9"] = "";
                        oldRowLast["自定义字段10"] = "";
                        oldRowLast["现金项目编号"] = "";
                        oldRowLast["现金借方"] = "";
                        oldRowLast["现金贷方"] = "";
                        dtOld.Rows.Add(oldRowLast);
                    }
                    else//不是物料费、燃油、短信、盘货
                    {
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (rows[i][row1].ToString().ToDecimal() == 0)
                            { continue; }
                            System.Data.DataRow oldRow = dtOld.NewRow();
                            oldRow["会计期间"] = systime.Month.ToString();
                            oldRow["凭证类别字"] = "记";
                            oldRow["凭证类别排序号"] = "1";
                            oldRow["凭证编号"] = "179";
                            oldRow["行号"] = serialNo++;
                            oldRow["制单日期"] = systime.ToString("yyyy-MM-dd");
                            oldRow["附单据数"] = "-1";
                            oldRow["制单人"] = "李明";
                            oldRow["审核人"] = "";
                            oldRow["记账人"] = "赵华";
                            oldRow["记账标志"] = "0";
                            oldRow["出纳人"] = "";
                            oldRow["凭证标志"] = "";
                            oldRow["凭证头自定义项1"] = "";
                            oldRow["凭证头自定义项2"] = "";
                            oldRow["摘要"] = systime.Month + "月" + rows[i]["StationName"].ToString() + ddlType.Text;
                            oldRow["科目编码"] = row3;
                            oldRow["币种"] = "";
                            if (ddlType.Text == "扣办公费")
                            {
                                if (rows[i][row1].ToString().ToDecimal() == 0)
                                {
                                    oldRow["借方金额"] = "0";
                                }
                                else
                                {
                                    oldRow["借方金额"] = rows[i][row1].ToString();
                                }
                                oldRow["贷方金额"] = "$0.00";
                            }
                            else if (ddlType.Text == "时效超时")
                            {
                                oldRow["借方金额"] = (0 - rows[i][row1].ToString().ToDecimal()).ToString();
                                oldRow["贷方金额"] = "$0.00";
                            }
                            else
                            {
                                oldRow["借方金额"] = "$0.00";
                                oldRow["贷方金额"] = rows[i][row1].ToString();
                            }
                            oldRow["外币借方金额"] = "0";
                            oldRow["外币贷方金额"] = "0";
                            oldRow["汇率"] = "0";
                            oldRow["数量借方"] = "0";
                            oldRow["数量贷方"] = "0";
                            oldRow["结算方式编码"] = "";
                            oldRow["票号"] = "";
                            oldRow["票号发生日期"] = systime.ToString("yyyy-MM-dd");
                            oldRow["部门编码"] = "";
                            oldRow["职员编码"] = "";
                            if (ddlType.Text == "分成")
                            {
                                oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                                oldRow["供应商编码"] = "";
                            }
                            else if (ddlType.Text == "时效超时")
                            {
                                oldRow["客户编码"] = "";
                                oldRow["供应商编码"] = "";
                            }
                            else
                            {
                                oldRow["客户编码"] = rows[i]["FinCode"].ToString();
                            }
                            oldRow["项目大类编码"] = "";
                            oldRow["业务员"] = "";
                            oldRow["对方科目编码"] = "112202";
                            oldRow["银行帐两清标志"] = "";
                            oldRow["往来帐两清标志"] = "";
                            oldRow["是否核销"] = "0";
                            oldRow["外部凭证帐套号"] = "";
                            oldRow["外部凭证会计年度"] = "";
                            oldRow["外部凭证系统名称"] = "";
                            oldRow["外部凭证系统版本号"] = "";
                            oldRow["外部凭证制单日期"] = systime.ToString("yyyy-MM-dd");
                            oldRow["外部凭证会计期间"] = "";
                            oldRow["外部凭证业务类型"] = "";
                            oldRow["外部凭证业务号"] = "";
                            oldRow["日期"] = "";
                            oldRow["标志"] = "";
                            oldRow["外部凭证单据号"] = "0";
                            oldRow["凭证是否可修改"] = "1";
                            oldRow["凭证分录是否可增删"] = "0";
                            oldRow["凭证合计金额是否保值"] = "0";
                            oldRow["分录数值是否可修改"] = "1";
                            oldRow["分录科目是否可修改"] = "1";
                            oldRow["分录受控科目可用状态"] = "***";
                            oldRow["分录往来项是否可修改"] = "1";
                            oldRow["分录部门是否可修改"] = "1";
                            oldRow["分录项目是否可修改"] = "1";
                            oldRow["分录往来项是否必输"] = "0";
                            oldRow["自定义字段1"] = "";
                            oldRow["自定义字段2"] = "";
                            oldRow["自定义字段3"] = "";
                            oldRow["自定义字段4"] = "";
                            oldRow["自定义字段5"] = "";
                            oldRow["自定义字段6"] = "";
                            oldRow["自定义字段7"] = "";
                            oldRow["自定义字段8"] = "";
                            oldRow["自定义字段9"] = "";
                            oldRow["自定义字段10"] = "";
                            oldRow["现金项目编号"] = "";
                            oldRow["现金借方"] = "";
                            oldRow["现金贷方"] = "";
                            dtOld.Rows.Add(oldRow);
                        }
                    }
                }
                #endregion
                #region 导出
                try
                {
                    string errorInfo = "";
                    MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dtOld, filename, out errorInfo);
                    if (!string.IsNullOrEmpty(errorInfo))
                    {
                        MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", errorInfo));
                    }
                    else
                    {
                        if (MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(filename);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(ex.Message);
                }
                #endregion
            }
        }
    }
}
