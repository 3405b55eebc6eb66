using System;
using System.Data.Common;
using System.Data;
using VALRELIO.Runtime.GSql.Exception;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
	/// <summary>
	/// 实现IDataAdapter接口。	
	/// </summary>
    [Obsolete]
	public class GSqlDataAdapter : DbDataAdapter
    {
        #region 构造函数
        
        /// <summary>
        /// 不能让客户端使用本构造函数
        /// </summary>
        private GSqlDataAdapter()
			: base()
        {
        }
        #endregion

        private DbDataAdapter _nativeAdapter;

        /// <summary>
        /// GSql的数据订阅对象使用的底层的DbDataAdapter对象。
        /// </summary>
        public DbDataAdapter NativeAdapter
        {
            get
            {
                return _nativeAdapter;
            }
        }

        public GSqlDataAdapter(DbProviderFactory nativeFactory)
        {
            _nativeAdapter = nativeFactory.CreateDataAdapter();
        }

		/// <summary>
		/// 底层适配器使用的命令：GSqlCommand 交出其底层命令，其他 DbCommand（或 null）原样使用。
		/// </summary>
		private static DbCommand nativeCommandOf(DbCommand value)
		{
			return value is GSqlCommand gsqlCommand ? gsqlCommand.NativeCommand : value;
		}

		private void checkNativeDB()
		{
			if(_nativeAdapter == null)
			{
				throw new GSqlNoNativeDBException();
			}
		}

		/// <summary>
		/// 获取在有数据行要被删除时用于删除数据源中记录的命令。
		/// </summary>
        public DbCommand DeleteCommand
		{
			get
			{
				checkNativeDB();
				return _nativeAdapter.DeleteCommand;
			}
			set
			{
				checkNativeDB();
                _nativeAdapter.DeleteCommand = nativeCommandOf(value);
			}
		}

		/// <summary>
		/// 获取在有数据行要插入数据源中时用于插入数据源中的 SQL 语句。
		/// </summary>
        public DbCommand InsertCommand
		{
			get
			{
				checkNativeDB();
				return _nativeAdapter.InsertCommand;
			}
			set
			{
				checkNativeDB();
				_nativeAdapter.InsertCommand = nativeCommandOf(value);
			}
		}

		/// <summary>
		/// 获取用于从数据源中选择记录的命令。
		/// </summary>
        public DbCommand SelectCommand
		{
			get
			{
				checkNativeDB();
				return _nativeAdapter.SelectCommand;
			}
			set
			{
				checkNativeDB();
				_nativeAdapter.SelectCommand = nativeCommandOf(value);
			}
		}

		/// <summary>
		/// 获取或设置批处理操作的更新命令执行过程中的行数。
		/// </summary>
		public override int UpdateBatchSize
		{
			get
			{
				checkNativeDB();
				return _nativeAdapter.UpdateBatchSize;
			}
			set
			{
				checkNativeDB();
				_nativeAdapter.UpdateBatchSize = value;
			}
		}

		/// <summary>
		/// 获取在使用 Update 更新数据源时执行的 SQL 语句。
		/// </summary>
        public DbCommand UpdateCommand
		{
			get
			{
				checkNativeDB();
				return _nativeAdapter.UpdateCommand;
			}
			set
			{
				checkNativeDB();
				_nativeAdapter.UpdateCommand = nativeCommandOf(value);
			}
		}

		/// <summary>
		/// 向 DbDataAdapter 添加或刷新行。
		/// </summary>
		/// <param name="dataSet"></param>
		/// <returns></returns>
		public override int Fill(DataSet dataSet)
		{
			checkNativeDB();
			return _nativeAdapter.Fill(dataSet);
		}

		/// <summary>
		/// 向 DbDataAdapter 添加或刷新行。
		/// </summary>
		/// <param name="dataTable"></param>
		/// <returns></returns>
		public int Fill(DataTable dataTable)
		{
			checkNativeDB();
			return _nativeAdapter.Fill(dataTable);
		}

		/// <summary>
		/// 向 DbDataAdapter 添加或刷新行。
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="srcTable"></param>
		/// <returns></returns>
		public int Fill(DataSet dataSet, string srcTable)
		{
			checkNativeDB();
			return _nativeAdapter.Fill(dataSet, srcTable);
		}

		public int Fill(int startRecord, int maxRecords, params DataTable[] dataTables)
		{
			checkNativeDB();
			return _nativeAdapter.Fill(startRecord, maxRecords, dataTables);
		}

		/// <summary>
		/// 向 DbDataAdapter 添加或刷新行。
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="startRecord"></param>
		/// <param name="maxRecords"></param>
		/// <param name="srcTable"></param>
		/// <returns></returns>
		public int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable)
		{
			checkNativeDB();
			return _nativeAdapter.Fill(dataSet, startRecord, maxRecords, srcTable);
		}

		/// <summary>
		/// 向 DataSet 添加架构信息。
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="schemaType"></param>
		/// <returns></returns>
		public override DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType)
		{
			checkNativeDB();
			return _nativeAdapter.FillSchema(dataSet, schemaType);
		}

		/// <summary>
		/// 向 DataTable 添加架构信息。
		/// </summary>
		/// <param name="dataTable"></param>
		/// <param name="schemaType"></param>
		/// <returns></returns>
		public DataTable FillSchema(DataTable dataTable, SchemaType schemaType)
		{
			checkNativeDB();
			return _nativeAdapter.FillSchema(dataTable, schemaType);
		}

		/// <summary>
		/// 向 DataSet 添加架构信息。
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="schemaType"></param>
		/// <param name="srcTable"></param>
		/// <returns></returns>
		public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType, string srcTable)
		{
			checkNativeDB();
			return _nativeAdapter.FillSchema(dataSet, schemaType, srcTable);
		}
		/// <summary>
		/// 获取执行 SELECT 语句时用户设置的参数。
		/// </summary>
		/// <returns></returns>
		public override IDataParameter[] GetFillParameters()
		{
			checkNativeDB();
			return _nativeAdapter.GetFillParameters();
		}

		public int Update(DataRow[] dataRows)
		{
			checkNativeDB();
			return _nativeAdapter.Update(dataRows);
		}

		/// <summary>
		/// 对 DataSet 中所包含的数据源执行插入、更新或删除语句。
		/// </summary>
		/// <param name="dataSet"></param>
		/// <returns></returns>
		public override int Update(DataSet dataSet)
		{
			checkNativeDB();
			return _nativeAdapter.Update(dataSet);
		}

		/// <summary>
		/// 对 DataSet 中所包含的数据源执行插入、更新或删除语句。
		/// </summary>
		/// <param name="dataTable"></param>
		/// <returns></returns>
		public int Update(DataTable dataTable)
		{
			checkNativeDB();
			return _nativeAdapter.Update(dataTable);
		}

		/// <summary>
		/// 对 DataSet 中所包含的数据源执行插入、更新或删除语句。
		/// </summary>
		/// <param name="dataSet"></param>
		/// <param name="srcTable"></param>
		/// <returns></returns>
		public int Update(DataSet dataSet, string srcTable)
		{
			checkNativeDB();
			return _nativeAdapter.Update(dataSet, srcTable);
		}
    }
}
