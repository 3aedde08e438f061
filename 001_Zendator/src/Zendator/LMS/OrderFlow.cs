using Zendator.BussinessFlow;
using MELNEMEX.OrderWater.Commons;

namespace Zendator.LMS
{
   public partial class OrderFlow
    {
    }
}
