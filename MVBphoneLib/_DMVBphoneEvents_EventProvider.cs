#pragma warning disable CS1591, CS0108, CS0114

namespace MVBphoneLib {
    internal sealed partial class _DMVBphoneEvents_EventProvider : _DMVBphoneEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor; Init queries it whenever the connection point has to be
        /// acquired or acquired again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per active subscription across all seven events. It is null before
        /// the first add and again after the last sink is removed, and only Init creates a new one.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all events. A null value means not connected, which is what makes the add_
        /// methods call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            // Init is reached only from the add_ methods, inside their lock, when
            // m_ConnectionPoint is null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pp_cp = null;
            // These 16 bytes form the interface identifier that FindConnectionPoint uses to choose
            // which outgoing interface to connect to; the same identifier is used on every call.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                0xDE,
                0x17,
                0x6F,
                0xC6,
                0x70,
                0xC4,
                0xC8,
                0x41,
                0x8D,
                0x13,
                0x63,
                0x5C,
                0x0B,
                0xA2,
                0x87,
                0xA0
            });
            // The identifier is passed by ref because the interop signature declares it that way.
            // An HRESULT failure from the container surfaces as an exception, and the assignments
            // below are then skipped.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pp_cp);
            this.m_ConnectionPoint = pp_cp;
            // A fresh empty list is made here because Init runs only when no connection point is
            // held, which in this class happens only before the first add or after the last remove
            // set the list to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call adds a new connection even if this handler is already subscribed, so adding
        /// the same handler twice gives two sinks with two cookies.
        /// </summary>
        public void add_Levels(_DMVBphoneEvents_LevelsEventHandler handler) {
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            bool lockTaken = false;
            try {
                // lockTaken tells the finally block whether Monitor.Enter actually acquired the
                // lock, so Exit is only called for a lock this thread holds.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    // Connects lazily on the first subscription, or again after the last remove
                    // released the connection point.
                    this.Init();
                }
                tmp_sinkHelper = new _DMVBphoneEvents_SinkHelper();
                tmp_cookie = 0;
                // Advise hands the sink to the COM object and returns a cookie. If Advise throws,
                // the sink never reaches the list, so remove has nothing stale to unadvise.
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                // The cookie is kept on the sink because Unadvise in remove_Levels needs it to end
                // exactly this one connection.
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                // Only the Levels delegate is assigned here; the null check in each remove_ method
                // is what skips sinks whose delegate for that event was never set.
                tmp_sinkHelper.m_LevelsDelegate = handler;
                // The sink is added last, after Advise succeeded, so every entry in the list
                // carries a cookie from a successful Advise.
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most one subscription per call. A handler added twice needs two calls, and a
        /// handler never added leaves everything unchanged.
        /// </summary>
        public void remove_Levels(_DMVBphoneEvents_LevelsEventHandler handler) {
            int len;
            int ind;
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add or after the last sink was removed, and in that
                // case there is nothing to undo.
                if ((this.m_aEventSinkHelpers != null)) {
                    // len is the count before removal and covers sinks of every event, so the len
                    // > 1 test below asks whether any other subscription of any kind remains.
                    len = this.m_aEventSinkHelpers.Count;
                    ind = 0;
                    while ((ind < len)) {
                        tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object matches the one that was added.
                        // Equals(null) is false, so a null handler never matches.
                        if (((tmp_sinkHelper.m_LevelsDelegate != null)
                                    && (tmp_sinkHelper.m_LevelsDelegate.Equals(handler)
                                    == true))) {
                            // Every match leaves the loop right after RemoveAt, so the index shift
                            // never affects the iteration.
                            this.m_aEventSinkHelpers.RemoveAt(ind);
                            this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            // Example: Levels handlers A and B were added, so the list is [sink A,
                            // sink B]. remove_Levels(B) sees len 2, skips index 0, removes and
                            // unadvises sink B at index 1, and breaks with the connection point
                            // still open for A.
                            if ((len > 1)) {
                                break;
                            }
                            // Continuing the example, remove_Levels(A) then sees len 1. After
                            // unadvising, it releases the connection point and clears both fields,
                            // and the next add_ call runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        // Only reached for sinks that did not match.
                        ind = (ind + 1);
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_Levels but stores the handler in the sink's AudioDevices
        /// delegate. Sinks of every event share one connection point and one list, so the
        /// connection point stays open while any of them remains.
        /// </summary>
        public void add_AudioDevices(_DMVBphoneEvents_AudioDevicesEventHandler handler) {
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Whichever add_ method runs first on a fresh provider performs the Init call for
                // all events.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmp_sinkHelper = new _DMVBphoneEvents_SinkHelper();
                tmp_cookie = 0;
                // Each add_ call gets its own cookie from the connection point, even for a handler
                // that is already subscribed.
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                tmp_sinkHelper.m_AudioDevicesDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matches only sinks whose AudioDevices delegate equals the handler, so a sink created by
        /// another add_ method is never removed here.
        /// </summary>
        public void remove_AudioDevices(_DMVBphoneEvents_AudioDevicesEventHandler handler) {
            int len;
            int ind;
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    len = this.m_aEventSinkHelpers.Count;
                    ind = 0;
                    while ((ind < len)) {
                        tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        if (((tmp_sinkHelper.m_AudioDevicesDelegate != null)
                                    && (tmp_sinkHelper.m_AudioDevicesDelegate.Equals(handler)
                                    == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(ind);
                            // Unadvise uses the cookie saved at add time; this is the call that
                            // detaches the sink from the COM object.
                            this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // Reached only when the removed sink was the last one of any event.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        ind = (ind + 1);
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// StateEvents subscription, following the same steps with the handler stored in
        /// m_StateEventsDelegate.
        /// </summary>
        public void add_StateEvents(_DMVBphoneEvents_StateEventsEventHandler handler) {
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            bool lockTaken = false;
            try {
                // All add_ and remove_ methods lock on this same instance, so a remove cannot
                // release or null the connection point while an add is advising on it.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmp_sinkHelper = new _DMVBphoneEvents_SinkHelper();
                tmp_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                tmp_sinkHelper.m_StateEventsDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Like the other remove_ methods, it searches from index 0, so with duplicate handlers the
        /// earliest-added matching sink is unadvised first.
        /// </summary>
        public void remove_StateEvents(_DMVBphoneEvents_StateEventsEventHandler handler) {
            int len;
            int ind;
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    len = this.m_aEventSinkHelpers.Count;
                    ind = 0;
                    while ((ind < len)) {
                        tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        if (((tmp_sinkHelper.m_StateEventsDelegate != null)
                                    && (tmp_sinkHelper.m_StateEventsDelegate.Equals(handler)
                                    == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(ind);
                            this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                // Breaking here keeps the connection point and the remaining sinks
                                // advised on it.
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        ind = (ind + 1);
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Messages subscription, with the handler stored in m_MessagesDelegate.
        /// </summary>
        public void add_Messages(_DMVBphoneEvents_MessagesEventHandler handler) {
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmp_sinkHelper = new _DMVBphoneEvents_SinkHelper();
                tmp_cookie = 0;
                // The sink is advised before its delegate is assigned; both steps happen while the
                // lock is held.
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                tmp_sinkHelper.m_MessagesDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Undoes one add_Messages call for an equal handler; sinks for other events in the list
        /// are passed over.
        /// </summary>
        public void remove_Messages(_DMVBphoneEvents_MessagesEventHandler handler) {
            int len;
            int ind;
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    len = this.m_aEventSinkHelpers.Count;
                    ind = 0;
                    while ((ind < len)) {
                        tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        if (((tmp_sinkHelper.m_MessagesDelegate != null)
                                    && (tmp_sinkHelper.m_MessagesDelegate.Equals(handler)
                                    == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(ind);
                            this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // ReleaseComObject decrements the runtime callable wrapper's reference
                            // count, so the field must be nulled right after; the next add fetches
                            // a new connection point through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        ind = (ind + 1);
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// StateMessages subscription, with the handler stored in m_StateMessagesDelegate.
        /// </summary>
        public void add_StateMessages(_DMVBphoneEvents_StateMessagesEventHandler handler) {
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmp_sinkHelper = new _DMVBphoneEvents_SinkHelper();
                tmp_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                // This is the only delegate field set on this sink, which ties the sink and its
                // cookie to this one event.
                tmp_sinkHelper.m_StateMessagesDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Undoes one add_StateMessages call, searching by the m_StateMessagesDelegate field.
        /// </summary>
        public void remove_StateMessages(_DMVBphoneEvents_StateMessagesEventHandler handler) {
            int len;
            int ind;
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    len = this.m_aEventSinkHelpers.Count;
                    ind = 0;
                    while ((ind < len)) {
                        tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        if (((tmp_sinkHelper.m_StateMessagesDelegate != null)
                                    && (tmp_sinkHelper.m_StateMessagesDelegate.Equals(handler)
                                    == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(ind);
                            // Runs after RemoveAt, so the sink is already out of the list when the
                            // connection is ended.
                            this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        ind = (ind + 1);
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// URL subscription, with the handler kept in m_URLDelegate.
        /// </summary>
        public void add_URL(_DMVBphoneEvents_URLEventHandler handler) {
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmp_sinkHelper = new _DMVBphoneEvents_SinkHelper();
                tmp_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                tmp_sinkHelper.m_URLDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Undoes one add_URL call for an equal handler.
        /// </summary>
        public void remove_URL(_DMVBphoneEvents_URLEventHandler handler) {
            int len;
            int ind;
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    len = this.m_aEventSinkHelpers.Count;
                    ind = 0;
                    while ((ind < len)) {
                        tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        if (((tmp_sinkHelper.m_URLDelegate != null)
                                    && (tmp_sinkHelper.m_URLDelegate.Equals(handler)
                                    == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(ind);
                            this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // Reached only when len was 1, meaning the removed URL sink was the
                            // final subscription of any event.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        ind = (ind + 1);
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registration subscription, with the handler kept in m_RegistrationDelegate.
        /// </summary>
        public void add_Registration(_DMVBphoneEvents_RegistrationEventHandler handler) {
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            int tmp_cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tmp_sinkHelper = new _DMVBphoneEvents_SinkHelper();
                tmp_cookie = 0;
                this.m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_cookie);
                tmp_sinkHelper.m_dwCookie = tmp_cookie;
                tmp_sinkHelper.m_RegistrationDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Undoes one add_Registration call for an equal handler.
        /// </summary>
        public void remove_Registration(_DMVBphoneEvents_RegistrationEventHandler handler) {
            int len;
            int ind;
            _DMVBphoneEvents_SinkHelper tmp_sinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    len = this.m_aEventSinkHelpers.Count;
                    ind = 0;
                    while ((ind < len)) {
                        tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        if (((tmp_sinkHelper.m_RegistrationDelegate != null)
                                    && (tmp_sinkHelper.m_RegistrationDelegate.Equals(handler)
                                    == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(ind);
                            this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // Both fields are cleared together, so the next add sees
                            // m_ConnectionPoint as null and Init rebuilds the list as well.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        ind = (ind + 1);
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object that does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add_ call.
        /// </summary>
        public _DMVBphoneEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs the class's finalization logic right away, then SuppressFinalize tells the garbage
        /// collector not to run the finalizer a second time for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591, CS0108, CS0114
