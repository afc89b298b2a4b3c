/*
 * Loads a companion assembly from this assembly's manifest resources and then serves it to later
 * assembly-resolution requests. The static constructor registers two AppDomain.AssemblyResolve
 * handlers, then calls Assembly.Load with a name built by GetResourceName. When normal probing
 * fails for that name, the runtime raises the event: ResolveFromEmbedded returns null because the
 * field is still unset, and ResolveFromResource reads the matching resource bytes and loads them.
 * Once the field is set, ResolveFromEmbedded answers any request whose name appears inside one of
 * that assembly's resource names.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;

namespace App.Holders
{
    class AssemblyResolver
    {
        static readonly Assembly embeddedAssembly;
        static AssemblyResolver()
        {
            // Handlers run in registration order and the first non-null result wins, so later
            // requests try the embedded assembly before the resource lookup.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveFromEmbedded);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveFromResource);
            var executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetResourceName(executingAssembly);
            embeddedAssembly = Assembly.Load(resourceName);
        }
        /// <summary>
        /// Has no body; a call only makes sure the static constructor has run, which installs the
        /// handlers and loads the embedded assembly.
        /// </summary>
        internal static void EnsureLoaded()
        {
        }
        static Assembly ResolveFromResource(Object sender, ResolveEventArgs args)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            string resourceName = GetResourceName(executingAssembly);
            // This is a substring test on the full requested name, so a request such as "MyApp&,
            // Culture=neutral" matches "MyApp&".
            if (args.Name.Contains(resourceName))
            {
                Stream resourceStream = executingAssembly.GetManifestResourceStream(resourceName);
                byte[] buffer = new byte[resourceStream.Length];
                resourceStream.Read(buffer, 0, buffer.Length);
                return Assembly.Load(buffer);
            }
            return null;
        }
        /// <summary>
        /// Cuts the display name down to its simple name and appends "&amp;": "MyApp,
        /// Culture=neutral, PublicKeyToken=null" becomes "MyApp&amp;", and a name with no comma
        /// keeps all its text.
        /// </summary>
        static string GetResourceName(Assembly assembly)
        {
            string name = assembly.FullName;
            int commaIndex = name.IndexOf(',');
            if (commaIndex >= 0)
            {
                name = name.Substring(0, commaIndex);
            }
            return name + "&";
        }
        static Assembly ResolveFromEmbedded(Object sender, ResolveEventArgs args)
        {
            // While the static constructor is still loading, the field is null, so this handler
            // returns null and lets the resource handler run.
            if (embeddedAssembly != null)
            {
                foreach (string resourceName in embeddedAssembly.GetManifestResourceNames())
                {
                    // The requested full display name must appear inside a resource name, not the
                    // other way round.
                    if (resourceName.Contains(args.Name))
                    {
                        return embeddedAssembly;
                    }
                }
                return null;
            }
            else
            {
                return embeddedAssembly;
            }
        }
    }
}
