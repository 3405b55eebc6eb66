/*
 * Tree node for a CREATE INDEX statement. At construction it turns the optional UNIQUE token, the
 * CLUSTERED or NONCLUSTERED token, the index name and the table into fields, while the indexed
 * columns are read from the first child. Each flag is false and each name null when its token was
 * not supplied.
 */
using System;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Statement
{
    public class CreateIndexStmtTree : GSqlCommonTree
    {
        private bool hasUnique = false;
        private bool hasClustered = false;
        private bool hasNonClustered = false;
        private string indexName = null;
        private Antlr.Runtime.IToken _tableName = null;

        public CreateIndexStmtTree() { }
        public CreateIndexStmtTree(Antlr.Runtime.Tree.CommonTree node) : base(node) { }
        public CreateIndexStmtTree(Antlr.Runtime.IToken t) : base(t) { }
        public CreateIndexStmtTree(int type) : base(type) { }
        public CreateIndexStmtTree(int type, string text) : base(type, text) { }
        public CreateIndexStmtTree(int type, Antlr.Runtime.IToken unique, 
            Antlr.Runtime.IToken cls, Antlr.Runtime.IToken iname,
            VALRELIO.Runtime.GSql.Tree.Grammar.GSqlParser.tableID_return tbl)
            : base(type)
        {
            // Any non-null token counts as UNIQUE; its type is not checked.
            if (unique != null)
            {
                this.hasUnique = true;
            }
            if (cls != null)
            {
                // The token type is compared with both keywords, so at most one flag is set, and a
                // token of any other type sets neither.
                if (cls.Type == GSqlParser.K_CLUSTERED)
                {
                    this.hasClustered = true;
                }
                if (cls.Type == GSqlParser.K_NONCLUSTERED)
                {
                    this.hasNonClustered = true;
                }
            }
            if (iname != null)
            {
                // Only the text of the index name is kept, whereas the table keeps its whole
                // token.
                this.indexName = iname.Text;
            }
            if (tbl != null && tbl.Tree != null && tbl.Tree.Token != null)
            {
                this._tableName = tbl.Tree.Token;
            }
        }

        public bool HasUnique
        {
            get
            {
                return this.hasUnique;
            }
        }

        public bool HasClustered 
        {
            get
            {
                return this.hasClustered;
            }
        }

        public bool HasNonClustered
        {
            get
            {
                return this.hasNonClustered;
            }
        }

        public string IndexName
        {
            get
            {
                return this.indexName;
            }
        }

        public Antlr.Runtime.IToken TableName
        {
            get
            {
                return this._tableName;
            }
        }

        public VALRELIO.Runtime.GSql.Tree.Element.IndexColumnListTree GetColumnList()
        {
            // Returns null when the node has no children or child 0 is not an IndexColumnListTree.
            if (this.ChildCount > 0)
            {
                Antlr.Runtime.Tree.ITree t = this.Children[0];
                if (t is VALRELIO.Runtime.GSql.Tree.Element.IndexColumnListTree)
                {
                    return t as VALRELIO.Runtime.GSql.Tree.Element.IndexColumnListTree;
                }
            }
            return null;
        }
    }
}
