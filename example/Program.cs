/*
 * Connects a ClientControl to the event provider by hand, then raises the same two events in three
 * stages: after OnClick and OnConnect are added, after OnConnect is removed, and after the
 * provider is disposed. The provider class is internal, so Main can hold it only as an object and
 * calls its add_ and remove_ accessors through reflection by name.
 */
namespace WFICALib.Example {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    // Does the runtime's part: finds the event provider through _IICAClientEvents_Event, creates it
    // on the stand-in control and subscribes through it, then has the control raise events.
    public static class Program {
        
        private static void OnClick(int mouseButton, int posX, int posY) {
            System.Console.WriteLine("  heard OnClick: mouseButton={0} posX={1} posY={2}", mouseButton, posX, posY);
        }
        
        private static void OnConnect() {
            System.Console.WriteLine("  heard OnConnect");
        }
        
        private static void RaiseBoth(WFICALib.Stubs.ClientControl control) {
            System.Console.WriteLine("raise OnClick(1, 120, 45)");
            // Raise runs the lambda on each sink advised on the control; the count it returns is
            // ignored here.
            control.Raise(tempSink => tempSink.OnClick(1, 120, 45));
            System.Console.WriteLine("raise OnConnect");
            control.Raise(tempSink => tempSink.OnConnect());
        }
        
        public static void Main() {
            WFICALib.Stubs.ClientControl tempControl = new WFICALib.Stubs.ClientControl();
            System.Type tempProviderType = typeof(WFICALib._IICAClientEvents_Event).GetCustomAttribute<System.Runtime.InteropServices.ComEventInterfaceAttribute>().EventProvider;
            // The control is the provider's one constructor argument; its FindConnectionPoint
            // returns the control itself as the connection point.
            object tempProvider = System.Activator.CreateInstance(tempProviderType, new object[] { tempControl });
            tempProviderType.GetMethod("add_OnClick").Invoke(tempProvider, new object[] { new WFICALib._IICAClientEvents_OnClickEventHandler(OnClick) });
            tempProviderType.GetMethod("add_OnConnect").Invoke(tempProvider, new object[] { new WFICALib._IICAClientEvents_OnConnectEventHandler(OnConnect) });
            System.Console.WriteLine("subscribed OnClick and OnConnect");
            RaiseBoth(tempControl);
            // A new delegate still matches the one added, since delegates compare equal by target
            // and method.
            tempProviderType.GetMethod("remove_OnConnect").Invoke(tempProvider, new object[] { new WFICALib._IICAClientEvents_OnConnectEventHandler(OnConnect) });
            System.Console.WriteLine("unsubscribed OnConnect");
            RaiseBoth(tempControl);
            ((System.IDisposable)(tempProvider)).Dispose();
            System.Console.WriteLine("disposed");
            RaiseBoth(tempControl);
        }
    }
}
