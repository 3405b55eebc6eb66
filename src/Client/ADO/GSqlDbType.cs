namespace VALRELIO.Runtime.GSql.Client.ADO {
	/// <summary>
	/// 代表GSqlFactory实现Sql数据类型
	/// </summary>
	public enum GSqlDbType {
		/// <summary>
		/// 布尔类型
		/// </summary>
		Boolean = 1,

		/// <summary>
		/// 定长字符
		/// </summary>
		Char = 2,

		/// 定长字符(Unicode)
		NChar = 3,

		/// <summary>
		/// 日期
		/// </summary>
		DateTime = 4,

		/// <summary>
		/// 定点数
		/// </summary>
		Number = 5,

		/// <summary>
		/// 可变二进制
		/// </summary>
		VarBinary = 6,

		/// <summary>
		/// 可变字符
		/// </summary>
		VarChar = 7,

		/// <summary>
		/// 变长字符(Unicode)
		/// </summary>
		NVarChar = 8,

		/// <summary>
		/// 变长字符(Unicode,大文本)
		/// </summary>
		NClob = 9,

		/// <summary>
		/// 大文本
		/// </summary>
		Clob = 10,

		/// <summary>
		/// 大字段 
		/// </summary>
		Blob = 11
	}
}
