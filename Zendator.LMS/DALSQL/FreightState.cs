/*
 * Defines the freight bill states as one enum whose members carry Chinese display texts in
 * Description attributes, and turns a member back into its text through reflection. Members 0 to
 * 21 each have a distinct text. Many members from 22 up reuse one of those texts, so several
 * members share a text and the text alone cannot identify a single member. GetDescription walks
 * the enum's public fields and keeps those that have a DescriptionAttribute. It returns the text
 * of the field whose name equals the value's ToString, or an empty string when no field matches.
 * The class holds no state, so the method needs no setup before it is called.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Zendator.LMS.DALSQL
{
    /// <summary>
    /// Holds only the nested enum and a static lookup, so it is used through the type and not
    /// through instances.
    /// </summary>
    public class FreightState
    {
        /// <summary>
        /// The numeric values are stored as the state code, so changing or renumbering one changes
        /// the meaning of existing rows.
        /// </summary>
        public enum States
        {
            /// <summary>
            /// DY is 0, which is the default for any States variable, so an unassigned state field
            /// reads as DY and its text is 待运.
            /// </summary>
            [Description("待运")]
            DY = 0,
            [Description("发往到达站")]
            FWDDZ = 1,
            [Description("在到达站")]
            ZDDZ = 2,
            /// <summary>
            /// Worked lookup: GetDescription(States.PS) gives ToString "PS", which matches the
            /// field named PS and returns 派送中.
            /// </summary>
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
            /// <summary>
            /// FJZ's text 分拣中 is reused by several later members, such as BackedTransIn, SortEd and
            /// 分拣中 itself, so they all display the same.
            /// </summary>
            [Description("分拣中")]
            FJZ=14,
            /// <summary>
            /// The member name YCK does not match its description; callers compare by name and
            /// value, so keep both as they are.
            /// </summary>
            [Description("已送转")]
            YCK=15       ,
            /// <summary>
            /// YZZ (16) shares 已中转 with SYSTransferStock, Transed, Transited, 中转 and 二次中转登记, so a
            /// lookup from text back to a member has to pick one of these.
            /// </summary>
            [Description("已中转")]
            YZZ=16,
            /// <summary>
            /// FirstPZ through InSecHQ (17 to 20) describe the steps toward and at a second sorting
            /// point. Later members such as HQCheckInPending and WaitSecReceive reuse these texts.
            /// </summary>
            [Description("发往第二分拨配载中")]
            FirstPZ=17,
            [Description("第二分拨配载中")]
            SecondPZ=18,
            [Description("发往第二分拨")]
            ToSecHQ=19,
            [Description("在第二分拨")]
            InSecHQ=20,
            /// <summary>
            /// JZ is the last member with a distinct text. From 22 up, members mostly repeat texts
            /// from 0 to 21, though a number of them still carry their own text.
            /// </summary>
            [Description("结转")]
            JZ=21,
            // The members below are the names the forms and reports use. Each description is the
            // state text that the data layer writes to TF_FreightBill.State (the texts above, plus
            // "发往"/"在" + station name), so comparisons and SQL filters built from them match
            // stored rows. Names with no stored counterpart keep their own text.
            // FrmTakeFreight refuses a pickup of a bill in this state ("到达未提"), while it picks up the bills 在到达站:
            // no stored state has this text
            [Description("到达未提")]
            ARRIVE = 22,
            /// <summary>
            /// Abnormal, AgenciesAbnormal, BackTransIf and TransferCheckOutPending all give 异常处理,
            /// the same as YCCL, so GetDescription cannot tell them apart by result.
            /// </summary>
            [Description("异常处理")]
            Abnormal = 23,
            [Description("异常处理")]
            AgenciesAbnormal = 24,
            [Description("派送中")]
            AgingPending = 25,
            [Description("已提")]
            AnQiTou = 26,
            [Description("已提")]
            Arrival = 27,
            [Description("在到达站")]
            Arrivalreceipt = 28,
            [Description("在到达站")]
            ArriveGoods = 29,
            [Description("在到达站")]
            Arrived = 30,
            // FrmFreightBackCenter (返总/沉淀库): goods sent back to the centre are 返总出库 (the state JJSQ takes back),
            // signed in they are 在沉淀库 (what QRQS writes), written off 返总销账 (what FZXZ writes)
            [Description("返总出库")]
            Back = 31,
            [Description("在沉淀库")]
            BackMallIf = 32,
            [Description("返总出库")]
            BackMallOut = 33,
            [Description("分拣配载")]
            BackSIf = 34,
            [Description("异常处理")]
            BackTransIf = 35,
            [Description("分拣中")]
            BackedTransIn = 36,
            [Description("网点配载")]
            Backup = 37,
            [Description("已提")]
            Balancing = 38,
            [Description("取消发货")]
            CF = 39,
            [Description("在沉淀库")]
            CKHSign = 40,
            [Description("返总销账")]
            CKHWrite = 41,
            [Description("取消发货")]
            Cancel = 42,
            [Description("取消发货")]
            Cancelled = 43,
            [Description("网点配载")]
            CarriageOut = 44,
            [Description("待运")]
            CarriageReport = 45,
            [Description("原返")]
            Carried = 46,
            [Description("结转")]
            CarryOver = 47,
            [Description("派送中")]
            Claimed = 48,
            [Description("已回签")]
            CountersignedAccount = 49,
            [Description("待运")]
            DSC = 50,
            [Description("待运")]
            DaiYun = 51,
            [Description("派送中")]
            Delivering = 52,
            [Description("已提")]
            Delivery = 53,
            [Description("待运")]
            Dengdai = 54,
            [Description("已提")]
            DepartedArrived = 55,
            [Description("返总销账")]
            End = 56,
            [Description("返总出库")]
            FX = 57,
            [Description("待运")]
            Flow = 58,
            [Description("取消发货")]
            FreightCancel = 59,
            [Description("发往第二分拨配载中")]
            HQCheckInPending = 60,
            [Description("网点配载")]
            HandOver = 61,
            [Description("分拣中")]
            HandOverInReFence = 62,
            [Description("待运")]
            INSTOCK = 63,
            [Description("待运")]
            INSTOREHOUSE = 64,
            [Description("分拣配载")]
            InDestStation = 65,
            [Description("发往第二分拨")]
            InDestStationHQ = 66,
            [Description("第二分拨配载中")]
            InDestStationHQDispatch = 67,
            [Description("发往第二分拨配载中")]
            InDestStationToA = 68,
            [Description("在第二分拨")]
            InDestStationToADispatch = 69,
            [Description("分拣配载")]
            InHQTruck = 70,
            [Description("已提")]
            InStorage = 71,
            [Description("分拣中")]
            InWaitSend = 72,
            [Description("派送中")]
            Indelivered = 73,
            [Description("已提")]
            InfoClaimed = 74,
            [Description("网点配载")]
            Internet = 75,
            [Description("作废")]
            Invalid = 76,
            [Description("网点配载")]
            JudgeConfirm = 77,
            [Description("在到达站")]
            NotDelivery = 78,
            [Description("派送中")]
            NotDlvTake = 79,
            [Description("待运")]
            Open = 80,
            [Description("派送中")]
            Out = 81,
            [Description("已提")]
            OutSide = 82,
            [Description("原返")]
            POSTIL = 83,
            [Description("部分到货")]
            PartReceived = 84,
            [Description("在沉淀库")]
            PermanentDeposit = 85,
            [Description("已提")]
            RealSign = 86,
            [Description("待运")]
            ReceiveGoods = 87,
            [Description("在到达站")]
            Received = 88,
            [Description("在沉淀库")]
            RemainIn = 89,
            [Description("返总出库")]
            ReturnToHQCheckOut = 90,
            [Description("待运")]
            SAVE = 91,
            [Description("已提")]
            SHF = 92,
            [Description("发往第二分拨配载中")]
            SSIfOut = 93,
            [Description("已送转")]
            SYSConsignmenting = 94,
            // FrmThirdTransferFreight (中转管理): the picked-up transfers ("只能已中转和已提货物才能做原返", undo of the 已提 list)
            [Description("已提")]
            SYSTakeStock = 95,
            [Description("已中转")]
            SYSTransferStock = 96,
            [Description("第二分拨配载中")]
            SecTerminationTrans = 97,
            [Description("原返")]
            SendBack = 98,
            [Description("已送转")]
            Sending_ToStock = 99,
            [Description("已送转")]
            SentTo = 100,
            [Description("部分提货")]
            SomeTake = 101,
            [Description("分拣中")]
            SortEd = 102,
            [Description("分拣中")]
            SortingOpen = 103,
            [Description("待运")]
            Start = 104,
            [Description("在到达站")]
            StationInDept = 105,
            [Description("在到达站")]
            StationUnGood = 106,
            [Description("网点配载")]
            Stowage = 107,
            [Description("待运")]
            Submit = 108,
            [Description("已提")]
            Taked = 109,
            [Description("在沉淀库")]
            TempLeft = 110,
            [Description("已送转")]
            ThirdStationNoSign = 111,
            [Description("已提")]
            Toaccount = 112,
            [Description("已提")]
            Took = 113,
            [Description("已中转")]
            Transed = 114,
            [Description("待运")]
            TransferCheckInReFence = 115,
            [Description("分拣配载")]
            TransferCheckOut = 116,
            [Description("已送转")]
            TransferCheckOutArrived = 117,
            [Description("异常处理")]
            TransferCheckOutPending = 118,
            [Description("在沉淀库")]
            TransferCheckOutSelf = 119,
            [Description("原返")]
            TransferReturnBack = 120,
            [Description("在沉淀库")]
            TransferToPhysicalStock = 121,
            [Description("已中转")]
            Transited = 122,
            [Description("作废")]
            Void = 123,
            [Description("待运")]
            Wait = 124,
            [Description("发往第二分拨")]
            WaitSecReceive = 125,
            [Description("发往第二分拨配载中")]
            WaitSecSend = 126,
            [Description("分拣配载")]
            WaitSend = 127,
            [Description("待运")]
            WaitingFor = 128,
            [Description("网点配载")]
            Waitsend = 129,
            [Description("原返")]
            Ware = 130,
            [Description("网点配载")]
            YETH = 131,
            [Description("派送中")]
            delivery = 132,
            [Description("待运")]
            record = 133,
            [Description("在到达站")]
            stationin = 134,
            [Description("在到达站")]
            takeover = 135,
            /// <summary>
            /// Chinese identifiers are legal C# names, and ToString returns them unchanged, so name
            /// matching in GetDescription works for these members as for the Latin ones.
            /// </summary>
            [Description("丢失")]
            丢失 = 136,
            [Description("已中转")]
            中转 = 137,
            [Description("已提")]
            中转签收 = 138,
            [Description("已中转")]
            二次中转登记 = 139,
            [Description("发往第二分拨")]
            二次发往分拨 = 140,
            [Description("作废")]
            作废 = 141,
            [Description("公司结算")]
            公司结算 = 142,
            [Description("分拣中")]
            分拣中 = 143,
            /// <summary>
            /// 到货 keeps its own text, which is separate from 部分到货 (PartReceived and 部分到货) and from
            /// 在到达站 (到达 and others).
            /// </summary>
            [Description("到货")]
            到货 = 144,
            [Description("在到达站")]
            到达 = 145,
            [Description("原返")]
            原返 = 146,
            [Description("发往第二分拨")]
            发往第二网点上花农产品分拣 = 147,
            [Description("发往到达站")]
            发往终点站 = 148,
            [Description("发往郑州")]
            发往郑州 = 149,
            [Description("发往第二分拨")]
            发货到第二网点 = 150,
            [Description("取消")]
            取消 = 151,
            [Description("在沉淀库")]
            封存出 = 152,
            [Description("已下载")]
            已下载 = 153,
            [Description("已回签")]
            已回签 = 154,
            [Description("已拉回")]
            已拉回 = 155,
            [Description("已接单")]
            已接单 = 156,
            /// <summary>
            /// The member 已提 and about two dozen others, from AnQiTou to 接货__已提货, all return 已提.
            /// </summary>
            [Description("已提")]
            已提 = 157,
            [Description("已派送")]
            已派送 = 158,
            [Description("已提")]
            已签收 = 159,
            [Description("已提")]
            已签收归档 = 160,
            [Description("已装货")]
            已装货 = 161,
            [Description("已转账")]
            已转账 = 162,
            [Description("已返总")]
            已返总 = 163,
            [Description("已返款")]
            已返款 = 164,
            [Description("已退款")]
            已退款 = 165,
            [Description("分拣中")]
            已送分拣中心 = 166,
            [Description("待运")]
            开单 = 167,
            [Description("待运")]
            录入未发出 = 168,
            [Description("取消发货")]
            待发货 = 169,
            [Description("待回单")]
            待回单 = 170,
            [Description("待运")]
            待运 = 171,
            [Description("待运")]
            待运审核 = 172,
            [Description("已提")]
            快件签收 = 173,
            [Description("已提")]
            打单 = 174,
            [Description("拆分票单")]
            拆分票单 = 175,
            [Description("已提")]
            接货__已提货 = 176,
            [Description("待运")]
            提交 = 177,
            [Description("查无此票")]
            查无此票 = 178,
            [Description("正常")]
            正常 = 179,
            [Description("派送中")]
            派送中 = 180,
            [Description("短少")]
            短少 = 181,
            [Description("待运")]
            票据已预分配 = 182,
            [Description("网点配载")]
            站点收货 = 183,
            [Description("已提")]
            签收 = 184,
            [Description("终端拒收")]
            终端拒收 = 185,
            [Description("草稿")]
            草稿 = 186,
            [Description("待运")]
            订单审核 = 187,
            [Description("返单")]
            返单 = 188,
            [Description("返货")]
            返货 = 189,
            [Description("在沉淀库")]
            退回待发 = 190,
            [Description("待运")]
            通过 = 191,
            /// <summary>
            /// 部分到货 at 192 returns the same text as PartReceived at 84. Both numbers stay distinct,
            /// so the stored values differ even though they display the same.
            /// </summary>
            [Description("部分到货")]
            部分到货 = 192,
            /// <summary>
            /// 配载中 is the highest value, 193. The trailing comma is legal, and a member added after
            /// it would take 194 unless given a number.
            /// </summary>
            [Description("分拣配载")]
            配载中 = 193,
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
            // Passing this type to GetCustomAttributes below returns only DescriptionAttribute
            // instances, so the later cast cannot fail.
            Type type = typeof(DescriptionAttribute); 
            // GetFields without binding flags returns the public fields: every enum member as a
            // static field plus the instance value__ field. Reflection does not promise an order,
            // but the order does not matter here because field names are unique.
            foreach (FieldInfo field in typeof(States).GetFields())
            {
                // Fields without a DescriptionAttribute, such as the compiler-added value__ field,
                // are skipped here.
                object[] arr = field.GetCustomAttributes(type, true);
                // DescriptionAttribute does not allow multiple uses on one member, so arr holds at
                // most one element and arr[0] is that element.
                if (arr.Length > 0)
                {
                    // Matching is by member name; for an undefined numeric value ToString gives
                    // the number, so no field matches and the result is empty.
                    if ((StateText).ToString() == field.Name)
                    {
                        // Worked lookup by value: (States)23 gives ToString "Abnormal" and returns
                        // 异常处理. The numbers differ between members, so each value names exactly
                        // one field.
                        value = ((DescriptionAttribute)arr[0]).Description;
                        // Names are unique within a type, so no later field could match. The break
                        // only ends the scan early, and each call still reflects over all the
                        // members again.
                        break;
                    }
                }
            }
            // The result is the attribute's text or the empty initial value, never null, assuming
            // no member's Description is set to null.
            return value; 
        } 

    }
}
