#pragma warning disable CS1591, CS0108, CS0114, CS0465

namespace MVBphoneLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The engine's events interface. Its GUID is the one Init asks the connection point for.
    /// </summary>
    [ComImport]
    [Guid("C66F17DE-C470-41C8-8D13-635C0BA287A0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DMVBphoneEvents {
        
        [DispId(1)]
        void Levels(int a, int b);
        
        [DispId(2)]
        void AudioDevices(int a, string b, string c, string d);
        
        [DispId(3)]
        void StateEvents(int a, int b, int c, int d, string e, string f, string g, string h);
        
        [DispId(4)]
        void Messages(int a, string b, int c, string d);
        
        [DispId(5)]
        void StateMessages(int a, int b, string c);
        
        [DispId(6)]
        void URL(int a, string b, int c, string d);
        
        [DispId(7)]
        void Registration(int a, int b, int c, string d);
    }
    
    public delegate void _DMVBphoneEvents_LevelsEventHandler(int a, int b);
    
    public delegate void _DMVBphoneEvents_AudioDevicesEventHandler(int a, string b, string c, string d);
    
    public delegate void _DMVBphoneEvents_StateEventsEventHandler(int a, int b, int c, int d, string e, string f, string g, string h);
    
    public delegate void _DMVBphoneEvents_MessagesEventHandler(int a, string b, int c, string d);
    
    public delegate void _DMVBphoneEvents_StateMessagesEventHandler(int a, int b, string c);
    
    public delegate void _DMVBphoneEvents_URLEventHandler(int a, string b, int c, string d);
    
    public delegate void _DMVBphoneEvents_RegistrationEventHandler(int a, int b, int c, string d);
    
    /// <summary>
    /// The events of _DMVBphoneEvents as .NET events. The COM runtime creates the event provider
    /// named here for the object whose events are subscribed.
    /// </summary>
    [ComEventInterface(typeof(_DMVBphoneEvents), typeof(_DMVBphoneEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DMVBphoneEvents_Event {
        
        event _DMVBphoneEvents_LevelsEventHandler Levels;
        
        event _DMVBphoneEvents_AudioDevicesEventHandler AudioDevices;
        
        event _DMVBphoneEvents_StateEventsEventHandler StateEvents;
        
        event _DMVBphoneEvents_MessagesEventHandler Messages;
        
        event _DMVBphoneEvents_StateMessagesEventHandler StateMessages;
        
        event _DMVBphoneEvents_URLEventHandler URL;
        
        event _DMVBphoneEvents_RegistrationEventHandler Registration;
    }
    
    internal sealed partial class _DMVBphoneEvents_EventProvider {
        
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
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int ind = 0; (ind < len); ind = (ind + 1)) {
                        _DMVBphoneEvents_SinkHelper tmp_sinkHelper = ((_DMVBphoneEvents_SinkHelper)(this.m_aEventSinkHelpers[ind]));
                        this.m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                    }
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
