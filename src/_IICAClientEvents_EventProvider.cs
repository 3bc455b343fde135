/*
 * Connects a COM event source to typed .NET handlers through the standard connection-point
 * protocol. The constructor only stores the source, cast to IConnectionPointContainer. The first
 * add_ call runs Init, which looks up one connection point by a fixed interface identifier and
 * creates the list of sink helpers. Every add_ method creates a new _IICAClientEvents_SinkHelper,
 * Advises it on that connection point, and stores both the returned cookie and the handler on the
 * helper, so N subscriptions mean N separate Advise connections. Every remove_ method finds the
 * first helper holding the handler in that event's field and Unadvises its cookie; when that
 * helper was the last one, it also releases the connection point and nulls both shared fields, so
 * a later add_ starts again with Init.
 */
namespace WFICALib {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    ///Wrapper class using the ConnectionPoint to raise a typed event
    /// </summary>
    internal sealed partial class _IICAClientEvents_EventProvider : System.IDisposable {
        
        /// <summary>
        ///Entry point that initializes the ConnectionPoint and the sink helper list.
        /// </summary>
        private void Init() {
            // Init is reached only from the add_ methods, while they hold the lock on this and
            // only when m_ConnectionPoint is null. So the container set by the constructor is
            // available, and two threads cannot run this lookup at the same time.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid;
            // The 16 bytes go straight to the Guid(byte[]) constructor and identify the outgoing
            // interface whose connection point is requested. The array must stay exactly 16 bytes
            // long, or the constructor throws ArgumentException before any COM call is made.
            tempGuid = new System.Guid(new byte[] {
                        130,
                        111,
                        143,
                        35,
                        180,
                        184,
                        207,
                        17,
                        135,
                        113,
                        0,
                        160,
                        36,
                        84,
                        30,
                        227});
            // FindConnectionPoint takes the identifier by ref because its COM signature requires
            // it. The ComTypes declaration turns a failing HRESULT into an exception. In that case
            // m_ConnectionPoint stays null and m_aEventSinkHelpers is untouched, and the calling
            // add_ method lets the exception propagate after its finally block exits the monitor.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // The connection point is stored only after the lookup succeeds. A non-null
            // m_ConnectionPoint is exactly what the add_ methods test to skip Init on later
            // subscriptions.
            this.m_ConnectionPoint = tempConnectionPoint;
            // The helper list is created only here, together with the connection point, so the two
            // fields become non-null together, and the remove_ methods null them together.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnReadyStateChange(_IICAClientEvents_OnReadyStateChangeEventHandler handler) {
            // Locking on this serializes every add_ and remove_ method of this provider, so the
            // helper list and the connection point are never changed by two threads at once. The
            // matching Exit is in the finally block, so an exception from Init or Advise still
            // releases the lock.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means either no handler of any event has been added yet,
                // or the last helper was removed. In both cases Init looks the connection point up
                // again and starts a new, empty helper list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each subscription gets its own sink helper. Adding the same handler twice
                // therefore creates two helpers and two Advise connections, and it takes two
                // remove_OnReadyStateChange calls to undo them.
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the helper as a sink with the event source and returns a cookie
                // that Unadvise needs later. If Advise throws, nothing below runs, the helper is
                // dropped and the list is unchanged.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is kept on the helper itself, because the remove_ method finds the
                // helper by its delegate and then needs this exact value for Unadvise.
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only m_OnReadyStateChangeDelegate is assigned here, and it is the field
                // remove_OnReadyStateChange compares against. A null handler is stored as given.
                // Removal skips helpers whose field is null, so such a helper is not matched by
                // remove_OnReadyStateChange.
                tempSinkHelper.m_OnReadyStateChangeDelegate = handler;
                // The helper is appended last, so the list only holds helpers whose Advise
                // succeeded. The list's Count is what the remove_ methods use to decide whether
                // the shared connection point can be released.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnReadyStateChange(_IICAClientEvents_OnReadyStateChangeEventHandler handler) {
            // Takes the same lock as the add_ methods, so the count read below stays accurate for
            // the whole loop.
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means Init has never succeeded, or the last helper was already
                // removed. The method then does nothing, so removing a handler that was never
                // added, or removing it twice, is a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once, before the loop. It bounds the loop, and it also
                    // tells whether the matched helper is the last one in the whole list.
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            // The list holds helpers for every event type, so each entry is cast
                            // back and checked only on the one delegate field that belongs to this
                            // event.
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Delegate.Equals compares the target and the method, so an equal
                            // delegate built elsewhere still matches. Helpers created for other
                            // events were not given this field by their add_ method, and are
                            // stepped over.
                            if (((tempSinkHelper.m_OnReadyStateChangeDelegate != null) 
                                        && (tempSinkHelper.m_OnReadyStateChangeDelegate.Equals(handler) != false))) {
                                // The helper leaves the list first, and then its stored cookie
                                // ends the advisory connection. If Unadvise throws, the helper has
                                // already been removed from the list.
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With more than one helper before removal, the connection point
                                // still serves the others, so the loop stops at the first match.
                                // Example: three helpers with a match at index 1; that helper is
                                // removed and unadvised, two remain, and the connection point is
                                // kept.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Reached only when the list held exactly one helper, which has
                                // just been removed. The runtime callable wrapper for the
                                // connection point is released, so this provider no longer holds
                                // the COM object.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Both fields are nulled together. This makes the next add_ call
                                // see a null connection point and run Init again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // After a match with a count of 1, the counter becomes 1 and the loop
                            // ends, since 1 is not less than 1. Without any match, the loop visits
                            // each index from 0 to count minus 1 and changes nothing.
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnClick(_IICAClientEvents_OnClickEventHandler handler) {
            // Same lock as every other add_ and remove_ method, so an OnClick subscription cannot
            // interleave with a removal that is releasing the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                // Same lazy start as the other add_ methods. The first subscription to any event,
                // or the first one after the list emptied, triggers Init under the lock taken just
                // above.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // A separate Advise per handler means the event source keeps one connection per
                // helper. Two OnClick handlers here mean two cookies and two list entries.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler goes into m_OnClickDelegate, the field remove_OnClick compares
                // against. Helpers made for other events are never matched by that comparison.
                tempSinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnClick(_IICAClientEvents_OnClickEventHandler handler) {
            // Holding the lock for the whole search keeps indices stable, because no add_ can
            // append while the loop runs.
            System.Threading.Monitor.Enter(this);
            try {
                // Returns quietly when the list is null. An OnClick handler that was never added,
                // or that was already removed together with the last helper, causes no error.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Matching is by m_OnClickDelegate only. A handler object that is also
                            // registered for another event stays registered for that event.
                            if (((tempSinkHelper.m_OnClickDelegate != null) 
                                        && (tempSinkHelper.m_OnClickDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: helpers [OnConnect, OnClick] give a count of 2. The
                                // OnClick entry at index 1 matches, is removed and unadvised, and
                                // the loop breaks, leaving the OnConnect helper and the connection
                                // point untouched.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // With a count of 1, the matched helper was the only one, so the
                                // connection point wrapper is released and the provider returns to
                                // the state it had before the first add_.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnConnect(_IICAClientEvents_OnConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // m_ConnectionPoint, not the list, is the test for a missing connection. Init sets
                // both, so the Advise below always has a connection point to call.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The cookie starts at 0 only to satisfy definite assignment; Advise replaces it
                // with the value the source chooses.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler is kept in m_OnConnectDelegate, and remove_OnConnect later finds the
                // helper through this field.
                tempSinkHelper.m_OnConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnConnect(_IICAClientEvents_OnConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is taken before any RemoveAt, so it reflects the list as it was when
                    // the call started. The break test below depends on that earlier value.
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // The null test comes first, so Equals is never called on an empty
                            // field. A helper created by add_OnClick, for example, is skipped
                            // here.
                            if (((tempSinkHelper.m_OnConnectDelegate != null) 
                                        && (tempSinkHelper.m_OnConnectDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                // Unadvise uses the cookie stored by add_OnConnect. This ends that
                                // one advisory connection with the source.
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The release happens while the lock is held, so no add_ method
                                // can be using m_ConnectionPoint at the same moment.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnConnectFailed(_IICAClientEvents_OnConnectFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Subscriptions to different events share one connection point and one helper
                // list. Only the first add_ after a full release pays for the FindConnectionPoint
                // lookup.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // If the source refuses the sink, the COM call throws, and the finally block still
                // exits the monitor, so the provider stays usable for later calls.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnConnectFailedDelegate is the single field remove_OnConnectFailed checks on
                // each helper.
                tempSinkHelper.m_OnConnectFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnConnectFailed(_IICAClientEvents_OnConnectFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is the guard here because it is nulled at the same moment as the
                // connection point. A null list means nothing is left to unadvise.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only the first helper whose m_OnConnectFailedDelegate equals the
                            // handler is affected. If the handler was added twice, the second
                            // registration stays until another remove_OnConnectFailed call.
                            if (((tempSinkHelper.m_OnConnectFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnConnectFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The break leads straight to the finally. The connection point
                                // and list survive, because other helpers, for this or other
                                // events, still rely on them.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnLogon(_IICAClientEvents_OnLogonEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Same null check as the other add_ methods. It sits inside the try, so an
                // exception from Init still reaches the finally and unlocks.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise gives this helper its own connection, so the source sees as many sinks as
                // there are helpers in m_aEventSinkHelpers.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored in m_OnLogonDelegate, the only field remove_OnLogon inspects when it
                // searches the list.
                tempSinkHelper.m_OnLogonDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnLogon(_IICAClientEvents_OnLogonEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // When no handler of any event is registered, the list is null, and the method
                // returns without touching m_ConnectionPoint.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: if handler H was added for both OnLogon and OnLogonFailed,
                            // this test matches only the OnLogon helper, and the OnLogonFailed
                            // subscription stays active.
                            if (((tempSinkHelper.m_OnLogonDelegate != null) 
                                        && (tempSinkHelper.m_OnLogonDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // More helpers existed before this removal, so only this one
                                // connection ends, and the shared connection point stays for the
                                // rest.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The last helper is gone, so nothing still needs the connection
                                // point. The release and the two nulls below return the provider
                                // to its unsubscribed state.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnLogonFailed(_IICAClientEvents_OnLogonFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After a full release by any remove_ method, this check sees null, and Init
                // performs a new FindConnectionPoint before the Advise below.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Called while the lock is held, so a concurrent remove_ cannot release the
                // connection point between the null check above and this Advise.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnLogonFailedDelegate holds this handler; the remove_ path matches on nothing
                // else.
                tempSinkHelper.m_OnLogonFailedDelegate = handler;
                // Appending keeps earlier helpers at their indices. The remove_ methods search
                // from index 0, so the oldest matching registration is removed first.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnLogonFailed(_IICAClientEvents_OnLogonFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list ends the call immediately, so this is safe to call whether or not
                // add_OnLogonFailed ran before.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Helpers for other events, and helpers whose handler is null, fail
                            // the first test and are passed over.
                            if (((tempSinkHelper.m_OnLogonFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnLogonFailedDelegate.Equals(handler) != false))) {
                                // RemoveAt shifts later entries down by one. This does not disturb
                                // the search, because the loop either breaks right after or, with
                                // a count of 1, ends at its next bound check.
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((tempCount > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnDisconnect(_IICAClientEvents_OnDisconnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs here only when no connection point is held, so it never replaces a
                // list that still contains helpers.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Each OnDisconnect subscription is its own advisory connection; the cookie is
                // what separates it from other connections on the same point.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnDisconnectDelegate is set on this helper; remove_OnDisconnect compares only
                // this field.
                tempSinkHelper.m_OnDisconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnDisconnect(_IICAClientEvents_OnDisconnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If the provider has no helpers at all, there is nothing to unadvise, and the
                // call returns after the finally releases the lock.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Example: with helpers for OnClick, OnDisconnect and OnLogon, the count is 3,
                    // and only the match at index 1 would be acted on.
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Equality is by delegate value, not by helper. Passing the same
                            // method on the same target that was given to add_OnDisconnect finds
                            // it.
                            if (((tempSinkHelper.m_OnDisconnectDelegate != null) 
                                        && (tempSinkHelper.m_OnDisconnectDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // A count above 1 means other helpers remain, so this removal must
                                // not release the connection point they share.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The count was 1, so the list is now empty. Releasing the wrapper
                                // lets the COM connection point go, and the next add_ call looks
                                // it up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnPublishedApp(_IICAClientEvents_OnPublishedAppEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Whichever add_ runs first after construction or after a full release performs
                // the lookup; later add_ calls reuse the stored connection point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // If the lookup in Init threw, this line is never reached; if Advise throws, the
                // helper is discarded before being listed.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only m_OnPublishedAppDelegate is assigned, so remove_OnPublishedApp is the one
                // remove_ method that can find this helper.
                tempSinkHelper.m_OnPublishedAppDelegate = handler;
                // After this Add the list count includes the new helper, which affects whether a
                // later removal of any event releases the connection point.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnPublishedApp(_IICAClientEvents_OnPublishedAppEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Guarding on the list instead of the connection point is equivalent here, because
                // Init and the release path always set or clear both together.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // The first helper whose field equals the handler is taken. Two
                            // identical subscriptions mean this call removes only the earlier one.
                            if (((tempSinkHelper.m_OnPublishedAppDelegate != null) 
                                        && (tempSinkHelper.m_OnPublishedAppDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 2, match at index 0; the helper is removed and
                                // unadvised, the other helper stays at index 0, and the loop
                                // stops.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Runs only after the sole remaining helper has been removed and
                                // unadvised, so no cookie on this connection point is left to
                                // unadvise.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnPublishedAppFailed(_IICAClientEvents_OnPublishedAppFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The lock taken above ensures that only one caller can see null here and run
                // Init; any other caller waits and then sees the stored point.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise passes the helper itself as the sink object; the source gets no reference
                // to the handler except through this helper.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored in m_OnPublishedAppFailedDelegate, which remove_OnPublishedAppFailed
                // compares by Equals.
                tempSinkHelper.m_OnPublishedAppFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnPublishedAppFailed(_IICAClientEvents_OnPublishedAppFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // No list means no subscriptions; removing then has no effect and throws nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only helpers with a non-null m_OnPublishedAppFailedDelegate can
                            // match, so subscriptions made through other add_ methods are never
                            // removed here.
                            if (((tempSinkHelper.m_OnPublishedAppFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnPublishedAppFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Stopping at the first match means the captured count is never
                                // compared against a list that has shrunk more than once.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // This is the only place the connection point wrapper is released:
                                // when the helper removed was the sole entry.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnICAFile(_IICAClientEvents_OnICAFileEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Like every add_ method, this subscribes lazily; constructing the provider alone
                // never calls FindConnectionPoint.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // A second add_OnICAFile with the same handler still gets a new helper and a new
                // cookie from this call.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnICAFileDelegate is the field that identifies this subscription during
                // removal.
                tempSinkHelper.m_OnICAFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnICAFile(_IICAClientEvents_OnICAFileEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Returning without action when the list is null lets callers remove handlers
                // unconditionally.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnICAFile(H), OnICAFile(H)] and remove_OnICAFile(H)
                            // matches index 0, removes it, and breaks, so one H subscription
                            // remains.
                            if (((tempSinkHelper.m_OnICAFileDelegate != null) 
                                        && (tempSinkHelper.m_OnICAFileDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With the count above 1, only this helper's connection ends; the
                                // shared connection point is still needed.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // A count of 1 means this was the last helper. The COM connection
                                // point is released, and the next subscription looks it up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnICAFileFailed(_IICAClientEvents_OnICAFileFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If Init throws, no helper is created and m_ConnectionPoint stays null, so the
                // next add_ tries the lookup again.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise hands the helper to the source as a sink and returns its cookie through
                // the out parameter.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnICAFileFailedDelegate receives the handler, matching the field that
                // remove_OnICAFileFailed checks.
                tempSinkHelper.m_OnICAFileFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnICAFileFailed(_IICAClientEvents_OnICAFileFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list returns at once, leaving m_ConnectionPoint, which is null too in
                // that state, untouched.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only this event's field is compared, so passing a handler that was
                            // registered for a different event removes nothing.
                            if (((tempSinkHelper.m_OnICAFileFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnICAFileFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Breaking after the first match leaves any further equal
                                // subscriptions in place.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The only helper is gone, so the provider drops its reference to
                                // the connection point and resets both fields below.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnInitializing(_IICAClientEvents_OnInitializingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init also replaces the helper list, so it is needed here both to get a
                // connection point and to have a list to add to.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The cookie returned here must reach Unadvise unchanged, which is why it is
                // copied onto the helper just below.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnInitializingDelegate holds this handler, and remove_OnInitializing matches
                // only on this field.
                tempSinkHelper.m_OnInitializingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnInitializing(_IICAClientEvents_OnInitializingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no helper exists for any event, so there is nothing to search.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: helpers [OnInitializing(A), OnInitializing(B)] and
                            // remove_OnInitializing(B) skip index 0, because A does not equal B,
                            // and match index 1.
                            if (((tempSinkHelper.m_OnInitializingDelegate != null) 
                                        && (tempSinkHelper.m_OnInitializingDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // When more than one helper existed, only the matched one is
                                // unadvised, and the loop ends here.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Only the last helper's removal reaches this release, which keeps
                                // the connection point alive while any subscription remains.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnConnecting(_IICAClientEvents_OnConnectingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Once Init succeeds, later add_ calls skip this branch until some remove_ call
                // removes the final helper.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise is the step that starts callbacks to the helper; before it, the source
                // knows nothing of this subscription.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler lives in m_OnConnectingDelegate, so remove_OnConnecting can find
                // this helper again.
                tempSinkHelper.m_OnConnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnConnecting(_IICAClientEvents_OnConnectingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Without a list there are no helpers, so the method does nothing beyond locking
                // and unlocking.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Each helper is checked only on m_OnConnectingDelegate; helpers added
                            // for other events never satisfy this test.
                            if (((tempSinkHelper.m_OnConnectingDelegate != null) 
                                        && (tempSinkHelper.m_OnConnectingDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // More than one helper before removal: the shared point stays, and
                                // the loop stops after this single removal.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The list held only this helper, so after Unadvise no
                                // subscription remains, and the connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnInitialProp(_IICAClientEvents_OnInitialPropEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The null check and Init sit under the lock taken above, so two first
                // subscriptions cannot both create a list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Every successful Advise adds one connection on the shared point; this one
                // belongs to the helper created just above.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnInitialPropDelegate is the only delegate set on this helper by this method.
                tempSinkHelper.m_OnInitialPropDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnInitialProp(_IICAClientEvents_OnInitialPropEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A provider that never had a subscription, or has lost all of them, has a null
                // list and returns immediately.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: three helpers for OnInitialProp, OnClick and OnInitialProp,
                            // all holding H. The call matches index 0 and breaks, so the second
                            // OnInitialProp subscription stays.
                            if (((tempSinkHelper.m_OnInitialPropDelegate != null) 
                                        && (tempSinkHelper.m_OnInitialPropDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The count is compared before the removal took effect, so 2 here
                                // means one helper is left after this removal.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // This runs only for the single-helper case, and it is the point
                                // where the provider stops holding the COM connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnDisconnectFailed(_IICAClientEvents_OnDisconnectFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After construction m_ConnectionPoint has not been set by this class, so the
                // first subscription of any kind goes through Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // If this Advise fails, the lock is still released in the finally block, and the
                // list keeps only the earlier, successful helpers.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The helper stores this handler in m_OnDisconnectFailedDelegate, the field
                // removal compares against.
                tempSinkHelper.m_OnDisconnectFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnDisconnectFailed(_IICAClientEvents_OnDisconnectFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Removing from a provider with no list is allowed and simply does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // The comparison uses the handler passed in; a different delegate
                            // instance of the same method and target still matches through Equals.
                            if (((tempSinkHelper.m_OnDisconnectFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnDisconnectFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With two or more helpers, the shared connection point still
                                // serves the remaining ones, so the method stops here.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // A count of exactly 1 leads here. Releasing and nulling let the
                                // next add_ start again from Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnLogoffFailed(_IICAClientEvents_OnLogoffFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The first subscription after the provider emptied comes through this branch and
                // gets a new list from Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // One Advise per helper keeps connections independent, so removing one
                // OnLogoffFailed handler does not affect the others.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnLogoffFailedDelegate is assigned the handler; removal matches on this field
                // only.
                tempSinkHelper.m_OnLogoffFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnLogoffFailed(_IICAClientEvents_OnLogoffFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The null list check also covers the state right after the last helper of any
                // event was removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnLogoffFailed(H)] and remove_OnLogoffFailed(G) with
                            // G not equal to H; nothing matches, the loop ends after index 0, and
                            // nothing is released.
                            if (((tempSinkHelper.m_OnLogoffFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnLogoffFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With other helpers present, only this connection is ended by the
                                // Unadvise above.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Because the matched helper was the last, nothing else holds a
                                // cookie on this connection point when it is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnChannelDataReceived(_IICAClientEvents_OnChannelDataReceivedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy initialization means the connection point exists only while at least one
                // helper is listed, from the first add_ until the last removal.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the sink; the cookie it returns is specific to this helper's
                // connection.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Kept in m_OnChannelDataReceivedDelegate, which is what
                // remove_OnChannelDataReceived compares.
                tempSinkHelper.m_OnChannelDataReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnChannelDataReceived(_IICAClientEvents_OnChannelDataReceivedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list short-circuits the search, so nothing is cast or compared.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Helpers for any other event fail here because this field was not set
                            // by their add_ method.
                            if (((tempSinkHelper.m_OnChannelDataReceivedDelegate != null) 
                                        && (tempSinkHelper.m_OnChannelDataReceivedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 4 with a match at index 2; that helper is removed
                                // and unadvised, three helpers remain, and the loop breaks.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The final helper was just removed, so the connection point is
                                // released and both fields return to null.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowSized(_IICAClientEvents_OnWindowSizedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // This check is what makes subscribing after a full release work: Init restores
                // both the connection point and the list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // A new connection per subscription; the cookie recorded below identifies it to
                // the source.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnWindowSizedDelegate holds the handler for later lookup by
                // remove_OnWindowSized.
                tempSinkHelper.m_OnWindowSizedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowSized(_IICAClientEvents_OnWindowSizedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If no list exists there is nothing to remove, and the method leaves all state as
                // it was.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // First match wins: the search goes from index 0 upward and stops at
                            // the earliest equal m_OnWindowSizedDelegate.
                            if (((tempSinkHelper.m_OnWindowSizedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowSizedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Other helpers remain, so the connection point is kept and only
                                // this helper's cookie has been unadvised.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // A single helper was present before this call, so releasing the
                                // connection point leaves no live subscription behind.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowMoved(_IICAClientEvents_OnWindowMovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // As in every add_ method, the test is on m_ConnectionPoint, which is null until
                // Init succeeds.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The helper becomes a sink of the source here, and the out cookie names its
                // connection.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnWindowMovedDelegate is the one field remove_OnWindowMoved inspects.
                tempSinkHelper.m_OnWindowMovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowMoved(_IICAClientEvents_OnWindowMovedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Both fields are null together after a full release, so checking the list alone
                // is enough.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: helpers [OnWindowSized(H), OnWindowMoved(H)] and
                            // remove_OnWindowMoved(H) skip index 0, because its
                            // m_OnWindowMovedDelegate is not set, and match index 1.
                            if (((tempSinkHelper.m_OnWindowMovedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowMovedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // A count of 2 or more leaves remaining subscriptions, so the
                                // release below is skipped.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Only reached when the list held one helper, and that helper has
                                // now been unadvised.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowCreated(_IICAClientEvents_OnWindowCreatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The same null test and Init call appear in every add_ method, so whichever event
                // is subscribed first creates the shared state.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The cookie comes back through the out parameter; 0 above is just its initial
                // value.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnWindowCreatedDelegate records the handler so that the matching remove_ can
                // find it.
                tempSinkHelper.m_OnWindowCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowCreated(_IICAClientEvents_OnWindowCreatedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no connection point is held either, so there is nothing to
                // unadvise or release.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Comparing delegates by Equals lets a caller remove a handler with a
                            // newly created delegate for the same method and target.
                            if (((tempSinkHelper.m_OnWindowCreatedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowCreatedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 3; after this removal two helpers remain, so the
                                // loop stops and the connection point is kept.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // With the count at 1, this helper was the whole list; release and
                                // reset follow.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowDestroyed(_IICAClientEvents_OnWindowDestroyedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Under the lock, the null check and Init act together, so only one caller can
                // create the shared list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise makes the source hold this helper as a sink until Unadvise is called with
                // the cookie.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler is placed in m_OnWindowDestroyedDelegate and nowhere else on this
                // helper.
                tempSinkHelper.m_OnWindowDestroyedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowDestroyed(_IICAClientEvents_OnWindowDestroyedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Calling remove before any add is allowed; the null list makes it a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only helpers carrying this event's handler are candidates; others
                            // are skipped by the null test.
                            if (((tempSinkHelper.m_OnWindowDestroyedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowDestroyedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // More than one helper existed, so the shared point must stay for
                                // them; the loop ends after this one removal.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // This helper was the last, so the provider gives up the
                                // connection point and nulls both fields below.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowDocked(_IICAClientEvents_OnWindowDockedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A missing connection point, whether never created or released by the last
                // removal, is restored by Init here.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Each call creates a distinct connection, even when the same handler is passed
                // again.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnWindowDockedDelegate receives the handler; removal matches this field
                // against its argument.
                tempSinkHelper.m_OnWindowDockedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowDocked(_IICAClientEvents_OnWindowDockedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // With no list, the method exits through the finally and leaves all state
                // unchanged.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnWindowDocked(H), OnWindowUndocked(H)] and
                            // remove_OnWindowDocked(H) remove index 0 only; the OnWindowUndocked
                            // subscription for H stays.
                            if (((tempSinkHelper.m_OnWindowDockedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowDockedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Breaking here prevents a second match in the same call, so at
                                // most one helper is removed per call.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // A count of 1 means no helper remains after this removal, so the
                                // connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowUndocked(_IICAClientEvents_OnWindowUndockedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs only when there is no connection point, so it never discards existing
                // helpers.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // If the source rejects the sink, the exception leaves the list unchanged and
                // releases the lock through the finally.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnWindowUndockedDelegate stores the handler for matching in
                // remove_OnWindowUndocked.
                tempSinkHelper.m_OnWindowUndockedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowUndocked(_IICAClientEvents_OnWindowUndockedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The null list covers both the never-subscribed state and the state after a full
                // release.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // A helper whose m_OnWindowUndockedDelegate is null, because it was
                            // made for another event, never matches.
                            if (((tempSinkHelper.m_OnWindowUndockedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowUndockedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With others still listed, only this helper's advisory connection
                                // ends.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The last listed helper has been removed and unadvised, so the
                                // connection point is no longer needed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowMinimized(_IICAClientEvents_OnWindowMinimizedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The lock above guarantees that this test and Init are not interleaved with
                // another caller's release.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise with this helper adds a connection, and the cookie written out identifies
                // it for Unadvise.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler is kept in m_OnWindowMinimizedDelegate, the field the matching
                // remove_ compares.
                tempSinkHelper.m_OnWindowMinimizedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowMinimized(_IICAClientEvents_OnWindowMinimizedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Guarded by the list: if it is null, no helper exists and the method returns.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: helpers [OnWindowMinimized(A), OnWindowMinimized(A)] give a
                            // count of 2; this call removes index 0, unadvises it, and breaks, so
                            // one A subscription remains.
                            if (((tempSinkHelper.m_OnWindowMinimizedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowMinimizedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The pre-removal count decides this; 2 or more keeps the shared
                                // connection point.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The pre-removal count was 1, so the list is now empty, and the
                                // COM wrapper is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowMaximized(_IICAClientEvents_OnWindowMaximizedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Any add_ method can be the first and run Init; this one behaves the same as the
                // rest.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The source receives the helper as a sink here and keeps it until Unadvise is
                // called with the cookie.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only m_OnWindowMaximizedDelegate is set on this helper by this method.
                tempSinkHelper.m_OnWindowMaximizedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowMaximized(_IICAClientEvents_OnWindowMaximizedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list returns immediately, so remove_OnWindowMaximized never touches a
                // released connection point.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Delegate equality means the same method on the same target matches,
                            // even through a different delegate instance.
                            if (((tempSinkHelper.m_OnWindowMaximizedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowMaximizedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 5 and a match anywhere; that helper is removed
                                // and unadvised, four remain, and the loop breaks.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The sole helper is gone, so release follows, and the two fields
                                // are cleared for a later Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowRestored(_IICAClientEvents_OnWindowRestoredEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After a full release, the next subscription of any event lands here with
                // m_ConnectionPoint null and runs Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The out parameter receives the cookie for this new connection, which the next
                // line stores on the helper.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnWindowRestoredDelegate holds the handler; this is the field the remove_
                // method matches.
                tempSinkHelper.m_OnWindowRestoredDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowRestored(_IICAClientEvents_OnWindowRestoredEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // No helpers listed means nothing to remove, so the method exits cleanly through
                // the finally.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Helpers for other events are skipped because their
                            // m_OnWindowRestoredDelegate was not set by their add_ method.
                            if (((tempSinkHelper.m_OnWindowRestoredDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowRestoredDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The other helpers still need the connection point, so it is kept
                                // and the loop stops.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Reached only when this call removed the single remaining helper
                                // from the list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowFullscreened(_IICAClientEvents_OnWindowFullscreenedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is looked up at most once per period of active
                // subscriptions; this test skips Init once it exists.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise adds this helper to the source's sinks; failure throws, and the helper is
                // then never listed.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler goes into m_OnWindowFullscreenedDelegate for lookup by
                // remove_OnWindowFullscreened.
                tempSinkHelper.m_OnWindowFullscreenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowFullscreened(_IICAClientEvents_OnWindowFullscreenedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Returns without action on a null list, so removal is harmless before any add_
                // call.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnClick(H), OnWindowFullscreened(H)] and this call
                            // skip index 0 and match index 1; the count of 2 then keeps the
                            // connection point.
                            if (((tempSinkHelper.m_OnWindowFullscreenedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowFullscreenedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // A count above 1 means this removal leaves at least one helper,
                                // so no release happens.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The count was 1, so this was the last helper, and the connection
                                // point wrapper is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowHidden(_IICAClientEvents_OnWindowHiddenEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The null check inside the lock makes Init a one-time step per period of active
                // subscriptions.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Each Advise yields a distinct cookie for this helper, used later to end just
                // this connection.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnWindowHiddenDelegate is the single delegate this add_ method sets on the
                // helper.
                tempSinkHelper.m_OnWindowHiddenDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowHidden(_IICAClientEvents_OnWindowHiddenEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means all subscriptions, of every event, are already gone.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Matching on the field first avoids calling Equals on a null field,
                            // which would throw.
                            if (((tempSinkHelper.m_OnWindowHiddenDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowHiddenDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With other helpers remaining, the loop ends after removing just
                                // this one.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The final helper was removed, so no subscription depends on the
                                // connection point any longer.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowDisplayed(_IICAClientEvents_OnWindowDisplayedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Whether this is the first subscription or the first after a release, a null
                // connection point makes Init run here.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise is called on the shared connection point with a new helper, so it adds a
                // connection without affecting existing ones.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored in m_OnWindowDisplayedDelegate, which is compared during
                // remove_OnWindowDisplayed.
                tempSinkHelper.m_OnWindowDisplayedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowDisplayed(_IICAClientEvents_OnWindowDisplayedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Removing when no list exists has no effect and raises nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnWindowDisplayed(H)] and remove_OnWindowDisplayed(H)
                            // match at index 0 with a count of 1, so the helper is unadvised and
                            // the connection point is released.
                            if (((tempSinkHelper.m_OnWindowDisplayedDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowDisplayedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // When the count exceeds 1, only this helper's connection is
                                // ended, and the shared state is kept.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Reached for the single-helper case only; the nulls that follow
                                // let the next add_ reinitialize.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnWindowCloseRequest(_IICAClientEvents_OnWindowCloseRequestEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The test uses m_ConnectionPoint because Init sets it only after a successful
                // lookup.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the new helper; its cookie is the sole handle for ending this
                // subscription.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler is placed in m_OnWindowCloseRequestDelegate, the field its remove_
                // method checks.
                tempSinkHelper.m_OnWindowCloseRequestDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnWindowCloseRequest(_IICAClientEvents_OnWindowCloseRequestEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Guard against removal when nothing was ever added, or everything was already
                // removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only the first helper whose field equals the handler is removed;
                            // later equal ones are left for later calls.
                            if (((tempSinkHelper.m_OnWindowCloseRequestDelegate != null) 
                                        && (tempSinkHelper.m_OnWindowCloseRequestDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 2 with a match at index 1; removal leaves one
                                // helper, so the loop breaks and nothing is released.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // With a count of 1, this removal empties the list, so the
                                // connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnDisconnectSessions(_IICAClientEvents_OnDisconnectSessionsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Subscribing to this event shares the connection point already obtained for any
                // other event.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // A new cookie for a new connection; Unadvise in remove_OnDisconnectSessions will
                // use it.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnDisconnectSessionsDelegate receives the handler and identifies this helper
                // during removal.
                tempSinkHelper.m_OnDisconnectSessionsDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnDisconnectSessions(_IICAClientEvents_OnDisconnectSessionsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If the list is null, the method does not touch the connection point, which is
                // also null in that state.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Helpers created by add_OnDisconnectSessionsFailed use a different
                            // field and do not match here.
                            if (((tempSinkHelper.m_OnDisconnectSessionsDelegate != null) 
                                        && (tempSinkHelper.m_OnDisconnectSessionsDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Other helpers still need the shared point, so only this helper's
                                // connection is removed.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The last subscription is gone, so the provider releases its hold
                                // on the COM connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnDisconnectSessionsFailed(_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Serialized by the lock above, so no other add_ or remove_ call can change the
                // fields during this check.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The helper is advised to the source as a sink, and the cookie returned
                // identifies that connection.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnDisconnectSessionsFailedDelegate holds the handler for removal by the
                // matching remove_ method.
                tempSinkHelper.m_OnDisconnectSessionsFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnDisconnectSessionsFailed(_IICAClientEvents_OnDisconnectSessionsFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no subscriptions exist, and there is nothing for this call to
                // do.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnDisconnectSessions(H),
                            // OnDisconnectSessionsFailed(H)] and this call skip index 0 and remove
                            // index 1, leaving the first subscription in place.
                            if (((tempSinkHelper.m_OnDisconnectSessionsFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnDisconnectSessionsFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // A count of 2 or more means helpers remain after this removal, so
                                // the connection point stays.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The only listed helper was this one, so its removal is followed
                                // by releasing the connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnLogoffSessions(_IICAClientEvents_OnLogoffSessionsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init will not run here while any helper exists, since the connection point is
                // kept until the last removal.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // A separate connection is made for this helper, independent of any others on the
                // same point.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler is stored in m_OnLogoffSessionsDelegate, the field its remove_
                // method tests.
                tempSinkHelper.m_OnLogoffSessionsDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnLogoffSessions(_IICAClientEvents_OnLogoffSessionsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // With no list, removal does nothing; this also makes repeated removal calls
                // harmless.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only helpers with this event's field set to an equal delegate are
                            // removed.
                            if (((tempSinkHelper.m_OnLogoffSessionsDelegate != null) 
                                        && (tempSinkHelper.m_OnLogoffSessionsDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 3; after removal two helpers remain, and the loop
                                // stops with the connection point kept.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The single helper was removed, so the provider drops the
                                // connection point and clears both fields.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnLogoffSessionsFailed(_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point at this point means Init runs, looking up the point and
                // starting an empty list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise attaches this helper to the source; the cookie comes back through the out
                // parameter.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnLogoffSessionsFailedDelegate is set to the handler so that remove_ can find
                // this helper.
                tempSinkHelper.m_OnLogoffSessionsFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnLogoffSessionsFailed(_IICAClientEvents_OnLogoffSessionsFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Both fields being null after a full release means this check alone tells whether
                // any helper exists.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // The first equal m_OnLogoffSessionsFailedDelegate from index 0 upward
                            // is the one removed.
                            if (((tempSinkHelper.m_OnLogoffSessionsFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnLogoffSessionsFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Other helpers stay listed, so their shared connection point must
                                // not be released.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Release runs only when this call emptied a one-element list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnSessionSwitch(_IICAClientEvents_OnSessionSwitchEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Any earlier subscription, to any event, leaves the connection point set, so this
                // branch is then skipped.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers a new sink connection for this helper, whatever helpers already
                // exist.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler lives in m_OnSessionSwitchDelegate for later matching.
                tempSinkHelper.m_OnSessionSwitchDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnSessionSwitch(_IICAClientEvents_OnSessionSwitchEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list returns straight away, with no cast, comparison or COM call.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnSessionSwitch(A), OnSessionSwitch(B)] and
                            // remove_OnSessionSwitch(A) match index 0 and break, so B's
                            // subscription stays.
                            if (((tempSinkHelper.m_OnSessionSwitchDelegate != null) 
                                        && (tempSinkHelper.m_OnSessionSwitchDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With the count above 1, the shared connection point continues to
                                // serve the remaining helpers.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // A count of 1 before removal means the list is now empty, so the
                                // connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnSessionEventPending(_IICAClientEvents_OnSessionEventPendingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init is invoked only from add_ methods, so this is one of the places the shared
                // state can be created.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The cookie written here belongs to this helper alone and is what ends this
                // specific connection later.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnSessionEventPendingDelegate receives the handler; removal compares only this
                // field.
                tempSinkHelper.m_OnSessionEventPendingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnSessionEventPending(_IICAClientEvents_OnSessionEventPendingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // When nothing is listed, removal is a no-op that just locks and unlocks.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Helpers whose field is null, because they belong to other events or
                            // were given a null handler, never match.
                            if (((tempSinkHelper.m_OnSessionEventPendingDelegate != null) 
                                        && (tempSinkHelper.m_OnSessionEventPendingDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 2, match at index 0; the remaining helper slides
                                // to index 0, and the loop breaks before reading it.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // This helper was the whole list, so the connection point is
                                // released and both fields are cleared.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnSessionAttach(_IICAClientEvents_OnSessionAttachEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After a release by any remove_ method, this test triggers a new lookup before
                // the Advise below.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise gives this helper its own connection and cookie on the shared point.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored in m_OnSessionAttachDelegate, the field remove_OnSessionAttach uses to
                // identify this helper.
                tempSinkHelper.m_OnSessionAttachDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnSessionAttach(_IICAClientEvents_OnSessionAttachEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no helper is registered for any event, so there is nothing to
                // detach.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Equals on delegates compares method and target, so removal works
                            // with any delegate equal to the one added.
                            if (((tempSinkHelper.m_OnSessionAttachDelegate != null) 
                                        && (tempSinkHelper.m_OnSessionAttachDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Helpers remain, so only this connection is ended, and the shared
                                // point is kept.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // This removal emptied the list, so the connection point is
                                // released and reset below.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnSessionDetach(_IICAClientEvents_OnSessionDetachEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The lock above is held across this check and the Advise below, so the connection
                // point cannot be released between them.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // A new connection is made for each add_OnSessionDetach call, even with a handler
                // already subscribed.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnSessionDetachDelegate holds the handler; the matching remove_ checks this
                // field only.
                tempSinkHelper.m_OnSessionDetachDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnSessionDetach(_IICAClientEvents_OnSessionDetachEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Removal on a null list does nothing, so unsubscribing twice is allowed.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnSessionAttach(H), OnSessionDetach(H),
                            // OnSessionDetach(H)] and this call match index 1 only, leaving the
                            // other OnSessionDetach(H) subscription.
                            if (((tempSinkHelper.m_OnSessionDetachDelegate != null) 
                                        && (tempSinkHelper.m_OnSessionDetachDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // With the count above 1, the loop stops after this one removal.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The count was 1, so no helper remains, and the connection point
                                // is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnCGPWarn(_IICAClientEvents_OnCGPWarnEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If no connection point is held, Init looks one up and resets the helper list
                // before this subscription.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise connects the helper, and its cookie comes back through the out parameter
                // for storage below.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler goes into m_OnCGPWarnDelegate, compared later by remove_OnCGPWarn.
                tempSinkHelper.m_OnCGPWarnDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnCGPWarn(_IICAClientEvents_OnCGPWarnEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means there are no subscriptions, so the search is skipped.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only helpers set up by add_OnCGPWarn carry this field, so others are
                            // skipped.
                            if (((tempSinkHelper.m_OnCGPWarnDelegate != null) 
                                        && (tempSinkHelper.m_OnCGPWarnDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Other helpers still rely on the connection point, so it is kept.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Release happens only when the removed helper was the last one
                                // listed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnCGPUnwarn(_IICAClientEvents_OnCGPUnwarnEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The first add_ of any event since construction or a full release performs Init;
                // this one is no exception.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The source adds the helper to its sinks, and the cookie identifies that one
                // connection.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnCGPUnwarnDelegate records the handler; only remove_OnCGPUnwarn matches on
                // it.
                tempSinkHelper.m_OnCGPUnwarnDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnCGPUnwarn(_IICAClientEvents_OnCGPUnwarnEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Calling this with no list present changes nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnCGPWarn(H), OnCGPUnwarn(H)] and
                            // remove_OnCGPUnwarn(H) skip index 0 and remove index 1; the count of
                            // 2 keeps the connection point.
                            if (((tempSinkHelper.m_OnCGPUnwarnDelegate != null) 
                                        && (tempSinkHelper.m_OnCGPUnwarnDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // A count above 1 means helpers remain after this removal, so the
                                // loop ends without releasing.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The only helper was removed, so the connection point is released
                                // and the state reset.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnCGPDisconnect(_IICAClientEvents_OnCGPDisconnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The null check protects the Advise below: after Init, m_ConnectionPoint is set,
                // or Init has thrown.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Each subscription creates its own advisory connection; the cookie written here
                // is specific to it.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnCGPDisconnectDelegate holds the handler; removal compares this field against
                // its argument.
                tempSinkHelper.m_OnCGPDisconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnCGPDisconnect(_IICAClientEvents_OnCGPDisconnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // With no list, the method returns and leaves the provider as it found it.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // A helper given a null handler is never matched, because of the null
                            // test before Equals.
                            if (((tempSinkHelper.m_OnCGPDisconnectDelegate != null) 
                                        && (tempSinkHelper.m_OnCGPDisconnectDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Other helpers remain, so only this one connection is ended.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // Reached when this call removed the final helper, so the
                                // connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnCGPReconnect(_IICAClientEvents_OnCGPReconnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs here only when no helper exists, so it never discards active
                // subscriptions.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the helper; a failure throws before the helper is listed, and
                // the finally unlocks.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored in m_OnCGPReconnectDelegate for the matching removal.
                tempSinkHelper.m_OnCGPReconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnCGPReconnect(_IICAClientEvents_OnCGPReconnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If the list is null, there are no helpers, so nothing is removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: count 1 and the helper's m_OnCGPReconnectDelegate equals
                            // the handler; it is removed and unadvised, and since the count is not
                            // above 1 the connection point is released.
                            if (((tempSinkHelper.m_OnCGPReconnectDelegate != null) 
                                        && (tempSinkHelper.m_OnCGPReconnectDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // When more than one helper existed, the loop stops here and the
                                // connection point stays.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The list is now empty, so release and reset follow.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnACRReconnected(_IICAClientEvents_OnACRReconnectedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Subscriptions share one connection point; the lookup happens only when none is
                // held.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // A new cookie is returned for this helper's connection and stored below for
                // Unadvise.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnACRReconnectedDelegate stores the handler, matched later by
                // remove_OnACRReconnected.
                tempSinkHelper.m_OnACRReconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnACRReconnected(_IICAClientEvents_OnACRReconnectedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list ends the call without any COM interaction.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Only the earliest helper with an equal m_OnACRReconnectedDelegate is
                            // acted on.
                            if (((tempSinkHelper.m_OnACRReconnectedDelegate != null) 
                                        && (tempSinkHelper.m_OnACRReconnectedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 4; after removal three helpers remain, so the
                                // loop breaks and the connection point is kept.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The sole helper was removed, so the provider releases the
                                // connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnACRReconnectFailed(_IICAClientEvents_OnACRReconnectFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // After construction or a full release, the first subscription passes through Init
                // here.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise adds this helper as a sink; each call gets a distinct cookie.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler is kept in m_OnACRReconnectFailedDelegate, the field removal checks.
                tempSinkHelper.m_OnACRReconnectFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnACRReconnectFailed(_IICAClientEvents_OnACRReconnectFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Removal with no list is a no-op, which lets callers unsubscribe unconditionally.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // A helper made for OnACRReconnected does not match here, even with
                            // the same handler, because the fields differ.
                            if (((tempSinkHelper.m_OnACRReconnectFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnACRReconnectFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Other helpers are still listed, so the connection point remains
                                // in use.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The final helper has been removed and unadvised, so the
                                // connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnNewDesktopInfo(_IICAClientEvents_OnNewDesktopInfoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The test and Init run under the lock, so concurrent first subscriptions cannot
                // create two lists.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // The helper becomes a sink, and the cookie is returned for later Unadvise.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnNewDesktopInfoDelegate receives the handler for lookup by
                // remove_OnNewDesktopInfo.
                tempSinkHelper.m_OnNewDesktopInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnNewDesktopInfo(_IICAClientEvents_OnNewDesktopInfoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // No list means no helper to find, so the method returns.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Example: list [OnNewDesktopInfo(A), OnNewDesktopInfo(B), OnClick(A)]
                            // and remove_OnNewDesktopInfo(B) match index 1; the count of 3 keeps
                            // the connection point.
                            if (((tempSinkHelper.m_OnNewDesktopInfoDelegate != null) 
                                        && (tempSinkHelper.m_OnNewDesktopInfoDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The pre-removal count above 1 means subscriptions remain, so the
                                // loop breaks here.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The pre-removal count of 1 means the list is now empty, so the
                                // connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnACRReconnecting(_IICAClientEvents_OnACRReconnectingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point triggers Init; otherwise the existing one is reused for
                // this Advise.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Each add_OnACRReconnecting call adds its own connection; duplicates are not
                // merged.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Stored in m_OnACRReconnectingDelegate, the field compared by
                // remove_OnACRReconnecting.
                tempSinkHelper.m_OnACRReconnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnACRReconnecting(_IICAClientEvents_OnACRReconnectingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list makes removal a no-op, whatever handler is passed.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // The search stops at the first helper whose
                            // m_OnACRReconnectingDelegate equals the handler.
                            if (((tempSinkHelper.m_OnACRReconnectingDelegate != null) 
                                        && (tempSinkHelper.m_OnACRReconnectingDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Other helpers remain, so the shared connection point must stay.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The last helper was removed, so the provider releases the
                                // connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnLeaseLaunchEvent(_IICAClientEvents_OnLeaseLaunchEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // This check and Init behave as in every add_ method: lazy lookup of the
                // connection point and a new list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise connects the helper; if it throws, the helper is discarded and the lock
                // is released in the finally.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // m_OnLeaseLaunchEventDelegate holds the handler for matching during removal.
                tempSinkHelper.m_OnLeaseLaunchEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnLeaseLaunchEvent(_IICAClientEvents_OnLeaseLaunchEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // No helpers listed means there is nothing to remove, so the method returns
                // through the finally.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // Helpers for OnLeaseLaunchFailed use another field and do not match
                            // here.
                            if (((tempSinkHelper.m_OnLeaseLaunchEventDelegate != null) 
                                        && (tempSinkHelper.m_OnLeaseLaunchEventDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: count 2 with a match at index 1; one helper is left, so
                                // the loop breaks and no release happens.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // With a count of 1, this removal leaves no helper, so the
                                // connection point is released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for adding a typed delegate to the invocation list.
        /// </summary>
        public void add_OnLeaseLaunchFailed(_IICAClientEvents_OnLeaseLaunchFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // If a previous remove_ released everything, Init restores the connection point
                // and list before this subscription.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = new WFICALib._IICAClientEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers this helper's connection, and the cookie comes back for
                // storage.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // The handler goes into m_OnLeaseLaunchFailedDelegate; only
                // remove_OnLeaseLaunchFailed compares it.
                tempSinkHelper.m_OnLeaseLaunchFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Wrapper method for removing the delegate from the ConnectionPoint's invocation list.
        ///EventProvider uses reference counting to track Advise connections - the IConnectionPoint is only freed when the count
        ///reaches zero.
        /// </summary>
        public void remove_OnLeaseLaunchFailed(_IICAClientEvents_OnLeaseLaunchFailedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no subscription exists, so the call has no effect.
                if ((this.m_aEventSinkHelpers != null)) {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            // The first matching helper from index 0 is removed; equal
                            // subscriptions added later stay.
                            if (((tempSinkHelper.m_OnLeaseLaunchFailedDelegate != null) 
                                        && (tempSinkHelper.m_OnLeaseLaunchFailedDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(tempCounter);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // More helpers remain after this one, so the connection point is
                                // kept and the loop ends.
                                if ((tempCount > 1)) {
                                    break;
                                }
                                // The removed helper was the only one, so the connection point is
                                // released and both fields are cleared below.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the event source. No lookup or Advise happens until the first add_ method,
        /// so a provider that is never subscribed makes no connection-point calls.
        /// </summary>
        public _IICAClientEvents_EventProvider(object container) {
            // The cast asks the object for IConnectionPointContainer. An object that does not
            // provide it makes the constructor throw InvalidCastException, so Init always has a
            // container to call.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose() {
            // Finalize is looked up through reflection because C# code cannot call it directly.
            // MethodInfo.Invoke on that virtual method dispatches to this object's own override if
            // one is declared, otherwise to Object.Finalize, which does nothing.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to finalize this object, so the finalization logic
            // just run is not repeated at collection time.
            System.GC.SuppressFinalize(this);
        }
    }
}
