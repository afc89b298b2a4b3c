/*
 * Finds the UI cultures the application ships by scanning subfolders of the application base for a
 * CMSPro.resources.dll satellite assembly, and keeps them in static state shared by all instances.
 * Only the first constructed instance scans; later ones return at once. ChangeCulture accepts only
 * a listed culture, sets it for current and future threads, refreshes the WPF resource provider so
 * bound strings reload, then notifies ShareValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows;

namespace CMSPro
{
    public class CulturesHelper
    {
        /// <summary>
        /// Set only at the end of the constructor, so the folder scan runs once per process.
        /// </summary>
        private static bool isInitialized = false;

        private static List<CultureInfo> _supportedCultures = new List<CultureInfo>();
        private static System.Windows.Data.ObjectDataProvider myResourceProvider;
        private static readonly CultureInfo _csharpCulture = new CultureInfo("fr");

        public CulturesHelper()
        {
            if (isInitialized)
            {
                return;
            }

            CultureInfo culture;

            string[] dirs = System.IO.Directory.GetDirectories(AppDomain.CurrentDomain.SetupInformation.ApplicationBase);

            foreach (string dir in dirs)
            {
                try
                {
                    // A folder name that is not a culture name throws ArgumentException and that
                    // folder is skipped.
                    culture = new CultureInfo(new System.IO.DirectoryInfo(dir).Name);

                    // A culture counts only if its folder holds the satellite assembly: "de" with
                    // the dll is added, an empty "de" is not.
                    var langFile = new System.IO.DirectoryInfo(dir).GetFiles("CMSPro.resources.dll");
                    if (langFile.Length > 0)
                        _supportedCultures.Add(culture);
                }
                catch (ArgumentException) { };
            }

            // In the designer a fixed culture is used
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                CultureInfo.DefaultThreadCurrentUICulture = _csharpCulture;
                Thread.CurrentThread.CurrentUICulture = _csharpCulture;
            }
            else if (_supportedCultures.Count > 0)
            {
                if (Thread.CurrentThread.CurrentUICulture != null)
                {
                    // Makes threads created later use the same UI culture as the current thread.
                    CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                }
            }

            isInitialized = true;
        }

        public static List<CultureInfo> SupportedCultures { get { return _supportedCultures; } }
        
        public Properties.Resources GetResourceInstance()
        {
            return new Properties.Resources();
        }

        public Properties.Resources GetResourceInstance(string cultureName)
        {
            // Culture is static, so this affects every Resources instance, not just the returned
            // one.
            Properties.Resources.Culture = new System.Globalization.CultureInfo(cultureName);
            return new Properties.Resources();
        }

        public static System.Windows.Data.ObjectDataProvider ResourceProvider
        {
            // there should only be one instance of this, since resources won't change
            get
            {
                // Fetched once from the application's resources and cached; FindResource throws if
                // the key is absent.
                if (myResourceProvider == null) myResourceProvider = (System.Windows.Data.ObjectDataProvider)System.Windows.Application.Current.FindResource("ResourceProvider");
                return myResourceProvider;
            }
        }

        public static void ChangeCulture(CultureInfo culture)
        {
            // A culture not in the list is ignored without error.
            if (_supportedCultures.Contains(culture))
            {
                CultureInfo.DefaultThreadCurrentUICulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                ResourceProvider.Refresh();

                ShareValues.Instance.AppTabParametersWindow();
            }
        }
    }
}
