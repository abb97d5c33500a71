/*
 * Starts the Windows Forms app by running the launcher form, and offers a lookup of string values
 * stored under the current user's SOFTWARE\TORNETIXGAMES\JANESADVANCEDSTRIKEFIGHTER registry key,
 * which the form uses as a fallback source for the saved language.
 */
using System;
using System.Windows.Forms;

namespace GameLauncher
{
    static class Program
    {
        private const string SOFTWARE_KEY = "SOFTWARE";
        private const string COMPANY_NAME = "TORNETIXGAMES";
        private const string APPLICATION_NAME = "JANESADVANCEDSTRIKEFIGHTER";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main ()
        {
            // Visual styles and the text rendering default are set before the form is constructed,
            // because they apply to windows created afterwards.
            Application.EnableVisualStyles ();
            Application.SetCompatibleTextRenderingDefault (false);
            Application.Run (new frmGameLauncher ());
        }

        /// <summary>
        /// Walks SOFTWARE, then the company key, then the application key, and returns defaultValue
        /// when the company key, the application key or a value with that name is missing; the name
        /// match uses ==, so it is exact and case-sensitive.
        /// </summary>
        public static string GetStringRegistryValue (string key, string defaultValue)
        {
            Microsoft.Win32.RegistryKey rkSoftware = Microsoft.Win32.Registry.CurrentUser.OpenSubKey (SOFTWARE_KEY, false);
            Microsoft.Win32.RegistryKey rkCompany = rkSoftware.OpenSubKey (COMPANY_NAME, false);

            if (rkCompany != null)
            {
                Microsoft.Win32.RegistryKey rkApplication = rkCompany.OpenSubKey (APPLICATION_NAME, true);

                if (rkApplication != null)
                {
                    foreach (string savedKey in rkApplication.GetValueNames ())
                    {
                        if (savedKey == key)
                        {
                            return (string) rkApplication.GetValue (key);
                        }
                    }
                }
            }

            return defaultValue;
        }
    }
}
