/*
 * Keeps GSqlParameter objects in a list in insertion order, with name lookups scanning that list.
 * Indexed access works on list positions, and access by name resolves through IndexOf(string).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace VALRELIO.Runtime.GSql.Client.ADO
{
    /// <summary>
    /// GSqlParameter的集合，参数名称为':x'的形式
    /// </summary>
    public class GSqlParameterCollection : DbParameterCollection
    {
        private List<GSqlParameter> _items = new List<GSqlParameter>();

        public override int Count
        {
            get { return _items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        public override int Add(object value)
        {
            // The cast throws InvalidCastException for any other parameter type; the return value
            // is the new item's position.
            _items.Add((GSqlParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
            {
                // A missing name fails here with a message rather than surfacing as an index of
                // -1.
                throw new IndexOutOfRangeException("参数不存在：" + parameterName);
            }
            return _items[index];
        }

        public override int IndexOf(object value)
        {
            // A value that is not a GSqlParameter becomes null and is searched for as null.
            return _items.IndexOf(value as GSqlParameter);
        }

        public override int IndexOf(string parameterName)
        {
            // Names are compared exactly and case-sensitively, and Add does not reject duplicates,
            // so the first parameter with a given name wins.
            return _items.FindIndex(p => p.ParameterName == parameterName);
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, (GSqlParameter)value);
        }

        public override void Remove(object value)
        {
            _items.Remove((GSqlParameter)value);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            // A missing name gives RemoveAt(-1), which makes List throw
            // ArgumentOutOfRangeException.
            RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = (GSqlParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            // A missing name indexes the list at -1 and throws ArgumentOutOfRangeException instead
            // of adding the parameter.
            _items[IndexOf(parameterName)] = (GSqlParameter)value;
        }
    }
}
