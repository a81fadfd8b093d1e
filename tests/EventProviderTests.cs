/*
 * Checks the COM event provider generated for the phone control's event interface by feeding it a
 * connection point that records each advised sink under an increasing cookie. Provider builds the
 * provider type named by the interface's ComEventInterfaceAttribute around that point. Tests then
 * attach and detach handlers, fire calls on every recorded sink, and compare the handler output
 * and the cookies that remain. Parallel runs are turned off for the whole assembly, since the
 * tests share static settings paths and swap Console.Out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using MVBphoneLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartPhone.Tests
{
    // The event provider's rules, through a connection point of the test's own.
    public class EventProviderTests
    {
        class Point : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Sorted by cookie, so Keys lists the sinks in the order they were advised.
            /// </summary>
            public SortedDictionary<int, _DMVBphoneEvents> sinks = new SortedDictionary<int, _DMVBphoneEvents>();
            int cookie;
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Assert.Equal(typeof(_DMVBphoneEvents).GUID, riid); ppCP = this; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            /// <summary>
            /// Cookies start at 1 and grow by one per Advise, so they are never reused.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++cookie; sinks.Add(cookie, (_DMVBphoneEvents)pUnkSink); }
            /// <summary>
            /// Removing a cookie that is not held fails the test.
            /// </summary>
            public void Unadvise(int dwCookie) { Assert.True(sinks.Remove(dwCookie)); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
            /// <summary>
            /// Copies the sinks first so a handler can detach during the call without breaking the
            /// loop.
            /// </summary>
            public void Fire(Action<_DMVBphoneEvents> call) { foreach (var s in sinks.Values.ToList()) call(s); }
        }

        static _DMVBphoneEvents_Event Provider(Point p)
        {
            var cei = (ComEventInterfaceAttribute)typeof(_DMVBphoneEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            // The point is passed as the provider constructor's only argument.
            return (_DMVBphoneEvents_Event)Activator.CreateInstance(cei.EventProvider, new object[] { p });
        }

        [Fact]
        public void EachEventKindReachesOnlyItsOwnHandlers()
        {
            var p = new Point();
            var ev = Provider(p);
            var got = new List<string>();
            ev.Levels += (a, b) => got.Add("Levels " + a + " " + b);
            ev.StateEvents += (a, b, c, d, e, f, g, h) => got.Add(string.Join(" ", "State", a, b, c, d, e, f, g, h));
            ev.Registration += (a, b, c, d) => got.Add("Reg " + a + " " + b + " " + d);

            p.Fire(s => s.StateEvents(0, 6, 2, 0, "6102", "Alice", "6101", ""));
            p.Fire(s => s.Registration(18, 3, 0, "OK"));
            p.Fire(s => s.AudioDevices(0, "mic", "INPUTDEFAULT", ""));
            p.Fire(s => s.Messages(0, "x", 0, "y"));

            // AudioDevices and Messages have no handler and add nothing. The State line ends with
            // a space because its last argument is empty, and the Reg line skips the third
            // argument.
            Assert.Equal(new[] { "State 0 6 2 0 6102 Alice 6101 ", "Reg 18 3 OK" }, got);
        }

        [Fact]
        public void AddingTwiceNeedsTwoRemovesAndARemoveTakesTheFirstSink()
        {
            var p = new Point();
            var ev = Provider(p);
            int calls = 0, other = 0;
            // The three adds give cookies 1 (h), 2 (other) and 3 (h), one sink per add.
            _DMVBphoneEvents_LevelsEventHandler h = (a, b) => calls++;
            ev.Levels += h;
            ev.Levels += (a, b) => other++;
            ev.Levels += h;

            p.Fire(s => s.Levels(1, 2));
            Assert.Equal(2, calls);

            // The first remove takes cookie 1, the earliest sink holding h, and leaves 2 and 3.
            ev.Levels -= h;
            Assert.Equal(new[] { 2, 3 }, p.sinks.Keys);
            p.Fire(s => s.Levels(1, 2));
            Assert.Equal(3, calls);

            ev.Levels -= h;
            Assert.Equal(new[] { 2 }, p.sinks.Keys);
            p.Fire(s => s.Levels(1, 2));
            Assert.Equal(3, calls);
            // other ran on all three fires, while calls stopped at 3 once both h sinks were gone.
            Assert.Equal(3, other);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            var p = new Point();
            var ev = Provider(p);
            // A remove before any add, and removes with lambdas that were never added, leave the
            // two sinks as they are.
            ev.Registration -= (a, b, c, d) => { };
            int calls = 0;
            ev.Registration += (a, b, c, d) => calls++;
            ev.Levels += (a, b) => { };
            ev.Registration -= (a, b, c, d) => { };
            ev.StateEvents -= (a, b, c, d, e, f, g, h) => { };

            Assert.Equal(2, p.sinks.Count);
            p.Fire(s => s.Registration(18, 0, 0, ""));
            Assert.Equal(1, calls);
        }
    }
}
