/*
 * Maps a column data type to its Oracle spelling. A few types are remapped: BOOLEAN to NUMBER(1),
 * VARCHAR and NVARCHAR to VARCHAR2 and NVARCHAR2 with their parameters, VARBINARY to BLOB and
 * DATETIME to TIMESTAMP. Any other type is written as its keyword text followed by
 * ParamToString(). A negative DataType produces no output.
 */
using System.Linq;
using System.Text;

using VALRELIO.Runtime.GSql.Tree;
using VALRELIO.Runtime.GSql.Tree.Element;

using VALRELIO.Runtime.GSql.Tree.Helper;
using VALRELIO.Runtime.GSql.Tree.Grammar;

namespace VALRELIO.Runtime.GSql.Dialect.Oracle.Element
{
	/// <summary>
	/// 创建表结构中的数据类型的解释器.
	/// </summary>
    internal class OraDataTypeWalker : BaseTreeWalker
    {
    	///<summary>解释dataType语句.</summary>
		public static void transformTree (BaseDialect dialect, GSqlCommonTree tree, StringBuilder buf)
		{
			//数据类型
			
			DataTypeTree dataType = tree as DataTypeTree;
			
			if (dataType.DataType > -1)
			{
				string types = null;
				
				switch (dataType.DataType)
				{                                      /*SQL97*/
	              case GSqlParser.K_BOOLEAN: 		                   /*FIXED-NUM*/
		              // Oracle has no boolean column type, so a one-digit NUMBER is used to hold
		              // the value.
		              types = "NUMBER(1)"; //for turn bit type to number , caution
		              break;
		              
	              case GSqlParser.K_VARCHAR: 		                   /*VARYING-STRING*/
	              	  types = "VARCHAR2" + dataType.ParamToString();
		              break;
		              
	              case GSqlParser.K_NVARCHAR:	                           /*VARYING-STRING*/
	              	  types = "NVARCHAR2" + dataType.ParamToString();
		              break;


                  // VARBINARY drops any length parameter, because BLOB takes none.
                  case GSqlParser.K_VARBINARY:	                           /*VARYING-BINARY*/
	              	  types = "BLOB";
		              break;

                  case GSqlParser.K_DATETIME:
                      types = "TIMESTAMP";
                      break;
		              
	              default: 
                      types = TokensText.Get(dataType.DataType) + dataType.ParamToString();
		              break;
	          }
	
	          buf.Append(types);
			}
		}
    }
}
