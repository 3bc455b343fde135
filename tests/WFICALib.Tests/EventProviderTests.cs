/*
 * Tests for the COM event provider that turns .NET handlers on the client events into sinks
 * advised on a stub ClientControl's connection point. Each test builds a provider over the stub
 * (or over a wrapping container) and subscribes through add_ and remove_ methods, sometimes by
 * reflection. It then raises events through the stub's Raise and checks both the int that Raise
 * returns and the notes the handlers left in a shared list. The tests compare Raise's result with
 * the number of handlers still subscribed, which shows whether sinks were advised or unadvised.
 */
namespace WFICALib.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.InteropServices;
    using WFICALib.Stubs;
    using Xunit;
    
    
    public class EventProviderTests {
        
        /// <summary>
        /// xUnit builds a new test-class instance for each test, so every test starts with its own
        /// stub control and an empty list of notes.
        /// </summary>
        private readonly WFICALib.Stubs.ClientControl m_Control = new WFICALib.Stubs.ClientControl();
        
        /// <summary>
        /// Each handler appends one string here, so the list records both which handlers ran and
        /// the order they ran in.
        /// </summary>
        private readonly System.Collections.Generic.List<string> m_Heard = new System.Collections.Generic.List<string>();
        
        private void Connected() {
            this.m_Heard.Add("Connected");
        }
        
        private void LoggedOn() {
            this.m_Heard.Add("LoggedOn");
        }
        
        /// <summary>
        /// Raises OnConnect on every sink the stub holds and passes back Raise's count, which the
        /// tests compare with the number of handlers still subscribed.
        /// </summary>
        private int RaiseConnect() {
            return this.m_Control.Raise(tempSink => tempSink.OnConnect());
        }
        
        [Fact]
        public void Subscribe_DeliversTheEventWithItsArguments() {
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(this.m_Control);
            // The lambda formats the three arguments in order, so the expected "2 10 20" shows
            // they arrive unswapped from the raise below.
            tempProvider.add_OnClick((tempButton, tempX, tempY) => this.m_Heard.Add(string.Format("{0} {1} {2}", tempButton, tempX, tempY)));
            this.m_Control.Raise(tempSink => tempSink.OnClick(2, 10, 20));
            Assert.Equal(new[] { "2 10 20" }, this.m_Heard);
        }
        
        [Fact]
        public void EventInterface_NamesTheProviderThatDelivers() {
            // The provider type is taken from the event interface's ComEventInterfaceAttribute
            // rather than named directly, so this fails if the attribute points at a type that
            // cannot be built from the control or cannot deliver.
            System.Type tempProviderType = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(typeof(WFICALib._IICAClientEvents_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute)))).EventProvider;
            object tempProvider = System.Activator.CreateInstance(tempProviderType, new object[] { this.m_Control });
            // The handler is wrapped in the event's own delegate type, because reflection's Invoke
            // will not convert a method group.
            tempProviderType.GetMethod("add_OnConnect").Invoke(tempProvider, new object[] { new WFICALib._IICAClientEvents_OnConnectEventHandler(this.Connected) });
            this.RaiseConnect();
            Assert.Equal(new[] { "Connected" }, this.m_Heard);
        }
        
        [Fact]
        public void Unsubscribe_RemovedHandlerHearsNoMoreAndTheOtherStillDoes() {
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(this.m_Control);
            tempProvider.add_OnConnect(this.Connected);
            tempProvider.add_OnConnect(this.LoggedOn);
            tempProvider.remove_OnConnect(this.Connected);
            // Only the LoggedOn sink is left, so one sink is raised.
            Assert.Equal(1, this.RaiseConnect());
            Assert.Equal(new[] { "LoggedOn" }, this.m_Heard);
        }
        
        [Fact]
        public void Dispose_UnadvisesEverySink() {
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(this.m_Control);
            tempProvider.add_OnConnect(this.Connected);
            tempProvider.add_OnLogon(this.LoggedOn);
            // Both events had a handler, so this checks that Dispose drops the sinks of more than
            // one event.
            tempProvider.Dispose();
            Assert.Equal(0, this.RaiseConnect());
            Assert.Equal(0, this.m_Control.Raise(tempSink => tempSink.OnLogon()));
            Assert.Empty(this.m_Heard);
        }
        
        [Fact]
        public void EveryEvent_AddAndRemoveReachOnlyItsOwnHandler() {
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(this.m_Control);
            System.Reflection.MethodInfo[] tempEvents = typeof(WFICALib._IICAClientEvents).GetMethods();
            // Pinning the method count makes a change to the event interface fail here, so the
            // loops below cover a known set.
            Assert.Equal(48, tempEvents.Length);
            // One more handler keeps the connection point, so no remove below is the last one.
            tempProvider.add_OnConnect(this.Connected);
            System.Collections.Generic.Dictionary<string, System.Delegate> tempHandlers = new System.Collections.Generic.Dictionary<string, System.Delegate>();
            foreach (System.Reflection.MethodInfo tempEvent in tempEvents) {
                tempHandlers[tempEvent.Name] = this.Recorder(tempEvent);
                // Each recorder is added through the add_ method that carries the event's name, so
                // a missing add_ method fails the test.
                typeof(WFICALib._IICAClientEvents_EventProvider).GetMethod(("add_" + tempEvent.Name)).Invoke(tempProvider, new object[] { tempHandlers[tempEvent.Name] });
            }
            foreach (System.Reflection.MethodInfo tempEvent in tempEvents) {
                this.m_Heard.Clear();
                // String parameters get their own name, and any other parameter gets its position
                // plus 7. A method with a string at position 0 and a number at position 1
                // therefore gets the name and 8, so a handler fed swapped arguments gives a
                // different note.
                object[] tempArguments = tempEvent.GetParameters().Select(tempParameter => ((tempParameter.ParameterType == typeof(string)) ? ((object)(tempParameter.Name)) : ((object)(tempParameter.Position + 7)))).ToArray();
                this.m_Control.Raise(tempSink => tempEvent.Invoke(tempSink, tempArguments));
                string tempExpected = (tempEvent.Name + ":" + string.Join(",", tempArguments));
                // OnConnect also reaches Connected, which was added before the recorders, so the
                // test expects that note first.
                Assert.Equal(((tempEvent.Name == "OnConnect") ? new[] { "Connected", tempExpected } : new[] { tempExpected }), this.m_Heard);
            }
            foreach (System.Reflection.MethodInfo tempEvent in tempEvents) {
                // The same delegate objects are removed, so each remove matches the instance
                // stored by its add.
                typeof(WFICALib._IICAClientEvents_EventProvider).GetMethod(("remove_" + tempEvent.Name)).Invoke(tempProvider, new object[] { tempHandlers[tempEvent.Name] });
            }
            this.m_Heard.Clear();
            // Only the handler added at the start is left after every recorder is removed.
            Assert.Equal(1, this.RaiseConnect());
            Assert.Equal(new[] { "Connected" }, this.m_Heard);
        }
        
        // A handler of the event's delegate type that notes the event's name and arguments.
        private System.Delegate Recorder(System.Reflection.MethodInfo tempEvent) {
            // Passing true makes a missing delegate type throw instead of returning null.
            System.Type tempType = typeof(WFICALib._IICAClientEvents).Assembly.GetType(("WFICALib._IICAClientEvents_" + tempEvent.Name + "EventHandler"), true);
            System.Linq.Expressions.ParameterExpression[] tempParameters = tempEvent.GetParameters().Select(tempParameter => System.Linq.Expressions.Expression.Parameter(tempParameter.ParameterType)).ToArray();
            // Each parameter is converted to object so value types are boxed into the object[]
            // that string.Join(string, object[]) takes.
            System.Linq.Expressions.Expression tempJoined = System.Linq.Expressions.Expression.Call(typeof(string).GetMethod("Join", new[] { typeof(string), typeof(object[]) }), System.Linq.Expressions.Expression.Constant(","), System.Linq.Expressions.Expression.NewArrayInit(typeof(object), tempParameters.Select(tempParameter => System.Linq.Expressions.Expression.Convert(tempParameter, typeof(object)))));
            System.Linq.Expressions.Expression tempNote = System.Linq.Expressions.Expression.Call(typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) }), System.Linq.Expressions.Expression.Constant((tempEvent.Name + ":")), tempJoined);
            // The lambda is built as the event's delegate type. For arguments 7, 8 and 9 on
            // OnClick, it appends "OnClick:7,8,9" to the notes list.
            return System.Linq.Expressions.Expression.Lambda(tempType, System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Constant(this.m_Heard), "Add", null, tempNote), tempParameters).Compile();
        }
        
        [Fact]
        public void HandlerAddedTwice_IsCalledTwiceAndOneRemoveLeavesItOnce() {
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(this.m_Control);
            tempProvider.add_OnConnect(this.Connected);
            tempProvider.add_OnConnect(this.Connected);
            // Adding the same delegate twice is counted as two sinks, so each call reaches it
            // once.
            Assert.Equal(2, this.RaiseConnect());
            tempProvider.remove_OnConnect(this.Connected);
            Assert.Equal(1, this.RaiseConnect());
            // The two raises above ran it twice and then once.
            Assert.Equal(new[] { "Connected", "Connected", "Connected" }, this.m_Heard);
        }
        
        [Fact]
        public void Remove_MatchesAnEqualDelegateAndNothingElse() {
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(this.m_Control);
            // Before any add there is no list: nothing to remove, and nothing throws.
            tempProvider.remove_OnConnect(this.Connected);
            tempProvider.add_OnConnect(this.Connected);
            tempProvider.add_OnConnect(this.LoggedOn);
            // Never added, null, or the same method under another event: none of them matches.
            tempProvider.remove_OnConnect(this.m_Heard.Clear);
            tempProvider.remove_OnConnect(null);
            tempProvider.remove_OnLogon(this.Connected);
            // None of the three removes matched, so both handlers are still raised.
            Assert.Equal(2, this.RaiseConnect());
            // A delegate rebuilt from the same method and target removes the stored one.
            tempProvider.remove_OnConnect(new WFICALib._IICAClientEvents_OnConnectEventHandler(this.LoggedOn));
            this.m_Heard.Clear();
            Assert.Equal(1, this.RaiseConnect());
            Assert.Equal(new[] { "Connected" }, this.m_Heard);
        }
        
        // A container that has no connection point for its first lookup, and the control's after it.
        private class LateContainer : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer {
            
            public WFICALib.Stubs.ClientControl m_Control;
            
            /// <summary>
            /// The count of FindConnectionPoint calls, which shows whether a failed add looked up
            /// the point again.
            /// </summary>
            public int m_Lookups;
            
            public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) {
                this.m_Lookups = (this.m_Lookups + 1);
                // The first lookup asks for an empty Guid, which the test expects to fail, while
                // later lookups pass the requested riid on to the real control.
                System.Guid tempGuid = ((this.m_Lookups == 1) ? System.Guid.Empty : riid);
                this.m_Control.FindConnectionPoint(ref tempGuid, out ppCP);
            }
            
            public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) {
                throw new System.NotImplementedException();
            }
        }
        
        [Fact]
        public void Add_WithoutConnectionPointThrowsKeepsNothingAndTheNextAddRetries() {
            LateContainer tempContainer = new LateContainer();
            tempContainer.m_Control = this.m_Control;
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(tempContainer);
            // The first add gets the failed lookup, and the test expects a COMException with this
            // HResult.
            System.Runtime.InteropServices.COMException tempError = Assert.Throws<System.Runtime.InteropServices.COMException>(() => tempProvider.add_OnConnect(this.Connected));
            Assert.Equal(unchecked((int)(0x80040200)), tempError.HResult);
            // The failed add left no sink on the control.
            Assert.Equal(0, this.RaiseConnect());
            // Removing a handler that was never stored does nothing and does not throw.
            tempProvider.remove_OnConnect(this.Connected);
            tempProvider.add_OnConnect(this.LoggedOn);
            // The second add looked the point up again instead of reusing the failed result.
            Assert.Equal(2, tempContainer.m_Lookups);
            Assert.Equal(1, this.RaiseConnect());
            Assert.Equal(new[] { "LoggedOn" }, this.m_Heard);
        }
        
        [Fact]
        public void Constructor_RejectsAnObjectThatIsNoContainer() {
            // An object that is not a connection-point container is rejected when the provider is
            // built, not at the first add.
            Assert.Throws<System.InvalidCastException>(() => new WFICALib._IICAClientEvents_EventProvider(new object()));
        }
        
        [Fact]
        public void RemoveLastHandler_UnadvisesItBeforeTheRelease() {
            WFICALib._IICAClientEvents_EventProvider tempProvider = new WFICALib._IICAClientEvents_EventProvider(this.m_Control);
            tempProvider.add_OnConnect(this.Connected);
            // The exception is recorded, not thrown. Off Windows the release step after the last
            // remove throws PlatformNotSupportedException, and on Windows no exception type is
            // checked.
            System.Exception tempError = Record.Exception(() => tempProvider.remove_OnConnect(this.Connected));
            if ((System.OperatingSystem.IsWindows() == false)) {
                Assert.IsType<System.PlatformNotSupportedException>(tempError);
            }
            // Even when the release throws, the sink was already unadvised, so nothing is raised.
            Assert.Equal(0, this.RaiseConnect());
            Assert.Empty(this.m_Heard);
        }
    }
}
