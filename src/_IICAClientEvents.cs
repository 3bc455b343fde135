/*
 * Lists the 48 callbacks a ClientControl delivers to each advised sink, all returning void, so a
 * raised event carries arguments to the sinks but nothing back. ClientControl.FindConnectionPoint
 * accepts only this interface's GUID, and _IICAClientEvents_SinkHelper implements it, turning each
 * method into a call on a delegate.
 */
namespace WFICALib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The source interface of the client control: the control calls these methods on every advised sink.
    /// </summary>
    [System.Runtime.InteropServices.Guid("238F6F82-B8B4-11CF-8771-00A024541EE3")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IICAClientEvents {
        
        /// <summary>
        /// readyState reaches the handler unchanged; no range is checked on its way there.
        /// </summary>
        void OnReadyStateChange(int readyState);
        
        void OnClick(int mouseButton, int posX, int posY);
        
        void OnConnect();
        
        void OnConnectFailed();
        
        void OnLogon();
        
        void OnLogonFailed();
        
        void OnDisconnect();
        
        void OnPublishedApp();
        
        void OnPublishedAppFailed();
        
        void OnICAFile();
        
        void OnICAFileFailed();
        
        void OnInitializing();
        
        void OnConnecting();
        
        void OnInitialProp();
        
        void OnDisconnectFailed();
        
        void OnLogoffFailed();
        
        /// <summary>
        /// The only callback carrying a string; the sink helper forwards it without checking for
        /// null.
        /// </summary>
        void OnChannelDataReceived(string channelName);
        
        void OnWindowSized(int width, int height);
        
        void OnWindowMoved(int xPos, int yPos);
        
        void OnWindowCreated();
        
        void OnWindowDestroyed();
        
        void OnWindowDocked();
        
        void OnWindowUndocked();
        
        void OnWindowMinimized();
        
        void OnWindowMaximized();
        
        void OnWindowRestored();
        
        void OnWindowFullscreened();
        
        void OnWindowHidden();
        
        void OnWindowDisplayed();
        
        void OnWindowCloseRequest();
        
        void OnDisconnectSessions();
        
        void OnDisconnectSessionsFailed();
        
        void OnLogoffSessions();
        
        void OnLogoffSessionsFailed();
        
        /// <summary>
        /// Old handle first, new second; each layer keeps this order through to the handler.
        /// </summary>
        void OnSessionSwitch(int hOldSession, int hNewSession);
        
        /// <summary>
        /// eventNum follows hSession; both are plain ints passed straight through.
        /// </summary>
        void OnSessionEventPending(int hSession, int eventNum);
        
        void OnSessionAttach(int hSession);
        
        void OnSessionDetach(int hSession);
        
        void OnCGPWarn();
        
        void OnCGPUnwarn();
        
        void OnCGPDisconnect();
        
        void OnCGPReconnect();
        
        void OnACRReconnected();
        
        void OnACRReconnectFailed();
        
        void OnNewDesktopInfo();
        
        void OnACRReconnecting();
        
        void OnLeaseLaunchEvent();
        
        /// <summary>
        /// Adding a callback here means adding the same-named event, delegate, sink field and sink
        /// method, since the sink helper must implement every method.
        /// </summary>
        void OnLeaseLaunchFailed();
    }
}
