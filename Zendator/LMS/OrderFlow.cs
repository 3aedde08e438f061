
namespace Zendator.LMS
{
   public partial class OrderFlow
    {
    }
}
