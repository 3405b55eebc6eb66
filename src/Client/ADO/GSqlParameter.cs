/*
 * Holds a parameter on the GSql side and copies it onto a provider parameter on demand. Every
 * setter stores its value and raises a matching changed flag. ToNativeParameter copies only
 * flagged properties, so anything unset keeps the provider parameter's default. While copying, it
 * turns GSqlDbType into a DbType, maps the ':'-prefixed name to the native database's form through
 * the dialect, and sends Boolean values as 1 or 0.
 */
using System;
using System.Data;
using VALRELIO.Runtime.GSql.Exception;
using VALRELIO.Runtime.GSql.Dialect;
using VALRELIO.Runtime.GSql.Dialect.Oracle;
using System.Data.Common;
using VALRELIO.Runtime.GSql.Client.Translator;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
	/// <summary>
	/// 实现IDataParameter类
	/// </summary>
	public class GSqlParameter : DbParameter
	{
		#region 内部数据
		/// <summary>
		/// GSqlDbType and DbType have separate flags because a set GSqlDbType takes precedence over
		/// DbType during copying.
		/// </summary>
		private bool _gsqlDbTypeChanged;
		private GSqlDbType _gsqlDbType;

		private bool _dbTypeChanged;
		private DbType _dbType;

		private bool _directionChanged;
		private ParameterDirection _direction = ParameterDirection.Input;

		private bool _isNullableChanged;
		private bool _isNullable;

		private bool _parameterNameChanged;
		private string _parameterName;

		private bool _sizeChanged;
		private int _size;

		private bool _sourceColumnChanged;
		private string _sourceColumn;

		private bool _sourceColumnNullMappingChanged;
		private bool _sourceColumnNullMapping;

		private bool _sourceVersionChanged;
		private DataRowVersion _sourceVersion;

		private bool _valueChanged;
		private object _value;

		#endregion

		#region 属性

		/// <summary>
		/// 设置或获得GSql类型
		/// </summary>
		public GSqlDbType GSqlDbType
		{
			get
			{
				return _gsqlDbType;
			}
			set
			{
				_gsqlDbType = value;
				_gsqlDbTypeChanged = true;
			}
		}

		/// <summary>
		/// 设置或获得DbType类型
		/// </summary>
		public override DbType DbType
		{
			get
			{
				return _dbType;
			}
			set
			{
				_dbType = value;
				_dbTypeChanged = true;
			}
		}

		/// <summary>
		/// 获取或设置参数的方向，输入参数、输出参数、或同时支持两种方向
		/// </summary>
		public override ParameterDirection Direction
		{
			get
			{
				return _direction;
			}
			set
			{
				_direction = value;
				_directionChanged = true;
			}
		}

		public override bool IsNullable
		{
			get
			{
				return _isNullable;
			}
			set
			{
				_isNullable = value;
				_isNullableChanged = true;
			}
		}

		/// <summary>
		/// 获取或设置参数名称，必须以':'字符开头
		/// </summary>
		public override string ParameterName
		{
			get
			{
				return _parameterName;
			}
			set
			{
				// The value is stored before it is checked. A rejected name therefore stays
				// readable from the getter, while the changed flag keeps its previous state.
				_parameterName = value;

				if(string.IsNullOrEmpty(_parameterName))
				{
					throw new GSqlException("参数名称不能为空");
				}

				// Every name must begin with ':', as in ':id'; 'id' or '@id' throws.
				if (_parameterName[0]!= ':')
				{
					throw new GSqlException("参数名称必须以‘:'字符开头："+_parameterName);
				}

				_parameterNameChanged = true;
			}
		}

		/// <summary>
		/// 重置数据类型
		/// </summary>
		public override void ResetDbType()
		{
			// Clearing both flags leaves the provider's own type in place. GSqlDbType keeps its
			// value, and the Boolean value conversion in ToNativeParameter still reads it.
			_dbTypeChanged = false;
			_gsqlDbTypeChanged = false;
			_dbType = DbType.String;
		}

		public override int Size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
				_sizeChanged = true;
			}
		}

		public override string SourceColumn
		{
			get
			{
				return _sourceColumn;
			}
			set
			{
				_sourceColumn = value;
				_sourceColumnChanged = true;
			}
		}

		public override bool SourceColumnNullMapping
		{
			get
			{
				return _sourceColumnNullMapping;
			}
			set
			{
				_sourceColumnNullMapping = value;
				_sourceColumnNullMappingChanged = true;
			}
		}

		public override DataRowVersion SourceVersion
		{
			get
			{
				return _sourceVersion;
			}
			set
			{
				_sourceVersion = value;
				_sourceVersionChanged = true;
			}
		}

		/// <summary>
		/// 获取或设置参数的实际值
		/// </summary>
		public override object Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				_valueChanged = true;
			}
		}
		#endregion

		public void ToNativeParameter(DbParameter param, NativeDb nativeDBType)
		{
			//GSqlDbType必须先设置，会设置DbType
			if (_gsqlDbTypeChanged)
			{
				// A set GSqlDbType wins; DbType is copied only when GSqlDbType was never set since
				// the last reset.
				param.DbType = GSqlDbTypeHelper.ToDbType(this.GSqlDbType);
			}
			else if(_dbTypeChanged)
			{
				param.DbType = this.DbType;
			}

			if (_directionChanged)
			{
				param.Direction = Direction;
			}

			if (_isNullableChanged)
			{
				param.IsNullable = IsNullable;
			}

			if (_parameterNameChanged)
			{
				//参数名称转换
				BaseDialect dialect = TranslatorFactory.GetTranslator(nativeDBType);
				TransformCommandUserParamName tfunc = dialect.GetTransformCommandUserParamNameFunc();

				// GSqlCommand.GetNativeParameter applies the same transform, so a parameter set as
				// ':id' can be found again under its native name.
				param.ParameterName = tfunc(ParameterName);
			}

			if (_sizeChanged)
			{
				param.Size = Size;
			}

			if (_sourceColumnChanged)
			{
				param.SourceColumn = SourceColumn;
			}

			if (_sourceColumnNullMappingChanged)
			{
				param.SourceColumnNullMapping = SourceColumnNullMapping;
			}

			if (_sourceVersionChanged)
			{
				param.SourceVersion = SourceVersion;
			}

			if (_valueChanged)
			{
				// With GSqlDbType Boolean, true is sent as 1 and false as 0. A bool under any
				// other GSqlDbType, or a non-bool value, passes through unchanged.
				if(this.GSqlDbType == GSqlDbType.Boolean
					&& Value is bool)
				{
					param.Value = ((bool)Value) ? 1 : 0;
				}
				else
				{
					param.Value = Value;
				}
			}
		}
	}

}
