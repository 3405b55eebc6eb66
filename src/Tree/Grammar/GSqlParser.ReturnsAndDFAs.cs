/*
 * Holds the parser's per-rule result objects and the lookahead tables it uses to choose between
 * grammar alternatives, built on the ANTLR 3 C# runtime. Each *_return class carries the start and
 * stop tokens a rule matched, inherited from ParserRuleReturnScope, and the GSqlCommonTree built
 * for that span, exposed both typed and as object. Each DFA class encodes one prediction decision.
 * Its string constants are unpacked once per class by a static constructor into shared arrays, and
 * every instance points the DFA base-class fields at those arrays so the base class can walk them
 * when the parser asks it to predict. Two of the DFAs also take a special-state handler for states
 * marked in their special table.
 */
namespace  VALRELIO.Runtime.GSql.Tree.Grammar 
{
#pragma warning disable 168, 219
#pragma warning disable 162
using Antlr.Runtime;

public partial class GSqlParser : Parser
{
    public partial class assignUnit_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        /// <summary>
        /// Typed AST for the span this result covers. It works on the same backing field as the
        /// object-typed interface property below, so a tree set here is what generic tree code
        /// reads.
        /// </summary>
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        /// <summary>
        /// Explicit implementation for callers that only hold the non-generic IAstRuleReturnScope.
        /// It has no setter, so the tree can be replaced only through the typed property.
        /// </summary>
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Result type named after declareStatement. Unlike assignUnit_return it is not partial, so
    /// everything it adds to the base scope is declared in this block.
    /// </summary>
    public class declareStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        /// <summary>
        /// Starts as null and holds whatever was last assigned through Tree. Nothing here checks
        /// the value, so readers must allow for null.
        /// </summary>
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	// Plain read of the field; no tree is built or copied on access.
        	get { return _tree; }
        	// Replaces the stored tree by reference without any check, and a later assignment
        	// overwrites an earlier one.
        	set { _tree = value; }
        }
        /// <summary>
        /// Returns the same object as the typed getter, only statically typed as object.
        /// </summary>
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Same shape as every other *_return class here: start and stop tokens from the base plus one
    /// mutable tree slot. Only the type name differs, which gives each rule its own result type.
    /// </summary>
    public class variableDeclare_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// alterTableStatement is one of the statement alternatives listed in DFA7's Description.
    /// </summary>
    public class alterTableStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// The alterPart, addPart, dropPart, dropConstraint and dropColumn results below share this
    /// layout. Each can be read or filled independently, since none of them refers to another.
    /// </summary>
    public class alterPart_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class addPart_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dropPart_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dropConstraint_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dropColumn_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// createTableStatement, like createViewStatement and createIndexStatement further down, is
    /// among the alternatives DFA7 chooses between for a statement.
    /// </summary>
    public class createTableStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class columnDefination_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class columnConstraint_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class referenceOption_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class tableConstraint_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dataType_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class createIndexStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class indexColumnList_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class indexColumnItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class createViewStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class truncateStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dropIndexStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dropViewStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dropTableStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// updateStatement, insertStatement and deleteStatement each appear as separate alternatives in
    /// DFA7's Description.
    /// </summary>
    public class updateStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class updateItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class insertStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class columnList_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class valueList_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class valueItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class deleteStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Named after selectStatement, the first alternative in DFA7's Description, so it corresponds
    /// to alternative number 1 of that decision.
    /// </summary>
    public class selectStatement_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class querySpecification_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class selectClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class columnItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class fromClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class joinClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class joinType_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class tableItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class whereClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class groupClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class havingClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class orderClause_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class orderItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// searchCondition is used inside the second boolItem alternative, between K_LP and K_RP.
    /// Conditions can therefore nest one parenthesized level at a time.
    /// </summary>
    public class searchCondition_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Named after boolItem, whose two alternatives DFA101 separates. Both forms may start with
    /// K_NOT.
    /// </summary>
    public class boolItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// predicate is the body of the first boolItem alternative, following an optional K_NOT.
    /// </summary>
    public class predicate_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// expr appears in both CASE forms of valueFunc: after K_CASE in the first form and after
    /// K_ELSE in both.
    /// </summary>
    public class expr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class numExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Each pass of the loop decided by DFA113 consumes one multExpr after a K_PLUS or K_MINUS.
    /// </summary>
    public class multExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class unaryExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class numItem_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class numLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class valueAtom_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Named after valueFunc, whose twelve alternatives DFA132 chooses between.
    /// </summary>
    public class valueFunc_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// simpleWhen repeats one or more times in the first CASE form of valueFunc, after the expr
    /// being tested.
    /// </summary>
    public class simpleWhen_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// logicWhen repeats one or more times in the second CASE form of valueFunc, which has no expr
    /// directly after K_CASE.
    /// </summary>
    public class logicWhen_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class strExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class strFunc_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class strLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dateExpr_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dateFunc_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class dateLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    public class boolLiteral_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Holds the tree for a relational operator, in the same single tree slot as every other result
    /// here.
    /// </summary>
    public class relational_op_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

