/*
 * Implements _IICAClientEvents as the object a ClientControl calls, forwarding each of the 48
 * methods to the delegate field for the same event. Each method reads its field, returns at once
 * when it is null, and otherwise invokes it with the arguments in the order received, so a sink
 * whose other 47 fields are unset ignores those events. m_dwCookie records what Advise returned
 * for this sink and is what the provider's teardown passes to Unadvise. Control flows from
 * ClientControl.Raise, through one method here, into the subscriber's handler and back.
 */
namespace WFICALib {
    using System;
    
    
    /// <summary>
    ///The sink that each add advises: it holds the handler of one event and calls it when the control raises that event.
    /// </summary>
    internal sealed class _IICAClientEvents_SinkHelper : _IICAClientEvents {
        
        /// <summary>
        /// Written from Advise's out parameter; ClientControl numbers cookies from 1 upward, so the
        /// first sink advised holds 1 and the second 2, and Unadvise with a cookie no longer
        /// advised throws COMException.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// All 48 fields are public and start null; only those assigned ever run, and each method
        /// tests its own field before calling it.
        /// </summary>
        public _IICAClientEvents_OnReadyStateChangeEventHandler m_OnReadyStateChangeDelegate;
        
        /// <summary>
        /// A delegate of this type wrapping Program.OnClick is what Main passes to add_OnClick.
        /// </summary>
        public _IICAClientEvents_OnClickEventHandler m_OnClickDelegate;
        
        /// <summary>
        /// Main passes equal delegates of this type to add_OnConnect and remove_OnConnect.
        /// </summary>
        public _IICAClientEvents_OnConnectEventHandler m_OnConnectDelegate;
        
        public _IICAClientEvents_OnConnectFailedEventHandler m_OnConnectFailedDelegate;
        
        public _IICAClientEvents_OnLogonEventHandler m_OnLogonDelegate;
        
        /// <summary>
        /// Being public, it can be assigned from outside the class; reassigning it replaces the
        /// handler this sink calls.
        /// </summary>
        public _IICAClientEvents_OnLogonFailedEventHandler m_OnLogonFailedDelegate;
        
        public _IICAClientEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        
        public _IICAClientEvents_OnPublishedAppEventHandler m_OnPublishedAppDelegate;
        
        public _IICAClientEvents_OnPublishedAppFailedEventHandler m_OnPublishedAppFailedDelegate;
        
        public _IICAClientEvents_OnICAFileEventHandler m_OnICAFileDelegate;
        
        public _IICAClientEvents_OnICAFileFailedEventHandler m_OnICAFileFailedDelegate;
        
        public _IICAClientEvents_OnInitializingEventHandler m_OnInitializingDelegate;
        
        public _IICAClientEvents_OnConnectingEventHandler m_OnConnectingDelegate;
        
        public _IICAClientEvents_OnInitialPropEventHandler m_OnInitialPropDelegate;
        
        public _IICAClientEvents_OnDisconnectFailedEventHandler m_OnDisconnectFailedDelegate;
        
        public _IICAClientEvents_OnLogoffFailedEventHandler m_OnLogoffFailedDelegate;
        
        /// <summary>
        /// Holds the handler of the one event that carries a string.
        /// </summary>
        public _IICAClientEvents_OnChannelDataReceivedEventHandler m_OnChannelDataReceivedDelegate;
        
        /// <summary>
        /// Holds a handler taking width and height, in that order.
        /// </summary>
        public _IICAClientEvents_OnWindowSizedEventHandler m_OnWindowSizedDelegate;
        
        public _IICAClientEvents_OnWindowMovedEventHandler m_OnWindowMovedDelegate;
        
        public _IICAClientEvents_OnWindowCreatedEventHandler m_OnWindowCreatedDelegate;
        
        public _IICAClientEvents_OnWindowDestroyedEventHandler m_OnWindowDestroyedDelegate;
        
