/*
 * Defines the 48 handler delegate types, one per _IICAClientEvents method, each with that method's
 * parameters and a void return. The events in _IICAClientEvents_Event are typed by them, and
 * _IICAClientEvents_SinkHelper holds one field of each type, which its same-named method invokes
 * with the arguments it received. Because every return is void, a handler has no result to hand
 * back to the sink or the control.
 */
namespace WFICALib {
    using System;
    
    
    /// <summary>
    /// A method taking one int fits; the int is the readyState the control raised.
    /// </summary>
    public delegate void _IICAClientEvents_OnReadyStateChangeEventHandler(int readyState);
    
    /// <summary>
    /// Program.OnClick fits this signature, so Main wraps it in this type for add_OnClick; a raise
    /// of OnClick(1, 120, 45) reaches it as mouseButton 1, posX 120, posY 45.
    /// </summary>
    public delegate void _IICAClientEvents_OnClickEventHandler(int mouseButton, int posX, int posY);
    
    /// <summary>
    /// Parameterless like most of these types; Program wraps its OnConnect in it for both add and
    /// remove.
    /// </summary>
    public delegate void _IICAClientEvents_OnConnectEventHandler();
    
    public delegate void _IICAClientEvents_OnConnectFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnLogonEventHandler();
    
    public delegate void _IICAClientEvents_OnLogonFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnDisconnectEventHandler();
    
    public delegate void _IICAClientEvents_OnPublishedAppEventHandler();
    
    public delegate void _IICAClientEvents_OnPublishedAppFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnICAFileEventHandler();
    
    public delegate void _IICAClientEvents_OnICAFileFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnInitializingEventHandler();
    
    public delegate void _IICAClientEvents_OnConnectingEventHandler();
    
    public delegate void _IICAClientEvents_OnInitialPropEventHandler();
    
    public delegate void _IICAClientEvents_OnDisconnectFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnLogoffFailedEventHandler();
    
    /// <summary>
    /// channelName may arrive null or empty, since nothing between Raise and the handler checks it.
    /// </summary>
    public delegate void _IICAClientEvents_OnChannelDataReceivedEventHandler(string channelName);
    
    /// <summary>
    /// Argument order is width, height: a raise with 800, 600 gives width 800.
    /// </summary>
    public delegate void _IICAClientEvents_OnWindowSizedEventHandler(int width, int height);
    
    public delegate void _IICAClientEvents_OnWindowMovedEventHandler(int xPos, int yPos);
    
    public delegate void _IICAClientEvents_OnWindowCreatedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowDestroyedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowDockedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowUndockedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowMinimizedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowMaximizedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowRestoredEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowFullscreenedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowHiddenEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowDisplayedEventHandler();
    
    public delegate void _IICAClientEvents_OnWindowCloseRequestEventHandler();
    
    public delegate void _IICAClientEvents_OnDisconnectSessionsEventHandler();
    
    public delegate void _IICAClientEvents_OnDisconnectSessionsFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnLogoffSessionsEventHandler();
    
    public delegate void _IICAClientEvents_OnLogoffSessionsFailedEventHandler();
    
    /// <summary>
    /// Old handle first, then new, matching the interface method.
    /// </summary>
    public delegate void _IICAClientEvents_OnSessionSwitchEventHandler(int hOldSession, int hNewSession);
    
    public delegate void _IICAClientEvents_OnSessionEventPendingEventHandler(int hSession, int eventNum);
    
    public delegate void _IICAClientEvents_OnSessionAttachEventHandler(int hSession);
    
    /// <summary>
    /// It shares its int signature with the attach delegate but is a distinct type, so an instance
    /// of one cannot be passed where the other is expected.
    /// </summary>
    public delegate void _IICAClientEvents_OnSessionDetachEventHandler(int hSession);
    
    public delegate void _IICAClientEvents_OnCGPWarnEventHandler();
    
    public delegate void _IICAClientEvents_OnCGPUnwarnEventHandler();
    
    public delegate void _IICAClientEvents_OnCGPDisconnectEventHandler();
    
    public delegate void _IICAClientEvents_OnCGPReconnectEventHandler();
    
    public delegate void _IICAClientEvents_OnACRReconnectedEventHandler();
    
    public delegate void _IICAClientEvents_OnACRReconnectFailedEventHandler();
    
    public delegate void _IICAClientEvents_OnNewDesktopInfoEventHandler();
    
    public delegate void _IICAClientEvents_OnACRReconnectingEventHandler();
    
    public delegate void _IICAClientEvents_OnLeaseLaunchEventEventHandler();
    
    /// <summary>
    /// Last of the 48 types; its name follows the same prefix, event name and EventHandler pattern
    /// as the rest.
    /// </summary>
    public delegate void _IICAClientEvents_OnLeaseLaunchFailedEventHandler();
}
