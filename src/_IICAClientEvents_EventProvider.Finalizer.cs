/*
 * Keeps the provider's connection state: the container it was built over, the connection point,
 * and an ArrayList of sink helpers, each carrying its Advise cookie.
 */
namespace WFICALib {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    internal sealed partial class _IICAClientEvents_EventProvider {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Unadvises every listed sink and releases the connection point. Dispose runs it through Object.Finalize.
        /// </summary>
        ~_IICAClientEvents_EventProvider() {
            // Locking on the provider keeps the teardown from overlapping other code that locks it
            // too.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    // Count is read once; with two helpers holding cookies 1 and 2, Unadvise(1)
                    // then Unadvise(2) runs.
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            WFICALib._IICAClientEvents_SinkHelper tempSinkHelper = ((WFICALib._IICAClientEvents_SinkHelper)(this.m_aEventSinkHelpers[tempCounter]));
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                    // On a managed connection point such as ClientControl this throws
                    // ArgumentException, which the catch absorbs after the unadvises have run.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception ) {
                // A finalizer lets no exception out, so Dispose completes even where the release
                // throws.
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
