/*
 * Declares the creatable COM class through which managed code reaches an external configuration
 * control. The type has no managed body: creating it with new starts the COM object registered
 * under its Guid, and each extern member hands its call to that object. The ten members mirror the
 * _DConfigOcx dispinterface one for one, down to each DispId and marshalling attribute, so any
 * change to a signature must be made in both files at once.
 */
namespace ConfigOcxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ComSourceInterfaces names _DConfigOcxEvents as the interface the object raises events
    /// through, which managed callers reach via _DConfigOcxEvents_Event. ClassInterfaceType.None
    /// stops the runtime from making a class interface, so the object is used only through the
    /// interfaces listed. In the members below, MarshalAs Struct passes an argument as a VARIANT
    /// and BStr passes a string as a BSTR. A ref object parameter lets the control return a new
    /// value in that argument as well as in the return value.
    /// </summary>
    [ComSourceInterfaces(typeof(_DConfigOcxEvents))]
    [ClassInterface(ClassInterfaceType.None), Guid("72867D9A-2282-4A79-89FB-CE3F5A0E03D0"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ConfigOcxClass : _DConfigOcx, ConfigOcx, _DConfigOcxEvents_Event
    {
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int GetConfigData(int lCmdType, int lCamType, int lChannel, [MarshalAs(UnmanagedType.Struct)] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int SetConfigData(int lCmdType, int lCamType, int lChannel, short sElementSize, [MarshalAs(UnmanagedType.Struct)] object vElementAry);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int SetParameter([MarshalAs(UnmanagedType.BStr)] string pIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string pUsername, [MarshalAs(UnmanagedType.BStr)] string pPassword);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int SearchRecordData(int lSearchType, [MarshalAs(UnmanagedType.Struct)] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHashKey([MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password, [MarshalAs(UnmanagedType.Struct)] object Command);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int CheckAuthority(int nType, [MarshalAs(UnmanagedType.Struct)] object strKey1, [MarshalAs(UnmanagedType.Struct)] object strKey2, [MarshalAs(UnmanagedType.Struct)] object strKey3);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int GetRecordData(int lSearchType, [MarshalAs(UnmanagedType.Struct)] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfigDataEx(int lCmdType, int lCamType, int lChannel);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int SetConfigDataEx(int lCmdType, int lCamType, int lChannel, short sElementSize, [MarshalAs(UnmanagedType.Struct)] object vElementAry);
        
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRecordDataEx(int lSearchType, [MarshalAs(UnmanagedType.Struct)] object Filter);
    }
}
