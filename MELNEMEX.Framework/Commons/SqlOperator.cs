/*
 * Lists the comparison operators, with several spellings per meaning. Members take implicit
 * numbers in declaration order, so inserting or reordering members renumbers every member after
 * that point.
 */
namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// SearchCondition 的比较运算符（代码里用到的几种拼写都保留）
    /// </summary>
    public enum SqlOperator
    {
        Equal, IsEqual,
        NotEqual, NoEqual,
        Like, LikeAll, LikeFull, Contains, Contain,
        LikeStartAt, BeginWith, LikeRight,
        LeftLike,
        MoreThan, GreaterThan, Greater,
        MoreThanOrEqual,
        LessThan,
        LessThanOrEqual,
        In, IN
    }
}
