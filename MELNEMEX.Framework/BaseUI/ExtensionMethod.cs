/*
 * Adds date-range conditions to a SearchCondition from two DateEdit controls. Each bound is read
 * on its own, and an empty bound adds nothing. Values are passed as text in "yyyy-MM-dd HH:mm:ss"
 * form.
 */
using System;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 界面扩展方法：日期范围查询条件
    /// </summary>
    public static class ExtensionMethod
    {
        /// <summary>
        /// 按两个日期控件加日期范围条件（控件为空的一端不限）：只有日期时包含截止日整天，带时间时按时间比较
        /// </summary>
        public static void AddDateCondition(this SearchCondition condition, string fieldName, DateEdit dateFrom, DateEdit dateTo)
        {
            AddDateRange(condition, fieldName, GetDate(dateFrom), GetDate(dateTo), false);
        }

        /// <summary>
        /// 按两个日期控件加日期范围条件，只比较日期部分（截止日包含整天）
        /// </summary>
        public static void AddDateConditionConvert(this SearchCondition condition, string fieldName, DateEdit dateFrom, DateEdit dateTo)
        {
            AddDateRange(condition, fieldName, GetDate(dateFrom), GetDate(dateTo), true);
        }

        private static DateTime? GetDate(DateEdit edit)
        {
            // A null control, a value that is not a DateTime, or DateTime.MinValue all mean "no
            // bound".
            if (edit == null || !(edit.EditValue is DateTime) || (DateTime)edit.EditValue <= DateTime.MinValue)
            {
                return null;
            }
            return (DateTime)edit.EditValue;
        }

        private static void AddDateRange(SearchCondition condition, string fieldName, DateTime? from, DateTime? to, bool dateOnly)
        {
            if (from.HasValue)
            {
                // With dateOnly, the start loses its time: 08:15 on day D becomes >= D 00:00:00.
                DateTime start = dateOnly ? from.Value.Date : from.Value;
                condition.AddCondition(fieldName, start.ToString("yyyy-MM-dd HH:mm:ss"), SqlOperator.MoreThanOrEqual);
            }
            if (to.HasValue)
            {
                // An end at midnight is read as a whole day. An end of day D 00:00 becomes < D+1
                // 00:00:00, while an end of D 17:30 without dateOnly becomes <= D 17:30:00. With
                // dateOnly the time is dropped and the whole day is included.
                if (dateOnly || to.Value.TimeOfDay == TimeSpan.Zero)
                {
                    condition.AddCondition(fieldName, to.Value.Date.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"), SqlOperator.LessThan);
                }
                else
                {
                    condition.AddCondition(fieldName, to.Value.ToString("yyyy-MM-dd HH:mm:ss"), SqlOperator.LessThanOrEqual);
                }
            }
        }
    }
}

namespace MELNEMEX.Framework.ControlUtil
{
    // 控件绑定扩展方法在项目的 Zendator.LMS.UI.ExtensionMethod 中；此类只为 FrmYHReport.cs 的 using static 而保留。
    public static class ExtensionMethod
    {
    }
}
