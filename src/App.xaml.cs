/*
 * Sets up the application at startup. It first applies an optional culture override read from
 * ResourceMgrConfig.xml in the executable's folder, then keeps the first command-line argument as
 * the file to open. Extra arguments raise a warning and are otherwise ignored.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Xml;

namespace ResourceMgrSA
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        /// <summary>
        /// Stays null when the application is started without arguments.
        /// </summary>
        public static string StartupFileName { get; set; }
        private void App_Startup(object sender, StartupEventArgs e)
        {
            // read configuration file for any culture override
            SetCulture();

            //If File is associated with ResourceMgr then the Args is always with Value
            if (e.Args.Length > 0)
            {
                // Only the first argument is used, so the user is warned that any others are
                // dropped.
                if (e.Args.Length > 1)
                {
                    System.Windows.MessageBox.Show(ResourceMgrSA.Properties.Resources.cmdLineWarning1Arg,
                        ResourceMgrSA.Properties.Resources.msgboxTitleResourceManager, 
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                }
                StartupFileName = e.Args[0];
            }
        }
        private void SetCulture()
        {
            try
            {
                // The config file sits beside the executable; if it is absent the culture is left
                // unchanged.
                string fileName = Path.GetDirectoryName(CSCommon.SystemUtilities.GetExePath()) + @"\ResourceMgrConfig.xml";
                if (File.Exists(fileName))
                {
                    using (XmlTextReader reader = new XmlTextReader(fileName))
                    {
                        // With no resolver, external resources such as DTDs named in the file are
                        // not fetched.
                        reader.XmlResolver = null;
                        // If no Culture element is found, the culture is left unchanged.
                        string cultureStr = null;

                        while (reader.Read())
                        {
                            // The node after the first one named Culture is read as its text, so
                            // <Culture>fr-FR</Culture> yields fr-FR.
                            if (reader.Name.Equals("Culture", StringComparison.OrdinalIgnoreCase))
                            {
                                reader.Read();
                                cultureStr = reader.Value;
                                break;
                            }
                        }
                        reader.Close();
                        //reset the culture
                        if (cultureStr != null)
                        {
                            // An unknown culture name throws here, and the catch below leaves both
                            // cultures unchanged.
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureStr);
                            Thread.CurrentThread.CurrentCulture = new CultureInfo(cultureStr);
                        }
                    }
                }
            }
            catch
            {
                //swallow exception
            }
        }
    }
}
