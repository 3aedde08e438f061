/*
 * Runs one piece of work on a WCF channel and then closes it. If the work or the Close call
 * throws, the channel is aborted and the same exception is rethrown.
 */
using System;
using System.ServiceModel;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// WCF 通道用完即关：出错时 Abort 并重新抛出异常
    /// </summary>
    public static class CommunicationObjectExtension
    {
        public static void Using(this ICommunicationObject client, Action<ICommunicationObject> work)
        {
            try
            {
                work(client);
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
