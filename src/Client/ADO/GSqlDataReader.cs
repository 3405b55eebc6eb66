using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
	/// <summary>
	/// 实现IDataReader接口。
	/// </summary>
	public class GSqlDataReader : DbDataReader
    {

        private DbDataReader _nativeDataReader;


        /// <summary>
        /// 内部构造函数
        /// </summary>
        /// <param name="nativeDataReader"></param>
        internal GSqlDataReader(DbDataReader nativeDataReader)
			: base()
		{			
            _nativeDataReader = nativeDataReader;           
        }

		/// <summary>
		/// 关闭 GSqlDataReader 对象。
		/// </summary>
		public override void Close()
		{
            _nativeDataReader.Close();
		}

		protected override void Dispose(bool disposing)
        {
			base.Dispose(disposing);
			if(disposing)
			{
				_nativeDataReader.Dispose();
			}
        }

		/// <summary>
		/// 以 Boolean 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override bool GetBoolean(int ordinal)
		{
			return _nativeDataReader.GetBoolean(ordinal);
		}

		/// <summary>
		/// 以 byte 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override byte GetByte(int ordinal)
		{
			return _nativeDataReader.GetByte(ordinal);
		}

		/// <summary>
		/// 以字节流的形式将基流的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <param name="dataOffset"></param>
		/// <param name="buffer"></param>
		/// <param name="bufferOffset"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
		{
			return _nativeDataReader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
		}

		/// <summary>
		/// 以 char 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override char GetChar(int ordinal)
		{
			return _nativeDataReader.GetChar(ordinal);
		}

		/// <summary>
		/// 以字符流的形式将基流的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <param name="dataOffset"></param>
		/// <param name="buffer"></param>
		/// <param name="bufferOffset"></param>
		/// <param name="length"></param>
		/// <returns></returns>
		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
		{
			return _nativeDataReader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
		}

		/// <summary>
		/// 返回指定列的数据类型名称。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override string GetDataTypeName(int ordinal)
		{
			return _nativeDataReader.GetDataTypeName(ordinal);
		}

		/// <summary>
		/// 以 DateTime 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override DateTime GetDateTime(int ordinal)
		{
			return _nativeDataReader.GetDateTime(ordinal);
		}

        protected override DbDataReader  GetDbDataReader(int ordinal)
        {
            return _nativeDataReader.GetData(ordinal);
        }

		/// <summary>
		/// 以 decimal 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override decimal GetDecimal(int ordinal)
		{
			return _nativeDataReader.GetDecimal(ordinal);
		}

		/// <summary>
		/// 以 double 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override double GetDouble(int ordinal)
		{
			return _nativeDataReader.GetDouble(ordinal);
		}

		public override System.Collections.IEnumerator GetEnumerator()
		{
			return _nativeDataReader.GetEnumerator();
		}

		public override Type GetFieldType(int ordinal)
		{
			return _nativeDataReader.GetFieldType(ordinal);
		}

		/// <summary>
		/// 以 float 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override float GetFloat(int ordinal)
		{
			return _nativeDataReader.GetFloat(ordinal);
		}

		/// <summary>
		/// 以 Guid 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override Guid GetGuid(int ordinal)
		{
			return _nativeDataReader.GetGuid(ordinal);
		}

		/// <summary>
		/// 以 Int16 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override Int16 GetInt16(int ordinal)
		{
			return _nativeDataReader.GetInt16(ordinal);
		}

		/// <summary>
		/// 以 Int32 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override Int32 GetInt32(int ordinal)
		{
			return _nativeDataReader.GetInt32(ordinal);
		}

		/// <summary>
		/// 以 Int64 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override Int64 GetInt64(int ordinal)
		{
			return _nativeDataReader.GetInt64(ordinal);
		}

		public override string GetName(int ordinal)
		{
			return _nativeDataReader.GetName(ordinal);
		}

		public override int GetOrdinal(string name)
		{
			return _nativeDataReader.GetOrdinal(name);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Type GetProviderSpecificFieldType(int ordinal)
		{
			return _nativeDataReader.GetProviderSpecificFieldType(ordinal);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object GetProviderSpecificValue(int ordinal)
		{
			return _nativeDataReader.GetProviderSpecificValue(ordinal);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override int GetProviderSpecificValues(object[] values)
		{
			return _nativeDataReader.GetProviderSpecificValues(values);
		}

		/// <summary>
		/// 返回一个 System.Data.DataTable，它描述 GSqlDataReader 的列元数据。
		/// </summary>
		/// <returns></returns>
		public override DataTable GetSchemaTable()
		{
			return _nativeDataReader.GetSchemaTable();
		}

		/// <summary>
		/// 以 String 的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override  string GetString(int ordinal)
		{
			return _nativeDataReader.GetString(ordinal);
		}

		/// <summary>
		/// 以对象的形式返回指定的列的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override object GetValue(int ordinal)
		{
			return _nativeDataReader.GetValue(ordinal);
		}

		public override int GetValues(object[] values)
		{
			return _nativeDataReader.GetValues(values);
		}

		/// <summary>
		/// 返回指定的列的值是否包含不存在的或缺少的值。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override bool IsDBNull(int ordinal)
		{
			return _nativeDataReader.IsDBNull(ordinal);
		}

		/// <summary>
		/// 当读取批处理 SQL 语句的结果时，将数据读取器前进至下一个结果。
		/// </summary>
		/// <returns></returns>
		public override bool NextResult()
		{
			return _nativeDataReader.NextResult();
		}

		/// <summary>
		/// 使 GSqlDataReader 前进至下一条记录。
		/// </summary>
		/// <returns></returns>
		public override bool Read()
		{
			return _nativeDataReader.Read();
		}        

		/// <summary>
		/// 获取一个值，指示当前行的嵌套深度。
		/// </summary>
		public override int Depth
		{
			get
			{
				return _nativeDataReader.Depth;
			}
		}

		/// <summary>
		/// 获取当前行中的列数。
		/// </summary>			
		public override int FieldCount
		{
			get
			{
				return _nativeDataReader.FieldCount;
			}
		}

		/// <summary>
		/// 获取一个值，该值指示数据读取器是否包含一行或多行。
		/// </summary>
		/// <returns></returns>
		public override bool HasRows
		{
			get
			{
				return _nativeDataReader.HasRows; 
			}
		}

		/// <summary>
		/// 获取一个值，指示数据读取器是否已关闭。
		/// </summary>
		/// <returns></returns>
		public override bool IsClosed
		{
			get { return _nativeDataReader.IsClosed; }
		}

		/// <summary>
		/// 获取当前行的指定列的值，以 .NET Framework 类型的形式。
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object this[string name]
		{
			get { return _nativeDataReader[name]; }
		}

		/// <summary>
		/// 获取当前行的指定列的值，以 .NET Framework 类型的形式。
		/// </summary>
		/// <param name="ordinal"></param>
		/// <returns></returns>
		public override object this[int ordinal]
		{
			get { return _nativeDataReader[ordinal]; }
		}

		/// <summary>
		/// 获取执行 SQL / GSql 语句所更改、插入或删除的行数。
		/// </summary>		
		public override int RecordsAffected
		{
			get { return _nativeDataReader.RecordsAffected; }
		}

		/// <summary>
		/// 获取未隐藏的字段数。
		/// </summary>
		public override int VisibleFieldCount
		{
			get { return _nativeDataReader.VisibleFieldCount; }
		}

    }

}
