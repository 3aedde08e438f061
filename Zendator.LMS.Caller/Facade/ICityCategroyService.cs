/*
 * WCF contract over CityCategroyInfo with one lookup, GetCateCode, which returns a string code for
 * a station, a class type and a type.
 */
using System.ServiceModel;
using Zendator.LMS.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace Zendator.LMS.Facade
{
    [ServiceContract]
    public interface ICityCategroyService: IBaseService<CityCategroyInfo>
    {
        [OperationContract]
        string GetCateCode(string station, string classType, string type);
    }
}