        public _IICAClientEvents_OnWindowDockedEventHandler m_OnWindowDockedDelegate;
        
        public _IICAClientEvents_OnWindowUndockedEventHandler m_OnWindowUndockedDelegate;
        
        public _IICAClientEvents_OnWindowMinimizedEventHandler m_OnWindowMinimizedDelegate;
        
        public _IICAClientEvents_OnWindowMaximizedEventHandler m_OnWindowMaximizedDelegate;
        
        public _IICAClientEvents_OnWindowRestoredEventHandler m_OnWindowRestoredDelegate;
        
        public _IICAClientEvents_OnWindowFullscreenedEventHandler m_OnWindowFullscreenedDelegate;
        
        public _IICAClientEvents_OnWindowHiddenEventHandler m_OnWindowHiddenDelegate;
        
        public _IICAClientEvents_OnWindowDisplayedEventHandler m_OnWindowDisplayedDelegate;
        
        public _IICAClientEvents_OnWindowCloseRequestEventHandler m_OnWindowCloseRequestDelegate;
        
        public _IICAClientEvents_OnDisconnectSessionsEventHandler m_OnDisconnectSessionsDelegate;
        
        public _IICAClientEvents_OnDisconnectSessionsFailedEventHandler m_OnDisconnectSessionsFailedDelegate;
        
        public _IICAClientEvents_OnLogoffSessionsEventHandler m_OnLogoffSessionsDelegate;
        
        public _IICAClientEvents_OnLogoffSessionsFailedEventHandler m_OnLogoffSessionsFailedDelegate;
        
        /// <summary>
        /// Holds the handler of the only event that passes two session handles.
        /// </summary>
        public _IICAClientEvents_OnSessionSwitchEventHandler m_OnSessionSwitchDelegate;
        
        public _IICAClientEvents_OnSessionEventPendingEventHandler m_OnSessionEventPendingDelegate;
        
        public _IICAClientEvents_OnSessionAttachEventHandler m_OnSessionAttachDelegate;
        
        public _IICAClientEvents_OnSessionDetachEventHandler m_OnSessionDetachDelegate;
        
        public _IICAClientEvents_OnCGPWarnEventHandler m_OnCGPWarnDelegate;
        
        public _IICAClientEvents_OnCGPUnwarnEventHandler m_OnCGPUnwarnDelegate;
        
        public _IICAClientEvents_OnCGPDisconnectEventHandler m_OnCGPDisconnectDelegate;
        
        public _IICAClientEvents_OnCGPReconnectEventHandler m_OnCGPReconnectDelegate;
        
        public _IICAClientEvents_OnACRReconnectedEventHandler m_OnACRReconnectedDelegate;
        
        public _IICAClientEvents_OnACRReconnectFailedEventHandler m_OnACRReconnectFailedDelegate;
        
        public _IICAClientEvents_OnNewDesktopInfoEventHandler m_OnNewDesktopInfoDelegate;
        
        public _IICAClientEvents_OnACRReconnectingEventHandler m_OnACRReconnectingDelegate;
        
        /// <summary>
        /// Its name ends in EventDelegate because the event is itself named OnLeaseLaunchEvent.
        /// </summary>
        public _IICAClientEvents_OnLeaseLaunchEventEventHandler m_OnLeaseLaunchEventDelegate;
        
        public _IICAClientEvents_OnLeaseLaunchFailedEventHandler m_OnLeaseLaunchFailedDelegate;
        
        /// <summary>
        /// Passes readyState through unchanged: Raise(s =&gt; s.OnReadyStateChange(4)) reaches an
        /// assigned handler as 4, and reaches nothing when the field is null.
        /// </summary>
        public void OnReadyStateChange(int readyState) {
            if ((this.m_OnReadyStateChangeDelegate != null)) {
                this.m_OnReadyStateChangeDelegate(readyState);
            }
        }
        
