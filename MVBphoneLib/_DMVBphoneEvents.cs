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
}
#pragma warning restore CS1591, CS0108, CS0114
