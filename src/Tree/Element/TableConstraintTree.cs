/*
 * Models a table-level constraint as a parse-tree node. Three token constructors cover the CHECK,
 * PRIMARY KEY or UNIQUE, and FOREIGN KEY forms, and they set flags and names. The columns and the
 * condition arrive as child nodes rather than tokens. The accessors inspect fixed child positions
 * and return null when the child there has another type, so which accessor yields a result depends
 * on what the node's children are.
 */
using System;
using Antlr.Runtime;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    /// <summary>
    /// Define table constraint
    /// </summary>
    public class TableConstraintTree : GSqlCommonTree
    {
        /// <summary>
        /// Flags default to false. hasCheck and hasForeign are set unconditionally by their
        /// constructors, while the other flags depend on the token types passed in.
        /// </summary>
        private bool hasPrimary;
        private bool hasForeign;

        private bool hasUnique;
        private bool hasCheck;

        private bool hasClustered;
        private bool hasNonClustered;

        private string constraintName;
        private string refTableName;

        public TableConstraintTree()
            : base()
        {
        }

        public TableConstraintTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public TableConstraintTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public TableConstraintTree(int type)
            : base(type)
        {
        }

        public TableConstraintTree(int type, string text)
            : base(type, text)
        {
        }

        /// <summary>
        /// [constraint name] check(search_condition)
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cname"></param>
        public TableConstraintTree(int type, IToken cname)
            : base(type)
        {
            // Building through this overload always marks the node as a CHECK constraint, whatever
            // cname holds; only the name is optional.
            if (cname != null)
            {
                constraintName = cname.Text;
            }

            hasCheck = true;
        }

        /// <summary>
        /// constraint name primary key (column1,...;columRN) [clustered | nonclustered]
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cname"></param>
        /// <param name="ctype"></param>
        /// <param name="cls"></param>
        public TableConstraintTree(int type, IToken cname, IToken ctype, IToken cls)
            : base(type)
        {
            if (cname != null)
            {
                constraintName = cname.Text;
            }

            // ctype is matched against PRIMARY and UNIQUE, and cls against CLUSTERED and
            // NONCLUSTERED. A null or other token leaves the corresponding flags false, so UNIQUE
            // alone gives HasUnique true with both clustering flags false.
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
        /// [constraint name] foreign key (column1,...;columRN) references ref_table[(ref_column1,...;ref_column2)]
        /// </summary>
        /// <param name="type"></param>
        /// <param name="cname"></param>
        /// <param name="table"></param>
        public TableConstraintTree(int type, IToken cname, IToken table)
            : base(type)
        {
            if (cname != null)
            {
                constraintName = cname.Text;
            }

            // hasForeign is set without any foreign token, and table is dereferenced directly, so
            // the referenced table token must not be null. The column lists on each side come from
            // children through GetLeftColumnList and GetRightColumnList.
            hasForeign = true;
            refTableName = table.Text;            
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

        /// <summary>
        /// GetColumnList 获取该约束里的column列表
        /// </summary>
        /// <returns></returns>
        public IndexColumnListTree GetColumnList()
        {
            // Reads the first child as an IndexColumnListTree; a ColumnListTree or any other type
            // in that slot returns null, as does a node with no children.
            if (this.ChildCount > 0)
            {
                Antlr.Runtime.Tree.ITree subTree = this.Children[0];
                if (subTree is IndexColumnListTree)
                {
                    return subTree as IndexColumnListTree;
                }
            }

            return null;
        }

        public SearchConditionTree GetSearchCondition()
        {
            // Shares the first child slot with GetColumnList and GetLeftColumnList, and the slot's
            // runtime type decides which of them returns non-null.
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

        public ColumnListTree GetLeftColumnList()
        {
            if (this.ChildCount >= 1)
            {
                Antlr.Runtime.Tree.ITree subTree;
                subTree = this.Children[0];
                if (subTree is ColumnListTree)
                {
                    return subTree as ColumnListTree;
                }
            }

            return null;
        }

        public ColumnListTree GetRightColumnList()
        {
            // The second child is read only when at least two exist. For example, a node with two
            // ColumnListTree children yields both lists, while a node with a single ColumnListTree
            // yields the left list and null here.
            if (this.ChildCount >= 2)
            {
                Antlr.Runtime.Tree.ITree subTree;
                subTree = this.Children[1];
                if (subTree is ColumnListTree)
                {
                    return subTree as ColumnListTree;
                }
            }

            return null;
        }
    }
}
