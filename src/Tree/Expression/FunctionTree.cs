/*
 * Represents a function call: the function token's type is stored as FunctionType, and the
 * arguments become child nodes read by index. The four-argument constructor adds the expression
 * argument as child 0. Only for function tokens of type 189 or 191 does it also accept a format
 * argument, which must be one of a fixed set of quoted strings.
 */
using System;
using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Expression
{
    public class FunctionTree : GSqlCommonTree
    {
        /// <summary>
        /// -1 when no function token was given.
        /// </summary>
        private int functionType = -1;

        public FunctionTree()
        {
        }
        public FunctionTree(CommonTree node)
            : base(node)
        {
        }
        public FunctionTree(IToken t)
            : base(t)
        {
        }
        public FunctionTree(int type)
            : base(type)
        {
        }
        public FunctionTree(int type, string text):
            base(type, text)
        {
        }

        public FunctionTree(int type, IToken t)
            : base(type)
        {
            if (t != null)
            {
                this.functionType = t.Type;
            }
        }

        public FunctionTree(int type, IToken t, GSqlParser.expr_return e1, IToken fmt)
            : base(type)
        {
            // func(expr1, fmt);

            if (t != null)
            {
                this.functionType = t.Type;
            }

            if (e1 != null && e1.Tree != null)
            {
                this.AddChild(e1.Tree);
            }

            // For other function types, a given format token is dropped without error.
            if (fmt != null)
            {
                if ((t.Type == GSqlParser.K_TO_CHAR) || (t.Type == GSqlParser.K_TO_DATE))
                {
                    string fmttext = fmt.Text;

                    // The comparison includes the single quotes and is case-sensitive, so the
                    // token text must be exactly 'd', 't', 'ts' or 'tm'.
                    if ("'d'".Equals(fmttext) || "'t'".Equals(fmttext) ||
                        "'ts'".Equals(fmttext) || "'tm'".Equals(fmttext))
                    {
                        this.AddChild(new GSqlCommonTree(fmt));
                    }
                    else
                    {
                        // The message gives the format token's line and its column counted from 1,
                        // since CharPositionInLine starts at 0.
                        throw new VALRELIO.Runtime.GSql.Exception.GSqlParseException("第" + fmt.Line + "行 第" + (fmt.CharPositionInLine + 1) + "列：不支持的格式串：" + fmttext);
                    }
                }
            }

        }

        public int FunctionType
        {
            get { return this.functionType; }
        }

        public int GetParamCount()
        {
            return this.ChildCount;
        }

        /// <summary>
        /// Returns null for an out-of-range index, and also when the child is not a GSqlCommonTree.
        /// </summary>
        public GSqlCommonTree GetParam(int i)
        {
            if (i >= 0 && i < this.ChildCount)
            {
                return this.Children[i] as GSqlCommonTree;
            }
            else
            {
                return null;
            }
        }
    }
}
