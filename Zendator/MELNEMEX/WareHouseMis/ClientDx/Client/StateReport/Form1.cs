namespace MELNEMEX.WareHouseMis.ClientDx.Client.StateReport
{
    /// <summary>
    /// 网点车次出库清单打印（非分公司网点用）：与 StationTruckPrint 的出库清单相同
    /// </summary>
    public class Form1 : StationTruckPrint
    {
    }
}