    /// <summary>
    /// Last of the rule result types; the DFA classes that follow are private, so only the parser
    /// itself can build them.
    /// </summary>
    public class tableID_return : ParserRuleReturnScope<IToken>, IAstRuleReturnScope<GSqlCommonTree>
    {
        GSqlCommonTree _tree;
        public GSqlCommonTree Tree
        {
        	get { return _tree; }
        	set { _tree = value; }
        }
        object IAstRuleReturnScope.Tree { get { return _tree; } }
    };

	#region DFA

	/// <summary>
	/// Decision 3 decides whether the loop in Description runs again, taking one or more K_SEMI
	/// tokens and then a statement, or stops. It has no special-state handler, so prediction relies
	/// on its packed tables alone.
	/// </summary>
	private class DFA3 : DFA
	{
		const string DFA3_eotS =
		    "\x04\uFFFF";
		/// <summary>
		/// Per-state target taken when the input is at end of file; a -1 entry gives the state no
		/// such move.
		/// </summary>
		const string DFA3_eofS =
		    "\u0002\u0002\u0002\uFFFF";
		/// <summary>
		/// Lowest token type covered by each state's transition row; a token below it cannot follow
		/// a row edge from that state.
		/// </summary>
		const string DFA3_minS =
		    "\u0002\u003B\u0002\uFFFF";
		/// <summary>
		/// Highest token type covered by each state's row. Together with the minimum it bounds the
		/// row index, which is the token type minus min: with a min of 10, token type 13 reads
		/// entry 3.
		/// </summary>
		const string DFA3_maxS =
		    "\u0001\u003B\u0001\u0081\u0002\uFFFF";
		/// <summary>
		/// For each state, the alternative it predicts when reached, or -1 for a state that must
		/// keep reading.
		/// </summary>
		const string DFA3_acceptS =
		    "\u0002\uFFFF\u0001\u0002\u0001\u0001";
		/// <summary>
		/// Per-state index into the special-state handler, with -1 where a state uses its ordinary
		/// row.
		/// </summary>
		const string DFA3_specialS =
		    "\x04\uFFFF}>";
		/// <summary>
		/// One packed row per state. The length of this array fixes the number of states, and an
		/// empty string yields a state with no token-type edges.
		/// </summary>
		static readonly string[] DFA3_transitionS;

		/// <summary>
		/// Unpacked tables, static so that every DFA3 instance shares one copy. Nothing in this
		/// class writes to them after the static constructor.
		/// </summary>
		static readonly short[] DFA3_eot;
		static readonly short[] DFA3_eof;
		static readonly char[] DFA3_min;
		static readonly char[] DFA3_max;
		static readonly short[] DFA3_accept;
		static readonly short[] DFA3_special;
		/// <summary>
		/// Jagged array in which row i is the unpacked transition string for state i. Its entries
		/// are target state numbers, or -1 for no edge.
		/// </summary>
		static readonly short[][] DFA3_transition;

