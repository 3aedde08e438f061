using Zendator.DataAccess.DataProxy;


namespace Zendator.LMS
{
   public partial class OrderCheckNFlow
    {
    }
}
