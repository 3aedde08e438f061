namespace MELNEMEX.WareHouseMis.ClientDx.Client.Control
{
    /// <summary>
    /// 运单信息控件（2023版窗体上用，内容同 UserBillInfo）
    /// </summary>
    public class UserBillInfo2023 : UserBillInfo
    {
    }
}
