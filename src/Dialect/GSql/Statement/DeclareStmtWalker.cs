/*
 * Renders DECLARE followed by a comma-separated list built from the tree's children. For each
 * child it writes that child's token text, then walks the child's own children in order. Data type
 * subtrees are rendered by the dialect after a space. A node whose token type is the parser's K_AS
 * adds AS. Any other node is passed over.
 */
using System;
using System.Text;

using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Tree.Grammar;


namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement {
    internal class DeclareStmtWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
                                StringBuilder buf) {

            DeclareStmtTree dtree = tree as DeclareStmtTree;

            buf.Append(TokensText.K_DECLARE);
            buf.Append(ConstTexts.Space);

            int n = dtree.ChildCount;
            for (int j = 0; j < n; j++)
            {
                if (j > 0)
                {
                    buf.Append(ConstTexts.Comma);
                    buf.Append(ConstTexts.Space);
                }
                // Children are cast directly, so any child that is not a GSqlCommonTree makes the
                // cast throw InvalidCastException.
                GSqlCommonTree final = (GSqlCommonTree)dtree.Children[j];

                buf.Append(final.Token.Text);
                int m = final.ChildCount;
                for (int k = 0; k < m; k++)
                {
                    // DataTypeTree is tested first, so the GSqlCommonTree branch only sees other
                    // nodes. Because nodes are visited in order, an AS node followed by a data
                    // type gives name AS type.
                    if (final.Children[k] is DataTypeTree)
                    {
                        buf.Append(ConstTexts.Space);
                        dialect.ToNativeSnippet((DataTypeTree)final.Children[k], buf);
                    }
                    else if (final.Children[k] is GSqlCommonTree)
                    {
                        GSqlCommonTree t = (GSqlCommonTree)final.Children[k];
                        if (t.Token.Type == GSqlParser.K_AS)
                        {
                            buf.Append(ConstTexts.Space);
                            buf.Append(TokensText.K_AS);
                        }
                    }
                }
            }
        }
    }
}
