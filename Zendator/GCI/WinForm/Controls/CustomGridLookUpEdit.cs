namespace GCI.WinForm.Controls
{
    /// <summary>
    /// FrmEditCityCredit 的设计器用此名称：即 Zendator.LMS.UI.CustomGridLookUpEdit。
    /// </summary>
    public class CustomGridLookUpEdit : Zendator.LMS.UI.CustomGridLookUpEdit
    {
    }

    /// <summary>
    /// FrmEditCityCredit 的设计器用此名称：即 Zendator.LMS.UI.CustomGridView。
    /// </summary>
    public class CustomGridView : Zendator.LMS.UI.CustomGridView
    {
    }
}
