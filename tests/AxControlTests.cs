using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxBluetoothFrameworkX;
using BluetoothFrameworkX.Stubs;
using Xunit;

namespace BluetoothFrameworkX.Tests
{
    /// <summary>
    /// Each Ax control on a form, with the stand-in control in its ActiveX slot and the component's
    /// events driven through the control's public multicaster.
    /// </summary>
    public sealed class AxControlTests : IDisposable
    {
        readonly Form form = new Form();
        /// <summary>
        /// One entry per Handle call: the sender and the event-args field values as they arrived,
        /// before Handle overwrote them.
        /// </summary>
        readonly List<KeyValuePair<object, object[]>> raised = new List<KeyValuePair<object, object[]>>();

        public void Dispose()
        {
            foreach (AxHost host in form.Controls) AxSite.Detach(host);
            form.Dispose();
        }

        /// <summary>Records sender and the event-args fields, then writes the changed values.</summary>
        void Handle(object sender, object e)
        {
            // The recorded field values are later compared position by position with the sent
            // arguments, so they must match the multicaster method's parameters in number and
            // order.
            FieldInfo[] fields = e.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
            raised.Add(new KeyValuePair<object, object[]>(sender, fields.Select(f => f.GetValue(e)).ToArray()));
            // Writes the changed sample for each position, e.g. an int field at position 1 gets 8
            // + 10 = 18, which a ref argument must hold afterwards.
            for (int i = 0; i < fields.Length; i++) fields[i].SetValue(e, Samples.Value(fields[i].FieldType, true, i));
        }

        public static IEnumerable<object[]> Controls()
        {
            return typeof(AxBFChargeX).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(AxHost))).Select(t => new object[] { t });
        }

        static Exception Thrown(Action action)
        {
            // Reflection wraps what a member throws, so the inner exception is returned; a member
            // that does not throw gives null, and the ToString after it then fails the test.
            try { action(); } catch (TargetInvocationException e) { return e.InnerException; }
            return null;
        }

        static IEnumerable<MethodInfo> Methods(Type control)
        {
            // DeclaredOnly leaves out AxHost's own methods, and the special-name filter leaves out
            // property accessors and event add and remove methods.
            return control.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName);
        }

        static object[] Arguments(MethodBase method, bool changed = false)
        {
            // Example: an int parameter at position 2 gets 27, or 28 when changed.
            return method.GetParameters().Select((p, i) => Samples.Value(p.ParameterType, changed, i)).ToArray();
        }

        [Theory]
        [MemberData(nameof(Controls))]
        public void ForwardsToItsActiveXAndRaisesItsEvents(Type type)
        {
            var host = (AxHost)Activator.CreateInstance(type);
            form.Controls.Add(host);
            var control = new StandInControl(type.GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).FieldType);
            AxSite.Attach(host, control.GetTransparentProxy());

            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // The host's CtlVisible is expected to reach the ActiveX's Visible.
                string name = property.Name == "CtlVisible" ? "Visible" : property.Name;
                if (property.CanWrite)
                {
                    object value = Samples.Value(property.PropertyType, true);
                    property.SetValue(host, value);
                    Assert.Equal("set_" + name, control.Calls.Last().Key);
                    Assert.True(Samples.Same(value, property.GetValue(host)), property.Name);
                }
                else
                {
                    property.GetValue(host);
                }
                // In both branches the getter must be the last call, so a property that answers
                // without asking the ActiveX fails.
                Assert.Equal("get_" + name, control.Calls.Last().Key);
            }
            foreach (MethodInfo method in Methods(type))
            {
                object[] args = Arguments(method, true);
                method.Invoke(host, args);
                Assert.Equal(method.Name, control.Calls.Last().Key);
                Samples.AssertSame(args, control.Calls.Last().Value, method.Name);
            }

            // Found by the host's full name plus EventMulticaster and built around the host, so
            // its methods raise the host's events.
            object multicaster = Activator.CreateInstance(type.Assembly.GetType(type.FullName + "EventMulticaster"), host);
            foreach (EventInfo e in type.GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Only this event has a handler while its multicaster method runs.
                Delegate handler = Delegate.CreateDelegate(e.EventHandlerType, this, GetType().GetMethod("Handle", BindingFlags.Instance | BindingFlags.NonPublic));
                MethodInfo method = multicaster.GetType().GetMethod(e.Name);
                // sent keeps the values as passed, since the call may write ref results back into
                // args.
                object[] args = Arguments(method), sent = (object[])args.Clone();
                raised.Clear();
                e.AddEventHandler(host, handler);
                method.Invoke(multicaster, args);
                e.RemoveEventHandler(host, handler);

                var call = Assert.Single(raised);
                Assert.Same(host, call.Key);
                Samples.AssertSame(sent, call.Value, e.Name + " arguments");
                Samples.AssertWrittenBack(method.GetParameters(), sent, args, e.Name);
            }
        }

        [Theory]
        [MemberData(nameof(Controls))]
        public void MembersThrowWithoutAnActiveX(Type type)
        {
            var host = (AxHost)Activator.CreateInstance(type);
            var failures = new List<Exception>();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                failures.Add(Thrown(() => property.GetValue(host)));
                // The text must name the access and the member, e.g. "Set:" and the property name
                // for a setter.
                Assert.Contains("Get:" + property.Name, failures.Last().ToString());
                if (property.CanWrite)
                {
                    failures.Add(Thrown(() => property.SetValue(host, Samples.Value(property.PropertyType))));
                    Assert.Contains("Set:" + property.Name, failures.Last().ToString());
                }
            }
            foreach (MethodInfo method in Methods(type))
            {
                failures.Add(Thrown(() => method.Invoke(host, Arguments(method))));
                Assert.Contains("Invoke:" + method.Name, failures.Last().ToString());
            }
            Assert.All(failures, failure => Assert.IsType<AxHost.InvalidActiveXStateException>(failure));
        }
    }
}
