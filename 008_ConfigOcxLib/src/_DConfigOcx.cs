/*
 * Defines the late-bound interface that managed code uses to call the configuration control. It
 * has ten members: configuration get and set with plain and Ex forms, connection parameters,
 * record search and fetch, a hash key, and an authority check. The Ex getters return a BSTR
 * string, while GetConfigData, SearchRecordData and GetRecordData fill two ref VARIANT arguments
 * and return an int.
 */
namespace ConfigOcxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// InterfaceIsIDispatch sends every call through IDispatch::Invoke with the member's DispId
    /// instead of a vtable slot. Each DispId must therefore match the control's own numbering, from
    /// 1 to 10, while the order of members in the source does not matter. The Guid identifies this
    /// dispinterface to COM, and ComImport marks it as defined outside .NET.
    /// </summary>
    [Guid("C35729EB-3D7C-43FE-9C0C-EB31BD7FC06B"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _DConfigOcx
    {
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        int GetConfigData(int lCmdType, int lCamType, int lChannel, [MarshalAs(UnmanagedType.Struct)] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int SetConfigData(int lCmdType, int lCamType, int lChannel, short sElementSize, [MarshalAs(UnmanagedType.Struct)] object vElementAry);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int SetParameter([MarshalAs(UnmanagedType.BStr)] string pIP, int nPort, [MarshalAs(UnmanagedType.BStr)] string pUsername, [MarshalAs(UnmanagedType.BStr)] string pPassword);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int SearchRecordData(int lSearchType, [MarshalAs(UnmanagedType.Struct)] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHashKey([MarshalAs(UnmanagedType.Struct)] object Username, [MarshalAs(UnmanagedType.Struct)] object Password, [MarshalAs(UnmanagedType.Struct)] object Command);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        int CheckAuthority(int nType, [MarshalAs(UnmanagedType.Struct)] object strKey1, [MarshalAs(UnmanagedType.Struct)] object strKey2, [MarshalAs(UnmanagedType.Struct)] object strKey3);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetRecordData(int lSearchType, [MarshalAs(UnmanagedType.Struct)] ref object vlElementSize, [MarshalAs(UnmanagedType.Struct)] ref object vpElementAry);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfigDataEx(int lCmdType, int lCamType, int lChannel);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int SetConfigDataEx(int lCmdType, int lCamType, int lChannel, short sElementSize, [MarshalAs(UnmanagedType.Struct)] object vElementAry);

        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRecordDataEx(int lSearchType, [MarshalAs(UnmanagedType.Struct)] object Filter);
    }
}