        /// <summary>
        /// Arguments keep their order: Program's Raise(s =&gt; s.OnClick(1, 120, 45)) arrives here
        /// and goes to the handler as mouseButton 1, posX 120, posY 45.
        /// </summary>
        public void OnClick(int mouseButton, int posX, int posY) {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate(mouseButton, posX, posY);
            }
        }
        
        /// <summary>
        /// When the field is null, as on a sink holding only an OnClick handler, this returns at
        /// once and ClientControl.Raise still counts the sink in its result.
        /// </summary>
        public void OnConnect() {
            if ((this.m_OnConnectDelegate != null)) {
                this.m_OnConnectDelegate();
            }
        }
        
        /// <summary>
        /// Nothing here catches a handler's exception, so it leaves ClientControl.Raise as well and
        /// the sinks after this one are not called for that raise.
        /// </summary>
        public void OnConnectFailed() {
            if ((this.m_OnConnectFailedDelegate != null)) {
                this.m_OnConnectFailedDelegate();
            }
        }
        
        /// <summary>
        /// Delivers no data: the handler learns only that the event was raised.
        /// </summary>
        public void OnLogon() {
            if ((this.m_OnLogonDelegate != null)) {
                this.m_OnLogonDelegate();
            }
        }
        
        public void OnLogonFailed() {
            if ((this.m_OnLogonFailedDelegate != null)) {
                this.m_OnLogonFailedDelegate();
            }
        }
        
        /// <summary>
        /// Every method has this test-then-invoke form, so a new event needs its field, its method
        /// and matching entries in the interface, the events and the delegates.
        /// </summary>
        public void OnDisconnect() {
            if ((this.m_OnDisconnectDelegate != null)) {
                this.m_OnDisconnectDelegate();
            }
        }
        
        public void OnPublishedApp() {
            if ((this.m_OnPublishedAppDelegate != null)) {
                this.m_OnPublishedAppDelegate();
            }
        }
        
        public void OnPublishedAppFailed() {
            if ((this.m_OnPublishedAppFailedDelegate != null)) {
                this.m_OnPublishedAppFailedDelegate();
            }
        }
        
        /// <summary>
        /// If the field held a combined delegate, each target would run in turn, all before this
        /// method returns.
        /// </summary>
        public void OnICAFile() {
            if ((this.m_OnICAFileDelegate != null)) {
                this.m_OnICAFileDelegate();
            }
        }
        
        public void OnICAFileFailed() {
            if ((this.m_OnICAFileFailedDelegate != null)) {
                this.m_OnICAFileFailedDelegate();
            }
        }
        
        public void OnInitializing() {
            if ((this.m_OnInitializingDelegate != null)) {
                this.m_OnInitializingDelegate();
            }
        }
        
        public void OnConnecting() {
            if ((this.m_OnConnectingDelegate != null)) {
                this.m_OnConnectingDelegate();
            }
        }
        
        /// <summary>
        /// Returning normally tells the control nothing about whether a handler ran.
        /// </summary>
        public void OnInitialProp() {
            if ((this.m_OnInitialPropDelegate != null)) {
                this.m_OnInitialPropDelegate();
            }
        }
        
        public void OnDisconnectFailed() {
            if ((this.m_OnDisconnectFailedDelegate != null)) {
                this.m_OnDisconnectFailedDelegate();
            }
        }
        
        public void OnLogoffFailed() {
            if ((this.m_OnLogoffFailedDelegate != null)) {
                this.m_OnLogoffFailedDelegate();
            }
        }
        
        /// <summary>
        /// channelName goes on as received, null or empty included; this method does not inspect
        /// it.
        /// </summary>
        public void OnChannelDataReceived(string channelName) {
            if ((this.m_OnChannelDataReceivedDelegate != null)) {
                this.m_OnChannelDataReceivedDelegate(channelName);
            }
        }
        