		/// <summary>
		/// Runs once, before the first DFA3 is constructed. The row strings are assigned first so
		/// that numStates below can read their count.
		/// </summary>
		static DFA3()
		{
			DFA3_transitionS = new string[]
			    {
				"\x01\x01",
				"\u0001\u0001\u0001\u0003\u0005\uFFFF\u0002\u0003\u0002\uFFFF\u0001\u0003\u0002\uFFFF\u0001\u0003\u0006\uFFFF\u0001\u0003\u0003\uFFFF\u0001\u0003\u0001\uFFFF\u0001\u0003\u001F\uFFFF\u0002\u0003\u0001\uFFFF\u0001\u0003\u0002\uFFFF\u0001\u0003\u0004\uFFFF\u0001\u0003",
				"",
				""
			};
			DFA3_eot = DFA.UnpackEncodedString(DFA3_eotS);
			DFA3_eof = DFA.UnpackEncodedString(DFA3_eofS);
			// The bounds are unpacked to char arrays, matching the char-typed min and max fields
			// of the DFA base class they are assigned to.
			DFA3_min = DFA.UnpackEncodedStringToUnsignedChars(DFA3_minS);
			DFA3_max = DFA.UnpackEncodedStringToUnsignedChars(DFA3_maxS);
			DFA3_accept = DFA.UnpackEncodedString(DFA3_acceptS);
			DFA3_special = DFA.UnpackEncodedString(DFA3_specialS);
			// States are counted from the row array, not from the other tables. Each of those
			// tables must therefore cover at least as many states, because the base class indexes
			// them by the same state numbers.
			int numStates = DFA3_transitionS.Length;
			DFA3_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				// An empty row string unpacks to an empty array. A state with such a row can only
				// accept, take an eot or eof move, defer to a handler, or report no viable
				// alternative.
				DFA3_transition[i] = DFA.UnpackEncodedString(DFA3_transitionS[i]);
			}
		}

		/// <summary>
		/// Points the base-class fields at the shared static tables. The recognizer gives the base
		/// class access to the input and to error reporting while it predicts.
		/// </summary>
		public DFA3(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			// Decision number carried by prediction errors and debug events, so they can be traced
			// back to this decision.
			this.decisionNumber = 3;
			this.eot = DFA3_eot;
			this.eof = DFA3_eof;
			this.min = DFA3_min;
			this.max = DFA3_max;
			this.accept = DFA3_accept;
			this.special = DFA3_special;
			this.transition = DFA3_transition;
		}
		/// <summary>
		/// Text the base class uses to name this decision, for example in no-viable-alternative
		/// messages; it quotes the grammar fragment decided here.
		/// </summary>
		public override string Description { get { return "()* loopback of 137:35: ( ( K_SEMI )+ statement )*"; } }
		/// <summary>
		/// Empty override: when prediction finds no viable alternative, this hook adds no reporting
		/// of its own.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA7 : DFA
	{
		/// <summary>
		/// Tables for decision 7, the choice among the statement alternatives named in Description.
		/// They use the same packed format as DFA3's tables. The row array here has 20 entries, so
		/// this DFA has 20 states.
		/// </summary>
		const string DFA7_eotS =
		    "\x14\uFFFF";
		const string DFA7_eofS =
		    "\x14\uFFFF";
		const string DFA7_minS =
		    "\u0001\u003C\u0004\uFFFF\u0001\u003D\u0001\uFFFF\u0001\u003D\u000C\uFFFF";
		const string DFA7_maxS =
		    "\u0001\u0081\u0004\uFFFF\u0001\u0075\u0001\uFFFF\u0001\u0075\u000C\uFFFF";
		/// <summary>
		/// Accept values are alternative numbers in the order Description lists them, so an accept
		/// of 1 selects selectStatement and 17 selects renameStatement.
		/// </summary>
		const string DFA7_acceptS =
		    "\u0001\uFFFF\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0001\uFFFF\u0001\u0008\u0001\uFFFF\u0001\u000C\u0001\u000D\u0001\u000E\u0001\u000F\u0001\u0010\u0001\u0011\u0001\u0005\u0001\u0006\u0001\u0007\u0001\u0009\u0001\u000A\u0001\u000B";
		const string DFA7_specialS =
		    "\x14\uFFFF}>";
		/// <summary>
		/// Row 0 is where prediction begins, since the base class starts every prediction at state
		/// 0.
		/// </summary>
		static readonly string[] DFA7_transitionS;

		static readonly short[] DFA7_eot;
		static readonly short[] DFA7_eof;
		static readonly char[] DFA7_min;
		static readonly char[] DFA7_max;
		static readonly short[] DFA7_accept;
		static readonly short[] DFA7_special;
		static readonly short[][] DFA7_transition;

		/// <summary>
		/// Same one-time unpacking as DFA3's static constructor, applied to this decision's
		/// strings.
		/// </summary>
		static DFA7()
		{
			DFA7_transitionS = new string[]
			    {
				"\u0001\u000D\u0005\uFFFF\u0001\u000C\u0001\u000B\u0002\uFFFF\u0001\u000A\u0002\uFFFF\u0001\u0009\u0006\uFFFF\u0001\u0008\u0003\uFFFF\u0001\u0005\u0001\uFFFF\u0001\u0007\u001F\uFFFF\u0001\u0006\u0001\u0004\u0001\uFFFF\u0001\u0003\u0002\uFFFF\u0001\u0002\u0004\uFFFF\u0001\u0001",
				"",
				"",
				"",
				"",
				"\u0001\u000E\u0034\uFFFF\u0001\u0010\u0002\uFFFF\u0001\u000F",
				"",
				"\u0001\u0011\u001E\uFFFF\u0003\u0013\u0013\uFFFF\u0001\u0013\u0002\uFFFF\u0001\u0012",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};
			DFA7_eot = DFA.UnpackEncodedString(DFA7_eotS);
			DFA7_eof = DFA.UnpackEncodedString(DFA7_eofS);
			DFA7_min = DFA.UnpackEncodedStringToUnsignedChars(DFA7_minS);
			DFA7_max = DFA.UnpackEncodedStringToUnsignedChars(DFA7_maxS);
			DFA7_accept = DFA.UnpackEncodedString(DFA7_acceptS);
			DFA7_special = DFA.UnpackEncodedString(DFA7_specialS);
			int numStates = DFA7_transitionS.Length;
			DFA7_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA7_transition[i] = DFA.UnpackEncodedString(DFA7_transitionS[i]);
			}
		}

