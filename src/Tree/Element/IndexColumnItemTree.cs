/*
 * Describes one column in an index column list, storing the column name's text and a sort
 * direction taken from an optional direction token.
 */
using System;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class IndexColumnItemTree : GSqlCommonTree
    {
        private string columnName;
        /// <summary>
        /// Defaults to 1. When a direction token is given, the field holds that token's Type, so
        /// the value uses the parser's token-type numbering.
        /// </summary>
        private int sortType = 1;

        public IndexColumnItemTree()
            : base()
        {
        }

        public IndexColumnItemTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public IndexColumnItemTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public IndexColumnItemTree(int type)
            : base(type)
        {
        }

        public IndexColumnItemTree(int type, string text)
            : base(type, text)
        {
        }

        public IndexColumnItemTree(int type, Antlr.Runtime.IToken cname, Antlr.Runtime.IToken dir)
            : base(type)
        {
            // columnName stays null when no name token is supplied.
            if (cname != null)
            {
                columnName = cname.Text;
            }

            if (dir != null)
            {
                sortType = dir.Type;
            }
        }

        public int SortType
        {
            get
            {
                return sortType;
            }
        }

        public string ColumnName
        {
            get
            {
                return columnName;
            }
        }
    }
}
