/*
 * Writes Oracle text for one literal or name token and records the parameter and variable names
 * the statement will need to bind. transformTree branches on the token type: parameters are
 * recorded in dialect.Parameters and the Oracle BindVars list and copied unchanged; variables are
 * renamed with TransformVariableName and get a ':' prefix only when BindVars exists; temp-table
 * column names go through PreDealTempTableName; any other token is copied verbatim. A node with no
 * literal writes nothing.
 */
using System;
using VALRELIO.Runtime.GSql.Tree.Expression;
using Antlr.Runtime;
using System.Text;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Expression
{
    class OraValueAtomWalker:BaseTreeWalker
    {
        public static void transformTree(BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
        {
            ValueAtomTree node = tree as ValueAtomTree;
            // d is dereferenced for BindVars without a null check, so dialect must be an
            // OracleDialect here.
            OracleDialect d = dialect as OracleDialect;

            IToken token = node.Literal;
            if(token != null)
            {
                string gsqlVarName;
                switch(token.Type)
                {
                    case GSqlParser.PARAMETER:
                        {
                            gsqlVarName = token.Text;
                            // Each occurrence is passed to Add, so a parameter used twice is added
                            // twice; a null list skips the recording but the name is still
                            // written.
                            if (dialect.Parameters != null)
                                dialect.Parameters.Add(gsqlVarName);
                            if (d.BindVars != null)
                                d.BindVars.Add(gsqlVarName);

                            buf.Append(gsqlVarName);
                            break;
                        }
                    case GSqlParser.VARIABLE:
                        {
                            string varName = TransformVariableName(token.Text);
                            // Without a BindVars list the renamed variable is written as a bare
                            // identifier with no ':' bind marker.
                            if (d.BindVars != null)
                            {
                                d.BindVars.Add(varName);
                                buf.Append(':');
                                buf.Append(varName);
                            }
                            else
                                buf.Append(varName);
                            break;
                        }
                    case GSqlParser.TEMP_TABLE_COLUMN_ID:
                        {
                            buf.Append(dialect.PreDealTempTableName(token.Text));
                            break;
                        }
                    default:
                        buf.Append(token.Text);
                        break;

                }
            }

        }

        public static string TransformParamName(string gsqlParamName)
        {
            // Returns the name unchanged.
            return gsqlParamName;
        }

        public static string TransformCommandUserParamName(string gsqlParamName)
        {
            // Strips one leading ':', so ':id' becomes 'id'. Null is returned as is, and an empty
            // string throws at the index check.
            if (gsqlParamName != null && gsqlParamName[0] == ':')
                return gsqlParamName.Substring(1, gsqlParamName.Length - 1);
            else
                return gsqlParamName;
        }


        /// <summary>
        /// 将GSql内部变量名转换为Oracle变量名:去掉首字符,并加上vg$_前缀
        /// </summary>
        /// <param name="gsqlVarName"></param>
        /// <returns></returns>
        public static string TransformVariableName(string gsqlVarName)
        {
            // For example, '#cnt' becomes 'vg$_cnt'; a null or empty name throws because there is
            // no first character to drop.
            return "vg$_" + gsqlVarName.Substring(1, gsqlVarName.Length - 1);
        }
    }
}
