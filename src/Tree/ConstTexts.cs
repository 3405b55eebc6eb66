namespace VALRELIO.Runtime.GSql.Tree
{
    /// <summary>
    /// Separators the walkers print between the parts of a statement.
    /// </summary>
    public class ConstTexts
    {
        public const string Space = " ";
        public const string Comma = ",";
        public const string Semicolon = ";";
        public const string BracketLeft = "(";
        public const string BracketRight = ")";
        public const string Return = "\n";
    }
}
