/*
 * Defines station kinds as an enum nested in StationType, each value with a Chinese Description
 * attribute; the values are set explicitly, so their order in the source does not matter.
 */
using System;
using System.Data.Common;
using System.ComponentModel;

namespace Zendator.LMS.DALSQL
{
    public class StationType
    {
        public enum Type
        {
            [Description("总部")]
            ZB=-1,
            [Description("分理处")]
            FLC=0,
            [Description("分公司")]
            FGS=1,
            [Description("落货开发")]
            LHKF = 3,
            [Description("返货处")]
            FHC = 2,
        }
    }
}
