/*
 * Syntax tree node for one query specification, which may be joined to others by UNION. It carries
 * flags for a preceding UNION or UNION ALL, which the Oracle select walker reads to write the set
 * operator. The select clause is expected at child index 0. The other clause getters search from
 * index 1 and return the first child of the matching type, or null.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Helper;


namespace VALRELIO.Runtime.GSql.Tree.Clause
{
    public class QuerySpecificationTree : GSqlCommonTree
    {
        /// <summary>
        /// Set only by SetPrefixUnion and never cleared.
        /// </summary>
        private bool hasPrefixUnion;
        private bool hasPrefixAll;

        public QuerySpecificationTree() : base()
        {

        }

        public QuerySpecificationTree(CommonTree node) : base(node)
        {

        }

        public QuerySpecificationTree(IToken t) : base(t)
        {

        }

        public QuerySpecificationTree(int type) : base(type)
        {

        }

        public QuerySpecificationTree(int type, string text) : base(type, text)
        {

        }

        /// <summary>
        /// Either token may be null. A non-null token turns its flag on, and a null token leaves
        /// its flag unchanged, so calling with nulls does not reset earlier settings.
        /// </summary>
        public void SetPrefixUnion(IToken union, IToken all)
        {
            if (union != null)
            {
                hasPrefixUnion = true;
            }
            if (all != null)
            {
                hasPrefixAll = true;
            }
        }

        public bool HasPrefixUnion
        {
            get { return hasPrefixUnion; }
        }

        public bool HasPrefixAll
        {
            get { return hasPrefixAll; }
        }

        public SelectClauseTree GetSelectClause()
        {
            // Reads index 0 without checking ChildCount, so the node must have at least one child.
            // Any other type at that position yields null.
            ITree tree = Children[0];
            if (tree is SelectClauseTree)
            {
                return tree as SelectClauseTree;
            }
            return null;
        }

        public FromClauseTree GetFromClause()
        {
            // The search starts at 1 because index 0 holds the select clause. If there are
            // duplicates, the first match wins.
            for (int i = 1; i < ChildCount; i++)
            {
                ITree tree = Children[i];
                if (tree is FromClauseTree)
                {
                    return tree as FromClauseTree;
                }
            }
            return null;
        }

        public WhereClauseTree GetWhereClause()
        {
            for (int i = 1; i < ChildCount; i++)
            {
                ITree tree = Children[i];
                if (tree is WhereClauseTree)
                {
                    return tree as WhereClauseTree;
                }
            }
            return null;
        }

        public GroupClauseTree GetGroupClause()
        {
            for (int i = 1; i < ChildCount; i++)
            {
                ITree tree = Children[i];
                if (tree is GroupClauseTree)
                {
                    return tree as GroupClauseTree;
                }
            }
            return null;
        }

        public HavingClauseTree GetHavingClause()
        {
            for (int i = 1; i < ChildCount; i++)
            {
                ITree tree = Children[i];
                if (tree is HavingClauseTree)
                {
                    return tree as HavingClauseTree;
                }
            }
            return null;
        }
    }
}
