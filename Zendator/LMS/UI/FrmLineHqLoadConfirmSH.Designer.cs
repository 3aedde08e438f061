namespace Zendator.LMS.UI
{
    partial class FrmLineHqLoadConfirmSH
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmLineHqLoadConfirmSH
            // 
            this.Name = "FrmLineHqLoadConfirmSH";
            this.Text = "线路发车审核";
            this.ResumeLayout(false);
        }
    }
}
