/*
 * Models one column-level constraint in a table definition as a parse-tree node. Each of the three
 * token constructors matches one constraint form: CHECK, PRIMARY KEY or UNIQUE with an optional
 * clustering keyword, or FOREIGN KEY REFERENCES. Each turns the tokens it is given into boolean
 * flags and name strings, and a null token leaves its flag false or its string null. Callers read
 * these through the properties, and they read a CHECK constraint's condition from the first child
 * through GetSearchCondition.
 */
using System;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    /// <summary>
    /// Define column constraint
    /// </summary>
    public class ColumnConstraintTree : GSqlCommonTree
    {
        /// <summary>
        /// The flags default to false and only the matching constructor sets them, so a node built
        /// through the plain tree constructors reports no constraint kind at all.
        /// </summary>
        private bool hasPrimary;
        private bool hasForeign;
        private bool hasReferences;

        private bool hasUnique;
        private bool hasCheck;

        private bool hasClustered;
        private bool hasNonClustered;

        /// <summary>
        /// constraintName and refColumnName stay null when their optional tokens are absent.
        /// </summary>
        private string constraintName;
        private string refTableName;
        private string refColumnName;

        public ColumnConstraintTree()
            : base()
        {
        }

        public ColumnConstraintTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public ColumnConstraintTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public ColumnConstraintTree(int type)
            : base(type)
        {
        }

        public ColumnConstraintTree(int type, string text)
            : base(type, text)
        {
        }

        /// <summary>
        /// constraint name check(search_condition)
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cname"></param>
        /// <param name="check"></param>
        public ColumnConstraintTree(int type, IToken cname, IToken check)
            : base(type)
        {
            // The check token only marks the form; the condition is not taken from it but is read
            // later from the first child by GetSearchCondition.
            if (cname != null)
            {
                constraintName = cname.Text;
            }

            if (check != null)
            {
                hasCheck = true;
            }
        }

        /// <summary>
        /// [constraint name] {PRIMARY KEY | UNIQUE} [CLUSTERED | NONCLUSTERED]
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cname"></param>
        /// <param name="ctype"></param>
        /// <param name="cls"></param>
        public ColumnConstraintTree(int type, IToken cname, IToken ctype, IToken cls)
            : base(type)
        {
            if (cname != null)
            {
                constraintName = cname.Text;
            }

            // PRIMARY and UNIQUE are tested separately against the single ctype token, so at most
            // one flag is set; a token of any other type sets neither.
            if (ctype != null)
            {
                if (ctype.Type == GSqlParser.K_PRIMARY)
                {
                    hasPrimary = true;
                }

                if (ctype.Type == GSqlParser.K_UNIQUE)
                {
                    hasUnique = true;
                }
            }

            // Clustering follows the same rule: CLUSTERED or NONCLUSTERED sets its flag, and both
            // stay false when cls is null. For example, PRIMARY KEY alone gives HasPrimary true
            // and both clustering flags false.
            if (cls != null)
            {
                if (cls.Type == GSqlParser.K_CLUSTERED)
                {
                    hasClustered = true;
                }

                if (cls.Type == GSqlParser.K_NONCLUSTERED)
                {
                    hasNonClustered = true;
                }
            }
        }

        /// <summary>
        /// [constraint name] FOREIGN KEY REFERENCES ref_table[(ref_column)]
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cname"></param>
        /// <param name="foreign"></param>
        /// <param name="refs"></param>
        /// <param name="table"></param>
        public ColumnConstraintTree(int type, IToken cname, IToken foreign, IToken refs, IToken table, IToken refcol)
            : base(type)
        {
            if (cname != null)
            {
                constraintName = cname.Text;
            }

            if (foreign != null)
            {
                hasForeign = true;
            }

            if (refs != null)
            {
                hasReferences = true;
            }

            // Unlike the other tokens, table is read without a null check, so this constructor
            // requires the referenced table token. refcol is optional and leaves RefColumnName
            // null when absent.
            refTableName = table.Text;

            if (refcol != null)
            {
                refColumnName = refcol.Text;
            }
        }

        public bool HasPrimary
        {
            get
            {
                return hasPrimary;
            }
        }

        public bool HasForeign
        {
            get
            {
                return hasForeign;
            }
        }

        public bool HasReferences
        {
            get
            {
                return hasReferences;
            }
        }

        public bool HasUnique
        {
            get
            {
                return hasUnique;
            }
        }

        public bool HasCheck
        {
            get
            {
                return hasCheck;
            }
        }

        public bool HasClustered
        {
            get
            {
                return hasClustered;
            }
        }

        public bool HasNonClustered
        {
            get
            {
                return hasNonClustered;
            }
        }

        public string ConstraintName
        {
            get
            {
                return constraintName;
            }
        }

        public string RefTableName
        {
            get
            {
                return refTableName;
            }
        }

        public string RefColumnName
        {
            get
            {
                return refColumnName;
            }
        }

        public SearchConditionTree GetSearchCondition()
        {
            // Only the first child is examined, and only when its runtime type is
            // SearchConditionTree; other constraint forms, or a node with no children, give null.
            if (this.ChildCount >= 1)
            {
                Antlr.Runtime.Tree.ITree subTree;
                subTree = this.Children[0];
                if (subTree is SearchConditionTree)
                {
                    return subTree as SearchConditionTree;
                }
            }

            return null;
        }
    }
}
