// Stand-in for the WebWatch2 ActiveX control (webwatch2.ocx), which is Windows-only and needs a camera.
// It offers the control's connection point for _DWebWatch2Events, raises events on the advised sinks as
// the control does when the camera reports, and makes the event provider as the runtime makes it.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using WEBWATCH2Lib;

    public sealed class WebWatch2Control : IConnectionPointContainer
    {
        private readonly ConnectionPoint point = new ConnectionPoint();

        public int AdvisedSinks
        {
            get { return point.Sinks.Count; }
        }

        // What the runtime does on a caller's first += : the provider named by [ComEventInterface], made for this control.
        public _DWebWatch2Events_Event Events()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DWebWatch2Events_Event), typeof(ComEventInterfaceAttribute));
            return (_DWebWatch2Events_Event)Activator.CreateInstance(attribute.EventProvider, this);
        }

        // The camera reports: the control calls the event on every advised sink.
        public void Raise(Action<_DWebWatch2Events> call)
        {
            foreach (var sink in new List<object>(point.Sinks.Values))
                call((_DWebWatch2Events)sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An interface that is not offered gives null here, whereas a COM control fails the
            // call with CONNECT_E_NOCONNECTION.
            ppCP = null;
            if (riid == typeof(_DWebWatch2Events).GUID)
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(point), typeof(ConnectionPointObject));
                // Kept, so that Mono does not finalize the wrapper before the provider's finalizer unadvises through it.
                point.Wrappers.Add(ppCP);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        [ComImport, Guid("0E0B4B6A-5C43-4F1E-9E7B-1B7A5C2F3D11")]
        private class ConnectionPointObject
        {
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            internal readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            internal readonly List<object> Wrappers = new List<object>();
            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                // Any sink is accepted unchecked, where a COM connection point first queries it
                // for the event interface.
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                Sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
