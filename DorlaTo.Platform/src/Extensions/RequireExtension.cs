/*
 * Fluent precondition checks. Require wraps any value with a name, and NotNull throws a
 * PlatformException that carries the given code.
 */
using DorlaTo.Platform.Error;

namespace DorlaTo.Platform.Extensions {
    /// <summary>
    /// 对象的前置条件检查
    /// </summary>
    public static class RequireExtension {
        /// <summary>
        /// Value types are boxed here and so never fail NotNull.
        /// </summary>
        public static Requirement Require(this object value, string name) {
            return new Requirement(value, name);
        }
    }

    public class Requirement {
        readonly object _value;
        readonly string _name;

        internal Requirement(object value, string name) {
            _value = value;
            _name = name;
        }

        /// <summary>
        /// 对象为空时以错误代码抛出异常
        /// </summary>
        public Requirement NotNull(ErrorCode code, string message) {
            // A null message falls back to the name. Returning this allows further checks to be
            // chained.
            if (_value == null) throw new PlatformException(code, message ?? _name);
            return this;
        }
    }
}
