/*
 * Maps string keys to lists of values, so one key can collect several values in the order they
 * were added.
 */
using System;
using System.Collections.Generic;

namespace GALSARIA
{
    public class MultiMap<V>
    {
        #region member variables
        Dictionary<string, List<V>> _dictionary = new Dictionary<string, List<V>>();
        #endregion

        #region interface
        /// <summary>
        /// Appends to the key's list when one exists, and otherwise stores a new one-item list;
        /// duplicate values are kept.
        /// </summary>
        public void Add(string key, V value)
        {
            
            List<V> list;
            
            if (_dictionary.TryGetValue(key, out list))
            {
                list.Add(value);
                return;
            }
            
            //if there was no Value, create a new list 
            list = new List<V>();
            list.Add(value);
            _dictionary[key] = list;
        }

        public IEnumerable<String> Keys {
            get {
                return _dictionary.Keys;
            }
        }

        /// <summary>
        /// Returns the stored list for a known key, so changes to it affect the map; an unknown key
        /// gets a fresh empty list that is not stored.
        /// </summary>
        public List<V> this[string key]
        {
            get
            {
                List<V> list;
                if (_dictionary.TryGetValue(key, out list))
                {
                    return list;
                }
                return new List<V>();
            }

        }
        #endregion
    }
}
