/*
 * Exposes each of the 48 _IICAClientEvents callbacks as a .NET event of the same name and
 * parameter list, typed by the matching delegate. The attribute's first argument ties these events
 * to the source interface, the one ClientControl.FindConnectionPoint accepts, and its second names
 * the provider type that Program reads to build a provider over a ClientControl. Adding a handler
 * to an event leads to a sink helper advised on the control, so the control's Raise reaches the
 * handler through that sink, and disposing the provider unadvises the sinks it listed.
 */
namespace WFICALib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///The events of the client control as .NET events. The runtime implements this interface through the provider that the attribute names.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IICAClientEvents), typeof(_IICAClientEvents_EventProvider))]
    public interface _IICAClientEvents_Event {
        
        /// <summary>
        /// Handlers get the readyState int exactly as it was passed to the sink's
        /// OnReadyStateChange.
        /// </summary>
        event _IICAClientEvents_OnReadyStateChangeEventHandler OnReadyStateChange;
        
        /// <summary>
        /// Program subscribes to this event by calling the provider's add_OnClick accessor through
        /// reflection.
        /// </summary>
        event _IICAClientEvents_OnClickEventHandler OnClick;
        
        /// <summary>
        /// Program removes its handler from this event between its first and second raises, then
        /// raises it again.
        /// </summary>
        event _IICAClientEvents_OnConnectEventHandler OnConnect;
        
        event _IICAClientEvents_OnConnectFailedEventHandler OnConnectFailed;
        
        event _IICAClientEvents_OnLogonEventHandler OnLogon;
        
        event _IICAClientEvents_OnLogonFailedEventHandler OnLogonFailed;
        
        event _IICAClientEvents_OnDisconnectEventHandler OnDisconnect;
        
        event _IICAClientEvents_OnPublishedAppEventHandler OnPublishedApp;
        
        event _IICAClientEvents_OnPublishedAppFailedEventHandler OnPublishedAppFailed;
        
        event _IICAClientEvents_OnICAFileEventHandler OnICAFile;
        
        event _IICAClientEvents_OnICAFileFailedEventHandler OnICAFileFailed;
        
        event _IICAClientEvents_OnInitializingEventHandler OnInitializing;
        
        event _IICAClientEvents_OnConnectingEventHandler OnConnecting;
        
        event _IICAClientEvents_OnInitialPropEventHandler OnInitialProp;
        
        event _IICAClientEvents_OnDisconnectFailedEventHandler OnDisconnectFailed;
        
        event _IICAClientEvents_OnLogoffFailedEventHandler OnLogoffFailed;
        
        /// <summary>
        /// The only event whose handler takes a string.
        /// </summary>
        event _IICAClientEvents_OnChannelDataReceivedEventHandler OnChannelDataReceived;
        
        /// <summary>
        /// Handlers receive width before height.
        /// </summary>
        event _IICAClientEvents_OnWindowSizedEventHandler OnWindowSized;
        
        event _IICAClientEvents_OnWindowMovedEventHandler OnWindowMoved;
        
        event _IICAClientEvents_OnWindowCreatedEventHandler OnWindowCreated;
        
        event _IICAClientEvents_OnWindowDestroyedEventHandler OnWindowDestroyed;
        
        event _IICAClientEvents_OnWindowDockedEventHandler OnWindowDocked;
        
        event _IICAClientEvents_OnWindowUndockedEventHandler OnWindowUndocked;
        
        event _IICAClientEvents_OnWindowMinimizedEventHandler OnWindowMinimized;
        
        event _IICAClientEvents_OnWindowMaximizedEventHandler OnWindowMaximized;
        
        event _IICAClientEvents_OnWindowRestoredEventHandler OnWindowRestored;
        
        event _IICAClientEvents_OnWindowFullscreenedEventHandler OnWindowFullscreened;
        
        event _IICAClientEvents_OnWindowHiddenEventHandler OnWindowHidden;
        
        event _IICAClientEvents_OnWindowDisplayedEventHandler OnWindowDisplayed;
        
        event _IICAClientEvents_OnWindowCloseRequestEventHandler OnWindowCloseRequest;
        
        event _IICAClientEvents_OnDisconnectSessionsEventHandler OnDisconnectSessions;
        
        event _IICAClientEvents_OnDisconnectSessionsFailedEventHandler OnDisconnectSessionsFailed;
        
        event _IICAClientEvents_OnLogoffSessionsEventHandler OnLogoffSessions;
        
        event _IICAClientEvents_OnLogoffSessionsFailedEventHandler OnLogoffSessionsFailed;
        
        /// <summary>
        /// Handlers receive the old session handle, then the new one.
        /// </summary>
        event _IICAClientEvents_OnSessionSwitchEventHandler OnSessionSwitch;
        
        /// <summary>
        /// hSession and eventNum arrive in the order the sink got them.
        /// </summary>
        event _IICAClientEvents_OnSessionEventPendingEventHandler OnSessionEventPending;
        
        event _IICAClientEvents_OnSessionAttachEventHandler OnSessionAttach;
        
        event _IICAClientEvents_OnSessionDetachEventHandler OnSessionDetach;
        
        event _IICAClientEvents_OnCGPWarnEventHandler OnCGPWarn;
        
        event _IICAClientEvents_OnCGPUnwarnEventHandler OnCGPUnwarn;
        
        event _IICAClientEvents_OnCGPDisconnectEventHandler OnCGPDisconnect;
        
        event _IICAClientEvents_OnCGPReconnectEventHandler OnCGPReconnect;
        
        event _IICAClientEvents_OnACRReconnectedEventHandler OnACRReconnected;
        
        event _IICAClientEvents_OnACRReconnectFailedEventHandler OnACRReconnectFailed;
        
        event _IICAClientEvents_OnNewDesktopInfoEventHandler OnNewDesktopInfo;
        
        event _IICAClientEvents_OnACRReconnectingEventHandler OnACRReconnecting;
        
        /// <summary>
        /// The event's own name ends in Event, so its delegate type name ends in EventEventHandler.
        /// </summary>
        event _IICAClientEvents_OnLeaseLaunchEventEventHandler OnLeaseLaunchEvent;
        
        /// <summary>
        /// The last of the 48 events, each paired by name with one _IICAClientEvents method.
        /// </summary>
        event _IICAClientEvents_OnLeaseLaunchFailedEventHandler OnLeaseLaunchFailed;
    }
}
