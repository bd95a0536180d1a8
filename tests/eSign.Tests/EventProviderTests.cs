using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using eSign;
using Xunit;

namespace eSign.Tests
{
    // The pad control's side of the connection: it keeps the sinks it is advised of and raises events on them.
    class PadConnectionPoint : IConnectionPoint, IConnectionPointContainer
    {
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        public Guid Asked;
        int next = 100;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++next; Sinks[pdwCookie] = pUnkSink; }
        public void Unadvise(int dwCookie) => Sinks.Remove(dwCookie);
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

        public void Raise(Action<__eSignControl> fire) { foreach (var s in new List<object>(Sinks.Values)) fire((__eSignControl)s); }
    }

    public class EventProviderTests
    {
        [Fact]
        public void PadEventsReachTheirOwnHandlersUntilRemoved()
        {
            var pad = new PadConnectionPoint();
            __eSignControl_Event events = new __eSignControl_EventProvider(pad);
            int dblClicks = 0, signCompletes = 0;
            __eSignControl_DblClickEventHandler onDblClick = () => dblClicks++;
            events.add_DblClick(onDblClick);
            events.add_SignComplete(() => signCompletes++);

            Assert.Equal(typeof(__eSignControl).GUID, pad.Asked);
            Assert.Equal(2, pad.Sinks.Count);

            pad.Raise(s => s.DblClick());
            pad.Raise(s => s.SignComplete());
            pad.Raise(s => s.MouseMove());
            Assert.Equal(1, dblClicks);
            Assert.Equal(1, signCompletes);

            events.remove_DblClick(onDblClick);
            Assert.Single(pad.Sinks);
            pad.Raise(s => s.DblClick());
            Assert.Equal(1, dblClicks);

            ((IDisposable)events).Dispose();
            Assert.Empty(pad.Sinks);
        }
    }
}
