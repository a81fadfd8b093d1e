namespace MVBphoneLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives COM connection-point events and forwards each one to the matching delegate.
    /// Handlers are plain fields, so a caller sets or clears them directly; the class itself never
    /// combines or removes delegates.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMVBphoneEvents_SinkHelper : _DMVBphoneEvents {
        
        public _DMVBphoneEvents_LevelsEventHandler m_LevelsDelegate;
        
        public _DMVBphoneEvents_AudioDevicesEventHandler m_AudioDevicesDelegate;
        
        public _DMVBphoneEvents_StateEventsEventHandler m_StateEventsDelegate;
        
        public _DMVBphoneEvents_MessagesEventHandler m_MessagesDelegate;
        
        public _DMVBphoneEvents_StateMessagesEventHandler m_StateMessagesDelegate;
        
        public _DMVBphoneEvents_URLEventHandler m_URLDelegate;
        
        public _DMVBphoneEvents_RegistrationEventHandler m_RegistrationDelegate;
        
        /// <summary>
        /// Starts at zero and stays zero here; any other value must be assigned by the code that
        /// connects this sink to an event source.
        /// </summary>
        public int m_dwCookie;
        
        public void Levels(int inputLevel, int outputLevel) {
            // Each delegate is invoked only when one is attached, so an event with no handler is
            // dropped silently instead of throwing.
            if ((this.m_LevelsDelegate != null)) {
                // The field is read twice, so a handler cleared on another thread between the
                // check and the call could still cause a null call.
                this.m_LevelsDelegate(inputLevel, outputLevel);
            }
        }
        
        public void AudioDevices(int deviceID, string deviceName, string deviceType, string deviceConfig) {
            if ((this.m_AudioDevicesDelegate != null)) {
                this.m_AudioDevicesDelegate(deviceID, deviceName, deviceType, deviceConfig);
            }
        }
        
        public void StateEvents(
                    int callNo, 
                    int state, 
                    int audioFormat, 
                    int d, 
                    string remoteNumber, 
                    string remoteName, 
                    string localNumber, 
                    string h) {
            if ((this.m_StateEventsDelegate != null)) {
                this.m_StateEventsDelegate(callNo, state, audioFormat, d, remoteNumber, remoteName, localNumber, h);
            }
        }
        
        public void Messages(int a, string b, int c, string d) {
            if ((this.m_MessagesDelegate != null)) {
                this.m_MessagesDelegate(a, b, c, d);
            }
        }
        
        public void StateMessages(int a, int b, string c) {
            if ((this.m_StateMessagesDelegate != null)) {
                this.m_StateMessagesDelegate(a, b, c);
            }
        }
        
        public void URL(int a, string b, int c, string d) {
            if ((this.m_URLDelegate != null)) {
                this.m_URLDelegate(a, b, c, d);
            }
        }
        
        public void Registration(int reply, int msgCount, int c, string replyText) {
            if ((this.m_RegistrationDelegate != null)) {
                this.m_RegistrationDelegate(reply, msgCount, c, replyText);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _DMVBphoneEvents_SinkHelper() {
            m_dwCookie = 0;
            m_LevelsDelegate = null;
            m_AudioDevicesDelegate = null;
            m_StateEventsDelegate = null;
            m_MessagesDelegate = null;
            m_StateMessagesDelegate = null;
            m_URLDelegate = null;
            m_RegistrationDelegate = null;
        }
    }
}
