using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace GameLauncher.Tests
{
    // The tests share one registry and one display; each starts from empty keys.
    public class LauncherTests : IDisposable
    {
        private const string LauncherKey = "Software\\Harborlight";
        /// <summary>
        /// Built from Program's non-public static COMPANY_NAME field; if that field is renamed,
        /// GetField returns null and construction of every test fails.
        /// </summary>
        private readonly string gameKey = "SOFTWARE\\" + Constant ("COMPANY_NAME");
        private readonly string logPath = Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "JASF.log");

        public LauncherTests ()
        {
            // Runs each test from the output folder, the same folder logPath points into.
            Directory.SetCurrentDirectory (AppDomain.CurrentDomain.BaseDirectory);
            Registry.CurrentUser.CreateSubKey ("Software");
            // Clearing here as well as in Dispose removes whatever a test that was aborted before
            // cleanup left behind.
            Dispose ();
        }

        public void Dispose ()
        {
            // Passing false makes an absent key no error, and File.Delete does nothing for a
            // missing file, so the cleanup is harmless on an empty machine.
            Registry.CurrentUser.DeleteSubKeyTree (LauncherKey, false);
            Registry.CurrentUser.DeleteSubKeyTree (gameKey, false);
            File.Delete (logPath);
        }

        private static string Constant (string name)
        {
            return (string) typeof (Program).GetField (name, BindingFlags.NonPublic | BindingFlags.Static).GetValue (null);
        }

        /// <summary>
        /// Searches nested containers too and takes the first match; a name with no match throws
        /// IndexOutOfRangeException rather than returning null.
        /// </summary>
        private static T Find<T> (Form form, string name) where T : Control
        {
            return (T) form.Controls.Find (name, true)[0];
        }

        /// <summary>
        /// Show raises the form's Load event, so the controls are set up before a test reads them.
        /// </summary>
        private static frmGameLauncher Open ()
        {
            frmGameLauncher form = new frmGameLauncher ();
            form.Show ();
            return form;
        }

        private void SetGameLanguage (string tag)
        {
            // CreateSubKey makes the game key and its subkey as needed, so this works after the
            // cleanup has deleted both.
            Registry.CurrentUser.CreateSubKey (gameKey + "\\" + Constant ("APPLICATION_NAME")).SetValue ("Language", tag);
        }

        [Fact]
        public void StartListsEachScreenSizeOnceAndShowsDefaultsInEnglish ()
        {
            // A saved size past the end of the list falls back to the first.
            Registry.CurrentUser.CreateSubKey (LauncherKey + "\\JASF").SetValue ("Resolution", 99);
            using (frmGameLauncher form = Open ())
            {
                ComboBox resolution = Find<ComboBox> (form, "cmbResolution");
                List<string> sizes = new List<string> ();
                // Each item is checked against the ones before it, so a size such as 1920x1080
                // that the adapter lists twice, once as a common size and once as the screen,
                // fails the test unless the launcher drops the repeat.
                foreach (object item in resolution.Items)
                {
                    Assert.DoesNotContain (item.ToString (), sizes);
                    sizes.Add (item.ToString ());
                }
                // The screen's own size must stay last, in the order the adapter reports it.
                Assert.Equal (string.Format ("{0}x{1}", Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height), sizes[sizes.Count - 1]);
                Assert.Contains ("640x480", sizes);

                // Index 0 because the saved 99 is out of range.
                Assert.Equal (0, resolution.SelectedIndex);
                Assert.Equal ("On", Find<ComboBox> (form, "cmbAntialiasing").Text);
                Assert.True (Find<CheckBox> (form, "chkFullscreen").Checked);
                Assert.True (Find<CheckBox> (form, "chkVSync").Checked);
                Assert.Equal ("English", Find<ComboBox> (form, "cmbLanguage").Text);
                Assert.Equal ("Game Launcher", form.Text);
                Assert.Equal ("Resolution:", Find<Label> (form, "lblResolution").Text);
                Assert.Equal ("Save and Launch Game", Find<Button> (form, "cmdSaveAndLaunchGame").Text);
            }
        }

        [Fact]
        public void ChoosingALanguageRelabelsTheWindowAndKeepsAntialiasing ()
        {
            using (frmGameLauncher form = Open ())
            {
                ComboBox antialiasing = Find<ComboBox> (form, "cmbAntialiasing");
                // Antialiasing is set first so the check below shows the chosen index surviving
                // the relabel while its text turns Spanish.
                antialiasing.SelectedIndex = 0;
                // Index 4 is Spanish, as the assertions below show.
                Find<ComboBox> (form, "cmbLanguage").SelectedIndex = 4;

                Assert.Equal ("Lanzador del juego", form.Text);
                Assert.Equal ("Resolución:", Find<Label> (form, "lblResolution").Text);
                Assert.Equal ("Pantalla completa", Find<CheckBox> (form, "chkFullscreen").Text);
                Assert.Equal ("Cancelar", Find<Button> (form, "cmdCancel").Text);
                Assert.Equal (0, antialiasing.SelectedIndex);
                Assert.Equal ("Desactivado", antialiasing.Text);
            }
        }

        [Fact]
        public void GameLanguageIsPreselectedAndAnUnknownOneLeavesEnglish ()
        {
            SetGameLanguage ("de-DE");
            using (frmGameLauncher form = Open ())
            {
                // The stored game language selects German before anything is clicked, and the
                // other controls are already relabelled with it.
                Assert.Equal ("Deutsch", Find<ComboBox> (form, "cmbLanguage").Text);
                Assert.Equal ("Auflösung:", Find<Label> (form, "lblResolution").Text);
                Assert.Equal ("Ein", Find<ComboBox> (form, "cmbAntialiasing").Text);
            }

            // pt-BR has no matching entry, and the second form shows the value is read again on
            // each open.
            SetGameLanguage ("pt-BR");
            using (frmGameLauncher form = Open ())
            {
                Assert.Equal ("Resolution:", Find<Label> (form, "lblResolution").Text);
                Assert.Equal ("English", Find<ComboBox> (form, "cmbLanguage").Text);
            }
        }

        [Fact]
        public void RegistryValueFallsBackToTheDefaultWhenAKeyOrTheValueIsAbsent ()
        {
            // Neither the game key nor its application subkey exists yet.
            Assert.Equal ("fallback", Program.GetStringRegistryValue ("Language", "fallback"));

            Registry.CurrentUser.CreateSubKey (gameKey);
            // The game key now exists, but the application subkey below it does not.
            Assert.Equal ("fallback", Program.GetStringRegistryValue ("Language", "fallback"));

            SetGameLanguage ("it-IT");
            Assert.Equal ("fallback", Program.GetStringRegistryValue ("language", "fallback"));
            Assert.Equal ("it-IT", Program.GetStringRegistryValue ("Language", "fallback"));
        }

        [Fact]
        public void SaveAndLaunchWritesTheSettingsStartsTheGameAndTheNextStartRestoresThem ()
        {
            string size;
            SetGameLanguage ("de-DE");
            using (frmGameLauncher form = Open ())
            {
                ComboBox resolution = Find<ComboBox> (form, "cmbResolution");
                // Index 1 is chosen and its text kept, so the test does not depend on which sizes
                // the screen allows.
                resolution.SelectedIndex = 1;
                size = resolution.Text;
                Find<ComboBox> (form, "cmbAntialiasing").SelectedIndex = 0;
                Find<CheckBox> (form, "chkFullscreen").Checked = false;
                Find<CheckBox> (form, "chkVSync").Checked = false;
                // Index 2 is Italian, which overrides the de-DE stored for the game.
                Find<ComboBox> (form, "cmbLanguage").SelectedIndex = 2;

                Find<Button> (form, "cmdSaveAndLaunchGame").PerformClick ();
                // Saving closes and disposes the window.
                Assert.True (form.IsDisposed);
            }

            RegistryKey key = Registry.CurrentUser.OpenSubKey (LauncherKey + "\\JASF");
            // Resolution and AntiAliasing are stored as integer indexes, Fullscreen and VSync as
            // the strings "False" and "True".
            Assert.Equal (1, key.GetValue ("Resolution"));
            Assert.Equal (0, key.GetValue ("AntiAliasing"));
            Assert.Equal ("False", key.GetValue ("Fullscreen"));
            Assert.Equal ("False", key.GetValue ("VSync"));

            // Polls up to 100 times at 100 ms, about ten seconds, for the game to write its log.
            for (int i = 0; i < 100 && !File.Exists (logPath); i++)
            {
                Thread.Sleep (100);
            }
            string[] widthAndHeight = size.Split ('x');
            // For a 800x600 choice this expects --width 800 --height 600; windowed and no-vsync
            // come from the cleared boxes, and antialiasing adds no argument.
            Assert.Equal (string.Format ("--forcecd --width {0} --height {1} --Windowed --novsync --forcelanguage italian", widthAndHeight[0], widthAndHeight[1]), File.ReadAllText (logPath).Trim ());

            using (frmGameLauncher form = Open ())
            {
                // A fresh window restores every saved setting, now labelled in Italian.
                Assert.Equal (size, Find<ComboBox> (form, "cmbResolution").Text);
                Assert.Equal ("Disattivato", Find<ComboBox> (form, "cmbAntialiasing").Text);
                Assert.False (Find<CheckBox> (form, "chkFullscreen").Checked);
                Assert.False (Find<CheckBox> (form, "chkVSync").Checked);
                Assert.Equal ("Italiano", Find<ComboBox> (form, "cmbLanguage").Text);
            }
        }

        [Fact]
        public void CancelClosesTheLauncherWithNothingSavedOrStarted ()
        {
            frmGameLauncher form = Open ();
            Find<Button> (form, "cmdCancel").PerformClick ();

            Assert.True (form.IsDisposed);
            // Opening the window leaves the JASF key in place, since OpenSubKey must not return
            // null here, yet Cancel stores no values in it.
            Assert.Empty (Registry.CurrentUser.OpenSubKey (LauncherKey + "\\JASF").GetValueNames ());
            // Waits a second so that a game started in error has time to write its log.
            Thread.Sleep (1000);
            Assert.False (File.Exists (logPath));
        }
    }
}
