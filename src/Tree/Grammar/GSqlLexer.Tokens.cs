// The Tokens rule of GSqlLexer. The tables of its DFA (decision 15) are lost, so mTokens decides the
// token itself: the longest match wins, and of equally long matches the earlier alternative of
// "Tokens : ( K_NOLOCK | ... | K_UNDERLINE | TABLE_ASTERISK | ... | WS )" (keywords, then operators, then the rest).
namespace VALRELIO.Runtime.GSql.Tree.Grammar  {

using System;
using System.Collections.Generic;
using System.Reflection;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Tree.Helper;

public partial class GSqlLexer {

    // spelling of every K_ token (TokensText.K_X), case-insensitive, to its token type (GSqlLexer.K_X)
    private static readonly Dictionary<string, int> keywords = BuildKeywords();

    /// <summary>
    /// Reflection pairs each public static K_ field of TokensText with the GSqlLexer field of the
    /// same name, so every such field needs a same-named int constant in GSqlLexer. Operator
    /// spellings are included as long as their fields start with K_.
    /// </summary>
    private static Dictionary<string, int> BuildKeywords()
    {
        Dictionary<string, int> map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        foreach (FieldInfo f in typeof(TokensText).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            // When two fields share a spelling, the later one in reflection order overwrites the
            // earlier.
            if (f.Name.StartsWith("K_"))
                map[(string)f.GetValue(null)] = (int)typeof(GSqlLexer).GetField(f.Name).GetValue(null);
        }
        return map;
    }

    public override void mTokens()
    {
        int type = 0, len = 0;
        // Take keeps a candidate only if it is strictly longer than the best so far, so among
        // equal lengths the earlier Take call wins, and a length of 0 never counts.
        void Take(int t, int n) { if (n > len) { type = t; len = n; } }

        int c = input.LA(1);
        int w = IdLength(1), kw;
        // A word that is a keyword is taken before OBJECT_REF of the same length, so OBJECT_REF
        // loses the tie, but "a.b" still becomes ID_DOT_ID because it is longer.
        if (w > 0 && keywords.TryGetValue(Peek(1, w), out kw))
            Take(kw, w);
        // Spellings of one or two characters are tried only where no identifier starts, and the
        // two-character match wins by length.
        if (w == 0 && keywords.TryGetValue(Peek(1, 1), out kw))
            Take(kw, 1);
        if (w == 0 && keywords.TryGetValue(Peek(1, 2), out kw))
            Take(kw, 2);

        int h = c == '#' ? IdLength(2) : 0;
        if (h > 0)
        {
            // For "#t.*" h is 1, which gives TABLE_ASTERISK a length of 4.
            if (input.LA(h + 2) == '.' && input.LA(h + 3) == '*')
                Take(TABLE_ASTERISK, h + 3);
            int hc = input.LA(h + 2) == '.' ? RefLength(h + 3) : 0;
            if (hc > 0)
                Take(TEMP_TABLE_COLUMN_ID, h + 2 + hc);
            Take(TEMP_TABLE_ID, h + 1);
        }
        // The dotted forms are only tried when a dot follows the first reference; for "a.b.c" r,
        // r2 and r3 are 1 each, so ID_DOT_DOT_ID has length 5.
        int r = RefLength(1);
        if (r > 0 && input.LA(r + 1) == '.')
        {
            if (input.LA(r + 2) == '*')
                Take(TABLE_ASTERISK, r + 2);
            int r2 = RefLength(r + 2);
            int r3 = r2 > 0 && input.LA(r + r2 + 2) == '.' ? RefLength(r + r2 + 3) : 0;
            if (r3 > 0)
                Take(ID_DOT_DOT_ID, r + r2 + 2 + r3);
            if (r2 > 0)
                Take(ID_DOT_ID, r + 1 + r2);
        }
        Take(OBJECT_REF, r);
        int v = IdLength(2);
        // IdLength(2) is computed for any first character, but it only counts after '@' or ':',
        // and the prefix character is included in the length.
        if (v > 0 && (c == '@' || c == ':'))
            Take(c == '@' ? VARIABLE : PARAMETER, v + 1);

        int d = DigitsLength(1, false);
        if (d > 0)
        {
            Take(NUM_INT, d);
            int f = input.LA(d + 1) == '.' ? DigitsLength(d + 2, false) : 0;
            if (f > 0)
                Take(NUM_DECIMAL, d + 1 + f);
            // m is the end of the integer or decimal part; for "1.5e+3" d=1 and f=1, so m=3, the
            // sign moves e to 5, one exponent digit follows, and NUM_REAL has length 6.
            int m = f > 0 ? d + 1 + f : d, e = m;
            if (input.LA(e + 1) == 'E' || input.LA(e + 1) == 'e')
            {
                e += input.LA(e + 2) == '+' || input.LA(e + 2) == '-' ? 2 : 1;
                int x = DigitsLength(e + 1, false);
                if (x > 0)
                    Take(NUM_REAL, e + x);
            }
            // For "0x1F" NUM_INT has length 1 and hx is 2, so NUM_HEX wins with length 4.
            int hx = c == '0' && (input.LA(2) == 'x' || input.LA(2) == 'X') ? DigitsLength(3, true) : 0;
            if (hx > 0)
                Take(NUM_HEX, 2 + hx);
        }

        Take(STRING_LITERAL, StringLength(1));
        // For "N'a'" the identifier N gives OBJECT_REF a length of 1, while N_STRING_LITERAL has
        // length 4 and wins.
        int ns = c == 'N' || c == 'n' ? StringLength(2) : 0;
        if (ns > 0)
            Take(N_STRING_LITERAL, ns + 1);
        if (c == '{')
        {
            Take(DATE_LITERAL, PatternLength("{d'####-##-##'}"));
            Take(TIME_LITERAL, PatternLength("{t'##:##:##'}"));
            Take(DATETIME_LITERAL, PatternLength("{ts'####-##-## ##:##:##'}"));
            Take(TIMEMILLI_LITERAL, PatternLength("{tm'####-##-## ##:##:##.###'}"));
        }

        if (c == '-' && input.LA(2) == '-')
        {
            int i = 3;
            while (input.LA(i) != CharStreamConstants.EndOfFile && input.LA(i) != '\n' && input.LA(i) != '\r')
                i++;
            // The length stops before the line break, so the newline is left for WS.
            Take(LINE_COMMENT, i - 1);
        }
        if (c == '/' && input.LA(2) == '*')
        {
            int i = 3;
            while (input.LA(i) != CharStreamConstants.EndOfFile && !(input.LA(i) == '*' && input.LA(i + 1) == '/'))
                i++;
            // An unterminated block comment counts as length 0, and '/' then falls back to any
            // one-character spelling.
            Take(BLOCK_COMMENT, input.LA(i) == CharStreamConstants.EndOfFile ? 0 : i + 1);
        }
        int s = 1;
        while (input.LA(s) == ' ' || input.LA(s) == '\t' || input.LA(s) == '\r' || input.LA(s) == '\n')
            s++;
        Take(WS, s - 1);

        // Nothing matched, not even one character, so the input cannot be split into a token here.
        if (len == 0)
            throw new NoViableAltException("1:1: Tokens", 15, 0, input);
        // These types are handed to their own rule methods, returning before the consume loop and
        // before the type and channel are set below.
        switch (type)
        {
            case K_NOLOCK: mK_NOLOCK(); return;
            case K_WITH: mK_WITH(); return;
            case K_FOR: mK_FOR(); return;
            case K_OVER: mK_OVER(); return;
            case K_RENAME: mK_RENAME(); return;
            case K_TO: mK_TO(); return;
            case K_TRUE: mK_TRUE(); return;
            case K_FALSE: mK_FALSE(); return;
        }
        for (int i = 0; i < len; i++)
            input.Consume();
        state.type = type;
        // Comments and whitespace go to the hidden channel, so the parser never sees them.
        state.channel = type == LINE_COMMENT || type == BLOCK_COMMENT || type == WS ? Hidden : DefaultTokenChannel;
    }