        /// <summary>
        /// width then height: Raise(s =&gt; s.OnWindowSized(800, 600)) reaches the handler as width
        /// 800, height 600.
        /// </summary>
        public void OnWindowSized(int width, int height) {
            if ((this.m_OnWindowSizedDelegate != null)) {
                this.m_OnWindowSizedDelegate(width, height);
            }
        }
        
        /// <summary>
        /// xPos goes first and yPos second, as the interface declares them.
        /// </summary>
        public void OnWindowMoved(int xPos, int yPos) {
            if ((this.m_OnWindowMovedDelegate != null)) {
                this.m_OnWindowMovedDelegate(xPos, yPos);
            }
        }
        
        public void OnWindowCreated() {
            if ((this.m_OnWindowCreatedDelegate != null)) {
                this.m_OnWindowCreatedDelegate();
            }
        }
        
        /// <summary>
        /// Two advised sinks that each hold a handler for this event both call it, so one raise can
        /// run the handler twice.
        /// </summary>
        public void OnWindowDestroyed() {
            if ((this.m_OnWindowDestroyedDelegate != null)) {
                this.m_OnWindowDestroyedDelegate();
            }
        }
        
        public void OnWindowDocked() {
            if ((this.m_OnWindowDockedDelegate != null)) {
                this.m_OnWindowDockedDelegate();
            }
        }
        
        /// <summary>
        /// The field is read at call time, so a handler assigned after Advise still runs on the
        /// next raise.
        /// </summary>
        public void OnWindowUndocked() {
            if ((this.m_OnWindowUndockedDelegate != null)) {
                this.m_OnWindowUndockedDelegate();
            }
        }
        
        public void OnWindowMinimized() {
            if ((this.m_OnWindowMinimizedDelegate != null)) {
                this.m_OnWindowMinimizedDelegate();
            }
        }
        
        public void OnWindowMaximized() {
            if ((this.m_OnWindowMaximizedDelegate != null)) {
                this.m_OnWindowMaximizedDelegate();
            }
        }
        
        public void OnWindowRestored() {
            if ((this.m_OnWindowRestoredDelegate != null)) {
                this.m_OnWindowRestoredDelegate();
            }
        }
        
        public void OnWindowFullscreened() {
            if ((this.m_OnWindowFullscreenedDelegate != null)) {
                this.m_OnWindowFullscreenedDelegate();
            }
        }
        
        public void OnWindowHidden() {
            if ((this.m_OnWindowHiddenDelegate != null)) {
                this.m_OnWindowHiddenDelegate();
            }
        }
        
        public void OnWindowDisplayed() {
            if ((this.m_OnWindowDisplayedDelegate != null)) {
                this.m_OnWindowDisplayedDelegate();
            }
        }
        
        /// <summary>
        /// With a void return, a handler has no way to answer the control through this call.
        /// </summary>
        public void OnWindowCloseRequest() {
            if ((this.m_OnWindowCloseRequestDelegate != null)) {
                this.m_OnWindowCloseRequestDelegate();
            }
        }
        
        public void OnDisconnectSessions() {
            if ((this.m_OnDisconnectSessionsDelegate != null)) {
                this.m_OnDisconnectSessionsDelegate();
            }
        }
        
        /// <summary>
        /// Each failure event has its own field and method, apart from its success event, so
        /// handlers for the pair are set separately.
        /// </summary>
        public void OnDisconnectSessionsFailed() {
            if ((this.m_OnDisconnectSessionsFailedDelegate != null)) {
                this.m_OnDisconnectSessionsFailedDelegate();
            }
        }
        
        public void OnLogoffSessions() {
            if ((this.m_OnLogoffSessionsDelegate != null)) {
                this.m_OnLogoffSessionsDelegate();
            }
        }
        
        public void OnLogoffSessionsFailed() {
            if ((this.m_OnLogoffSessionsFailedDelegate != null)) {
                this.m_OnLogoffSessionsFailedDelegate();
            }
        }
        
