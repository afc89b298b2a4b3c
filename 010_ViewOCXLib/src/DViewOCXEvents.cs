namespace ViewOCXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///Clase de información de evento para ViewOCXLib._DViewOCXEvents_ChannelStatusEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DViewOCXEvents_ChannelStatusEventHandler(
        [MarshalAs(UnmanagedType.I4)] int CH, 
        [MarshalAs(UnmanagedType.I4)] int Status);
    
    /// <summary>
    ///Clase de información de evento para ViewOCXLib._DViewOCXEvents_PlayTimeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DViewOCXEvents_PlayTimeEventHandler(
        [MarshalAs(UnmanagedType.I4)] int LocalTime, 
        [MarshalAs(UnmanagedType.I4)] int UtcTime);
    
    /// <summary>
    ///Clase de información de evento para ViewOCXLib._DViewOCXEvents_ViewSnapshotEventEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DViewOCXEvents_ViewSnapshotEventEventHandler(
        [MarshalAs(UnmanagedType.BStr)] string FilePath);
    
    /// <summary>
    ///Clase de información de evento para ViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DViewOCXEvents_ViewerStatusEventHandler(
        [MarshalAs(UnmanagedType.I4)] int nType, 
        [MarshalAs(UnmanagedType.I4)] int nData);

    /// <summary>
    ///Clase de información de evento para ViewOCXLib._DViewOCXEvents_ViewerStringStatusEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void _DViewOCXEvents_ViewerStringStatusEventHandler(
        [MarshalAs(UnmanagedType.I4)] int nType, 
        [MarshalAs(UnmanagedType.BStr)] string strData);

    /// <summary>
    ///Interfaz contenedora para la interfaz de informacion de eventos ViewOCXLib._DViewOCXEvents.
    ///</summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("7A7F894A-AFC9-4BB2-A1FE-3FD376BB3A3E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DViewOCXEvents
    {
        
        #region Métodos
        
        /// <summary>
        ///Contenedor del método original ChannelStatus del componente COM.
        ///</summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChannelStatus(int CH, int Status);
        
        /// <summary>
        ///Contenedor del método original PlayTime del componente COM.
        ///</summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PlayTime(int LocalTime, int UtcTime);
        
        /// <summary>
        ///Contenedor del método original ViewerStatus del componente COM.
        ///</summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewerStatus(int nType, int nData);
        
        /// <summary>
        ///Contenedor del método original ViewSnapshotEvent del componente COM.
        ///</summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewSnapshotEvent([MarshalAs(UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        ///Contenedor del método original ViewerStringStatus del componente COM.
        ///</summary>
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ViewerStringStatus(int nType, [MarshalAs(UnmanagedType.BStr)] string strData);
        #endregion
    }
}
