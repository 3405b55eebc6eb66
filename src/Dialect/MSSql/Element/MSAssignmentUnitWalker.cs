/*
 * Writes an assignment unit into buf as T-SQL text "left=right". A parameter on the left is
 * recorded in dialect.Parameters and renamed through MSValueAtomWalker.TransformParamName, while
 * any other left value is copied as written. The right expression is rendered by the dialect.
 */
using System;
using System.Linq;
using System.Text;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Element;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Dialect.MSSql.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Element
{
    internal class MSAssignmentUnitWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
	        AssignmentUnitTree assignmentUnit = tree as AssignmentUnitTree;

	        if (assignmentUnit.LeftValue != null) 
	        {
		        switch (assignmentUnit.LeftValue.Type) 
		        {
		        // A parameter target is added to the list only when the dialect keeps a Parameters
		        // collection, but it is renamed in every case.
		        case GSqlLexer.PARAMETER:
                    if (dialect.Parameters != null)
				        dialect.Parameters.Add(assignmentUnit.LeftValue.Text);

                    buf.Append(MSValueAtomWalker.TransformParamName(assignmentUnit.LeftValue.Text));

			        break;
		        default:
			        buf.Append(assignmentUnit.LeftValue.Text);

			        break;
		        }
	        }

	        // The equals sign is written even when either side is absent.
	        buf.Append("=");

	        ExpressionTree rightValue = assignmentUnit.GetRightValue();
	        if (rightValue != null) 
	        {
		        dialect.ToNativeSnippet(rightValue, buf);
	        }
        }
    }
}