        /// <summary>
        /// Order is kept: Raise(s =&gt; s.OnSessionSwitch(3, 5)) reaches the handler as hOldSession
        /// 3, hNewSession 5.
        /// </summary>
        public void OnSessionSwitch(int hOldSession, int hNewSession) {
            if ((this.m_OnSessionSwitchDelegate != null)) {
                this.m_OnSessionSwitchDelegate(hOldSession, hNewSession);
            }
        }
        
        /// <summary>
        /// hSession and eventNum are forwarded as given; no handle is looked up or checked.
        /// </summary>
        public void OnSessionEventPending(int hSession, int eventNum) {
            if ((this.m_OnSessionEventPendingDelegate != null)) {
                this.m_OnSessionEventPendingDelegate(hSession, eventNum);
            }
        }
        
        /// <summary>
        /// hSession reaches the handler unchanged; Raise(s =&gt; s.OnSessionAttach(7)) gives it 7.
        /// </summary>
        public void OnSessionAttach(int hSession) {
            if ((this.m_OnSessionAttachDelegate != null)) {
                this.m_OnSessionAttachDelegate(hSession);
            }
        }
        
        /// <summary>
        /// Reads its own field, separate from the attach handler's, so a handler for attach never
        /// receives detach calls through this sink.
        /// </summary>
        public void OnSessionDetach(int hSession) {
            if ((this.m_OnSessionDetachDelegate != null)) {
                this.m_OnSessionDetachDelegate(hSession);
            }
        }
        
        public void OnCGPWarn() {
            if ((this.m_OnCGPWarnDelegate != null)) {
                this.m_OnCGPWarnDelegate();
            }
        }
        
        public void OnCGPUnwarn() {
            if ((this.m_OnCGPUnwarnDelegate != null)) {
                this.m_OnCGPUnwarnDelegate();
            }
        }
        
        /// <summary>
        /// Same no-argument form as the other parameterless events; the call itself is the whole
        /// signal.
        /// </summary>
        public void OnCGPDisconnect() {
            if ((this.m_OnCGPDisconnectDelegate != null)) {
                this.m_OnCGPDisconnectDelegate();
            }
        }
        
        public void OnCGPReconnect() {
            if ((this.m_OnCGPReconnectDelegate != null)) {
                this.m_OnCGPReconnectDelegate();
            }
        }
        
        /// <summary>
        /// Runs only when ClientControl.Raise is given a lambda that calls this method; nothing
        /// here fires it on its own.
        /// </summary>
        public void OnACRReconnected() {
            if ((this.m_OnACRReconnectedDelegate != null)) {
                this.m_OnACRReconnectedDelegate();
            }
        }
        
        public void OnACRReconnectFailed() {
            if ((this.m_OnACRReconnectFailedDelegate != null)) {
                this.m_OnACRReconnectFailedDelegate();
            }
        }
        
        /// <summary>
        /// A sink built for another event still answers this call and does nothing, since its field
        /// here stays null.
        /// </summary>
        public void OnNewDesktopInfo() {
            if ((this.m_OnNewDesktopInfoDelegate != null)) {
                this.m_OnNewDesktopInfoDelegate();
            }
        }
        
        public void OnACRReconnecting() {
            if ((this.m_OnACRReconnectingDelegate != null)) {
                this.m_OnACRReconnectingDelegate();
            }
        }
        
        public void OnLeaseLaunchEvent() {
            if ((this.m_OnLeaseLaunchEventDelegate != null)) {
                this.m_OnLeaseLaunchEventDelegate();
            }
        }
        
        /// <summary>
        /// Like every method here, it returns normally when no handler is set, so the control
        /// cannot tell listening sinks from idle ones.
        /// </summary>
        public void OnLeaseLaunchFailed() {
            if ((this.m_OnLeaseLaunchFailedDelegate != null)) {
                this.m_OnLeaseLaunchFailedDelegate();
            }
        }
    }
}
