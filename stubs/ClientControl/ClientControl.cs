// Stand-in for the client control, a Windows COM host program that these machines lack. It plays
// only the control's event source: one connection point for _IICAClientEvents, whose sinks it
// calls when its caller raises an event. It connects to no server and shows no window.
namespace WFICALib.Stubs {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    public sealed class ClientControl : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint {
        
        // CONNECT_E_NOCONNECTION: no such connection point, or no sink with that cookie.
        private const int CONNECT_E_NOCONNECTION = unchecked((int)(0x80040200));
        
        private System.Collections.Generic.SortedDictionary<int, WFICALib._IICAClientEvents> m_Sinks = new System.Collections.Generic.SortedDictionary<int, WFICALib._IICAClientEvents>();
        
        private int m_LastCookie;
        
        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) {
            if ((riid != typeof(WFICALib._IICAClientEvents).GUID)) {
                throw new System.Runtime.InteropServices.COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }
        
        public void Advise(object pUnkSink, out int pdwCookie) {
            this.m_LastCookie = (this.m_LastCookie + 1);
            this.m_Sinks.Add(this.m_LastCookie, ((WFICALib._IICAClientEvents)(pUnkSink)));
            pdwCookie = this.m_LastCookie;
        }
        
        public void Unadvise(int dwCookie) {
            if ((this.m_Sinks.Remove(dwCookie) == false)) {
                throw new System.Runtime.InteropServices.COMException("No sink with this cookie.", CONNECT_E_NOCONNECTION);
            }
        }
        
        /// <summary>
        ///Raises an event: calls it on every sink advised at this moment, in the order they were advised, and returns how many sinks that was.
        /// </summary>
        public int Raise(System.Action<WFICALib._IICAClientEvents> raiseEvent) {
            // The sinks are copied first, so a handler that unsubscribes while the event is
            // raised does not disturb the loop.
            WFICALib._IICAClientEvents[] tempSinks = new WFICALib._IICAClientEvents[this.m_Sinks.Count];
            this.m_Sinks.Values.CopyTo(tempSinks, 0);
            foreach (WFICALib._IICAClientEvents tempSink in tempSinks) {
                raiseEvent(tempSink);
            }
            return tempSinks.Length;
        }
        
        public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) {
            throw new System.NotImplementedException();
        }
        
        public void GetConnectionInterface(out System.Guid pIID) {
            throw new System.NotImplementedException();
        }
        
        public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) {
            throw new System.NotImplementedException();
        }
        
        public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum) {
            throw new System.NotImplementedException();
        }
    }
}
