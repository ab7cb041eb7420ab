/*
 * Connects .NET event handlers to a COM object's connection point for one outgoing event
 * interface. The constructor stores the container; the first add_ call finds the connection point
 * and starts an empty helper list. Each add_ call advises a new __Tablet_SinkHelper that carries
 * one delegate. Each remove_ call unadvises the first helper holding an equal delegate. When the
 * last helper goes, or on Dispose, the connection point is released and both fields are reset to
 * null, so a later add_ starts over through Init. All eight add_/remove_ pairs and Dispose lock on
 * this instance, so they share one list and one connection point.
 */
namespace VBTablet
{
    
    internal sealed partial class __Tablet_EventProvider : System.IDisposable, __Tablet_Event
    {
        
        /// <summary>
        /// Set once by the constructor and never cleared here, so Init can find the connection
        /// point again after it has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per live subscription, across all eight events, in subscription order.
        /// It is null before the first add_ and again after the last remove_ or Dispose, which is
        /// why every remove_ checks it for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value here means "not initialized", and each add_ tests for it. It is non-null
        /// exactly while the helper list exists, because Init, the last remove_ and Dispose set
        /// both fields together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the lock and only when m_ConnectionPoint is null. It must run before
        /// any Advise, because the add_ methods use both fields it assigns.
        /// </summary>
        private void Init()
        {
            // These sixteen bytes form the interface ID that picks which of the container's
            // connection points is returned. All eight events are advised through this single
            // point.
            System.Guid iid = new System.Guid(new byte[] {
                        46,
                        164,
                        182,
                        159,
                        94,
                        148,
                        75,
                        77,
                        147,
                        73,
                        137,
                        176,
                        60,
                        13,
                        203,
                        67});
            // The connection point is asked for again on each re-initialization, not cached across
            // a release. If this call throws, the helper list is not created and the exception
            // reaches the add_ caller.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            // The list is created only after the connection point has been obtained, so a failed
            // lookup leaves the list null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a separate sink, even for a delegate that is already subscribed.
        /// Adding the same handler twice yields two helpers with two cookies, and removing it fully
        /// takes two remove_PacketArrival calls.
        /// </summary>
        public void add_PacketArrival(__Tablet_PacketArrivalEventHandler fn)
        {
            // Locking on this serializes these calls with every other add_, remove_ and Dispose
            // call, because all of them read and replace the same two fields.
            System.Threading.Monitor.Enter(this);
            try
            {
                // This branch runs on the first subscription and again after a remove_ or Dispose
                // has released the connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh helper per subscription gives each handler its own cookie. Unsubscribing
                // one handler therefore never detaches another.
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                // Advise runs before the helper is listed; if it throws, nothing is added and the
                // finally block still releases the lock. The cookie is kept in the helper so the
                // matching remove_ method can Unadvise exactly this sink.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The delegate is stored only after Advise succeeds, so a helper whose delegate
                // field is set is always one that was advised.
                helper.m_PacketArrivalDelegate = fn;
                // Listing the helper keeps it reachable and records its cookie, which
                // remove_PacketArrival and Dispose need later.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises and drops only the first helper, in list order, whose PacketArrival delegate
        /// equals fn. An unknown or null fn does nothing. Example: the list holds A (PacketArrival
        /// f) and B (CursorChange g). remove_PacketArrival(f) sees count 2, removes A and keeps the
        /// connection point. A later remove_CursorChange(g) sees count 1, removes B, then releases
        /// the connection point and nulls both fields.
        /// </summary>
        public void remove_PacketArrival(__Tablet_PacketArrivalEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed. The method then returns quietly instead
                // of throwing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is taken before any removal and counts helpers for every event,
                    // not just PacketArrival. It later decides whether the removed helper was the
                    // last one of all.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only helpers carrying a PacketArrival delegate can match. Equality
                            // is delegate equality (same target and method), not reference
                            // identity, so an equal delegate built separately also matches.
                            if (((helper.m_PacketArrivalDelegate != null) 
                                        && helper.m_PacketArrivalDelegate.Equals(fn)))
                            {
                                // The entry is dropped from the list before Unadvise. If Unadvise
                                // throws, the helper is already gone from the list, and the
                                // finally block still releases the lock.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // If there were two or more helpers before the removal, at least
                                // one is still advised. The connection point must stay, so the
                                // loop just stops after this single removal.
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    // Here count was 1, so the list is now empty. The connection
                                    // point is released and both fields are nulled together, which
                                    // keeps the rule that they are set or cleared as a pair.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // Reached only when the current helper did not match. The loop then
                            // ends after checking every helper without changing anything.
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as add_PacketArrival, with the delegate stored in the helper's
        /// ProximityChange field. The helper shares the one connection point and list with every
        /// other event.
        /// </summary>
        public void add_ProximityChange(__Tablet_ProximityChangeEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ProximityChangeDelegate = fn;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose ProximityChange delegate equals fn. Helpers for other
        /// events still count toward count, so the connection point is released only if this was
        /// the sole remaining subscription of any kind.
        /// </summary>
        public void remove_ProximityChange(__Tablet_ProximityChangeEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ProximityChangeDelegate != null) 
                                        && helper.m_ProximityChangeDelegate.Equals(fn)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The decision uses the count taken before RemoveAt. For example,
                                // a count of 3 means two helpers remain, so the loop breaks
                                // without releasing anything.
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ContextRepositioned handler through its own advised helper, initializing
        /// the connection point first if it is currently null.
        /// </summary>
        public void add_ContextRepositioned(__Tablet_ContextRepositionedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ContextRepositionedDelegate = fn;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the ContextRepositioned delegate only. A handler registered under a different
        /// event is never removed here, even if it is an equal delegate.
        /// </summary>
        public void remove_ContextRepositioned(__Tablet_ContextRepositionedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ContextRepositionedDelegate != null) 
                                        && helper.m_ContextRepositionedDelegate.Equals(fn)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a CursorChange handler. As with every add_, the cookie comes from Advise and
        /// is stored before the helper is listed.
        /// </summary>
        public void add_CursorChange(__Tablet_CursorChangeEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_CursorChangeDelegate = fn;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one CursorChange subscription. Duplicate registrations of the same handler are
        /// removed one per call, lowest index first.
        /// </summary>
        public void remove_CursorChange(__Tablet_CursorChangeEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers created for other events are skipped here, because their
                            // CursorChange field is not the one that was set.
                            if (((helper.m_CursorChangeDelegate != null) 
                                        && helper.m_CursorChangeDelegate.Equals(fn)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an InfoChange handler and follows the same lock, Init, Advise and list steps
        /// as the other add_ methods.
        /// </summary>
        public void add_InfoChange(__Tablet_InfoChangeEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_InfoChangeDelegate = fn;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one InfoChange subscription. If it was the only helper left, the connection
        /// point is released and the next add_ of any event calls Init again.
        /// </summary>
        public void remove_InfoChange(__Tablet_InfoChangeEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_InfoChangeDelegate != null) 
                                        && helper.m_InfoChangeDelegate.Equals(fn)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ContextUpdated handler on the shared connection point.
        /// </summary>
        public void add_ContextUpdated(__Tablet_ContextUpdatedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ContextUpdatedDelegate = fn;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first ContextUpdated helper equal to fn, using the same count-before-removal
        /// rule to decide on release.
        /// </summary>
        public void remove_ContextUpdated(__Tablet_ContextUpdatedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ContextUpdatedDelegate != null) 
                                        && helper.m_ContextUpdatedDelegate.Equals(fn)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ContextOpened handler with a new helper and its own cookie.
        /// </summary>
        public void add_ContextOpened(__Tablet_ContextOpenedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ContextOpenedDelegate = fn;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ContextOpened subscription. It does nothing when the list is null or no
        /// helper matches.
        /// </summary>
        public void remove_ContextOpened(__Tablet_ContextOpenedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ContextOpenedDelegate != null) 
                                        && helper.m_ContextOpenedDelegate.Equals(fn)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ContextClosed handler. This is the last of the eight add_ methods, and it
        /// is built identically to the others.
        /// </summary>
        public void add_ContextClosed(__Tablet_ContextClosedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                __Tablet_SinkHelper helper = new __Tablet_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ContextClosedDelegate = fn;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ContextClosed subscription under the same rules as the other remove_
        /// methods.
        /// </summary>
        public void remove_ContextClosed(__Tablet_ContextClosedEventHandler fn)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __Tablet_SinkHelper helper = ((__Tablet_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ContextClosedDelegate != null) 
                                        && helper.m_ContextClosedDelegate.Equals(fn)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only the container is stored here. The connection point is not looked up until the first
        /// add_ call, so building a provider does not touch the connection point.
        /// </summary>
        public __Tablet_EventProvider(object ContainerObject)
        {
            // The cast throws InvalidCastException if ContainerObject does not implement
            // IConnectionPointContainer, so a bad argument fails here and not at the first
            // subscription.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(ContainerObject));
        }
        
        // Methods
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point, as the last
            // remove_ call does.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The null check makes a second Dispose call, or a Dispose after the last remove_,
                // do nothing.
                if ((this.m_ConnectionPoint != null))
                {
                    // Every remaining helper is unadvised by its stored cookie, whatever event it
                    // belongs to. The list itself is dropped afterwards, not emptied item by item.
                    foreach (__Tablet_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // After this, the provider is back in its initial state, and a later add_
                    // would call Init and subscribe again.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // This runs outside the lock, after both fields have already been cleared.
            System.GC.SuppressFinalize(this);
        }
    }
}