		/// <summary>
		/// Takes no handler parameter, so this decision is resolved from the tables alone.
		/// </summary>
		public DFA7(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 7;
			this.eot = DFA7_eot;
			this.eof = DFA7_eof;
			this.min = DFA7_min;
			this.max = DFA7_max;
			this.accept = DFA7_accept;
			this.special = DFA7_special;
			this.transition = DFA7_transition;
		}
		/// <summary>
		/// Lists seventeen alternatives, numbered 1 through 17 in the order written.
		/// </summary>
		public override string Description { get { return "244:1: statement : ( selectStatement | deleteStatement | insertStatement | updateStatement | dropTableStatement | dropViewStatement | dropIndexStatement | truncateStatement | createTableStatement | createViewStatement | createIndexStatement | alterTableStatement | assignmentStatement | conditionalStatement | whileStatement | breakStatement | renameStatement );"; } }
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Decision 101 picks between the two boolItem alternatives in Description. Both may begin with
	/// K_NOT, so when NOT is present the first token cannot settle the choice. The second
	/// alternative continues with K_LP and a nested searchCondition.
	/// </summary>
	private class DFA101 : DFA
	{
		const string DFA101_eotS =
		    "\u0064\uFFFF";
		const string DFA101_eofS =
		    "\u0064\uFFFF";
		const string DFA101_minS =
		    "\u0064\uFFFF";
		const string DFA101_maxS =
		    "\u0064\uFFFF";
		/// <summary>
		/// Accept values name the predicted alternative: 1 for the predicate form and 2 for the
		/// parenthesized searchCondition form, following their order in Description.
		/// </summary>
		const string DFA101_acceptS =
		    "\u0002\uFFFF\u0001\u0001\u0060\uFFFF\u0001\u0002";
		/// <summary>
		/// Marks the states whose next move comes from the handler given to the constructor rather
		/// than from a row.
		/// </summary>
		const string DFA101_specialS =
		    "\u0001\u0000\u0032\uFFFF\u0001\u0001\u0030\uFFFF";
		static readonly string[] DFA101_transitionS;

		static readonly short[] DFA101_eot;
		static readonly short[] DFA101_eof;
		static readonly char[] DFA101_min;
		static readonly char[] DFA101_max;
		static readonly short[] DFA101_accept;
		static readonly short[] DFA101_special;
		static readonly short[][] DFA101_transition;

		static DFA101()
		{
			// All 100 rows are empty strings, so the DFA has 100 states and none has a token-type
			// edge. That leaves the choice to the accept, eot, eof and special tables and to the
			// handler behind the last of these.
			DFA101_transitionS = new string[]
			    {
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};
			DFA101_eot = DFA.UnpackEncodedString(DFA101_eotS);
			DFA101_eof = DFA.UnpackEncodedString(DFA101_eofS);
			DFA101_min = DFA.UnpackEncodedStringToUnsignedChars(DFA101_minS);
			DFA101_max = DFA.UnpackEncodedStringToUnsignedChars(DFA101_maxS);
			DFA101_accept = DFA.UnpackEncodedString(DFA101_acceptS);
			DFA101_special = DFA.UnpackEncodedString(DFA101_specialS);
			int numStates = DFA101_transitionS.Length;
			DFA101_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA101_transition[i] = DFA.UnpackEncodedString(DFA101_transitionS[i]);
			}
		}

