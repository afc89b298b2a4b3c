namespace ViewOCXLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The runtime creates the ActiveX object named by this Guid when the class is constructed, and
    /// routes each extern member through COM. ComSourceInterfaces exposes the viewer's
    /// _DViewOCXEvents as .NET events on this class. The DispId values must match the control's
    /// dispatch table. Renumbering one, or reusing one, makes the call reach a different method or
    /// fail.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FFC50B0C-F658-43E4-805D-7A19BC44978F")]
    [ComSourceInterfaces("ViewOCXLib._DViewOCXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ViewOCXClass : _DViewOCX, ViewOCX, _DViewOCXEvents_Event {
        
        // OpenStream: Start playing
        //
        // Parameters:
        //   CH: CH number
        //   IP: IP - Type is string.
        //   StreamURL: StreamURL (RTP or CGI) - Type is string.
        //   Port: Port number for connecting a device
        //   Username: Username - Type is string.
        //   Password: Password - Type is string.
        //
        // HRESULT values:
        //   1 : device is already connected.
        //   2 : insufficient memory to store connection information.
        //   3 : an attempt was made to connect to the device was unsuccessful.
        //   4 : ActiveX is not initialized correctly.
        //   5 : design of the version does not include any of the program does not match.
        //   6 : connection is authority to the problem.(refusal of Account authentication)
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenStream([In] int CH, [In] [MarshalAs(UnmanagedType.Struct)] object IP, [In] [MarshalAs(UnmanagedType.Struct)] object StreamURL, [In] int Port, [In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password);
        
        // GetBufStatus: Data buffer status acquisition (http multi-connection)
        //
        // Parameters:
        //   dataType:
        //
        // Return Values
        //   ret = 0  
        //   ret = 1
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int GetBufStatus([In] int dataType);
        
        // TimeSearch: Designated time play (http multi-connection)
        //
        // Parameters:
        //   time:
        //   channelMask:
        //
        // Return Values
        //   ret = 0  
        //   ret = 1
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int TimeSearch([In] int time, [In] long channelMask);
        
        // SetDisplayLayout: Multi-screen monitoring
        //
        // Parameters:
        //   Mode:
        //
        // HRESULT
        //   1: Operating in search mode.
        //   2: An attempt to change the configuration failed.
        //   3: ActiveX has not been initialized properly.
        //   4: A state channel has not been connected.
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetDisplayLayout([In] int Mode);
        
        // SetLayoutInfo: Multi-screen monitoring
        //
        // Parameters:
        //   LayoutIndex:
        //   CH:
        //
        // HRESULT
        //   1: operation on the History mode.
        //   2: Channel mapping error.
        //   3: initialization of ActiveX.
        //   4: The specified channel has not been connected.
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetLayoutInfo([In] int LayoutIndex, [In] int CH);
        
        // PlayStream: Start Playing
        //
        // Parameters:
        //   nPlayType: Play or stop
        //
        // HRESULT
        //   1: It has already started playing. 
        //   2: Memory allocation failure. 
        //   3: ActiveX has not been initialized properly. 
        //   4: No channel is connected.
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int PlayStream([In] int nPlayType);
        
        // StopStream: Stop Playing
        //
        // HRESULT
        //   0: Success                           
        //   5: ActiveX has not been initialized properly.
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int StopStream();
        
        // SetTwoWayAudio: Set up two-way communication
        //
        // Parameters:
        //   nStatus:
        //   nAudioType: audio Type
        //
        // Return Values:
        //   TRUE: Success                           
        //   FALSE
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetTwoWayAudio([In] int nStatus, [In] int nAudioType);
        
        // SetAudioCH: Perform audio switching
        //
        // Parameters:
        //   nAudioCH:
        //
        // Return Values
        //   TRUE: Success                           
        //   FALSE
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetAudioCH([In] int nAudioCH);
        
        // SetExtendData: Trace information setting
        //
        // Parameters:
        //   CH: CH
        //   dataType:
        //   vElementSize: vElement's Size - Type is Number (Integer).
        //   vpElementAry: vpElementAry - Type is Number (Integer).
        //       If vElementSize = 1, it shows Bool Type.
        //       If vElementSize = 2, it shows WORD Type.
        //       If vElementSize = 4, it shows DWORD Type.
        //       If vElementSize = 8, it shows BYTE6 or ULONGLONG Type.
        //       Otherwise, it shows Structure's address.
        //
        // Return Values
        //   TRUE: Success                           
        //   FALSE
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetExtendData([In] int CH, [In] int dataType, [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
        
        // GetExtendData: Trace information aggregate
        //
        // Parameters:
        //   CH: CH
        //   dataType:
        //   vElementSize: vElement's Size - Type is Number (Integer).
        //   vpElementAry: vpElementAry - Type is Number (Integer).
        //       If vElementSize = 1, it shows Bool Type.
        //       If vElementSize = 2, it shows WORD Type.
        //       If vElementSize = 4, it shows DWORD Type.
        //       If vElementSize = 8, it shows BYTE6 or ULONGLONG Type.
        //       Otherwise, it shows Structure's address.
        //
        // Return Values
        //   0: Success                           
        //   1: error_highbit_set
        //   2: no_useraccess_authority
        //   3: no_exist_access_info
        //   4: No Trace Information
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int GetExtendData([In] int CH, [In] int dataType, [MarshalAs(UnmanagedType.Struct)] ref object vElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
        
        // SetGridOverlay: Grid setting
        //
        // Parameters:
        //   nType:
        //   nStatus:
        //   nBlockX
        //   nBlockY
        //
        // Return Values
        //   TRUE: Success                           
        //   FALSE
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetGridOverlay([In] int nType, [In] int nStatus, [In] int nBlockX, [In] int nBlockY);
        
        // SetOsdOverlay: Date display setting
        //
        // Parameters:
        //   nStatus:
        //
        // Return Values
        //   TRUE: Success                           
        //   FALSE
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetOsdOverlay([In] int nStatus);
        
        // SetDateTimeFormat: Date display format
        //
        // Parameters:
        //   DateFormat: 0 ~ 5
        //   TimeFormat: 0 ~ 1
        //
        // Return Values
        //   TRUE: Success                           
        //   FALSE
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetDateTimeFormat([In] int DateFormat, [In] int TimeFormat);
        
        // ViewSnapshot: Specify file format
        //
        // Parameters:
        //   nExtType:
        //
        // Return Values
        //   TRUE: Success                           
        //   FALSE
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int ViewSnapshot([In] int nExtType);
        
        // SetDigitalZoomIn: Digital Zoom In / Out
        //
        // Parameters:
        //   CH: CH
        //   nZoomIn:
        //
        // Return Values
        //   TRUE: Success                           
        //   FALSE
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetDigitalZoomIn([In] int CH, [In] int nZoomIn);
        
        // StopStreamByCH: Stop playing a specific channel
        //
        // Parameters:
        //   CH:
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int StopStreamByCH([In] int CH);
        
        /// <summary>
        /// This is the per-channel form of SetTwoWayAudio. It also takes the device's HTTP port,
        /// presumably for the audio connection.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetTwoWayAudioByCH([In] int CH, [In] int nStatus, [In] int nAudioType, [In] int nHttpPort);
        
        /// <summary>
        /// This sets the playback volume. nVolume is passed through as is.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetAudioVolume([In] int nVolume);
        
        /// <summary>
        /// This matches SetTwoWayAudio with an added HTTP port. It applies to the current channel
        /// rather than to a named one.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetTwoWayAudioEx([In] int nStatus, [In] int nAudioType, [In] int nHttpPort);
        
        /// <summary>
        /// This form also passes a window handle, which the control draws into. The handle is
        /// marshalled as a 32-bit int. PreserveSig means failures arrive as the returned code, not
        /// as a COMException, so callers must check the value.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenStreamEx([In] int CH, [In] [MarshalAs(UnmanagedType.Struct)] object IP, [In] [MarshalAs(UnmanagedType.Struct)] object StreamURL, [In] int Port, [In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password, [In] int WindowHandle);
        
        /// <summary>
        /// This moves an open channel's video to another window. The CH value should refer to a
        /// channel already opened with an OpenStream form.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int ChangeWindowHandle([In] int CH, [In] int WindowHandle);
        
        /// <summary>
        /// This selects the channel that later calls without a CH argument act on, such as
        /// SetAudioVolume or ViewSnapshot.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetActiveCH([In] int CH);
        
        /// <summary>
        /// The parameters are forwarded as plain ints. Ranges are checked, if at all, inside the
        /// control.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetVaParameter([In] int nType, [In] int nWidth, [In] int nScale, [In] int nMinNeighbor);
        
        /// <summary>
        /// This returns the channel last made active.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int GetActiveCH();
        
        /// <summary>
        /// nType selects which play time is reported. The result is a 32-bit int.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int GetPlayTime([In] int nType);
        
        /// <summary>
        /// nStatus toggles full-screen view for the viewer.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetViewFullScreen([In] int nStatus);
        
        /// <summary>
        /// nType selects a display control action.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetDisplayControl([In] int nType);
        
        /// <summary>
        /// This starts or stops local recording of channel nCH. nExtType chooses the file format,
        /// as in ViewSnapshot.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int ViewRecord([In] int nStatus, [In] int nExtType, [In] int nCH);
        
        /// <summary>
        /// The three key arguments are VARIANTs, so pass strings. Their meaning depends on nType.
        /// The returned int is the control's result code, not an exception.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CheckAuthority([In] int nType, [In] [MarshalAs(UnmanagedType.Struct)] object strKey1, [In] [MarshalAs(UnmanagedType.Struct)] object strKey2, [In] [MarshalAs(UnmanagedType.Struct)] object strKey3);
        
        /// <summary>
        /// ViewCH is the viewer pane, and DeviceCH is the channel on the remote device. This lets
        /// one pane show any channel of a recorder.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenDeviceStream([In] int ViewCH, [In] int DeviceCH, [In] [MarshalAs(UnmanagedType.Struct)] object IP, [In] [MarshalAs(UnmanagedType.Struct)] object StreamURL, [In] int Port, [In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password);
        
        /// <summary>
        /// This opens recorded playback. UtcTime is passed as a 32-bit int, and Port follows it in
        /// the argument order, unlike OpenDeviceStream. Keep this parameter order when calling
        /// through late binding.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenPlayStream([In] int ViewCH, [In] int DeviceCH, [In] [MarshalAs(UnmanagedType.Struct)] object IP, [In] [MarshalAs(UnmanagedType.Struct)] object StreamURL, [In] int UtcTime, [In] int Port, [In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password);
        
        /// <summary>
        /// This sets the buffer length used by the control for streaming.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetBufferLength([In] int BufferLength);
        
        /// <summary>
        /// This sets the length of the playback bar.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetPlayBarLength([In] int PlayBarLength);
        
        /// <summary>
        /// This is the full-screen form with an explicit rectangle, given as left, top, right and
        /// bottom in that order.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetViewFullScreenPos([In] int nStatus, [In] int nLeft, [In] int nTop, [In] int nRight, [In] int nBottom);
        
        /// <summary>
        /// This is the OSD overlay form with a type and an X,Y position, extending SetOsdOverlay.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetOsdOverlayEx([In] int nStatus, [In] int nType, [In] int nX, [In] int nY);
        
        /// <summary>
        /// This is the display control form that takes two data values. Their meaning follows
        /// nType.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetDisplayControlEx([In] int nType, [In] int nData1, [In] int nData2);
        
        /// <summary>
        /// This shows on-screen text in pane ViewCH for nSecond seconds. The font colour is packed
        /// into one int. TipsText travels as a VARIANT string.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetShowScreenTips([In] int ViewCH, [In] int nStatus, [In] int nX, [In] int nY, [In] int nSecond, [In] int nFontSize, [In] int nFontColor, [In] [MarshalAs(UnmanagedType.Struct)] object TipsText);
        
        /// <summary>
        /// The result comes back as a BSTR and is marshalled to a managed string. The caller must
        /// treat it as sensitive, because it is derived from the username and password passed in.
        /// Each argument travels as a VARIANT, so a string is expected here.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHashKey([In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password, [In] [MarshalAs(UnmanagedType.Struct)] object Command);
        
        /// <summary>
        /// The control saves a snapshot under the given directory and returns a BSTR string. An
        /// empty or null string should be handled by the caller.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SnapshotToDirectory([In] [MarshalAs(UnmanagedType.Struct)] object Directory);
        
        /// <summary>
        /// This matches OpenStream with an extra PortType argument at the end. The first six
        /// arguments keep OpenStream's order and meaning.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenStream2([In] int CH, [In] [MarshalAs(UnmanagedType.Struct)] object IP, [In] [MarshalAs(UnmanagedType.Struct)] object StreamURL, [In] int Port, [In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password, [In] int PortType);
        
        /// <summary>
        /// This combines OpenStreamEx and OpenStream2. The window handle comes before PortType.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenStreamEx2([In] int CH, [In] [MarshalAs(UnmanagedType.Struct)] object IP, [In] [MarshalAs(UnmanagedType.Struct)] object StreamURL, [In] int Port, [In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password, [In] int WindowHandle, [In] int PortType);
        
        /// <summary>
        /// This combines OpenDeviceStream with a trailing PortType argument.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenDeviceStream2([In] int ViewCH, [In] int DeviceCH, [In] [MarshalAs(UnmanagedType.Struct)] object IP, [In] [MarshalAs(UnmanagedType.Struct)] object StreamURL, [In] int Port, [In] [MarshalAs(UnmanagedType.Struct)] object Username, [In] [MarshalAs(UnmanagedType.Struct)] object Password, [In] int PortType);
        
        /// <summary>
        /// The returned int is a per-channel status code. The control defines the meaning of each
        /// value.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int GetStreamStatus([In] int StreamCH);
        
        /// <summary>
        /// This variant of SetExtendData takes one VARIANT by value instead of a size and pointer
        /// pair passed by reference. Nothing the control writes back reaches the caller. Use
        /// GetExtendDataEx to read a value back.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetExtendDataEx([In] int CH, [In] int dataType, [In] [MarshalAs(UnmanagedType.Struct)] object vData);
        
        /// <summary>
        /// The extended data is returned as a BSTR string. The caller parses it according to
        /// dataType, unlike GetExtendData, which fills its reference arguments.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExtendDataEx([In] int CH, [In] int dataType);

        public virtual extern event _DViewOCXEvents_ChannelStatusEventHandler ChannelStatus;
        public virtual extern event _DViewOCXEvents_PlayTimeEventHandler PlayTime;
        public virtual extern event _DViewOCXEvents_ViewerStatusEventHandler ViewerStatus;
        public virtual extern event _DViewOCXEvents_ViewSnapshotEventEventHandler ViewSnapshotEvent;
        public virtual extern event _DViewOCXEvents_ViewerStringStatusEventHandler ViewerStringStatus;
    }
}
