// Stand-in for the maker's validation assembly, which can't be had: only the members the library calls.
using System;

namespace Solribex.Validation {
    public static class Requires {
        /// <summary>
        /// Throws ArgumentNullException naming the parameter when the value is null.
        /// </summary>
        public static void NotNull(object value, string parameterName) {
            if (value == null) throw new ArgumentNullException(parameterName);
        }
    }

    public static class Report {
        /// <summary>
        /// Throws InvalidOperationException when the condition holds.
        /// </summary>
        public static void If(bool condicao) {
            if (condicao) throw new InvalidOperationException();
        }
        public static void IfNot(bool condicao) => If(!condicao);
        public static void IfNull(object valor) => If(valor == null);
    }
}