		/// <summary>
		/// Passes the handler to the DFA base class, which calls it for each state flagged in the
		/// special table, using that state's special index. Without a working handler, those states
		/// have no way forward.
		/// </summary>
		public DFA101(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// Distinguishes this decision's errors from those of the other table-driven decisions
			// in this parser.
			this.decisionNumber = 101;
			this.eot = DFA101_eot;
			this.eof = DFA101_eof;
			this.min = DFA101_min;
			this.max = DFA101_max;
			this.accept = DFA101_accept;
			this.special = DFA101_special;
			this.transition = DFA101_transition;
		}
		/// <summary>
		/// Named in no-viable-alternative reports for boolItem, the rule whose alternatives this
		/// decision separates.
		/// </summary>
		public override string Description { get { return "447:1: boolItem : ( ( K_NOT )? predicate | ( K_NOT )? K_LP searchCondition K_RP );"; } }
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Decision 113 decides, at each turn of the loop in Description, whether to take another
	/// K_PLUS or K_MINUS followed by a multExpr or to exit. Like DFA101 it has only empty rows, 138
	/// of them, and depends on the special-state handler passed to its constructor.
	/// </summary>
	private class DFA113 : DFA
	{
		const string DFA113_eotS =
		    "\u008A\uFFFF";
		const string DFA113_eofS =
		    "\u008A\uFFFF";
		const string DFA113_minS =
		    "\u008A\uFFFF";
		const string DFA113_maxS =
		    "\u008A\uFFFF";
		/// <summary>
		/// Alternative 1 continues the loop and alternative 2 leaves it, the usual numbering for an
		/// ANTLR ()* loopback decision.
		/// </summary>
		const string DFA113_acceptS =
		    "\u0001\uFFFF\u0001\u0002\u0087\uFFFF\u0001\u0001";
		/// <summary>
		/// Special-state index per state, read by the base class to decide which states are handed
		/// to the handler.
		/// </summary>
		const string DFA113_specialS =
		    "\u0001\u0000\u0089\uFFFF";
		static readonly string[] DFA113_transitionS;

		static readonly short[] DFA113_eot;
		static readonly short[] DFA113_eof;
		static readonly char[] DFA113_min;
		static readonly char[] DFA113_max;
		static readonly short[] DFA113_accept;
		static readonly short[] DFA113_special;
		static readonly short[][] DFA113_transition;

		/// <summary>
		/// Unpacks the tables once for all instances. With every row empty, the transition array
		/// ends up as 138 empty arrays.
		/// </summary>
		static DFA113()
		{
			DFA113_transitionS = new string[]
			    {
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};
			DFA113_eot = DFA.UnpackEncodedString(DFA113_eotS);
			DFA113_eof = DFA.UnpackEncodedString(DFA113_eofS);
			DFA113_min = DFA.UnpackEncodedStringToUnsignedChars(DFA113_minS);
			DFA113_max = DFA.UnpackEncodedStringToUnsignedChars(DFA113_maxS);
			DFA113_accept = DFA.UnpackEncodedString(DFA113_acceptS);
			DFA113_special = DFA.UnpackEncodedString(DFA113_specialS);
			int numStates = DFA113_transitionS.Length;
			DFA113_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA113_transition[i] = DFA.UnpackEncodedString(DFA113_transitionS[i]);
			}
		}

