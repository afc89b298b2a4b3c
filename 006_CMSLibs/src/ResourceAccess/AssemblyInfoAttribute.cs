using System;

namespace ResourceAccess
{
    /// <summary>
    /// Custom attribute for module assembly information
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the AssemblyInfoAttribute class.
        /// </summary>
        public AssemblyInfoAttribute(string str) { }
    }
}
