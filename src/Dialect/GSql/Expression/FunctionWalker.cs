/*
 * Renders function calls. FunctionWalker only hands the node to CommonFunctionWalker, whose
 * transformFunction switches on the function's token type. CASE and IIF both become CASE
 * expressions, COUNT and ROW_NUMBER get their own fixed layouts, and every other function is
 * written as its keyword text with comma-separated arguments. Arguments and branches are rendered
 * by passing child nodes back to the dialect.
 */
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Helper;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Expression
{
	class FunctionWalker : BaseTreeWalker
	{
        public static void transformTree(BaseDialect dialect,
                                GSqlCommonTree tree,
                                StringBuilder buf)
        {
            var node = tree as FunctionTree;

            CommonFunctionWalker.transformFunction(dialect, node, buf);
        }
	}

    class CommonFunctionWalker
    {
        public static void transformFunction(BaseDialect dialect, 
            FunctionTree t, StringBuilder buf)
        {
            switch (t.FunctionType)
            {
                case GSqlLexer.K_CASE:
                    {
                        buf.Append("CASE");

                        // Each child gets a leading space, and the last child becomes the ELSE
                        // branch unless its token type is WHEN. So children w1, w2 and e render as
                        // "CASE", w1, w2, " ELSE ", e and " END", with each WHEN child supplying
                        // its own text. With no children the output is "CASE END".
                        for (int i = 0; i < t.ChildCount; i++)
                        {
                            var item = t.Children[i] as GSqlCommonTree;

                            buf.Append(' ');

                            if (i == t.ChildCount - 1 &&
                                item.Type != GSqlLexer.K_WHEN)
                            {
                                buf.Append("ELSE");
                                buf.Append(' ');
                            }

                            dialect.ToNativeSnippet(item, buf);
                        }

                        buf.Append(' ');
                        buf.Append("END");
                    }

                    break;
                // IIF is rewritten as "CASE WHEN c THEN a ELSE b END" from its first three
                // children in order, so the node needs at least three children.
                case GSqlLexer.K_IIF:
                    {
                        buf.Append("CASE");
                        buf.Append(' ');
                        buf.Append("WHEN");
                        buf.Append(' ');

                        dialect.ToNativeSnippet(t.Children[0] as GSqlCommonTree, buf);

                        buf.Append(' ');

                        buf.Append("THEN");
                        buf.Append(' ');

                        dialect.ToNativeSnippet(t.Children[1] as GSqlCommonTree, buf);

                        buf.Append(' ');

                        buf.Append("ELSE");
                        buf.Append(' ');

                        dialect.ToNativeSnippet(t.Children[2] as GSqlCommonTree, buf);

                        buf.Append(' ');

                        buf.Append("END");
                    }

                    break;
                // The first child is always written after "COUNT(". A second child, when present,
                // follows after a single space inside the parentheses.
                case GSqlLexer.K_COUNT:
                    {
                        buf.Append("COUNT");
                        buf.Append("(");

                        dialect.ToNativeSnippet(t.Children[0] as GSqlCommonTree, buf);

                        if (t.ChildCount > 1)
                        {
                            buf.Append(' ');

                            dialect.ToNativeSnippet(t.Children[1] as GSqlCommonTree, buf);
                        }

                        buf.Append(")");
                    }

                    break;
                // The output is "ROW_NUMBER() OVER(", then the first child's rendering, then ")".
                // No other child is read.
                case GSqlLexer.K_ROW_NUMBER:
                    {
                        buf.Append("ROW_NUMBER");
                        buf.Append("() ");
                        buf.Append("OVER");
                        buf.Append("(");

                        dialect.ToNativeSnippet(t.Children[0] as GSqlCommonTree, buf);

                        buf.Append(")");
                    }

                    break;
                // Any other function uses its token keyword text as the name and joins arguments
                // with a bare comma. So arguments a and b give NAME(a,b), where NAME is that
                // keyword text.
                default:
                    {
                        buf.Append(TokensText.Get(t.FunctionType));
                        buf.Append("(");

                        for (int i = 0; i < t.ChildCount; i++)
                        {
                            var item = t.Children[i] as GSqlCommonTree;

                            if (i > 0)
                            {
                                buf.Append(",");
                            }

                            dialect.ToNativeSnippet(item, buf);
                        }

                        buf.Append(")");
                    }

                    break;
            }
        }
    }
}
