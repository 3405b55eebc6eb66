/*
 * Base node of the syntax trees, extending ANTLR's CommonTree with constructors that build a token
 * from a type and text, and with printing that uses readable token names. ToString looks the token
 * type up in TokensText. ToStringTree prints the node and its children in nested, square-bracketed
 * form.
 */
using System;
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Helper;

namespace VALRELIO.Runtime.GSql.Tree 
{
    public class GSqlCommonTree : CommonTree
    {
        public const string SUBTREE_IDL = "[";
        public const string SUBTREE_IDR = "]";

        public GSqlCommonTree() : base()
        {

        }

        public GSqlCommonTree(CommonTree node) : base(node)
        {

        }

        public GSqlCommonTree(IToken t) : base(t)
        {

        }

        /// <summary>
        /// Creates the token directly instead of forwarding to a base constructor.
        /// </summary>
        public GSqlCommonTree(int type)
        {
            Token = new CommonToken(type);
        }

        public GSqlCommonTree(int type, string text)
        {
            Token = new CommonToken(type, text);
        }

        public override string ToString()
        {
            if (Token != null)
            {
                // Falls back to the base ToString when there is no token or the token type has no
                // entry in TokensText.
                string tokenName = TokensText.Get(Token.Type);
                if (tokenName != null)
                {
                    return tokenName;
                }
            }
            return base.ToString();
        }

        /// <summary>
        /// A leaf prints as its own name, and a node A with leaf children B and C prints as "[A B
        /// C]". A nil root, which ANTLR uses as a list holder, prints its children separated by
        /// spaces with no brackets around them.
        /// </summary>
        public override string ToStringTree()
        {
            if (Children == null || Children.Count == 0)
            {
                return ToString();
            }
            StringBuilder buf = new StringBuilder();
            if (!IsNil)
            {
                buf.Append("[");
                buf.Append(ToString());
                buf.Append(' ');
            }
            for (int i = 0; i < Children.Count; i++)
            {
                GSqlCommonTree t = Children[i] as GSqlCommonTree;
                if (i > 0)
                {
                    buf.Append(' ');
                }
                buf.Append(t.ToStringTree());
            }
            if (!IsNil)
            {
                buf.Append("]");
            }
            return buf.ToString();
        }
    }
}
