/*
 * Provides the fallback rendering for a generic tree. A leaf writes its ToString text. An inner
 * node writes its own text and a space, then its children through the dialect separated by single
 * spaces, all wrapped in SUBTREE_IDL and SUBTREE_IDR.
 */
using VALRELIO.Runtime.GSql.Tree;
using System.Text;
namespace VALRELIO.Runtime.GSql.Dialect.GSql
{
    class GSqlCommonWalker : BaseTreeWalker
    {
        public const string SUBTREE_IDL = "";

        public const string SUBTREE_IDR = "";

        public static void transformTree(BaseDialect dialect, 
            GSqlCommonTree tree, StringBuilder buf)
        {
            if (tree.Children == null || tree.ChildCount == 0)
            {
                buf.Append(tree.ToString());
                return;
            }

            // A nil node, as used for an ANTLR list root, contributes no text of its own, only its
            // children.
            if (!tree.IsNil)
            {
                buf.Append(SUBTREE_IDL);
                buf.Append(tree.ToString());
                buf.Append(' ');
            }

            for (int i = 0; i < tree.ChildCount; i++)
            {
                var walker = tree.Children[i] as GSqlCommonTree;

                if (i > 0)
                {
                    buf.Append(' ');
                }

                dialect.ToNativeSnippet(walker, buf);
            }

            if (!tree.IsNil)
            {
                buf.Append(SUBTREE_IDR);
            }
        }
    }
}
