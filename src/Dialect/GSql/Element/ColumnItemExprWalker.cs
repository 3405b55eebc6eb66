/*
 * Renders one select-list column. The body is either a table-qualified asterisk, whose text passes
 * through the dialect's PreDealTempTableName, or the first child when it is an expression. An
 * optional AS keyword and alias follow. For example, expression price * qty with HasAs and alias
 * total renders the expression, then the K_AS keyword text, then "total", separated by spaces.
 */
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Element
{
    class ColumnItemExprWalker : BaseTreeWalker
    {
        /*
		 * <summary>
		 * Transform column item expression tree to string fragment.
		 * </summary>
		 * <param name="dialect">Dialect</param>
         * <param name="tree">The column item expression GSqlAST</param>
		 */
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            ColumnItemExprTree colItemExprTree = tree as ColumnItemExprTree;
            // The table-asterisk form takes precedence. Any child expression is then ignored, and
            // the text can be rewritten by a dialect that handles temp-table names.
            if (colItemExprTree.TableAsterisk != null)
            {
                buf.Append(dialect.PreDealTempTableName(colItemExprTree.TableAsterisk.Text));
            }
            else if (colItemExprTree.ChildCount > 0)
            {
                GSqlCommonTree exprTree = colItemExprTree.Children[0] as GSqlCommonTree;
                // Only the first child is used, and only if it is an ExpressionTree; otherwise
                // nothing is written for the body.
                if (exprTree != null && exprTree is ExpressionTree)
                {
                    dialect.ToNativeSnippet(exprTree as ExpressionTree, buf);
                }
            }
            if (colItemExprTree.HasAs)
            {
                buf.Append(' ');
                // The keyword text comes from TokensText for the K_AS token type, not from the
                // source text.
                buf.Append(TokensText.Get(GSqlParser.K_AS));
            }
            if (colItemExprTree.ColumnAlias != null)
            {
                buf.Append(' ');
                buf.Append(colItemExprTree.ColumnAlias.Text);
            }
        }
    }
}
