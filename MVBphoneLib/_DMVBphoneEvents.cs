/*
 * Declares the dispatch-only callback interface that a COM source calls by dispatch ID. It also
 * declares one delegate per callback with the same parameter list, and _DMVBphoneEvents_Event,
 * which exposes the callbacks as .NET events. The ComEventInterface attribute ties
 * _DMVBphoneEvents_Event to _DMVBphoneEvents_EventProvider, so subscribing to one of these events
 * on the COM object goes through that provider.
 */
#pragma warning disable CS1591, CS0108, CS0114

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
        
        /// <summary>
        /// Calls arrive by dispatch ID, not by name, so each DispId must equal the number the
        /// source uses for that callback; renumbering them sends events to the wrong method.
        /// </summary>
        [DispId(1)]
        void Levels(int inputLevel, int outputLevel);
        
        [DispId(2)]
        void AudioDevices(int deviceID, string deviceName, string deviceType, string deviceConfig);
        
        [DispId(3)]
        void StateEvents(int callNo, int state, int audioFormat, int d, string remoteNumber, string remoteName, string localNumber, string h);
        
        [DispId(4)]
        void Messages(int a, string b, int c, string d);
        
        [DispId(5)]
        void StateMessages(int a, int b, string c);
        
        [DispId(6)]
        void URL(int a, string b, int c, string d);
        
        [DispId(7)]
        void Registration(int reply, int msgCount, int c, string replyText);
    }
    
    /// <summary>
    /// Each delegate keeps the exact parameter order and types of the interface method with the
    /// same name, so a handler receives the same values the callback got.
    /// </summary>
    public delegate void _DMVBphoneEvents_LevelsEventHandler(int inputLevel, int outputLevel);
    
    public delegate void _DMVBphoneEvents_AudioDevicesEventHandler(int deviceID, string deviceName, string deviceType, string deviceConfig);
    
    public delegate void _DMVBphoneEvents_StateEventsEventHandler(int callNo, int state, int audioFormat, int d, string remoteNumber, string remoteName, string localNumber, string h);
    
    public delegate void _DMVBphoneEvents_MessagesEventHandler(int a, string b, int c, string d);
    
    public delegate void _DMVBphoneEvents_StateMessagesEventHandler(int a, int b, string c);
    
    public delegate void _DMVBphoneEvents_URLEventHandler(int a, string b, int c, string d);
    
    public delegate void _DMVBphoneEvents_RegistrationEventHandler(int reply, int msgCount, int c, string replyText);
    
    /// <summary>
    /// The events of _DMVBphoneEvents as .NET events. The COM runtime creates the event provider
    /// named here for the object whose events are subscribed.
    /// </summary>
    [ComEventInterface(typeof(_DMVBphoneEvents), typeof(_DMVBphoneEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DMVBphoneEvents_Event {
        
        /// <summary>
        /// The event names match the interface methods one to one; these are the members the
        /// provider implements explicitly.
        /// </summary>
        event _DMVBphoneEvents_LevelsEventHandler Levels;
        
        event _DMVBphoneEvents_AudioDevicesEventHandler AudioDevices;
        
        event _DMVBphoneEvents_StateEventsEventHandler StateEvents;
        
        event _DMVBphoneEvents_MessagesEventHandler Messages;
        
        event _DMVBphoneEvents_StateMessagesEventHandler StateMessages;
        
        event _DMVBphoneEvents_URLEventHandler URL;
        
        event _DMVBphoneEvents_RegistrationEventHandler Registration;
    }
}
#pragma warning restore CS1591, CS0108, CS0114
