using System.Text;

using VALRELIO.Runtime.GSql.Tree;

namespace VALRELIO.Runtime.GSql.Dialect
{
    /// <summary>
    /// Base of the tree walkers: each walker hides transformTree with its own; this one prints a node
    /// the way the dialects print a node no walker is registered for.
    /// </summary>
    internal abstract class BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            VALRELIO.Runtime.GSql.Dialect.GSql.GSqlCommonWalker.transformTree(dialect, tree, buf);
        }
    }
}
