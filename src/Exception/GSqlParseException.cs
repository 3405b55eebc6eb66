/*
 * Turns ANTLR recognition errors into readable parse errors with Chinese-language messages.
 * WrapRecognitionError builds a position header and a message chosen by the exception's concrete
 * type, and keeps the original error as the inner exception. The private constructor makes that
 * the only way to attach one. Expected tokens are named from the caller's tokenNames array, and
 * token text is quoted with control characters escaped so each message fits on one line.
 */
using System;
using Antlr.Runtime;
using System.Text.RegularExpressions;

namespace VALRELIO.Runtime.GSql.Exception
{
    public class GSqlParseException : GSqlException
    {
        public GSqlParseException(string message) : base(message)
        {

        }

        private GSqlParseException(string message, RecognitionException innerException) : base(message, innerException)
        {

        }

        /// <summary>
        /// tokenNames is indexed by token type and may be null, in which case expected tokens print
        /// as "'.UNKNOWN.'".
        /// </summary>
        public static GSqlParseException WrapRecognitionError(string[] tokenNames, RecognitionException e)
        {
            string hdr = GetErrorHeader(e);
            string msg = GetErrorMessage(e, tokenNames);
            return new GSqlParseException(hdr + msg, e);
        }

        private static string GetErrorHeader(RecognitionException e)
        {

            return "第" + e.Line + "行 " + "第"  + (e.CharPositionInLine + 1) + "列：" ; 
        }

        private static string GetErrorMessage(RecognitionException e, string[] tokenNames)
        {

            // The runtime's own message is kept for recognition errors that match none of the
            // branches below.
            string msg = e.Message;

            // The unwanted-token and missing-token cases are tested before the mismatched-token
            // case, which is their base class in the ANTLR runtime, so they keep their own
            // wording.
            if (e is UnwantedTokenException)
            {
                UnwantedTokenException ute = (UnwantedTokenException)e;
                string tokenName = "<unknown>";
                // Each branch resolves the expected token the same way. The end-of-file type is
                // named "EndOfFile", any other type is looked up in tokenNames, and a null table
                // yields "'.UNKNOWN.'".
                if (ute.Expecting == TokenTypes.EndOfFile)
                {
                    tokenName = "EndOfFile";
                }
                else if(tokenNames != null)
                {
                    tokenName = tokenNames[ute.Expecting];
                }
                else
                {
                    tokenName = "'.UNKNOWN.'";
                }


                msg = " 非预期的输入标记" + GetTokenErrorDisplay(ute.UnexpectedToken) +
                    "，预期的标记为" + tokenName;
            }
            else if (e is MissingTokenException)
            {
                MissingTokenException mte = (MissingTokenException)e;
                string tokenName = "<unknown>";
                if (mte.Expecting == TokenTypes.EndOfFile)
                {
                    tokenName = "EndOfFile";
                }
                else if(tokenNames != null)
                {
                    tokenName = tokenNames[mte.Expecting];
                }
                else
                {
                    tokenName = "'.UNKNOWN.'";
                }
                // For a missing token, the reported position is the token found where the expected
                // one was absent.
                msg = " 在" + GetTokenErrorDisplay(e.Token) + "，未找到预期的标记" + tokenName;
            }
            else if (e is MismatchedTokenException)
            {
                MismatchedTokenException mte = (MismatchedTokenException)e;
                string tokenName = "<unknown>";
                if (mte.Expecting == TokenTypes.EndOfFile)
                {
                    tokenName = "EndOfFile";
                }
                else if(tokenNames != null)
                {
                    tokenName = tokenNames[mte.Expecting];
                }
                else
                {
                    tokenName = "'.UNKNOWN.'";
                }
                msg = " 不匹配的输入标记" + GetTokenErrorDisplay(e.Token) +
                    "，预期的标记为" + tokenName;
            }
            else if (e is MismatchedTreeNodeException)
            {
                MismatchedTreeNodeException mtne = (MismatchedTreeNodeException)e;
                string tokenName = "<unknown>";
                if (mtne.Expecting == TokenTypes.EndOfFile)
                {
                    tokenName = "EndOfFile";
                }
                else if(tokenNames != null)
                {
                    tokenName = tokenNames[mtne.Expecting];
                }
                else
                {
                    tokenName = "'.UNKNOWN.'";
                }
                // Tree-node errors show the node's ToString, or nothing when there is no node.
                string node = e.Node == null ? string.Empty : (e.Node.ToString() ?? string.Empty);
                msg = " 不匹配的树节点" + node +
                    "，预期的标记为" + tokenName;

            }
            else if (e is NoViableAltException)
            {
                msg = " 在输入位置" + GetTokenErrorDisplay(e.Token) +
                    "，没有有效的标记";
            }
            else if (e is EarlyExitException)
            {
                msg = " 在输入位置" + GetTokenErrorDisplay(e.Token) +
                    "，要求一个或多个循环标记，但未能匹配任何有效标记";
            }
            else if (e is MismatchedSetException)
            {
                MismatchedSetException mse = (MismatchedSetException)e;
                // For set mismatches, Expecting is printed through its own string conversion
                // rather than through tokenNames.
                msg = " 不匹配的输入标记集" + GetTokenErrorDisplay(e.Token) +
                    "，预期的标记集为" + mse.Expecting;
            }
            else if (e is MismatchedNotSetException)
            {
                MismatchedNotSetException mnse = (MismatchedNotSetException)e;
                msg = " 不匹配的输入Not标记集" + GetTokenErrorDisplay(e.Token) +
                    "，预期的标记集为" + mnse.Expecting;
            }
            else if (e is FailedPredicateException)
            {
                FailedPredicateException fpe = (FailedPredicateException)e;
                // A failed predicate reports the rule name and the predicate text in ANTLR's
                // "{...}?" form.
                msg = " 规则名称：" + fpe.RuleName + "，失败的谓词：{" + fpe.PredicateText + "}?";
            }

            return msg;
        }

        /// <summary>
        /// Quotes a token for use in a message. A null token, or a token with no text, gets a
        /// placeholder instead: "&lt;EOF&gt;" at end of input, otherwise the numeric type in angle
        /// brackets, such as "&lt;42&gt;".
        /// </summary>
        private static string GetTokenErrorDisplay(IToken t)
        {
            if (t == null)
            {
                return "'e.Token=null'";
            }

            string s = t.Text;
            if (s == null)
            {
                if (t.Type == TokenTypes.EndOfFile)
                {
                    s = "<EOF>";
                }
                else
                {
                    s = "<" + t.Type + ">";
                }
            }
            // Newlines, carriage returns and tabs are replaced with escaped text so the token
            // cannot split the message over several lines.
            s = Regex.Replace(s, "\n", "\\\\n");
            s = Regex.Replace(s, "\r", "\\\\r");
            s = Regex.Replace(s, "\t", "\\\\t");
            return "'" + s + "'";
        }
    }
}
