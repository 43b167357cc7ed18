/*
 * Checks the WebWatch2 interop types with xUnit: first the interface's coclass and its dispatch
 * ids, then the event provider driven through WebWatch2Control, which advises sinks and raises
 * control events on them. The event tests cover delivery to the right handler, per-handler
 * unadvising on removal, and teardown by Dispose or by the finalizer.
 */
namespace WEBWATCH2Lib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Stubs;
    using Xunit;

    public class WebWatch2Tests
    {
        [Fact]
        public void NewWebWatch2CallsTheControlWithTheInterfaceDispIds()
        {
            var coClass = (CoClassAttribute)Attribute.GetCustomAttribute(typeof(WebWatch2), typeof(CoClassAttribute));
            Assert.Equal(typeof(WebWatch2Class), coClass.CoClass);
            Assert.True(typeof(WebWatch2).IsAssignableFrom(typeof(WebWatch2Class)));
            // The interface map pairs each _DWebWatch2 method with the WebWatch2Class method that
            // implements it, so the loop compares their DispId values pair by pair.
            var map = typeof(WebWatch2Class).GetInterfaceMap(typeof(_DWebWatch2));
            for (int i = 0; i < map.InterfaceMethods.Length; i++)
            {
                Assert.Equal(map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value, map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>().Value);
            }
        }

        [Fact]
        public void EachSubscribedHandlerReceivesItsOwnEvent()
        {
            var control = new WebWatch2Control();
            var events = control.Events();
            var received = new List<string>();
            events.MotionOccurEvent += () => received.Add("motion");
            events.CountingEvent += (inNum, outNum) => received.Add("counting " + inNum + " " + outNum);
            events.ShowBarText += text => received.Add("bar " + text);
            // GetNewFrame passes its first argument by ref, so the handler reads the caller's
            // short, which is 7 here.
            events.GetNewFrame += (ref short data, int size, short type, int high, int low, int height, int width) => received.Add("frame " + data + " " + size + " " + height + "x" + width);

            short frame = 7;
            control.Raise(sink => sink.CountingEvent(3, 2));
            // No handler is subscribed to BitRate, so this raise adds nothing and the expected
            // list has no entry for it.
            control.Raise(sink => sink.BitRate(512.0));
            control.Raise(sink => sink.GetNewFrame(ref frame, 1024, 1, 0, 0, 480, 640));
            control.Raise(sink => sink.ShowBarText("live"));
            control.Raise(sink => sink.MotionOccurEvent());

            Assert.Equal(new[] { "counting 3 2", "frame 7 1024 480x640", "bar live", "motion" }, received);
        }

        [Fact]
        public void UnsubscribingUnadvisesOnlyThatHandlerAndTheLastReleasesTheConnectionPoint()
        {
            var control = new WebWatch2Control();
            var events = control.Events();
            var received = new List<int>();
            _DWebWatch2Events_ConnectStatusEventHandler first = status => received.Add(status);
            _DWebWatch2Events_ConnectStatusEventHandler second = status => received.Add(-status);
            events.ConnectStatus += first;
            events.ConnectStatus += second;

            events.ConnectStatus -= first;
            control.Raise(sink => sink.ConnectStatus(1));
            Assert.Equal(new[] { -1 }, received);
            // One sink remains after one of two handlers is removed, so each subscribed handler
            // has its own advised sink.
            Assert.Equal(1, control.AdvisedSinks);

            // A new lambda is a different delegate from first, so removing it matches no handler
            // and unadvises nothing.
            events.ConnectStatus -= status => received.Add(status);
            Assert.Equal(1, control.AdvisedSinks);

            // Removing the last handler leaves no sinks. Subscribing again then advises afresh, so
            // status 2 reaches first as +2.
            events.ConnectStatus -= second;
            Assert.Equal(0, control.AdvisedSinks);

            events.ConnectStatus += first;
            control.Raise(sink => sink.ConnectStatus(2));
            Assert.Equal(new[] { -1, 2 }, received);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkLeft()
        {
            var control = new WebWatch2Control();
            var events = control.Events();
            events.MotionOccurEvent += () => { };
            events.ReConnectEvent += () => { };

            ((IDisposable)events).Dispose();

            Assert.Equal(0, control.AdvisedSinks);
            ((IDisposable)control.Events()).Dispose();

            // This provider is never disposed, and its only reference lives on the finished
            // thread. After a forced collection, the finalizer's UnadviseAll must leave no sinks.
            var forgotten = new WebWatch2Control();
            var thread = new Thread(() => forgotten.Events().MotionOccurEvent += () => { });
            thread.Start();
            thread.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(0, forgotten.AdvisedSinks);
        }
    }
}
