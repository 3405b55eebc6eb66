/*
 * Turns a GSql text into native SQL text in two stages. The ANTLR-generated lexer and parser build
 * a GSqlCommonTree. The tree is then walked by looking up each node's token type in a static table
 * of TransformFunction delegates; every walker appends its fragment to one shared StringBuilder
 * and calls back into ToNativeSnippet for its child nodes. Derived dialects change the output by
 * overriding the virtual hooks here: the walker table, the parameter-name delegates, temp-table
 * handling and the LIKE escape characters. The user-parameter list lives in an instance field that
 * each translation resets, so it only reflects the most recent call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.Common;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Grammar;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Exception;
using VALRELIO.Runtime.GSql.Dialect.GSql;

namespace VALRELIO.Runtime.GSql.Dialect
{
    /// <summary>
    /// Base for concrete dialects. It keeps the whole parse-and-walk pipeline, and subclasses
    /// replace only the virtual members whose native SQL differs.
    /// </summary>
    public abstract class BaseDialect : IDialect
    {         

        #region Fields

        /// <summary>
        /// Collected user parameters for the current translation. It is replaced on every
        /// TranslateGSql call: a new empty list when collecting, otherwise null.
        /// </summary>
        internal protected List<string> _userParams;
        /// <summary>
        /// Static, so one dispatch table is shared by every dialect instance. Subclasses that need
        /// different walkers must override TokenWalkerMap rather than change this array, because a
        /// change here would affect all dialects.
        /// </summary>
        internal protected static TransformFunction[] _tokenWalkerMap;
        /// <summary>
        /// Empty by default, so the base dialect adds no extra LIKE escape characters. The same
        /// static array instance is returned to every caller.
        /// </summary>
        private static readonly char[] _likeExpressionEscapeChars = { };

        #endregion

        #region IDialect Membmers

        /// <summary>
        /// Exposes the list from the last translation. It is null if that translation did not
        /// collect parameters.
        /// </summary>
        internal List<string> Parameters { get { return _userParams; } }

        /// <summary>
        /// Plain translation without parameter collection. Afterwards _userParams is null.
        /// </summary>
        public virtual string TranslateGSql(string sqlGroup)
        {
            return this.TranslateGSql(sqlGroup, false);
        }

        /// <summary>
        /// Translates with collection turned on, then hands out the list the call just created. It
        /// holds whatever was added to _userParams while the tree was walked.
        /// </summary>
        public virtual string TranslateGSql(string sqlGroup, out List<string> parameters)
        {
            string translatedCommand = this.TranslateGSql(sqlGroup, true);
            parameters = _userParams;
            return translatedCommand;
        }

        /// <summary>
        /// Core translation. It resets the parameter list, handles null and blank input, parses,
        /// then walks the tree into a buffer. A null input returns null, and input of only
        /// whitespace returns an empty string without parsing. Parse errors surface as exceptions
        /// from ParseGSql.
        /// </summary>
        internal protected virtual string TranslateGSql(string sqlGroup, bool collectUserParams)
        {
            // The reset must happen before the early returns, so that even null or blank input
            // leaves no parameters from an earlier call in the field.
            if (collectUserParams)
            {
                _userParams = new List<string>();                
            }
            else
            {
                _userParams = null;
            }

            if (sqlGroup == null)
            {
                return null;
            }
            // Trim removes all whitespace, so input such as "   " counts as empty and never
            // reaches the parser.
            if (sqlGroup.Trim().Length < 1)
            {
                return "";
            }

            GSqlCommonTree subTree = null;
            // Throws instead of returning null when the lexer or parser reports any error.
            subTree = ParseGSql(sqlGroup);

            if (subTree != null)
            {
                // Starts the buffer at 1.2 times the input length, because the native text is
                // usually about the input size or a little larger. For example, 100 input
                // characters give an initial capacity of 120. Convert.ToInt32 rounds the product
                // to the nearest integer.
                StringBuilder sb = new StringBuilder(Convert.ToInt32(sqlGroup.Length * 1.2));
                // Recursive walk from the root. Every walker appends into this same buffer, so the
                // order of the calls decides the order of the text.
                ToNativeSnippet(subTree, sb);
                string nativeSql = sb.ToString();                
                return nativeSql;
            }
            return null;
        }

        /// <summary>
        /// Central dispatch for the walk. It reads the node's token type, picks the delegate at
        /// that index and runs it with this dialect, so nested walkers keep using the same dialect
        /// and its overrides.
        /// </summary>
        internal protected virtual void ToNativeSnippet(GSqlCommonTree subTree, StringBuilder buf)
        {
            TransformFunction fun;
            Antlr.Runtime.IToken tok = subTree.Token;
            // Goes through the virtual property rather than the static field, so a subclass's
            // replacement table takes effect for every node, nested ones included. A token type
            // outside the array's bounds throws IndexOutOfRangeException.
            fun = this.TokenWalkerMap[tok.Type];
            fun(this, subTree, buf);
        }

        /// <summary>
        /// Static and shared by all dialects. It runs the GSqlLexer and GSqlParser over the string
        /// and returns the root tree, or throws GSqlParserErrorException.
        /// </summary>
        internal protected static GSqlCommonTree ParseGSql(string sqlGroup)
        {
            // A single list is given to both the lexer and the parser, so lexical and syntax
            // errors are reported together.
            List<GSqlParseException> errorCollections = new List<GSqlParseException>();
            GSqlCommonTree treeA = null;
            
            try
            {
                //进行词法和语法分析
                Antlr.Runtime.ICharStream input = new Antlr.Runtime.ANTLRStringStream(sqlGroup);
                GSqlLexer lexer = new GSqlLexer(input);
                lexer.SetErrorList(errorCollections);
                Antlr.Runtime.ITokenStream tokenStream = new Antlr.Runtime.CommonTokenStream(lexer);
                GSqlParser parser = new GSqlParser(tokenStream);
                parser.SetErrorList(errorCollections);
                
                // Set before BeginParse so that the parser builds nodes through this adaptor. The
                // later cast of ret.Tree to GSqlCommonTree depends on that.
                parser.TreeAdaptor = new GSqlTreeAdaptor();
                GSqlParser.beginParse_return ret = parser.BeginParse();

                // Any recorded error aborts the parse, even if the parser still produced a tree.
                if (errorCollections.Count > 0)
                {
                    throw GSqlParserErrorException.displayErrors(errorCollections);
                }

                if (ret != null && ret.Tree != null)
                {
                    treeA = (GSqlCommonTree)ret.Tree;
                }
                else
                {
                    // A missing tree with no recorded errors is still treated as a failure, and
                    // the exception is built from a null list.
                    throw GSqlParserErrorException.displayErrors(null);
                }
                
            }
            catch (GSqlParserErrorException gsee)
            {
                throw gsee;
            }
            catch (System.Exception e)
            {
                throw e;
            }
            return treeA;
        }

        /// <summary>
        /// Writes only the translated text to the command, using the non-collecting overload, so
        /// _userParams is null afterwards. A null gsql sets CommandText to null, and blank gsql
        /// sets it to an empty string.
        /// </summary>
        internal protected virtual void ParseSetCommandTextAndParam(DbCommand cmd, string gsql)
        {            
            string translatedSql = this.TranslateGSql(gsql);
            cmd.CommandText = translatedSql;            
           
        }

        

        #endregion        
      
        #region Gsql tranlatorMap 

        /// <summary>
        /// Hook for subclasses that need a different walker table. ToNativeSnippet always reads
        /// through this property.
        /// </summary>
        internal virtual TransformFunction[] TokenWalkerMap
        {
            get { return _tokenWalkerMap; }
        }

        /// <summary>
        /// Builds the shared dispatch table once per AppDomain, before first use. Every slot first
        /// gets the generic GSqlCommonWalker, then selected token types are pointed at specialised
        /// walkers.
        /// </summary>
        static BaseDialect()
        {
            // One slot per token type index, 0x109 (265) entries. Token types at or above this
            // size have no slot.
            _tokenWalkerMap = new TransformFunction[0x109];
            for (int i = 0; i < _tokenWalkerMap.Length; i++)
            {
                // Filling every slot first means any token type without a specialised walker still
                // resolves to a delegate instead of null.
                _tokenWalkerMap[i] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.GSqlCommonWalker.transformTree);
            }
            // From here on, each index is a token type value from the grammar. Placing a walker at
            // the wrong index would send that kind of node to the wrong transformation.
            _tokenWalkerMap[4] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.BatchGSqlWalker.transformTree);
            _tokenWalkerMap[15] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.CreateIndexStmtWalker.transformTree);
            _tokenWalkerMap[13] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.CreateTableStmtWalker.transformTree);
            _tokenWalkerMap[14] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.CreateViewStmtWalker.transformTree);
            _tokenWalkerMap[9] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.DeleteStmtWalker.transformTree);
            _tokenWalkerMap[12] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.DropIndexStmtWalker.transformTree);
            _tokenWalkerMap[10] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.DropTableStmtWalker.transformTree);
            _tokenWalkerMap[11] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.DropViewStmtWalker.transformTree);
            _tokenWalkerMap[8] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.InsertStmtWalker.transformTree);
            _tokenWalkerMap[5] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.SelectStmtWalker.transformTree);
            _tokenWalkerMap[17] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.TruncateStmtWalker.transformTree);
            _tokenWalkerMap[6] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.UpdateStmtWalker.transformTree);
            _tokenWalkerMap[125] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Clause.FromClauseWalker.transformTree);
            _tokenWalkerMap[143] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Clause.GroupClauseWalker.transformTree);
            _tokenWalkerMap[145] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Clause.HavingClauseWalker.transformTree);
            _tokenWalkerMap[146] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Clause.OrderClauseWalker.transformTree);
            _tokenWalkerMap[19] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Clause.QuerySpecificationWalker.transformTree);
            _tokenWalkerMap[129] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Clause.SelectClauseWalker.transformTree);
            _tokenWalkerMap[120] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Clause.WhereClauseWalker.transformTree);
            _tokenWalkerMap[32] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Expression.ExpressionWalker.transformTree);
            _tokenWalkerMap[45] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Expression.FunctionWalker.transformTree);
            _tokenWalkerMap[27] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateBetweenWalker.transformTree);
            _tokenWalkerMap[31] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateExistsWalker.transformTree);
            _tokenWalkerMap[28] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateInSubqueryWalker.transformTree);
            _tokenWalkerMap[29] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateInValuesWalker.transformTree);
            _tokenWalkerMap[30] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateIsNullWalker.transformTree);
            _tokenWalkerMap[26] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateLikeWalker.transformTree);
            _tokenWalkerMap[25] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateQueryRelationalWalker.transformTree);
            _tokenWalkerMap[24] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Predicate.PredicateRelationalWalker.transformTree);
            _tokenWalkerMap[23] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.BoolItemWalker.transformTree);
            _tokenWalkerMap[39] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.ColumnConstraintWalker.transformTree);
            _tokenWalkerMap[38] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.ColumnDefinationWalker.transformTree);            
            _tokenWalkerMap[21] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.ColumnItemExprWalker.transformTree);
            _tokenWalkerMap[34] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.ColumnListWalker.transformTree);
            _tokenWalkerMap[35] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.DataTypeWalker.transformTree);
            _tokenWalkerMap[41] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Expression.DateLiteralWalker.transformTree);            
            _tokenWalkerMap[43] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Expression.StringLiteralWalker.transformTree);
            _tokenWalkerMap[42] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Expression.NumberLiteralWalker.transformTree);
            _tokenWalkerMap[44] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Expression.ValueAtomWalker.transformTree);
            _tokenWalkerMap[37] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.IndexColumnItemWalker.transformTree);
            _tokenWalkerMap[36] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.IndexColumnListWalker.transformTree);            
            _tokenWalkerMap[140] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.JoinTypeWalker.transformTree);
            
            _tokenWalkerMap[22] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.OrderItemWalker.transformTree);

            _tokenWalkerMap[33] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.SearchConditionWalker.transformTree);
            
            _tokenWalkerMap[40] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.TableConstraintWalker.transformTree);
            
            _tokenWalkerMap[20] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.TableItemWalker.transformTree);
            
            _tokenWalkerMap[7] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.UpdateItemWalker.transformTree);

            _tokenWalkerMap[123] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.ValueListWalker.transformTree);

            
            
            _tokenWalkerMap[16] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.AlterTableStmtWalker.transformTree);
            _tokenWalkerMap[47] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.AlterColumnPartWalker.transformTree);
            _tokenWalkerMap[48] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.AlterAddPartWalker.transformTree);
            _tokenWalkerMap[49] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Element.AlterDropPartWalker.transformTree);

            _tokenWalkerMap[50] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.DeclareStmtWalker.transformTree);
            _tokenWalkerMap[51] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.AssignmentStmtWalker.transformTree);
            _tokenWalkerMap[52] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.ConditionalStmtWalker.transformTree);
            _tokenWalkerMap[53] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.WhileStmtWalker.transformTree);
            _tokenWalkerMap[55] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.StatementBlockWalker.transformTree);
            _tokenWalkerMap[54] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.BreakStmtWalker.transformTree);
            _tokenWalkerMap[56] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.AssignmentUnitWalker.transformTree);
            _tokenWalkerMap[57] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Expression.BoolLiteralWalker.transformTree);            
            _tokenWalkerMap[58] = new TransformFunction(VALRELIO.Runtime.GSql.Dialect.GSql.Statement.RenameStmtWalker.transformTree);                         
                        
        }

        /// <summary>
        /// Virtual hook that supplies the delegate used to transform parameter names. The base
        /// dialect uses ValueAtomWalker's implementation.
        /// </summary>
        internal protected virtual TransformParamName GetTransformParamNameFunc()
        {
            return VALRELIO.Runtime.GSql.Dialect.GSql.Expression.ValueAtomWalker.TransformParamName;
        }

        /// <summary>
        /// Virtual hook that supplies the delegate for command user parameter names. By default it
        /// also comes from ValueAtomWalker.
        /// </summary>
        internal protected virtual TransformCommandUserParamName GetTransformCommandUserParamNameFunc()
        {
            return VALRELIO.Runtime.GSql.Dialect.GSql.Expression.ValueAtomWalker.TransformCommandUserParamName;
        }



        #endregion

        #region Virtual Methods 
   
        /// <summary>
        /// A name counts as a temporary table only when its first character is '#'. For example,
        /// "#orders" returns true, while "orders", null and the empty string return false.
        /// </summary>
        internal protected virtual bool IsTempTableName(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                return false;
            }

            if (tableName.ElementAt(0) == '#')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Identity by default. Subclasses can rewrite temp-table names; ColumnItemExprWalker
        /// passes table-asterisk text through this method.
        /// </summary>
        internal protected virtual string PreDealTempTableName(string tableName)
        {
            return tableName;
        }

        #endregion       

        #region IDialect Members

        /// <summary>
        /// Extra characters a dialect needs escaped in LIKE patterns. The base dialect returns the
        /// shared empty array.
        /// </summary>
        public virtual char[] LikeExpressionAdditionalEscapeChars
        {
            get
            {
                return _likeExpressionEscapeChars;
            }
        }

        #endregion

        /// <summary>
        /// Returns the first substring of the message that starts with "FK_", or string.Empty when
        /// there is none.
        /// </summary>
        public virtual string ParseFKNameFormExceptionMessage(string message)
        {
            // Matches "FK_" followed by any run of word characters (letters, digits, underscore).
            // For example, "conflict with FK_Order_Item. Statement" yields "FK_Order_Item",
            // because the match stops at the dot.
            Regex reg = new Regex(@"FK_\w*");
            Match mat = reg.Match(message);
            string val = string.Empty;
            if (mat.Success) { val = mat.Value; }
            return val;
        }
    }
}
