using System;
using System.ComponentModel;
using System.Reflection;

namespace Zendator.LMS.DALSQL
{
    public class FreightState
    {
        /// <summary>
        /// The numeric values are stored as the state code, so changing or renumbering one changes
        /// the meaning of existing rows.
        /// </summary>
        public enum States
        {
            [Description("待运")]
            DY = 0,
            [Description("发往到达站")]
            FWDDZ = 1,
            [Description("在到达站")]
            ZDDZ = 2,
            [Description("派送中")]
            PS = 3,
            [Description("已提")]
            YT = 4,
            [Description("原返")]
            YF = 5,
            [Description("作废")]
            ZF = 6,
            [Description("返总销账")]
            FZXZ = 7,
            [Description("取消发货")]
            QXFH = 8,
            [Description("网点配载")]
            WDPZ = 9,
            [Description("分拣配载")]
            FJPZ = 10,
            [Description("返总出库")]
            FZCK = 11,
            [Description("在沉淀库")]
            ZCDK = 12,
            [Description("异常处理")]
            YCCL = 13,
            [Description("分拣中")]
            FJZ=14,
            /// <summary>
            /// The member name YCK does not match its description; callers compare by name and
            /// value, so keep both as they are.
            /// </summary>
            [Description("已送转")]
            YCK=15       ,
            [Description("已中转")]
            YZZ=16,
            [Description("发往第二分拨配载中")]
            FirstPZ=17,
            [Description("第二分拨配载中")]
            SecondPZ=18,
            [Description("发往第二分拨")]
            ToSecHQ=19,
            [Description("在第二分拨")]
            InSecHQ=20,
            [Description("结转")]
            JZ=21,
        }

        /// <summary>
        /// 获取枚举类子项描述信息 
        /// </summary>
        /// <param name="StateText">枚举类子项</param>
        public static string GetDescription(States StateText)
        { 
            // Stays empty when the state has no Description attribute, so callers get an empty
            // string rather than null.
            string value = "";
            Type type = typeof(DescriptionAttribute); 
            foreach (FieldInfo field in typeof(States).GetFields())
            {
                // Fields without a DescriptionAttribute, such as the compiler-added value__ field,
                // are skipped here.
                object[] arr = field.GetCustomAttributes(type, true);
                if (arr.Length > 0)
                {
                    // Matching is by member name; for an undefined numeric value ToString gives
                    // the number, so no field matches and the result is empty.
                    if ((StateText).ToString() == field.Name)
                    {
                        value = ((DescriptionAttribute)arr[0]).Description;
                        break;
                    }
                }
            }
            return value; 
        } 

    }
}
