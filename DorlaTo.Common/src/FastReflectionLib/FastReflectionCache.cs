/*
 * A dictionary cache that calls the abstract Create only on the first request for each key.
 */
using System.Collections.Generic;

namespace DorlaTo.Common.FastReflectionLib {
    public  abstract class FastReflectionCache<TKey, TValue> : IFastReflectionCache<TKey, TValue> {
        private Dictionary<TKey, TValue> m_cache = new Dictionary<TKey, TValue>();

        protected  abstract TValue Create(TKey key);

        public TValue Get(TKey key) {
            TValue value;
            // All lookups and creations run under one lock, so each key's Create runs once even
            // when threads race. A slow Create blocks every other lookup while it runs.
            lock(m_cache) {
                if(m_cache.TryGetValue(key,out value)) {
                    return value;
                }
                if(!m_cache.TryGetValue(key,out value)) {
                    value = Create(key);
                    m_cache[key]=value;
                }
            }
            return value;
        }
    }
}
