using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Grammar;
namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class OrderItemWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect,
                                        GSqlCommonTree tree,
                                        StringBuilder buf)
        {
            var node = tree as OrderItemTree;

            dialect.ToNativeSnippet(node.Expr, buf);

            if (node.SortType != GSqlLexer.K_ASC)
            {
                buf.Append(' ');
                buf.Append(TokensText.Get(node.SortType));
            }
        }
    }
}
