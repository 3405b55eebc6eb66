using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class IndexColumnItemWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as IndexColumnItemTree;

            if (node.ColumnName != null)
            {
                buf.Append(node.ColumnName);
            }

            if (node.SortType != GSqlLexer.K_ASC)
            {
                buf.Append(' ');
                buf.Append(TokensText.Get(node.SortType));
            }
        }
    }
}
