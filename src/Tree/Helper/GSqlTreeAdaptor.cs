/*
 * Tree adaptor that has the ANTLR parser build GSqlCommonTree nodes for tokens and GSqlErrorNode
 * nodes for recognition errors.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace VALRELIO.Runtime.GSql.Tree.Helper
{
    public class GSqlTreeAdaptor : CommonTreeAdaptor
    {
        /// <summary>
        /// A null input gives null; any other node copies itself through ITree.DupNode.
        /// </summary>
        public override object DupNode(object t)
        {
            if (t == null)
            {
                return null;
            }
            return ((ITree)t).DupNode();
        }
    
        public override object Create(IToken payload)
        {
            return new GSqlCommonTree(payload);
        }
    
        public override object ErrorNode(ITokenStream input, IToken start, IToken stop, RecognitionException e)
        {
            return new GSqlErrorNode(input, start, stop, e);
        }
    }
}
