/*
 * Shows an About window labelled with the installed version read from the local machine registry,
 * and a mouse handler closes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Xml.Schema;
using Hokusai_Frame.Resource;


namespace Hokusai_Frame
{
    public partial class AboutScreen : Window
    {
        const string HKLM = @"HKEY_LOCAL_MACHINE";
        const string APP_INST_BUILD_ID = "BuildID";
        const string APP_INST_VERSION = "Version";
        /// <summary>
        /// Joined with HKLM into the full key path passed to Registry.GetValue.
        /// </summary>
        const string APP_INSTALL_BASE_REG_KEY = @"Software\Evritra\Rescue and Recovery";

        /// <summary>
        /// Constructor
        /// </summary>
        public AboutScreen()
        {
            InitializeComponent();

            // Stays empty if the lookup throws, so the label then reads just "Version: ".
            string vers = string.Empty;
            try
            {
                vers = GetAppVersion();
            }
            catch (System.Exception)
            {
            }
            ACBuildID.Text = "Version: " + vers;
        }

        private void OnAboutScreenLBtnDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Use this function to get the App build ID.
        /// </summary>
        public string GetAppInstalledBuildID()
        {
            string regKey = string.Format(@"{0}\{1}", HKLM, APP_INSTALL_BASE_REG_KEY);
            // GetValue returns null when the key is absent; when only the value is absent it
            // returns the boxed int default 0, and the string cast throws InvalidCastException.
            string buildID = (string)Microsoft.Win32.Registry.GetValue(regKey, APP_INST_BUILD_ID, 0);

            return buildID;
        }
        /// <summary>
        /// Use this function to get the App version.
        /// </summary>
        public string GetAppVersion()
        {
            string regKey = string.Format(@"{0}\{1}", HKLM, APP_INSTALL_BASE_REG_KEY);
            // Same lookup as the build ID, so a failed cast here is absorbed by the constructor's
            // catch.
            string version = (string)Microsoft.Win32.Registry.GetValue(regKey, APP_INST_VERSION, 0);

            return version;
        }

}}
