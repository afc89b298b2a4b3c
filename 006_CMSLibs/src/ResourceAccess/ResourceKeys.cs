using System;

namespace ResourceAccess
{
    /// <summary>
    /// Reader of the library's embedded string table. The table is not shipped and CMS_Libs has
    /// no reader of its own for it, so every read throws.
    /// </summary>
    internal static class ResourceKeys
    {
        public static string GetKey(int offset)
        {
            throw new NotSupportedException("The CMS_Libs string table is not shipped (ResourceKeys.GetKey(" + offset + ")).");
        }
    }

    /// <summary>
    /// Reader of the library's embedded constant table. The table is not shipped and CMS_Libs has
    /// no reader of its own for it, so every read throws.
    /// </summary>
    internal static class IntTable
    {
        public static int Get(int offset)
        {
            throw new NotSupportedException("The CMS_Libs constant table is not shipped (IntTable.Get(" + offset + ")).");
        }
    }
}