    // the n characters of look-ahead from position i on
    private string Peek(int i, int n)
    {
        char[] cs = new char[n];
        for (int k = 0; k < n; k++)
            cs[k] = (char)input.LA(i + k);
        return new string(cs);
    }

    // OBJECT_ID at look-ahead position i: letter or '_', then letters, digits, '_'
    private int IdLength(int i)
    {
        int n = 0;
        // ch >= 0 stops at end of input; "ab1 " gives 3, while "1ab" gives 0 because a digit is
        // only allowed after the first character.
        for (int ch; (ch = input.LA(i + n)) >= 0 && (char.IsLetter((char)ch) || ch == '_' || (n > 0 && char.IsDigit((char)ch))); n++) ;
        return n;
    }

    // OBJECT_REF at look-ahead position i: OBJECT_ID or QUOTED_ID ('"' ... '"')
    private int RefLength(int i)
    {
        if (input.LA(i) != '"')
            return IdLength(i);
        int k = i + 1;
        while (input.LA(k) != '"' && input.LA(k) != CharStreamConstants.EndOfFile)
            k++;
        // The length counts both quotes, so "\"a b\"" gives 5; a doubled quote is not an escape,
        // and an unterminated quote gives 0.
        return input.LA(k) == '"' ? k - i + 1 : 0;
    }

    private int DigitsLength(int i, bool hex)
    {
        int n = 0;
        for (int ch; ((ch = input.LA(i + n)) >= '0' && ch <= '9') || (hex && ((ch >= 'a' && ch <= 'f') || (ch >= 'A' && ch <= 'F'))); n++) ;
        return n;
    }

    // '...' with '' for a quote
    private int StringLength(int i)
    {
        if (input.LA(i) != '\'')
            return 0;
        int k = i + 1;
        for (; ; k++)
        {
            if (input.LA(k) == CharStreamConstants.EndOfFile)
                return 0;
            // A quote followed by another quote is an escaped quote; for 'it''s' the scan skips
            // the pair and returns 7.
            if (input.LA(k) == '\'' && input.LA(k + 1) != '\'')
                return k - i + 1;
            if (input.LA(k) == '\'')
                k++;
        }
    }

    // a date literal: '#' a digit, a letter either case, anything else itself
    private int PatternLength(string pattern)
    {
        for (int k = 0; k < pattern.Length; k++)
        {
            int ch = input.LA(k + 1);
            // The ch >= 0 check keeps end of input from matching a pattern character.
            bool ok = pattern[k] == '#' ? ch >= '0' && ch <= '9'
                : ch >= 0 && char.ToUpperInvariant((char)ch) == char.ToUpperInvariant(pattern[k]);
            if (!ok)
                return 0;
        }
        // Either the whole pattern matched or 0 was returned, so there is never a partial length.
        return pattern.Length;
    }
}

}
