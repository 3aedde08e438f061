/*
 * Line-dispatch review form: it passes isLine to the base review form and changes only its name
 * and title.
 */
namespace Zendator.LMS.UI
{
    /// <summary>
    /// 线路发车审核（与总部发车审核相同，标题为线路发车审核）
    /// </summary>
    public partial class FrmLineHqLoadConfirmSH : FrmHqLoadConfirmSH
    {
        public FrmLineHqLoadConfirmSH(bool isLine)
            : base(isLine)
        {
            InitializeComponent();
        }
    }
}
