/*
 * Writes an assignment unit as Oracle "target:=expression" text into the shared buffer. The left
 * side is written according to its token type, and parameters are also recorded on the dialect.
 * The right side is rendered through dialect.ToNativeSnippet.
 */
using System;
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Statement;
using VALRELIO.Runtime.GSql.Dialect.Oracle.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
    internal class OraAssignmentUnitWalker : BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            // The tree must be an AssignmentUnitTree. When there is no left value, the output
            // starts directly with ":=".
            AssignmentUnitTree _tree = tree as AssignmentUnitTree;
            if (_tree.LeftValue != null)
            {
                switch (_tree.LeftValue.Type)
                {
                    case GSqlLexer.PARAMETER:
                        // Parameter names are collected only when the dialect has a Parameters
                        // collection. Either way, the name is written as it appears.
                        if (dialect.Parameters != null)
                        {
                            dialect.Parameters.Add(_tree.LeftValue.Text);
                        }
                        buf.Append(_tree.LeftValue.Text);
                        break;
                    case GSqlLexer.VARIABLE:
                        // Unlike parameters, variables are not recorded on the dialect; only their
                        // name is transformed.
                        buf.Append(OraValueAtomWalker.TransformVariableName(_tree.LeftValue.Text));
                        break;
                    default:
                        buf.Append(_tree.LeftValue.Text);
                        break;
                }
            }
            buf.Append(":=");
            ExpressionTree rtTree = _tree.GetRightValue();
            // A missing right side leaves a bare ":=" at the end.
            if (rtTree != null)
            {
                dialect.ToNativeSnippet(rtTree, buf);
            }
        }
    }
}
