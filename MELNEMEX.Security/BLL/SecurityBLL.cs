/*
 * Provides the shared base for the security business classes and the tree helpers they use. Each
 * subclass reaches its data class through Dal, which casts the inherited baseDal to SecurityDALSQL
 * so that queries can pass values as @p0, @p1 and so on. TreeHelper turns flat rows into trees: it
 * copies each row into a node type, links nodes by ID and PID, and then searches or flattens the
 * roots depth first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 权限模块业务基类：构造时按命名规则找到 MELNEMEX.Security.DALSQL 中的同名数据访问类
    /// </summary>
    public class SecurityBLL<T> : BaseBLL<T> where T : BaseEntity, new()
    {
        protected SecurityBLL()
        {
            // GetType() returns the concrete subclass, so each subclass passes its own full name
            // rather than SecurityBLL's.
            Init(GetType().FullName, typeof(SecurityBLL<T>).Assembly.GetName().Name, "BLL.");
        }

        protected DALSQL.SecurityDALSQL<T> Dal
        {
            // The cast throws if baseDal is not a SecurityDALSQL of the same entity type.
            get { return (DALSQL.SecurityDALSQL<T>)baseDal; }
        }

        /// <summary>
        /// 把逗号分隔的整数ID列表转成参数占位符（从 @p{first} 开始）与值
        /// </summary>
        protected static string IdParameters(string ids, int first, List<object> values)
        {
            List<string> names = new List<string>();
            foreach (string s in (ids ?? "").Split(','))
            {
                int id;
                // Skips blanks and non-integers and strips single quotes, so "'3', x, 5" gives the
                // values [3,5].
                if (!int.TryParse(s.Trim().Trim('\''), out id)) continue;
                // The index is first plus the number of values already in the list; Command names
                // parameters strictly by position, so the two match when first is 0.
                names.Add("@p" + (first + values.Count));
                values.Add(id);
            }
            return string.Join(",", names);
        }
    }

    /// <summary>
    /// 由父子ID构造树
    /// </summary>
    internal static class TreeHelper
    {
        /// <summary>
        /// 复制实体的属性到树节点
        /// </summary>
        public static TNode ToNode<TInfo, TNode>(TInfo info) where TNode : TInfo, new()
        {
            TNode node = new TNode();
            foreach (PropertyInfo p in typeof(TInfo).GetProperties())
            {
                // Only properties declared on TInfo are copied, so the node's Children list stays
                // the fresh empty one; reference-typed values are shared, not cloned.
                if (p.CanRead && p.CanWrite) p.SetValue(node, p.GetValue(info, null), null);
            }
            return node;
        }

        /// <summary>
        /// 返回根节点列表（父节点不在列表中的节点为根）
        /// </summary>
        public static List<TNode> Build<TNode>(List<TNode> nodes, Func<TNode, int> id, Func<TNode, int> pid, Func<TNode, List<TNode>> children)
        {
            Dictionary<int, TNode> byId = new Dictionary<int, TNode>();
            // When IDs are duplicated, the later node becomes the parent for that ID, but both
            // nodes are still placed in the tree.
            foreach (TNode n in nodes) byId[id(n)] = n;
            List<TNode> roots = new List<TNode>();
            foreach (TNode n in nodes)
            {
                TNode parent;
                // A node that names itself or a missing parent becomes a root; nodes that form a
                // longer parent cycle are attached to each other and cannot be reached from any
                // root.
                if (pid(n) != id(n) && byId.TryGetValue(pid(n), out parent)) children(parent).Add(n);
                else roots.Add(n);
            }
            return roots;
        }

        /// <summary>
        /// 在树中找节点
        /// </summary>
        public static TNode Find<TNode>(List<TNode> roots, Func<TNode, bool> match, Func<TNode, List<TNode>> children) where TNode : class
        {
            foreach (TNode n in roots)
            {
                if (match(n)) return n;
                TNode found = Find(children(n), match, children);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// 深度优先展开
        /// </summary>
        public static void Flatten<TNode>(List<TNode> roots, Func<TNode, List<TNode>> children, List<TNode> result)
        {
            foreach (TNode n in roots)
            {
                result.Add(n);
                Flatten(children(n), children, result);
            }
        }
    }
}
