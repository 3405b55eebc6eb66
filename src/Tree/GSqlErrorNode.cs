using Antlr.Runtime;

namespace VALRELIO.Runtime.GSql.Tree
{
    /// <summary>
    /// The node GSqlTreeAdaptor.ErrorNode puts in place of a rule that failed to parse: a
    /// GSqlCommonTree (the parser casts every rule's tree to it) of type Invalid that keeps the
    /// tokens the rule consumed and the exception it trapped.
    /// </summary>
    public class GSqlErrorNode : GSqlCommonTree
    {
        public IIntStream input;
        public IToken start;
        public IToken stop;
        public RecognitionException trappedException;

        public GSqlErrorNode(ITokenStream input, IToken start, IToken stop, RecognitionException e)
        {
            if (stop == null || (stop.TokenIndex < start.TokenIndex && stop.Type != TokenTypes.EndOfFile))
            {
                // the rule consumed nothing: the node covers its start token only
                stop = start;
            }
            this.input = input;
            this.start = start;
            this.stop = stop;
            this.trappedException = e;
        }

        public override bool IsNil
        {
            get { return false; }
        }

        public override int Type
        {
            get { return TokenTypes.Invalid; }
            set { }
        }

        public override string Text
        {
            get
            {
                int j = stop.Type == TokenTypes.EndOfFile ? ((ITokenStream)input).Count : stop.TokenIndex;
                return ((ITokenStream)input).ToString(start.TokenIndex, j);
            }
            set { }
        }

        public override string ToString()
        {
            return "<error: " + Text + ">";
        }
    }
}
