namespace ViewOCXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    ///Interfaz contenedora para la interfaz de despacho ViewOCXLib._DViewOCX.
    ///</summary>
    [GuidAttribute("EEC8E92C-E480-4FE1-899F-7980E5223D09")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DViewOCX
    {
        
        #region Métodos
        
        /// <summary>
        ///Contenedor del método original OpenStream del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenStream(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.Struct)] object IP, 
            [MarshalAs(UnmanagedType.Struct)] object StreamURL, 
            [MarshalAs(UnmanagedType.I4)] int Port, 
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password);
        
        /// <summary>
        ///Contenedor del método original GetBufStatus del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetBufStatus([MarshalAs(UnmanagedType.I4)] int dataType);
        
        /// <summary>
        ///Contenedor del método original TimeSearch del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int TimeSearch(
            [MarshalAs(UnmanagedType.I4)] int time, 
            [MarshalAs(UnmanagedType.I8)] long channelMask);
        
        /// <summary>
        ///Contenedor del método original SetDisplayLayout del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDisplayLayout([MarshalAs(UnmanagedType.I4)] int Mode);
        
        /// <summary>
        ///Contenedor del método original SetLayoutInfo del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetLayoutInfo(
            [MarshalAs(UnmanagedType.I4)] int LayoutIndex, 
            [MarshalAs(UnmanagedType.I4)] int CH);
        
        /// <summary>
        ///Contenedor del método original PlayStream del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PlayStream([MarshalAs(UnmanagedType.I4)] int nPlayType);
        
        /// <summary>
        ///Contenedor del método original StopStream del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StopStream();
        
        /// <summary>
        ///Contenedor del método original SetTwoWayAudio del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTwoWayAudio(
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nAudioType);
        
        /// <summary>
        ///Contenedor del método original SetAudioCH del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetAudioCH([MarshalAs(UnmanagedType.I4)] int nAudioCH);
        
        /// <summary>
        ///Contenedor del método original SetExtendData del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetExtendData(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.I4)] int dataType, 
            [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, 
            [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
        
        /// <summary>
        ///Contenedor del método original GetExtendData del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetExtendData(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.I4)] int dataType, 
            [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, 
            [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
        
        /// <summary>
        ///Contenedor del método original SetGridOverlay del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetGridOverlay(
            [MarshalAs(UnmanagedType.I4)] int nType, 
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nBlockX, 
            [MarshalAs(UnmanagedType.I4)] int nBlockY);
        
        /// <summary>
        ///Contenedor del método original SetOsdOverlay del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetOsdOverlay([MarshalAs(UnmanagedType.I4)] int nStatus);
        
        /// <summary>
        ///Contenedor del método original SetDateTimeFormat del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDateTimeFormat(
            [MarshalAs(UnmanagedType.I4)] int DateFormat, 
            [MarshalAs(UnmanagedType.I4)] int TimeFormat);
        
        /// <summary>
        ///Contenedor del método original ViewSnapshot del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ViewSnapshot([MarshalAs(UnmanagedType.I4)] int nExtType);
        
        /// <summary>
        ///Contenedor del método original SetDigitalZoomIn del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDigitalZoomIn(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.I4)] int nZoomIn);
        
        /// <summary>
        ///Contenedor del método original StopStreamByCH del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StopStreamByCH([MarshalAs(UnmanagedType.I4)] int CH);
        
        /// <summary>
        ///Contenedor del método original SetTwoWayAudioByCH del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTwoWayAudioByCH(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nAudioType, 
            [MarshalAs(UnmanagedType.I4)] int nHttpPort);
        
        /// <summary>
        ///Contenedor del método original SetAudioVolume del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetAudioVolume([MarshalAs(UnmanagedType.I4)] int nVolume);
        
        /// <summary>
        ///Contenedor del método original SetTwoWayAudioEx del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTwoWayAudioEx(
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nAudioType, 
            [MarshalAs(UnmanagedType.I4)] int nHttpPort);
        
        /// <summary>
        ///Contenedor del método original OpenStreamEx del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenStreamEx(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.Struct)] object IP, 
            [MarshalAs(UnmanagedType.Struct)] object StreamURL, 
            [MarshalAs(UnmanagedType.I4)] int Port, 
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password, 
            [MarshalAs(UnmanagedType.I4)] int WindowHandle);
        
        /// <summary>
        ///Contenedor del método original ChangeWindowHandle del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ChangeWindowHandle(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.I4)] int WindowHandle);
        
        /// <summary>
        ///Contenedor del método original SetActiveCH del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetActiveCH([MarshalAs(UnmanagedType.I4)] int CH);
        
        /// <summary>
        ///Contenedor del método original SetVaParameter del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetVaParameter(
            [MarshalAs(UnmanagedType.I4)] int nType, 
            [MarshalAs(UnmanagedType.I4)] int nWidth, 
            [MarshalAs(UnmanagedType.I4)] int nScale, 
            [MarshalAs(UnmanagedType.I4)] int nMinNeighbor);
        
        /// <summary>
        ///Contenedor del método original GetActiveCH del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetActiveCH();
        
        /// <summary>
        ///Contenedor del método original GetPlayTime del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPlayTime([MarshalAs(UnmanagedType.I4)] int nType);
        
        /// <summary>
        ///Contenedor del método original SetViewFullScreen del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetViewFullScreen([MarshalAs(UnmanagedType.I4)] int nStatus);
        
        /// <summary>
        ///Contenedor del método original SetDisplayControl del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDisplayControl([MarshalAs(UnmanagedType.I4)] int nType);
        
        /// <summary>
        ///Contenedor del método original ViewRecord del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(29)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ViewRecord(
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nExtType, 
            [MarshalAs(UnmanagedType.I4)] int nCH);
        
        /// <summary>
        ///Contenedor del método original CheckAuthority del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckAuthority(
            [MarshalAs(UnmanagedType.I4)] int nType, 
            [MarshalAs(UnmanagedType.Struct)] object strKey1, 
            [MarshalAs(UnmanagedType.Struct)] object strKey2, 
            [MarshalAs(UnmanagedType.Struct)] object strKey3);
        
        /// <summary>
        ///Contenedor del método original OpenDeviceStream del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(31)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenDeviceStream(
            [MarshalAs(UnmanagedType.I4)] int ViewCH, 
            [MarshalAs(UnmanagedType.I4)] int DeviceCH, 
            [MarshalAs(UnmanagedType.Struct)] object IP, 
            [MarshalAs(UnmanagedType.Struct)] object StreamURL, 
            [MarshalAs(UnmanagedType.I4)] int Port, 
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password);
        
        /// <summary>
        ///Contenedor del método original OpenPlayStream del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenPlayStream(
            [MarshalAs(UnmanagedType.I4)] int ViewCH, 
            [MarshalAs(UnmanagedType.I4)] int DeviceCH, 
            [MarshalAs(UnmanagedType.Struct)] object IP, 
            [MarshalAs(UnmanagedType.Struct)] object StreamURL, 
            [MarshalAs(UnmanagedType.I4)] int UtcTime, 
            [MarshalAs(UnmanagedType.I4)] int Port, 
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password);
        
        /// <summary>
        ///Contenedor del método original SetBufferLength del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(33)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetBufferLength([MarshalAs(UnmanagedType.I4)] int BufferLength);
        
        /// <summary>
        ///Contenedor del método original SetPlayBarLength del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPlayBarLength([MarshalAs(UnmanagedType.I4)] int PlayBarLength);
        
        /// <summary>
        ///Contenedor del método original SetViewFullScreenPos del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(35)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetViewFullScreenPos(
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nLeft, 
            [MarshalAs(UnmanagedType.I4)] int nTop, 
            [MarshalAs(UnmanagedType.I4)] int nRight, 
            [MarshalAs(UnmanagedType.I4)] int nBottom);
        
        /// <summary>
        ///Contenedor del método original SetOsdOverlayEx del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(36)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetOsdOverlayEx(
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nType, 
            [MarshalAs(UnmanagedType.I4)] int nX, 
            [MarshalAs(UnmanagedType.I4)] int nY);
        
        /// <summary>
        ///Contenedor del método original SetDisplayControlEx del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(37)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDisplayControlEx(
            [MarshalAs(UnmanagedType.I4)] int nType, 
            [MarshalAs(UnmanagedType.I4)] int nData1, 
            [MarshalAs(UnmanagedType.I4)] int nData2);
        
        /// <summary>
        ///Contenedor del método original SetShowScreenTips del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(38)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetShowScreenTips(
            [MarshalAs(UnmanagedType.I4)] int ViewCH, 
            [MarshalAs(UnmanagedType.I4)] int nStatus, 
            [MarshalAs(UnmanagedType.I4)] int nX, 
            [MarshalAs(UnmanagedType.I4)] int nY, 
            [MarshalAs(UnmanagedType.I4)] int nSecond, 
            [MarshalAs(UnmanagedType.I4)] int nFontSize, 
            [MarshalAs(UnmanagedType.I4)] int nFontColor, 
            [MarshalAs(UnmanagedType.Struct)] object TipsText);
        
        /// <summary>
        ///Contenedor del método original GetHashKey del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(39)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetHashKey(
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password, 
            [MarshalAs(UnmanagedType.Struct)] object Command);
        
        /// <summary>
        ///Contenedor del método original SnapshotToDirectory del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(40)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string SnapshotToDirectory(
            [MarshalAs(UnmanagedType.Struct)] object Directory);
        
        /// <summary>
        ///Contenedor del método original OpenStream2 del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(41)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenStream2(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.Struct)] object IP, 
            [MarshalAs(UnmanagedType.Struct)] object StreamURL, 
            [MarshalAs(UnmanagedType.I4)] int Port, 
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password, 
            [MarshalAs(UnmanagedType.I4)] int PortType);
        
        /// <summary>
        ///Contenedor del método original OpenStreamEx2 del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(42)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenStreamEx2(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.Struct)] object IP, 
            [MarshalAs(UnmanagedType.Struct)] object StreamURL, 
            [MarshalAs(UnmanagedType.I4)] int Port, 
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password, 
            [MarshalAs(UnmanagedType.I4)] int WindowHandle, 
            [MarshalAs(UnmanagedType.I4)] int PortType);
        
        /// <summary>
        ///Contenedor del método original OpenDeviceStream2 del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(43)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenDeviceStream2(
            [MarshalAs(UnmanagedType.I4)] int ViewCH, 
            [MarshalAs(UnmanagedType.I4)] int DeviceCH, 
            [MarshalAs(UnmanagedType.Struct)] object IP, 
            [MarshalAs(UnmanagedType.Struct)] object StreamURL, 
            [MarshalAs(UnmanagedType.I4)] int Port, 
            [MarshalAs(UnmanagedType.Struct)] object Username, 
            [MarshalAs(UnmanagedType.Struct)] object Password, 
            [MarshalAs(UnmanagedType.I4)] int PortType);
        
        /// <summary>
        ///Contenedor del método original GetStreamStatus del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(44)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetStreamStatus([MarshalAs(UnmanagedType.I4)] int StreamCH);
        
        /// <summary>
        ///Contenedor del método original SetExtendDataEx del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(45)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetExtendDataEx(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.I4)] int dataType, 
            [MarshalAs(UnmanagedType.Struct)] object vData);
        
        /// <summary>
        ///Contenedor del método original GetExtendDataEx del componente COM.
        ///</summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(46)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetExtendDataEx(
            [MarshalAs(UnmanagedType.I4)] int CH, 
            [MarshalAs(UnmanagedType.I4)] int dataType);
        #endregion
    }
}
