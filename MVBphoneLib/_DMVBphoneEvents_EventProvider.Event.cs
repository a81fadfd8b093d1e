/*
 * Implements the .NET event side of _DMVBphoneEvents_Event for the provider: each event's add and
 * remove accessor hands the handler to the matching add_ or remove_ method on the same partial
 * class. Finalize unadvises every sink in m_aEventSinkHelpers from m_ConnectionPoint and then
 * releases the connection point, all while holding a lock on the provider instance.
 */
#pragma warning disable CS1591, CS0108, CS0114, CS0465

namespace MVBphoneLib {
    internal sealed partial class _DMVBphoneEvents_EventProvider {
        
        /// <summary>
        /// These are explicit implementations, so the events are reached only through a
        /// _DMVBphoneEvents_Event reference; add_Levels and remove_Levels do the work.
        /// </summary>
        event _DMVBphoneEvents_LevelsEventHandler _DMVBphoneEvents_Event.Levels {
            add { this.add_Levels(value); }
            remove { this.remove_Levels(value); }
        }
        
        event _DMVBphoneEvents_AudioDevicesEventHandler _DMVBphoneEvents_Event.AudioDevices {
            add { this.add_AudioDevices(value); }
            remove { this.remove_AudioDevices(value); }
        }
        
        event _DMVBphoneEvents_StateEventsEventHandler _DMVBphoneEvents_Event.StateEvents {
            add { this.add_StateEvents(value); }
            remove { this.remove_StateEvents(value); }
        }
        
        event _DMVBphoneEvents_MessagesEventHandler _DMVBphoneEvents_Event.Messages {
            add { this.add_Messages(value); }
            remove { this.remove_Messages(value); }
        }
        
        event _DMVBphoneEvents_StateMessagesEventHandler _DMVBphoneEvents_Event.StateMessages {
            add { this.add_StateMessages(value); }
            remove { this.remove_StateMessages(value); }
        }
        
        event _DMVBphoneEvents_URLEventHandler _DMVBphoneEvents_Event.URL {
            add { this.add_URL(value); }
            remove { this.remove_URL(value); }
        }
        
        event _DMVBphoneEvents_RegistrationEventHandler _DMVBphoneEvents_Event.Registration {
            add { this.add_Registration(value); }
            remove { this.remove_Registration(value); }
        }
        
        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. Errors are
        /// swallowed, as a finalizer must not throw.
        /// </summary>
        public void Finalize() {
            // lockTaken starts false and is set only once the lock is held, so the finally block
            // exits the monitor only when Enter succeeded.
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint != null)) {
                    // The count is read once before the loop, so the loop visits exactly the sinks
                    // present when it starts.
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int ind = 0; (ind < len); ind = (ind + 1)) {
                        _DMVBphoneEvents_SinkHelper tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        // Unadvise takes the cookie that the connection point returned when this
                        // sink was advised.
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                    }
                    // The release comes after the loop because each Unadvise call above needs the
                    // connection point still held.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
#pragma warning restore CS1591, CS0108, CS0114, CS0465
