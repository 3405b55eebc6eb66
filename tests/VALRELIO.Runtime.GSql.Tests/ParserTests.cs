/*
 * Parses GSql into typed tree nodes and checks their shape. Parse connects the lexer and the
 * parser to one shared error list, installs GSqlTreeAdaptor and starts at BeginParse. Batch adds
 * checks that the root is a BatchGSqlTree and that no errors were recorded, and Single adds a
 * check for exactly one statement of the requested type. Text flattens an expression subtree into
 * compact text for comparison. The last test checks that a syntax error is still reported with its
 * position while parsing goes on and leaves an error node in the tree.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Exception;
using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Grammar;
using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Predicate;
using VALRELIO.Runtime.GSql.Tree.Statement;
using Xunit;

namespace VALRELIO.Runtime.GSql.Tests
{
    public class ParserTests
    {
        // as BaseDialect.ParseGSql drives the lexer and the parser
        private static GSqlCommonTree Parse(string gsql, List<GSqlParseException> errors)
        {
            GSqlLexer lexer = new GSqlLexer(new ANTLRStringStream(gsql));
            // Lexer and parser share the same list, so errors from both stages end up together in
            // their order of occurrence.
            lexer.SetErrorList(errors);
            GSqlParser parser = new GSqlParser(new CommonTokenStream(lexer));
            parser.SetErrorList(errors);
            // The adaptor creates each node as parsing goes, so it has to be set before
            // BeginParse; the type checks in these tests depend on the node classes it produces.
            parser.TreeAdaptor = new GSqlTreeAdaptor();
            return parser.BeginParse().Tree;
        }

        private static BatchGSqlTree Batch(string gsql)
        {
            var errors = new List<GSqlParseException>();
            var batch = Assert.IsType<BatchGSqlTree>(Parse(gsql, errors));
            // Comparing the message texts to empty makes a failure show the messages themselves.
            Assert.Empty(errors.Select(e => e.Message));
            return batch;
        }

        private static T Single<T>(string gsql)
        {
            BatchGSqlTree batch = Batch(gsql);
            Assert.Equal(1, batch.StatementCount());
            return Assert.IsType<T>(batch.GetStatement(0));
        }

        // an expression as ExpressionWalker prints it: its children one after another, leaves by token
        private static string Text(GSqlCommonTree tree)
        {
            // Literal nodes give their token text. Expression and nil nodes concatenate their
            // children without separators, so "(a + b) * -c" reads "(a+b)*-c". Anything else falls
            // back to ToString, which is why a sub-select reads as SELECTSTMT.
            if (tree is NumberLiteralTree n) return n.Literal.Text;
            if (tree is ValueAtomTree v) return v.Literal.Text;
            if (tree is StringLiteralTree s) return s.Literal.Text;
            if (tree is ExpressionTree || tree.IsNil)
                return string.Concat(Enumerable.Range(0, tree.ChildCount).Select(i => Text((GSqlCommonTree)tree.GetChild(i))));
            return tree.ToString();
        }

        [Fact]
        public void SelectReadsJoinsWhereGroupHavingUnionOrderTopNolockForUpdateAndSubSelect()
        {
            var select = Single<SelectStmtTree>(
                "select distinct top 10 a.x as y, count(*) from t1 a inner join t2 b on a.id = b.id " +
                "left outer join (select id from t3) c on c.id = a.id where a.x > 1 and (b.y < 0 or b.y > 9) and not (a.x + 1) > 2 " +
                "group by a.x having count(*) > 2 union all select u, v from w with (nolock) order by 1 desc for update");

            Assert.True(select.HasForUpdate);
            // The union makes two query specifications, while ORDER BY and FOR UPDATE belong to
            // the statement as a whole.
            Assert.Equal(2, select.GetQuerySpecificationCount());
            OrderItemTree order = select.GetOrderClause().GetItem(0);
            Assert.Equal(GSqlParser.K_DESC, order.SortType);
            Assert.Equal("1", Text(order.Expr));

            QuerySpecificationTree first = select.GetQuerySpecification(0);
            SelectClauseTree columns = first.GetSelectClause();
            // AllToken holds DISTINCT and RowCount holds the TOP expression.
            Assert.Equal(GSqlParser.K_DISTINCT, columns.AllToken.Type);
            Assert.Equal("10", Text(columns.RowCount));
            Assert.Equal(2, columns.GetItemCount());
            Assert.Equal("y", columns.GetColumnItem(0).ColumnAlias.Text);
            // A column item wraps an expression, which wraps the function node, hence the two
            // GetChild steps.
            Assert.IsType<FunctionTree>(columns.GetColumnItem(1).GetChild(0).GetChild(0));

            FromClauseTree from = first.GetFromClause();
            Assert.Equal("t1", from.GetFirstTableItem().Name);
            Assert.Equal("a", from.GetFirstTableItem().Alias);
            // Join items are numbered 1 and 2 here, after the first table item.
            JoinTypeTree inner = from.GetJoinTableItem(1), left = from.GetJoinTableItem(2);
            Assert.True(inner.HasInner);
            Assert.Equal("t2", inner.GetTableItem().Name);
            Assert.True(left.HasLeft && left.HasOuter);
            Assert.True(left.GetTableItem().HasSubQuery);
            Assert.Equal("t3", left.GetTableItem().GetSubQuery().GetQuerySpecification(0).GetFromClause().GetFirstTableItem().Name);
            Assert.Equal(1, left.GetSearchCondition().GetBoolItemCount());

            var where = (PredicateRelationalTree)first.GetWhereClause().GetSearchCondition().GetBoolItem(0).GetPredicate();
            Assert.Equal("a.x", Text(where.LeftExpr));
            Assert.Equal(GSqlParser.K_GREAT, where.RelationalOperator);
            Assert.Equal("1", Text(where.RightExpr));
            // a bracket opens a nested condition, or an expression when a predicate follows it
            BoolItemTree nested = first.GetWhereClause().GetSearchCondition().GetBoolItem(1);
            Assert.Equal(2, nested.GetSearchCondition().GetBoolItemCount());
            // Here the bracket opens an expression because "> 2" follows it; the NOT is kept as a
            // flag on the bool item.
            BoolItemTree negated = first.GetWhereClause().GetSearchCondition().GetBoolItem(2);
            Assert.True(negated.HasNot);
            Assert.Equal("(a.x+1)", Text(((PredicateRelationalTree)negated.GetPredicate()).LeftExpr));
            Assert.Equal("a.x", Text(first.GetGroupClause().GetItem(0)));
            Assert.IsType<PredicateRelationalTree>(first.GetHavingClause().GetSearchCondition().GetBoolItem(0).GetPredicate());

            QuerySpecificationTree second = select.GetQuerySpecification(1);
            // Only the second query carries the UNION ALL prefix, and the NOLOCK hint is kept on
            // its table item.
            Assert.True(second.HasPrefixUnion && second.HasPrefixAll);
            Assert.True(second.GetFromClause().GetFirstTableItem().HasNolock);
        }

        [Fact]
        public void InsertTakesValuesOrSelect()
        {
            var values = Single<InsertStmtTree>("insert into t (a, b) values (1, null)");
            Assert.True(values.HasInto);
            Assert.Equal("t", values.TableName.Text);
            Assert.Equal(new[] { "a", "b" }, Enumerable.Range(0, 2).Select(i => values.GetColumnList().GetColumnItem(i).Text));
            Assert.Equal(2, values.GetValueList().GetValueItemCount());
            Assert.Equal("1", Text((GSqlCommonTree)values.GetValueList().GetValueItem(0)));

            // Without INTO and with a select in place of VALUES, the value list is null and the
            // rows come from the sub-query.
            var select = Single<InsertStmtTree>("insert t select a from u");
            Assert.False(select.HasInto);
            Assert.Null(select.GetValueList());
            Assert.Equal("u", select.GetSubQuery().GetQuerySpecification(0).GetFromClause().GetFirstTableItem().Name);
        }

        [Fact]
        public void UpdateAndDeleteReadTableItemsAndCondition()
        {
            var update = Single<UpdateStmtTree>("update t set a = a + 1, b = null where c = :p");
            Assert.Equal("t", update.TableName.Text);
            Assert.Equal(2, update.GetUpdateItemCount());
            Assert.Equal("a", update.GetUpdateItem(0).ColumnName);
            Assert.Equal("a+1", Text(update.GetUpdateItem(0).GetValueItem()));
            // A NULL value stays a bare K_NULL node rather than an expression.
            Assert.Equal(GSqlParser.K_NULL, update.GetUpdateItem(1).GetValueItem().Type);
            var param = (PredicateRelationalTree)update.GetSearchCondition().GetBoolItem(0).GetPredicate();
            Assert.Equal(":p", Text(param.RightExpr));

            var delete = Single<DeleteStmtTree>("delete from t where a = 1");
            Assert.True(delete.HasFrom);
            Assert.Equal("t", delete.TableName.Text);
            Assert.Equal(1, delete.GetSearchCondition().GetBoolItemCount());
        }

        [Fact]
        public void CreateTableReadsColumnsAndConstraints()
        {
            var create = Single<CreateTableStmtTree>(
                "create table t (a number(10,2) not null default 0 primary key, b varchar(20), " +
                "constraint pk_t primary key (a), constraint fk foreign key (b) references u (c))");

            Assert.Equal("t", create.TableName.Text);
            Assert.Equal(2, create.GetColumnDefineCount());
            ColumnDefinationTree a = create.GetColumnDefine(0);
            Assert.Equal("a", a.ColumnName);
            // NOT and NULL are separate flags, and DEFAULT and the column-level PRIMARY KEY are
            // kept beside them.
            Assert.True(a.HasNot && a.HasNull && a.HasDefault);
            Assert.Equal(GSqlParser.K_NUMBER, a.GetDataType().DataType);
            Assert.Equal("0", Text(a.GetDefaultExpr()));
            Assert.True(a.GetConstraint(0).HasPrimary);
            Assert.Equal(GSqlParser.K_VARCHAR, create.GetColumnDefine(1).GetDataType().DataType);

            Assert.Equal(2, create.GetTableConstraintCount());
            TableConstraintTree pk = create.GetTableConstraint(0), fk = create.GetTableConstraint(1);
            Assert.True(pk.HasPrimary);
            Assert.Equal("pk_t", pk.ConstraintName);
            Assert.Equal("a", pk.GetColumnList().GetColumnItem(0).ColumnName);
            Assert.True(fk.HasForeign);
            Assert.Equal("u", fk.RefTableName);
            // For the foreign key, the left list holds the local columns and the right list the
            // referenced ones.
            Assert.Equal("b", fk.GetLeftColumnList().GetColumnItem(0).Text);
            Assert.Equal("c", fk.GetRightColumnList().GetColumnItem(0).Text);
        }

        [Fact]
        public void CreateIndexAndView()
        {
            var index = Single<CreateIndexStmtTree>("create unique index ix on t (a asc, b desc)");
            Assert.True(index.HasUnique);
            Assert.Equal("ix", index.IndexName);
            Assert.Equal("t", index.TableName.Text);
            Assert.Equal(2, index.GetColumnList().GetColumnItemCount());
            // Sort order is kept per index column.
            Assert.Equal(GSqlParser.K_DESC, index.GetColumnList().GetColumnItem(1).SortType);

            var view = Single<CreateViewStmtTree>("create view v as select a from t");
            Assert.Equal("v", view.TableName);
            Assert.Equal(1, view.GetSubQuery().GetQuerySpecificationCount());
        }

        [Fact]
        public void DropTableViewAndIndex()
        {
            var tables = Single<DropTableStmtTree>("drop table t, #u");
            Assert.Equal(2, tables.GetTableCount());
            // The name is kept as written, with '#'; turning it into a temporary table name is
            // left to the dialects.
            Assert.Equal("#u", tables.GetTableName(1));
            Assert.Equal("v", Single<DropViewStmtTree>("drop view v").GetViewName(0));
            var index = Single<DropIndexStmtTree>("drop index ix on t");
            Assert.Equal("ix", index.IndexName);
            Assert.Equal("t", index.TableName.Text);
        }

        [Fact]
        public void AlterTableAltersAddsOrDropsAPart()
        {
            var alter = Single<AlterTableStmtTree>("alter table t alter column a varchar(10) not null");
            Assert.Equal("t", alter.TableName.Text);
            // Each alter statement holds one part, which is an alter-column, add or drop part.
            var column = Assert.IsType<AlterColumnPartTree>(alter.GetAlterPart());
            Assert.Equal("a", column.ColumnName);
            Assert.True(column.HasNot && column.HasNull);
            Assert.Equal(GSqlParser.K_VARCHAR, column.GetDataType().DataType);

            var add = Assert.IsType<AlterAddPartTree>(
                Single<AlterTableStmtTree>("alter table dbo.t add c number(5), constraint pk primary key (c)").GetAlterPart());
            Assert.Equal("c", add.GetColumnDefine(0).ColumnName);
            Assert.True(add.GetTableConstraint(0).HasPrimary);

            var drop = Assert.IsType<AlterDropPartTree>(Single<AlterTableStmtTree>("alter table t drop column a, column b").GetAlterPart());
            Assert.Equal(2, drop.GetDropColumnCount());
            Assert.Equal("b", drop.GetDropColumn(1).Text);
            var constraint = Assert.IsType<AlterDropPartTree>(Single<AlterTableStmtTree>("alter table t drop constraint pk").GetAlterPart());
            Assert.Equal("pk", constraint.GetDropConstraint(0).Text);
        }

        [Fact]
        public void TruncateAndRename()
        {
            Assert.Equal("t", Single<TruncateStmtTree>("truncate table t").TableName.Text);

            var table = Single<RenameStmtTree>("rename table t to u");
            Assert.Equal("t", table.OldName.Text);
            Assert.Equal("u", table.NewName.Text);
            var column = Single<RenameStmtTree>("rename column a to b on t");
            Assert.Equal("a", column.OldName.Text);
            Assert.Equal("b", column.NewName.Text);
            // Only the column rename has a table, taken from its ON clause.
            Assert.Equal("t", column.TableName.Text);
        }

        [Fact]
        public void BatchOfDeclareSetIfElseWhileAndBreak()
        {
            BatchGSqlTree batch = Batch(
                "declare @a as number(10), @b varchar(10);; set @a = 1; " +
                "if @a > 0 then set @b = 'x'; else set @b = 'y'; set :p = @b; end; " +
                "while @a < 10 loop set @a = @a + 1; break; end;");
            // The empty statement between ";;" adds nothing, so four statements remain.
            Assert.Equal(4, batch.StatementCount());

            // DeclareStmtWalker and OraDeclareStmtWalker: the variable token with AS and the data type below it
            var declare = Assert.IsType<DeclareStmtTree>(batch.GetStatement(0));
            // Each variable is one child. @a has AS and then a data type below it, while @b,
            // written without AS, has only the data type.
            Assert.Equal(2, declare.ChildCount);
            var a = (GSqlCommonTree)declare.GetChild(0);
            Assert.Equal("@a", a.Token.Text);
            Assert.Equal(GSqlParser.K_AS, a.GetChild(0).Type);
            Assert.Equal(GSqlParser.K_NUMBER, Assert.IsType<DataTypeTree>(a.GetChild(1)).DataType);
            var b = (GSqlCommonTree)declare.GetChild(1);
            Assert.Equal("@b", b.Token.Text);
            Assert.IsType<DataTypeTree>(Assert.Single(b.Children));

            AssignmentUnitTree set = Assert.IsType<AssignmentStmtTree>(batch.GetStatement(1)).GetAssignUnit();
            Assert.Equal(GSqlParser.VARIABLE, set.LeftValue.Type);
            Assert.Equal("1", Text(set.GetRightValue()));

            var conditional = Assert.IsType<ConditionalStmtTree>(batch.GetStatement(2));
            Assert.IsType<PredicateRelationalTree>(conditional.GetSearchCondition().GetBoolItem(0).GetPredicate());
            Assert.Equal(1, conditional.GetTruePartBlock().StatementCount());
            StatementBlockTree otherwise = conditional.GetFalsePartBlock();
            // The else block holds both of its statements; the second assigns to the parameter :p.
            Assert.Equal(2, otherwise.StatementCount());
            AssignmentUnitTree param = ((AssignmentStmtTree)otherwise.GetStatement(1)).GetAssignUnit();
            Assert.Equal(GSqlParser.PARAMETER, param.LeftValue.Type);
            Assert.Equal(":p", param.LeftValue.Text);
            // An IF without ELSE has no false block.
            Assert.Null(Single<ConditionalStmtTree>("if @a = 1 then break; end").GetFalsePartBlock());

            var loop = Assert.IsType<WhileStmtTree>(batch.GetStatement(3));
            StatementBlockTree body = loop.GetStatementBlock();
            Assert.Equal("@a+1", Text(((AssignmentStmtTree)body.GetStatement(0)).GetAssignUnit().GetRightValue()));
            Assert.IsType<BreakStmtTree>(body.GetStatement(1));
        }

        [Theory]
        [InlineData("(a + b) * -c / 2 - 3", "(a+b)*-c/2-3")]
        [InlineData("2 * (select max(x) from t)", "2*(SELECTSTMT)")]
        public void ExpressionKeepsOperatorsAndParenthesesInOrder(string expression, string expected)
        {
            // Parentheses and a unary minus stay in the tree in source order, and a sub-select
            // stays a single node.
            SelectClauseTree columns = Single<SelectStmtTree>("select " + expression + " from t").GetQuerySpecification(0).GetSelectClause();
            var expr = Assert.IsType<ExpressionTree>(columns.GetColumnItem(0).GetChild(0));
            Assert.Equal(expected, Text(expr));
        }

        [Fact]
        public void StarAfterTopIsTheColumnListNotAProduct()
        {
            // In "top 2 * 3 * from t" the row count is 2*3, and the last '*', which is followed by
            // FROM, is read as the column list rather than a third factor.
            SelectClauseTree columns = Single<SelectStmtTree>("select top 2 * 3 * from t").GetQuerySpecification(0).GetSelectClause();
            Assert.Equal("2*3", Text(columns.RowCount));
            Assert.NotNull(columns.AsteriskToken);
        }

        [Fact]
        public void CaseAndIif()
        {
            SelectClauseTree columns = Single<SelectStmtTree>(
                "select case a when 1 then 'x' else null end, case when a > 1 then 2 end, iif(a > 1, 2, 3) from t")
                .GetQuerySpecification(0).GetSelectClause();
            FunctionTree Function(int i) => Assert.IsType<FunctionTree>(columns.GetColumnItem(i).GetChild(0).GetChild(0));

            FunctionTree simple = Function(0);
            Assert.Equal(GSqlParser.K_CASE, simple.FunctionType);
            // For a simple CASE, parameter 0 is the operand, then comes the WHEN node, and the
            // ELSE value follows as a NULL node.
            Assert.Equal("a", Text(Assert.IsType<ExpressionTree>(simple.GetParam(0))));
            Assert.Equal(GSqlParser.K_WHEN, simple.GetParam(1).Type);
            Assert.Equal(GSqlParser.K_NULL, simple.GetParam(2).Type);

            FunctionTree logic = Function(1);
            Assert.Equal(GSqlParser.K_CASE, logic.FunctionType);
            // A searched CASE wraps its condition one level down, while IIF takes the condition
            // directly as its first of three parameters.
            Assert.IsType<SearchConditionTree>(logic.GetParam(0).GetChild(0));

            FunctionTree iif = Function(2);
            Assert.Equal(GSqlParser.K_IIF, iif.FunctionType);
            Assert.Equal(3, iif.GetParamCount());
            Assert.IsType<SearchConditionTree>(iif.GetParam(0));
        }

        [Fact]
        public void SyntaxErrorIsReportedWithItsPosition()
        {
            var errors = new List<GSqlParseException>();
            GSqlCommonTree tree = Parse("select a\nfrom where", errors);
            Assert.StartsWith("第2行 第6列：", errors[0].Message);
            Assert.Contains("'where'", errors[0].Message);
            // The parser recovers and still builds the tree, with an error node where the FROM
            // clause expects its table.
            var from = (GSqlCommonTree)tree.GetChild(0).GetChild(0).GetChild(1);
            Assert.IsType<GSqlErrorNode>(from.GetChild(0));
        }
    }
}