		/// <summary>
		/// Requires the handler for the same reason as DFA101: the empty rows cannot move
		/// prediction on by themselves.
		/// </summary>
		public DFA113(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 113;
			this.eot = DFA113_eot;
			this.eof = DFA113_eof;
			this.min = DFA113_min;
			this.max = DFA113_max;
			this.accept = DFA113_accept;
			this.special = DFA113_special;
			this.transition = DFA113_transition;
		}
		/// <summary>
		/// Reported for failures of this loop decision. Each iteration it describes consumes one
		/// operator and one multExpr.
		/// </summary>
		public override string Description { get { return "()* loopback of 482:18: ( ( K_PLUS | K_MINUS ) multExpr )*"; } }
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Decision 132 chooses which valueFunc alternative in Description applies. The two CASE forms
	/// both start with K_CASE, one followed by expr and simpleWhen, the other by logicWhen, so
	/// telling them apart needs lookahead beyond K_CASE. The remaining alternatives each begin with
	/// their own keyword.
	/// </summary>
	private class DFA132 : DFA
	{
		const string DFA132_eotS =
		    "\u000E\uFFFF";
		const string DFA132_eofS =
		    "\u000E\uFFFF";
		const string DFA132_minS =
		    "\u0001\u00BB\u0001\u0040\u000C\uFFFF";
		const string DFA132_maxS =
		    "\u0001\u00C6\u0001\u00F6\u000C\uFFFF";
		/// <summary>
		/// Accept states map to alternatives in Description's order. Values 1 and 2 are the two
		/// CASE forms, and 3 through 12 are the keyword forms from K_IIF to K_NEW_GUID.
		/// </summary>
		const string DFA132_acceptS =
		    "\u0002\uFFFF\u0001\u0003\u0001\u0004\u0001\u0005\u0001\u0006\u0001\u0007\u0001\u0008\u0001\u0009\u0001\u000A\u0001\u000B\u0001\u000C\u0001\u0001\u0001\u0002";
		/// <summary>
		/// The constructor below passes no handler, so this decision is driven by the rows and the
		/// other tables.
		/// </summary>
		const string DFA132_specialS =
		    "\u000E\uFFFF";
		static readonly string[] DFA132_transitionS;

		static readonly short[] DFA132_eot;
		static readonly short[] DFA132_eof;
		static readonly char[] DFA132_min;
		static readonly char[] DFA132_max;
		static readonly short[] DFA132_accept;
		static readonly short[] DFA132_special;
		static readonly short[][] DFA132_transition;

		static DFA132()
		{
			// Fourteen rows, one per state, of which only the first two are non-empty.
			DFA132_transitionS = new string[]
			    {
				"\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0001\u0005\u0001\u0006\u0001\u0007\u0001\u0008\u0001\u0009\u0001\uFFFF\u0001\u000A\u0001\u000B",
				"\u0001\u000C\u0009\uFFFF\u0002\u000C\u0006\uFFFF\u0001\u000C\u0004\uFFFF\u0001\u000C\u0009\uFFFF\u0001\u000C\u0005\uFFFF\u0002\u000C\u001F\uFFFF\u0002\u000C\u000F\uFFFF\u0001\u000C\u0004\uFFFF\u0002\u000C\u0001\uFFFF\u0023\u000C\u0001\uFFFF\u0002\u000C\u0001\u000D\u002F\u000C",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				""
			};
			DFA132_eot = DFA.UnpackEncodedString(DFA132_eotS);
			DFA132_eof = DFA.UnpackEncodedString(DFA132_eofS);
			DFA132_min = DFA.UnpackEncodedStringToUnsignedChars(DFA132_minS);
			DFA132_max = DFA.UnpackEncodedStringToUnsignedChars(DFA132_maxS);
			DFA132_accept = DFA.UnpackEncodedString(DFA132_acceptS);
			DFA132_special = DFA.UnpackEncodedString(DFA132_specialS);
			int numStates = DFA132_transitionS.Length;
			DFA132_transition = new short[numStates][];
			for (int i = 0; i < numStates; i++)
			{
				DFA132_transition[i] = DFA.UnpackEncodedString(DFA132_transitionS[i]);
			}
		}

		/// <summary>
		/// Table-only constructor, as for DFA3 and DFA7.
		/// </summary>
		public DFA132(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 132;
			this.eot = DFA132_eot;
			this.eof = DFA132_eof;
			this.min = DFA132_min;
			this.max = DFA132_max;
			this.accept = DFA132_accept;
			this.special = DFA132_special;
			this.transition = DFA132_transition;
		}
		/// <summary>
		/// Names the decision in error reports. Alternatives after the two CASE forms are shortened
		/// to their leading keyword followed by "...".
		/// </summary>
		public override string Description { get { return "valueFunc : ( K_CASE expr ( simpleWhen )+ ( K_ELSE ( K_NULL | expr ) )? K_END | K_CASE ( logicWhen )+ ( K_ELSE ( K_NULL | expr ) )? K_END | K_IIF ... | K_TO_CHAR ... | K_TO_NUMBER ... | K_TO_DATE ... | K_NULLIF ... | K_ISNULL ... | K_EXISTSTABLE ... | K_ROW_NUMBER ... | K_EXISTS_OBJECT ... | K_NEW_GUID ... );"; } }
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	#endregion

}
}
