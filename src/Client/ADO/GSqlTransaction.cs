/*
 * Forwards commit, rollback, isolation level and disposal to the native transaction when there is
 * one. When the native transaction is null, commit and rollback do nothing, and the isolation
 * level reports Unspecified.
 */
using System.Data;
using System.Data.Common;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
    /// <summary>
    /// GSql的事务，包装底层数据库的事务；在环境事务(System.Transactions)中底层事务为null
    /// </summary>
    public class GSqlTransaction : DbTransaction
    {
        private GSqlConnection _connection;
        private DbTransaction _nativeTransaction;

        internal GSqlTransaction(GSqlConnection connection, DbTransaction nativeTransaction)
        {
            _connection = connection;
            _nativeTransaction = nativeTransaction;
        }

        /// <summary>
        /// 底层数据库的事务
        /// </summary>
        public DbTransaction NativeTransaction
        {
            get { return _nativeTransaction; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            // With no native transaction there is nothing to read a level from.
            get { return _nativeTransaction == null ? IsolationLevel.Unspecified : _nativeTransaction.IsolationLevel; }
        }

        public override void Commit()
        {
            // Under an ambient transaction this does nothing; the outcome is decided by
            // System.Transactions.
            if (_nativeTransaction != null)
            {
                _nativeTransaction.Commit();
            }
        }

        public override void Rollback()
        {
            if (_nativeTransaction != null)
            {
                _nativeTransaction.Rollback();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the native transaction; a finalizer call only
            // reaches the base class.
            if (disposing && _nativeTransaction != null)
            {
                _nativeTransaction.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
