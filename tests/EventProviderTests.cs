using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using BluetoothFrameworkX.Stubs;
using Xunit;

namespace BluetoothFrameworkX.Tests
{
    /// <summary>
    /// Events from code: each provider is created from the [ComEventInterface] of its _Event
    /// interface on the stand-in component, as the runtime does when a handler is added. Every
    /// provider is disposed at the end: under Mono a provider's finalizer would reach its connection
    /// point after the runtime had already finalized that COM object.
    /// </summary>
    public sealed class EventProviderTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with an empty source
        /// whose counters only its own providers move.
        /// </summary>
        readonly EventSource source = new EventSource();
        readonly List<IDisposable> providers = new List<IDisposable>();
        readonly List<KeyValuePair<string, object[]>> received = new List<KeyValuePair<string, object[]>>();

        void Record(string name, object[] args)
        {
            received.Add(new KeyValuePair<string, object[]>(name, args));
        }

        /// <summary>
        /// A handler for the event that records its arguments and writes the changed sample value
        /// to every ref parameter.
        /// </summary>
        Delegate Handler(EventInfo e)
        {
            // The compiled lambda takes the delegate's own parameter types, ref ones included, so
            // the provider can call it like any handler of the event.
            var parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var body = new List<Expression>
            {
                Expression.Call(Expression.Constant(this), GetType().GetMethod("Record", BindingFlags.Instance | BindingFlags.NonPublic),
                    Expression.Constant(e.Name),
                    Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))))),
            };
            // Each ref parameter then gets the changed sample for its position, e.g. a ref int at
            // position 2 gets 28; Record has already taken the values as they came in.
            body.AddRange(parameters.Select((p, i) => p.IsByRef ? Expression.Assign(p, Expression.Constant(Samples.Value(p.Type, true, i), p.Type)) : null).Where(x => x != null));
            return Expression.Lambda(e.EventHandlerType, Expression.Block(body), parameters).Compile();
        }

        static object[] Arguments(EventInfo e)
        {
            // Unchanged samples; Value strips ByRef, so a ref int at position 0 starts at 7.
            return e.EventHandlerType.GetMethod("Invoke").GetParameters().Select((p, i) => Samples.Value(p.ParameterType, false, i)).ToArray();
        }

        public void Dispose()
        {
            providers.ForEach(provider => provider.Dispose());
        }

        object Provider(Type events)
        {
            // The event interface is known only at run time, so the generic Provider is closed
            // over it by reflection.
            object provider = typeof(ComEvents).GetMethod("Provider").MakeGenericMethod(events).Invoke(null, new object[] { source });
            providers.Add((IDisposable)provider);
            return provider;
        }

        static Guid SourceInterface(Type events)
        {
            return ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(events, typeof(ComEventInterfaceAttribute))).SourceInterface.GUID;
        }

        public static IEnumerable<object[]> ComponentsWithEvents()
        {
            // Event interfaces without events are skipped, since their theories would have nothing
            // to raise.
            return typeof(IBFServerXEvents_Event).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.Name.EndsWith("Events_Event") && t.GetEvents().Length > 0)
                .Select(t => new object[] { t });
        }

        [Theory]
        [MemberData(nameof(ComponentsWithEvents))]
        public void EventsReachTheirHandlersAndRefValuesGoBack(Type events)
        {
            object provider = Provider(events);
            foreach (EventInfo e in events.GetEvents()) e.AddEventHandler(provider, Handler(e));

            // However many handlers were added, the provider asked for its source interface's
            // connection point once.
            Assert.Equal(new[] { SourceInterface(events) }, source.Requested);
            foreach (EventInfo e in events.GetEvents())
            {
                object[] args = Arguments(e);
                object[] sent = (object[])args.Clone();
                received.Clear();
                source.Raise(e.Name, args);

                var call = Assert.Single(received);
                Assert.Equal(e.Name, call.Key);
                Samples.AssertSame(sent, call.Value, e.Name + " arguments");
                Samples.AssertWrittenBack(e.EventHandlerType.GetMethod("Invoke").GetParameters(), sent, args, e.Name);
            }
        }

        [Theory]
        [MemberData(nameof(ComponentsWithEvents))]
        public void HandlersAreAdvisedOncePerAddAndReleasedWithTheLast(Type events)
        {
            object provider = Provider(events);
            EventInfo e = events.GetEvents()[0];
            Delegate handler = Handler(e), other = Handler(e);
            e.AddEventHandler(provider, handler);
            // The same handler added twice advises two sinks, hence two calls from one Raise.
            e.AddEventHandler(provider, handler);

            source.Raise(e.Name, Arguments(e));
            Assert.Equal(2, received.Count);

            // Removing a handler that was never added changes nothing, so the one removal of
            // handler leaves one sink advised and the connection point held.
            e.RemoveEventHandler(provider, other);
            e.RemoveEventHandler(provider, handler);
            Assert.Equal(1, source.AdvisedCount);
            Assert.Equal(0, source.Released);

            // The last removal unadvises the last sink and releases the connection point once.
            e.RemoveEventHandler(provider, handler);
            Assert.Equal(0, source.AdvisedCount);
            Assert.Equal(1, source.Released);

            // Adding again asks for a new connection point.
            e.AddEventHandler(provider, handler);
            Assert.Equal(2, source.Requested.Count);
            Assert.Equal(1, source.AdvisedCount);
        }

        [Theory]
        [MemberData(nameof(ComponentsWithEvents))]
        public void DisposeUnadvisesEverySinkStillAdvised(Type events)
        {
            object provider = Provider(events);
            foreach (EventInfo e in events.GetEvents()) e.AddEventHandler(provider, Handler(e));

            ((IDisposable)provider).Dispose();

            Assert.Equal(0, source.AdvisedCount);
            Assert.Equal(1, source.Released);
        }
    }
}
