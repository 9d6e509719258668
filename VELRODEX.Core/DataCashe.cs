/*
 * A process-wide key/value store held in one static dictionary, with typed get and set helpers for
 * DataTable and string values. The private constructor leaves only the static members to use. A
 * missing key returns null instead of throwing, and every setter replaces any existing entry under
 * its key.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace VELRODEX.Core
{
    public class DataCashe
    {
        /// <summary>
        /// This dictionary is shared by all callers for the life of the process. Entries leave it
        /// only through Remove or by being overwritten.
        /// </summary>
        private static Dictionary<string, object> _dictionary;

        static DataCashe()
        {
            if (_dictionary == null)
            {
                _dictionary = new Dictionary<string, object>();
            }
        }

        private DataCashe()
        {
        }

        public static bool IsContainsKey(string key)
        {
            return _dictionary.ContainsKey(key);
        }

        /// <summary>
        /// The stored object is cast, so a key that holds something other than a DataTable throws
        /// InvalidCastException. A missing key gives null.
        /// </summary>
        public static DataTable GetDataTable(string key)
        {
            if (_dictionary.ContainsKey(key))
            {
                return (DataTable)_dictionary[key];
            }
            return null;
        }

        public static object Get(string key)
        {
            if (_dictionary.ContainsKey(key))
            {
                return _dictionary[key];
            }
            return null;
        }

        /// <summary>
        /// Removing and then adding means the last value stored under a key wins. A null key throws
        /// from the dictionary.
        /// </summary>
        public static void Set(string key, Object obj)
        {
            if (_dictionary.ContainsKey(key))
            {
                _dictionary.Remove(key);
            }
            _dictionary.Add(key, obj);
        }

        public static void SetDataTable(string key, DataTable dt)
        {
            if (_dictionary.ContainsKey(key))
            {
                _dictionary.Remove(key);
            }
            _dictionary.Add(key, dt);
        }

        /// <summary>
        /// This follows the same cast rule as GetDataTable. A stored null and a missing key both
        /// return null and cannot be told apart.
        /// </summary>
        public static string GetString(string key)
        {
            if (_dictionary.ContainsKey(key))
            {
                return (string)_dictionary[key];
            }
            return null;
        }

        public static void SetString(string key, string str)
        {
            if (_dictionary.ContainsKey(key))
            {
                _dictionary.Remove(key);
            }
            _dictionary.Add(key, str);
        }

        /// <summary>
        /// Removing a key that is not present does nothing.
        /// </summary>
        public static void Remove(string key)
        {
            if (_dictionary.ContainsKey(key))
            {
                _dictionary.Remove(key);
            }
        }
    }
}
