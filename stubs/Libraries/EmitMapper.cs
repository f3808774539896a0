// Stand-in for EmitMapper (not served by any registry): only the members the client calls.
// Copies the public readable/writable properties and fields of one object onto another by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace EmitMapper.MappingConfiguration
{
    public class DefaultMapConfig
    {
        internal readonly HashSet<string> Ignored = new HashSet<string>();

        public DefaultMapConfig IgnoreMembers<TFrom, TTo>(string[] names)
        {
            foreach (string name in names) Ignored.Add(name);
            return this;
        }
    }
}

namespace EmitMapper
{
    using EmitMapper.MappingConfiguration;

    public class ObjectsMapper<TFrom, TTo>
    {
        readonly DefaultMapConfig _config;

        internal ObjectsMapper(DefaultMapConfig config)
        {
            _config = config ?? new DefaultMapConfig();
        }

        public TTo Map(TFrom from, TTo to)
        {
            foreach (PropertyInfo target in typeof(TTo).GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                if (_config.Ignored.Contains(target.Name)) continue;
                PropertyInfo source = typeof(TFrom).GetProperty(target.Name);
                if (source != null && source.CanRead && target.PropertyType.IsAssignableFrom(source.PropertyType))
                    target.SetValue(to, source.GetValue(from, null), null);
            }
            foreach (FieldInfo target in typeof(TTo).GetFields().Where(f => !f.IsInitOnly))
            {
                if (_config.Ignored.Contains(target.Name)) continue;
                FieldInfo source = typeof(TFrom).GetField(target.Name);
                if (source != null && target.FieldType.IsAssignableFrom(source.FieldType))
                    target.SetValue(to, source.GetValue(from));
            }
            return to;
        }

        public TTo Map(TFrom from)
        {
            return Map(from, Activator.CreateInstance<TTo>());
        }
    }

    public class ObjectMapperManager
    {
        public static ObjectMapperManager DefaultInstance { get; } = new ObjectMapperManager();

        public ObjectsMapper<TFrom, TTo> GetMapper<TFrom, TTo>()
        {
            return new ObjectsMapper<TFrom, TTo>(null);
        }

        public ObjectsMapper<TFrom, TTo> GetMapper<TFrom, TTo>(DefaultMapConfig config)
        {
            return new ObjectsMapper<TFrom, TTo>(config);
        }
    }
}
