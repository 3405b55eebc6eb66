/*
 * Holds the DROP part of an ALTER TABLE statement, whose children are nodes wrapping tokens of
 * type K_CONSTRAINT followed by tokens of type K_COLUMN. The two counts are found lazily in one pass and cached.
 * The index accessors read K_CONSTRAINT tokens from the start of the child list and K_COLUMN tokens
 * after them. Each accessor returns the token itself rather than a tree node, and returns null on
 * a bad index or an unexpected token type.
 */
using System;

using Antlr.Runtime.Tree;
using Antlr.Runtime;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;
using VALRELIO.Runtime.GSql.Tree.Expression;
using VALRELIO.Runtime.GSql.Tree.Clause;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    public class AlterDropPartTree : GSqlCommonTree
    {
        /// <summary>
        /// -1 means not yet counted; initCount always sets both fields.
        /// </summary>
        private int dropConstraintCount = -1;
        private int dropColumnCount = -1;

        public AlterDropPartTree()
        {
        }
        public AlterDropPartTree(CommonTree node)
            : base(node)
        {
        }
        public AlterDropPartTree(IToken t)
            : base(t)
        {
        }
        public AlterDropPartTree(int type)
            : base(type)
        {
        }
        public AlterDropPartTree(int type, string text):
            base(type, text)
        {
        }

        private void initCount()
        {
            this.dropConstraintCount = 0;
            this.dropColumnCount = 0;

            // Children whose token type is neither K_COLUMN nor K_CONSTRAINT go into neither count, and the counts
            // are never recomputed after the first call.
            for (int i = 0; i < this.ChildCount; i++)
            {
                IToken t = (this.Children[i] as GSqlCommonTree).Token;
                if (t.Type == GSqlParser.K_COLUMN)
                {
                    this.dropColumnCount++;
                }
                else if (t.Type == GSqlParser.K_CONSTRAINT)
                {
                    this.dropConstraintCount++;
                }
            }
        }

        public int GetDropColumnCount()
        {
            if (this.dropColumnCount >= 0)
            {
                return this.dropColumnCount;
            }
            initCount();
            return this.dropColumnCount;
        }

        public int GetDropConstraintCount()
        {
            if (this.dropConstraintCount >= 0)
            {
                return this.dropConstraintCount;
            }
            initCount();
            return this.dropConstraintCount;
        }

        public IToken GetDropConstraint(int i)
        {
            if (i < 0 || i >= GetDropConstraintCount())
            {
                return null;
            }
            IToken t = (this.Children[i] as GSqlCommonTree).Token;
            if (t.Type == GSqlParser.K_CONSTRAINT)
            {
                return t;
            }
            return null;
        }

        public IToken GetDropColumn(int i)
        {
            if (i < 0 || i >= GetDropColumnCount())
            {
                return null;
            }
            // GetDropColumnCount has already run initCount, so dropConstraintCount is valid here.
            // With children of token types [K_CONSTRAINT, K_CONSTRAINT, K_COLUMN], GetDropColumn(0) reads Children[2].
            IToken t = (this.Children[this.dropConstraintCount + i] as GSqlCommonTree).Token;
            if (t.Type == GSqlParser.K_COLUMN)
            {
                return t;
            }
            return null;
        }

    }
}
