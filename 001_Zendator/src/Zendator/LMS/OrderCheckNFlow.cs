using Zendator.Entity;
using MELNEMEX.MailMessage.MessageDispatchCaller;
using GCI.VSP.Framework.Taxi.Settings;
using Zendator.Business;
using MELNEMEX.Win32Api;
using Zendator.DataAccess.DataProxy;


namespace Zendator.LMS
{
   public partial class OrderCheckNFlow
    {
    }
}
