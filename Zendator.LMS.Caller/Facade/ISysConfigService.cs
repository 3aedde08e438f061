/*
 * Declares the WCF contract for system configuration and adds two lookups, each by configuration
 * name.
 */
using System.ServiceModel;
using MELNEMEX.Framework.ControlUtil.Facade;
using Zendator.LMS.Entity;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ISysConfigService : IBaseService<SysConfigInfo>
    {
        /// <summary>
        /// Returns CListItem entries as an array, while GetSysConfigMList returns full
        /// SysConfigInfo records for the same ConName.
        /// </summary>
        [OperationContract]
        CListItem[] GetSysConfigList(string ConName);

        [OperationContract]
        List<SysConfigInfo> GetSysConfigMList(string ConName);
    }
}
