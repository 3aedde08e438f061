/*
 * Extends IBaseDAL for ZXTHSignInfo with one bool call that takes its bill IDs as a single string.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.Entity;

namespace Zendator.LMS.IDAL
{
   public interface IZXTHSign:IBaseDAL<ZXTHSignInfo>
    {
        bool ZXSZ(string Billids, ZXTHSignInfo info,FreightEventInfo eventinfo);
    }
}
