/*
 * Keeps one object per type in a per-instance dictionary keyed by the type's hash code.
 * Get<T>(initial) returns the stored object, or creates and stores one the first time.
 * Get<T>(value) registers an existing instance and throws if its type is already present. Remove
 * drops an entry by the value's runtime type. The dictionary has no locking.
 */
using System;
using System.Collections.Generic;

namespace DorlaTo.Common {
    public  class SingleBase {

        /// <summary>
        /// 类库数据
        /// </summary>
        private Dictionary<int, object> m_cache = new Dictionary<int, object>();

        /// <summary>
        /// 初始化单例
        /// </summary>
        protected T Get<T>(Action<T> initial = null) where T : new() {
            object obj = default(T);
            // The key is the type's hash code, not the Type itself.
            int hashCode = typeof(T).GetHashCode();
            if(m_cache.TryGetValue(hashCode, out obj)) {
                return (T)obj;
            }
            if(m_cache.TryGetValue(hashCode, out obj) == false) {
                // For value types, default(T) is not null, so the default is stored; int, for
                // example, stores 0. Reference types get a new T().
                obj = default(T) != null ? default(T) : new T();
                // initial runs only when the object is first created, never on later lookups.
                if(initial != null) {
                    initial((T)obj);
                }
                m_cache[hashCode] = obj;
            }
            return (T)obj;
        }

        protected T Get<T>(T value) where T : new() {
            // The runtime type of value is used as the key. An instance registered as a derived
            // type is therefore found only by asking for that derived type.
            int hashCode = value.GetType().GetHashCode();
            if(m_cache.ContainsKey(hashCode) == false) {
                m_cache[hashCode] = value;
            } else {
                throw new Exception(string.Format("{0}类型已存在!", typeof(T).Name));
            }
            return value;
        }

        protected bool Remove<T>(T value) {
            int hashCode = value.GetType().GetHashCode();
            return m_cache.Remove(hashCode);
        }
    }
}
