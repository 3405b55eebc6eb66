/*
 * Describes a column's data type as a parse-tree node. The constructors record the type keyword's
 * token type and up to two length arguments as text. ParamToString turns those arguments back into
 * the parenthesised suffix written after the type name.
 */
using System;
using System.Text;
using Antlr.Runtime;

namespace VALRELIO.Runtime.GSql.Tree.Element
{
    /// <summary>
    /// DataTypeTree 定义列数据类型
    /// </summary>
    public class DataTypeTree : GSqlCommonTree
    {
        /// <summary>
        /// The lengths are kept as token text rather than numbers, so values are reproduced exactly
        /// as written and are never parsed here.
        /// </summary>
        private string len1 = null;
        private string len2 = null;
        private bool hasScaleMinus = false;

        /// <summary>
        /// -1 marks that no type token was given; otherwise the field holds that token's Type.
        /// </summary>
        private int dataType = -1;

        public DataTypeTree()
            : base()
        {
        }

        public DataTypeTree(Antlr.Runtime.Tree.CommonTree node)
            : base(node)
        {
        }

        public DataTypeTree(Antlr.Runtime.IToken t)
            : base(t)
        {
        }

        public DataTypeTree(int type)
            : base(type)
        {
        }

        public DataTypeTree(int type, string text)
            : base(type, text)
        {
        }

        public DataTypeTree(int type, IToken t)
            : base(type)
        {
            if (t != null)
            {
                dataType = t.Type;
            }
        }

        public DataTypeTree(int type, IToken t, IToken len1)
            : base(type)
        {
            if (t != null)
            {
                dataType = t.Type;
            }

            if (len1 != null)
            {
                this.len1 = len1.Text;
            }
        }

        public DataTypeTree(int type, IToken t, IToken len1, IToken len2)
            : base(type)
        {
            if (t != null)
            {
                dataType = t.Type;
            }

            if (len1 != null)
            {
                this.len1 = len1.Text;
            }

            // len2 is stored independently of len1, but ParamToString prints it only when len1 is
            // also present.
            if (len2 != null)
            {
                this.len2 = len2.Text;
            }
        }

        public int DataType
        {
            get
            {
                return dataType;
            }
        }

        public string Len1
        {
            get
            {
                return len1;
            }
        }

        public string Len2
        {
            get
            {
                return len2;
            }
        }

        public bool HasScaleMinus
        {
            get
            {
                return hasScaleMinus;
            }
        }

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <returns></returns>
        public string ParamToString()
        {
            StringBuilder builder = new StringBuilder();

            // For example, len1 "10" with len2 "2" gives "(10,2)", and len1 "50" alone gives
            // "(50)". A null len1 gives an empty string even if len2 is set.
            if (len1 != null)
            {
                builder.Append("(");
                builder.Append(len1);

                if (len2 != null)
                {
                    builder.Append(",");
                    builder.Append(len2);
                }

                builder.Append(")");
            }

            return builder.ToString();
        }
    }
}
