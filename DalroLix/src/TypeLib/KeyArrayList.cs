/*
 * Keeps values under keys while remembering insertion order. Values live in a Hashtable, and the
 * order is held in a parallel ArrayList of keys. Every read by position, every enumeration and
 * every copy walks the key list and looks up each value. KeyArrayListConverter lets the type
 * descriptor system turn an ArrayList into a KeyArrayList and back. KeyArrayListEnumerator yields
 * values in key order by index.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace DalroLix.TypeLib
{
    /// <summary>
    /// Lets a TypeDescriptor turn an ArrayList into a KeyArrayList and back again.
    /// </summary>
    public class KeyArrayListConverter : TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(ArrayList))
                return true;

            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(ArrayList))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is ArrayList)
            {
                // Items get automatic integer keys: an ArrayList of "x","y" becomes keys 0 and 1.
                KeyArrayList kaList = new KeyArrayList();
                kaList.FromArrayList((ArrayList)value);

                return kaList;
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context,
                                         System.Globalization.CultureInfo culture,
                                         object value, Type destinationType)
        {
            if (destinationType == typeof(ArrayList) && value is KeyArrayList)
            {
                KeyArrayList kaList = (KeyArrayList)value;
                // Only the values are returned, in key order; the keys are lost.
                return kaList.ToArrayList();
            }

            return base.ConvertTo(context, culture, value, destinationType);

        }
    }
    [TypeConverter(typeof(KeyArrayListConverter))]
    public class KeyArrayList : System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Holds the insertion order of the keys; it must always hold exactly the keys present in
        /// _list.
        /// </summary>
        private ArrayList _keys = new ArrayList();
        private Hashtable _list = new Hashtable();
        public KeyArrayList()
        {
        }

        /// <summary>
        /// This returns the live internal list, not a copy, so changing it changes the order the
        /// collection uses.
        /// </summary>
        public ArrayList GetKeys()
        {
            return _keys;
        }
        public ArrayList GetValues()
        {
            ArrayList list = new ArrayList();
            foreach (object key in _keys)
            {
                list.Add(_list[key]);
            }
            return list;
        }
        public object GetKeyAt(int index)
        {
            return _keys[index];
        }
        public object GetValueAt(int index)
        {
            return _list[_keys[index]];
        }

        public object this[object key]
        {
            get
            {
                // A missing key returns null, which looks the same as a stored null value.
                if (!ContainsKey(key))
                    return null;

                return _list[key];
            }
            set
            {
                // Only a new key is appended, so overwriting a value keeps its original position.
                if (!ContainsKey(key))
                    _keys.Add(key);

                _list[key] = value;
            }
        }

        public bool ContainsKey(object key)
        {
            return _keys.Contains(key);
        }
        /// <summary>
        /// Despite the name, this searches values, not keys, just like ContainsValue.
        /// </summary>
        public bool Contains(object value)
        {
            return _list.ContainsValue(value);
        }

        public bool ContainsValue(object value)
        {
            return _list.ContainsValue(value);
        }

        public void Add(object value)
        {
            // The search starts at Count and moves up past used keys: with keys {1}, Count is 1, 1
            // is taken, so the new key is 2.
            int key = _keys.Count;
            while (_keys.Contains(key))
            {
                key++;
            }
            Add(key, value);
        }
        public void Add(object key, object value)
        {
            // An existing key has its value replaced in place without moving it in the order.
            if (_keys.Contains(key))
            {
                _list[key] = value;
            }
            else
            {
                _keys.Add(key);
                _list.Add(key, value);
            }
        }
        public void Remove(object key)
        {
            if (_keys.Contains(key))
            {
                _list.Remove(key);
                // ArrayList.Remove searches linearly, so removal takes time proportional to the
                // number of keys.
                _keys.Remove(key);
            }
        }
        public void Clear()
        {
            _list.Clear();
            _keys.Clear();
        }
        public Array ToArray(Type itemType)
        {
            ArrayList list = GetValues();
            return list.ToArray(itemType);
        }

        public IEnumerator GetEnumerator()
        {
            return new KeyArrayListEnumerator(this);
        }
        public bool IsSynchronized
        {
            get { return false; }
        }

        public int Count
        {
            get { return _keys.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            // Copies values only, in key order, to the array starting at index.
            GetValues().CopyTo(array, index);
        }

        public object SyncRoot
        {
            get { return null; }
        }

        public KeyArrayList FromArrayList(ArrayList list)
        {
            // Items are appended with automatic keys to whatever this list already holds, and the
            // same instance is returned.
            foreach (object item in list)
            {
                this.Add(item);
            }
            return this;
        }

        public ArrayList ToArrayList()
        {
            return this.GetValues();
        }
        public static explicit operator ArrayList(KeyArrayList list)
        {
            return list.ToArrayList();
        }
        public static explicit operator KeyArrayList(ArrayList list)
        {
            KeyArrayList ka = new KeyArrayList();
            return ka.FromArrayList(list);
        }

    }

    /// <summary>
    /// Walks a KeyArrayList by position, reading its Count and values at each step rather than
    /// taking a snapshot.
    /// </summary>
    public class KeyArrayListEnumerator : IEnumerator
    {
        KeyArrayList _kaList;
        int _index = -1;
        public KeyArrayListEnumerator(KeyArrayList kaList)
        {
            _kaList = kaList;
        }

        public void Reset()
        {
            _index = -1;
        }

        public object Current
        {
            // Reading Current before the first MoveNext uses index -1 and throws
            // ArgumentOutOfRangeException.
            get { return _kaList.GetValueAt(_index); }
        }

        public bool MoveNext()
        {
            // The index advances only while a later position exists; for a list of 3 it reaches 2,
            // and the fourth call returns false.
            if (_kaList.Count - 1 > _index)
            {
                _index++;
                return true;
            }
            return false;
        }
    }
}
