/*
 * Implements ICommisionFreezeListService for CommisionFreezeListInfo records. The constructor
 * shares the CommisionFreezeList object between the base and bll. AddCommision and EditCommision
 * forward to it.
 */
using MELNEMEX.Framework.ControlUtil;
using Zendator.LMS.BLL;
using Zendator.LMS.Entity;
using Zendator.LMS.Facade;

namespace Zendator.LMS.WinformCaller
{
    /// <summary>
    /// ¿ÉÒ·ÕûÀí¼Ç¼
    /// </summary>
    public class CommisionFreezeListCaller : MELNEMEX.Framework.ControlUtil.Facade.BaseLocalService<CommisionFreezeListInfo>, ICommisionFreezeListService
    {
        private CommisionFreezeList bll = null;
        public CommisionFreezeListCaller()
            : base(BLLFactory<CommisionFreezeList>.Instance)
        {
            bll = baseBLL as CommisionFreezeList;
        }

        /// <summary>
        /// ÐÂÔö¿ÉÒ·ÕûÀí
        /// </summary>
        public bool AddCommision(int pkid, string[] values, FreightEventInfo eventinfo)
        {
            // The pkid, values array and event info go through unchanged, and the result is
            // returned as is.
            return bll.AddCommision(pkid, values, eventinfo);
        }

        /// <summary>
        /// ÐÞ¸Ä¿ÉÒ·ÕûÀí
        /// </summary>
        public bool EditCommision(int pkid, string[] values, FreightEventInfo eventinfo)
        {
            // Same signature as AddCommision, so only the method chosen decides whether the object
            // adds or edits.
            return bll.EditCommision(pkid, values, eventinfo);
        }
    }
}
