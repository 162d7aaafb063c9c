using System;
using System.Linq;
using System.Reflection;
using BluetoothFrameworkX.Stubs;
using Xunit;

namespace BluetoothFrameworkX.Tests
{
    /// <summary>
    /// Argument values by parameter type and position: a sample, and a changed value that a handler
    /// writes back.
    /// </summary>
    static class Samples
    {
        public static object Value(Type type, bool changed = false, int position = 0)
        {
            if (type.IsByRef) type = type.GetElementType();
            int number = (changed ? 8 : 7) + 10 * position;
            if (type == typeof(int)) return number;
            if (type == typeof(short)) return (short)number;
            if (type == typeof(bool)) return changed;
            if (type == typeof(string)) return (changed ? "changed" : "sample") + position;
            if (type.IsEnum)
            {
                Array values = Enum.GetValues(type);
                return values.GetValue(((changed ? 0 : 1) + position) % values.Length);
            }
            if (type.IsValueType) return Activator.CreateInstance(type);
            return new StandInControl(type).GetTransparentProxy();
        }

        /// <summary>Stand-ins answer every call, Equals included, so they compare by reference.</summary>
        public static bool Same(object a, object b)
        {
            return a == null || a is ValueType || a is string ? Equals(a, b) : ReferenceEquals(a, b);
        }

        public static void AssertSame(object[] expected, object[] actual, string what)
        {
            Assert.True(expected.Length == actual.Length && expected.Zip(actual, Same).All(same => same), what);
        }

        /// <summary>
        /// After an event call, ref arguments hold the changed value the handler wrote, the others
        /// what was sent.
        /// </summary>
        public static void AssertWrittenBack(ParameterInfo[] parameters, object[] sent, object[] args, string what)
        {
            AssertSame(parameters.Select((p, i) => p.ParameterType.IsByRef ? Value(p.ParameterType, true, i) : sent[i]).ToArray(), args, what + " after the call");
        }
    }
}
