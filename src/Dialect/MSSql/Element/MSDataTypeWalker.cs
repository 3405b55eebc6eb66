/*
 * Maps a GSql data type to its SQL Server spelling. Five parser types get a dedicated name from
 * TokensText, and any other type uses TokensText.Get for its token type. The type's parameter text
 * is then appended.
 */
using System;
using System.Text;

using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.MSSql.Element {
    internal class MSDataTypeWalker : BaseTreeWalker {

        public static new void transformTree(BaseDialect dialect, GSqlCommonTree tree,
            StringBuilder buf) {

            DataTypeTree dtype = tree as DataTypeTree;

            // For a DataType of -1 or below, no type name is written, only the parameter text.
            if (dtype.DataType > -1) {
                string t = null;
                switch(dtype.DataType) {
                    case GSqlParser.K_BOOLEAN:
                        t = TokensText.Bit;
                        break;
                    case GSqlParser.K_BLOB:
                        t = TokensText.Image;
                        break;
                    case GSqlParser.K_CLOB:
                        t = TokensText.Text;
                        break;
                    case GSqlParser.K_NCLOB:
                        t = TokensText.NText;
                        break;
                    case GSqlParser.K_NUMBER:
                        t = TokensText.Decimal;
                        break;
                    // Types not listed above fall back to the text that TokensText.Get returns for
                    // their token type.
                    default:
                        t = TokensText.Get(dtype.DataType);
                        break;
                }
                
                buf.Append(t);
            }
            // ParamToString is appended in every case, directly after the name with no space.
            buf.Append(dtype.ParamToString());
        }
    }
}
