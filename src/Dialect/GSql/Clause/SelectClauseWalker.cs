/*
 * Renders the SELECT list. The order is: the keyword, an optional quantifier token, an optional
 * TOP row count with an optional OFFSET, then either "*" or the items. The item loop depends on
 * the type of the first child: column expressions or assignment units. Items are joined with ", "
 * and each is dispatched through the dialect.
 */
using System;
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Element;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Clause
{
    class SelectClauseWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            SelectClauseTree selectClauseTree = tree as SelectClauseTree;

            buf.Append("SELECT");
            buf.Append(' ');
            if (selectClauseTree.AllToken != null)
            {
                // The quantifier's text comes from TokensText for the token type, not from the
                // source text.
                buf.Append(TokensText.Get(selectClauseTree.AllToken.Type));
                buf.Append(' ');
            }
            // OFFSET is only considered inside the row-count branch, so an offset without a row
            // count is not written. For example, row count 10 and offset 20 render as "TOP 10
            // OFFSET 20 ".
            if (selectClauseTree.RowCount != null)
            {
                buf.Append("TOP");
                buf.Append(' ');
                dialect.ToNativeSnippet(selectClauseTree.RowCount, buf);
                buf.Append(' ');
                if (selectClauseTree.Offset != null)
                {
                    buf.Append("OFFSET");
                    buf.Append(' ');
                    dialect.ToNativeSnippet(selectClauseTree.Offset, buf);
                    buf.Append(' ');
                }
            }
            // An asterisk takes precedence, so no column items are written alongside it.
            if (selectClauseTree.AsteriskToken != null)
            {
                buf.Append("*");
            }
            else
            {
                int columnCount = selectClauseTree.GetItemCount();
                // The first child decides the branch for the whole list, and all items are then
                // read with the matching getter. If there are no items, the output ends as "SELECT
                // " followed by whatever prefix was written.
                if (columnCount > 0 && selectClauseTree.Children[0] is ColumnItemExprTree)
                {
                    for (int i = 0; i < columnCount; i++)
                    {
                        if (i > 0)
                        {
                            buf.Append(",");
                            buf.Append(' ');
                        }
                        dialect.ToNativeSnippet(selectClauseTree.GetColumnItem(i), buf);
                    }
                }
                else if (columnCount > 0 && selectClauseTree.Children[0] is AssignmentUnitTree)
                {
                    for (int i = 0; i < columnCount; i++)
			        {
                        if (i > 0)
                        {
                            buf.Append(",");
                            buf.Append(' ');
                        }
                        dialect.ToNativeSnippet(selectClauseTree.GetAssignUnit(i), buf);
			        }
                }
            }
        }
    }
}
