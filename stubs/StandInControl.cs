// Stand-in for the native ActiveX control behind any IBF...X interface: a setter stores its value,
// a getter returns what was stored (the type's default before that), and every call is recorded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace BluetoothFrameworkX.Stubs
{
    public sealed class StandInControl : RealProxy
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>Every call made on the control: member name and arguments, in order.</summary>
        public List<KeyValuePair<string, object[]>> Calls { get; } = new List<KeyValuePair<string, object[]>>();

        public StandInControl(Type controlInterface) : base(controlInterface)
        {
        }

        /// <summary>Creates a stand-in control and returns it as the interface T.</summary>
        public static T Create<T>(out StandInControl control) where T : class
        {
            control = new StandInControl(typeof(T));
            return (T)control.GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            var method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, args));
            object result = null;
            if (method.IsSpecialName && call.MethodName.StartsWith("set_"))
            {
                values[Key(call.MethodName.Substring(4), args.Take(args.Length - 1))] = args[args.Length - 1];
            }
            else if (method.IsSpecialName && call.MethodName.StartsWith("get_")
                && values.TryGetValue(Key(call.MethodName.Substring(4), args), out object stored))
            {
                result = stored;
            }
            else if (method.ReturnType.IsValueType && method.ReturnType != typeof(void))
            {
                result = Activator.CreateInstance(method.ReturnType);
            }
            return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
        }

        private static string Key(string property, IEnumerable<object> index)
        {
            return property + "[" + string.Join(",", index) + "]";
        }
    }
}
