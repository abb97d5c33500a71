/*
 * Lists the first display adapter's resolutions, restores the launcher's last choices from the
 * current user's Software\Harborlight\JASF key, and relabels the form in the chosen language. On
 * save it writes the choices back and starts JASF.exe with matching switches. strCulture is shared
 * by the load, language and save handlers. Load sets cmbLanguage.SelectedIndex, which fires the
 * language handler; that handler runs GlobalizeApp, which sets the thread culture, builds the
 * resource manager and rewrites the control texts, in that order.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Resources;
using System.Reflection;
using System.Threading;
using System.Globalization;

using Microsoft.Win32;
using Microsoft.DirectX.Direct3D;
using System.Diagnostics;

namespace GameLauncher
{
    public partial class frmGameLauncher : Form
    {
        /// <summary>
        /// The launcher's own settings key, separate from the key read by
        /// Program.GetStringRegistryValue.
        /// </summary>
        private const string RegKeyHome = "Software\\Harborlight\\JASF";

        String strResourcesPath = Application.StartupPath + "/Resources";
        
        /// <summary>
        /// Fallback culture when neither registry key holds a language; once Load has finished it
        /// always equals LocaleTags at the selected language index.
        /// </summary>
        String strCulture = "en-US";

        /// <summary>
        /// Null until the first language selection runs SetResource; RM exposes it read-only.
        /// </summary>
        private static ResourceManager rm;

        public static ResourceManager RM {
            get { return rm; }
        }

        private DisplayModeCollection m_displayModes;

        /// <summary>
        /// LocaleTags, LocaleCommandLine and the cmbLanguage items are parallel arrays: index i must
        /// mean the same language in all three.
        /// </summary>
        private string[] LocaleTags = new string[] {"en-US", "fr-FR", "it-IT", "de-DE", "es-ES"};
        private string[] LocaleCommandLine = new string[] {"english", "french", "italian", "german", "spanish"};

        public frmGameLauncher ()
        {
            InitializeComponent ();
        }

        private void frmGameLauncher_Load (object sender, EventArgs e)
        {
            m_displayModes = Manager.Adapters[0].SupportedDisplayModes;

            foreach (DisplayMode displayMode in m_displayModes)
            {
                PackagedDisplayMode packagedDisplayMode = new PackagedDisplayMode ();
                packagedDisplayMode.displayMode = displayMode;

                // FindString matches the start of item text, so modes that differ only in refresh
                // rate or format share one entry: 1024x768 at 60 Hz and at 75 Hz give a single
                // "1024x768" item.
                if (cmbResolution.FindString (packagedDisplayMode.ToString ()) == -1)
                {
                    cmbResolution.Items.Add (packagedDisplayMode);
                }
            }

            RegistryKey currentKey = Registry.CurrentUser.OpenSubKey (frmGameLauncher.RegKeyHome);

            if (currentKey == null)
            {
                // Created on first run so the reads below fall back to their defaults and the save
                // handler's OpenSubKey finds the key.
                currentKey = Registry.CurrentUser.CreateSubKey (frmGameLauncher.RegKeyHome);
            }

            // The saved index is a position in this enumeration order, so a different mode list
            // can map it to another resolution; an index past the end of the list falls back to
            // the first.
            int resolution = (int) currentKey.GetValue ("Resolution", 0);
            cmbResolution.SelectedIndex = resolution < cmbResolution.Items.Count ? resolution : 0;
            cmbAntialiasing.SelectedIndex = (int) currentKey.GetValue ("AntiAliasing", 1);
            // Booleans are written with SetValue, which stores them as the text "True" or "False",
            // so they are read back as strings and parsed.
            chkFullscreen.Checked = bool.Parse ((string) currentKey.GetValue ("Fullscreen", "True"));
            chkVSync.Checked = bool.Parse ((string) currentKey.GetValue ("VSync", "True"));

            // Getting language from registry: the launcher's saved choice, else the game's own value
            strCulture = (string) currentKey.GetValue ("Language", Program.GetStringRegistryValue ("Language", strCulture));
            currentKey.Close ();

            // Finding selected language code position
            for (int i = 0; i < LocaleTags.Length; i++)
            {
                if (strCulture == LocaleTags[i])
                {
                    cmbLanguage.SelectedIndex = i;
                    break;
                }
            }

            // A tag that is not in LocaleTags selects English.
            if (cmbLanguage.SelectedIndex == -1)
            {
                // Setting SelectedIndex from -1 fires SelectedIndexChanged, which sets strCulture
                // to "en-US".
                cmbLanguage.SelectedIndex = 0;
            }

            // Setting SelectedIndex has run the SelectedIndexChanged handler, which globalizes the window.
        }

        private void cmdCancel_Click (object sender, EventArgs e)
        {
            // Leaves without writing any setting.
            Application.Exit ();
        }

        private string ReturnFullScreen ()
        {
            if (chkFullscreen.Checked)
            {
                return "--Fullscreen";
            }
            else
            {
                return "--Windowed";
            }
        }
        
        private string ReturnVSync () {
            if (chkVSync.Checked)
            {
                // An empty switch leaves a double space in the argument string, which still
                // separates the arguments.
                return "";
            }
            else
            {
                return "--novsync";
            }
            
        }

        private void cmdSaveAndLaunchGame_Click (object sender, EventArgs e)
        {
            // Opened writable; it exists because Load creates it.
            RegistryKey currentKey = Registry.CurrentUser.OpenSubKey (RegKeyHome, true);

            // Stores the list position, not the width and height, which Load maps back to an item.
            currentKey.SetValue ("Resolution", cmbResolution.SelectedIndex);
            currentKey.SetValue ("AntiAliasing", cmbAntialiasing.SelectedIndex);
            currentKey.SetValue ("Fullscreen", chkFullscreen.Checked);
            currentKey.SetValue ("VSync", chkVSync.Checked);
            currentKey.SetValue ("Language", strCulture);
            currentKey.Close ();

            Process game = new Process ();
            int width = ((PackagedDisplayMode) cmbResolution.SelectedItem).displayMode.Width;
            int height = ((PackagedDisplayMode) cmbResolution.SelectedItem).displayMode.Height;

            game.StartInfo.UseShellExecute = false;

            // real game executable (the launcher has been created to provide better forcelanguage support)
            game.StartInfo.FileName = "JASF.exe";
            // With 1024x768, Fullscreen and V-Sync checked and French selected, the arguments
            // become "--forcecd --width 1024 --height 768 --Fullscreen  --forcelanguage french".
            game.StartInfo.Arguments = string.Format ("--forcecd --width {0} --height {1} {2} {3} --forcelanguage {4}", width, height, ReturnFullScreen (), ReturnVSync (), LocaleCommandLine[cmbLanguage.SelectedIndex]);

            game.Start ();

            // The launcher quits right after starting the game and does not wait for it.
            Application.Exit ();
        }

        /// <summary>
        /// Wraps a DisplayMode so the combo box shows "WidthxHeight" through ToString, and the save
        /// handler reads the mode back from SelectedItem.
        /// </summary>
        private struct PackagedDisplayMode
        {
            public DisplayMode displayMode;
            public override string ToString ()
            {
                return string.Format ("{0}x{1}", displayMode.Width, displayMode.Height);
            }
        }

        /// <summary>
        /// The culture must be set before the resource manager is used, because GetString looks up
        /// strings for the thread's current UI culture.
        /// </summary>
        private void GlobalizeApp ()
        {
            SetCulture ();				//  Set the culture
            SetResource ();			//  Set the resource manager
            SetUIChanges ();				//  Set the UI
        }


        private void SetCulture ()
        {
            CultureInfo ci = new CultureInfo (strCulture);
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }


        private void SetResource ()
        {
            // Looks up the culture-specific resource set for "GameLauncher.resource" and falls
            // back to the neutral resources when none matches.
            rm = new ResourceManager ("GameLauncher.resource", Assembly.GetExecutingAssembly ());
        }


        private void SetUIChanges ()
        {
            this.Text = rm.GetString ("IDS_TITLE");

            lblResolution.Text = rm.GetString ("IDS_RESOLUTION") + ":";
            lblAA.Text = rm.GetString ("IDS_ANTIALIASING") + ":";
            grpAdvanced.Text = rm.GetString ("IDS_ADVANCED");
            grpDisplay.Text = rm.GetString ("IDS_DISPLAY");
            chkFullscreen.Text = rm.GetString ("IDS_FULLSCREEN");
            chkVSync.Text = rm.GetString ("IDS_VSYNC");
            cmdSaveAndLaunchGame.Text = rm.GetString ("IDS_SAVEANDLAUNCH");
            cmdCancel.Text = rm.GetString ("IDS_CANCEL");
            lblLanguage.Text = rm.GetString ("IDS_LANGUAGE") + ":";

            // Items.Clear resets SelectedIndex to -1, so the choice is saved and restored: "On" at
            // index 1 stays at index 1 in the new language.
            int selectedIndex = cmbAntialiasing.SelectedIndex;

            cmbAntialiasing.Items.Clear ();
            cmbAntialiasing.Items.Add (rm.GetString ("IDS_OFF"));
            cmbAntialiasing.Items.Add (rm.GetString ("IDS_ON"));
            cmbAntialiasing.SelectedIndex = selectedIndex;
        }

        private void cmbLanguage_SelectedIndexChanged (object sender, EventArgs e)
        {
            // The index maps through LocaleTags to the culture that GlobalizeApp applies and that
            // the save handler writes to the registry.
            strCulture = LocaleTags[cmbLanguage.SelectedIndex];
            GlobalizeApp ();
        }
    }
}
