/*
 * Renders an assignment as "left=right" with no spaces around the equals sign. The left side is
 * its token text, and the right side is passed to the dialect.
 */
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.GSql.Statement
{
	class AssignmentUnitWalker : BaseTreeWalker
	{
        public static void transformTree(BaseDialect dialect, 
                                                GSqlCommonTree tree, 
                                                StringBuilder buf)
        {
             var visitor = tree as AssignmentUnitTree;

             if (visitor.LeftValue != null)
             {
                 // As in ValueAtomWalker, a PARAMETER token on the left is recorded in
                 // dialect.Parameters when that collection exists. The token is then written
                 // either way.
                 if (dialect.Parameters != null
                     && visitor.LeftValue.Type == GSqlLexer.PARAMETER)
                 {
                     dialect.Parameters.Add(visitor.LeftValue.Text);
                 }

                 buf.Append(visitor.LeftValue.Text);
             }

            buf.Append("=");

            var value = visitor.GetRightValue();

            if (value != null)
            {
                dialect.ToNativeSnippet(value, buf);
            }
        }
	}
}
