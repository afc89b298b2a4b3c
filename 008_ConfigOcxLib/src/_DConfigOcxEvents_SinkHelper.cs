/*
 * Receives events for the configuration control through the _DConfigOcxEvents interface.
 */
namespace ConfigOcxLib
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DConfigOcxEvents_SinkHelper : _DConfigOcxEvents
    {
        /// <summary>
        /// 自动生成.NET互操作程序接口名称
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// 初始化
        /// </summary>
        internal _DConfigOcxEvents_SinkHelper()
        {
            // The field starts at zero and stays public, so other code can store a value in it.
            m_dwCookie = 0;
        }
    }
}
