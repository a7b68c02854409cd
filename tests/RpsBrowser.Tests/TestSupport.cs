using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using CodeGen.RepositoryAPI;
using RpsBrowser.Forms;
using RpsBrowser.Profiles;
using Xunit;

// The tests share the process's logical names, settings and profile folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RpsBrowser.Tests
{
    /// <summary>
    /// Helpers for every job's tests: a private ApplicationData folder, the sample
    /// repository opened the way MainForm opens it, and reflection into the forms' private parts.
    /// </summary>
    internal static class TestSupport
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "rpsbrowser-tests-" + Guid.NewGuid().ToString("N"));

        static TestSupport()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
        }

        /// <summary>stubs/sample, found from the test assembly upwards.</summary>
        public static string Sample
        {
            get
            {
                DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "sample")))
                    dir = dir.Parent;
                return Path.Combine(dir.FullName, "stubs", "sample");
            }
        }

        public static Profile SampleProfile(string aName)
        {
            Profile profile = new Profile();
            profile.Name = aName;
            profile.RpsMainFile = Path.Combine(Sample, "rpsmain.ism");
            profile.RpsTextFile = Path.Combine(Sample, "rpstext.ism");
            profile.Logicals.Add(new Profile.Logical("DAT", Sample));
            return profile;
        }

        /// <summary>A ProfileManager over an empty profile folder.</summary>
        public static ProfileManager EmptyProfileManager()
        {
            ProfileManager manager = new ProfileManager();
            foreach (string file in Directory.GetFiles(manager.ProfileFolder.Replace('\\', '/'), "*.profile"))
                File.Delete(file);
            return new ProfileManager();
        }

        /// <summary>As MainForm.switchProfile: the profile activated, then the repository opened.</summary>
        public static Repository OpenSample()
        {
            ProfileManager manager = EmptyProfileManager();
            manager.Profiles.Add(SampleProfile("Sample"));
            Assert.True(manager.ActivateProfile("Sample"));
            return new Repository();
        }

        public static T Get<T>(object aObject, string aField)
        {
            return (T)aObject.GetType().GetField(aField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(aObject);
        }

        public static object Call(object aObject, string aMethod, params object[] aArguments)
        {
            return aObject.GetType().GetMethod(aMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(aObject, aArguments);
        }

        /// <summary>
        /// Shows the form as the program does (Application.Run, or ShowDialog for a dialog), runs the
        /// steps once it is shown, then closes it; what the steps throw fails the test.
        /// </summary>
        public static void RunShown(Form aForm, bool aModal, Action aSteps)
        {
            Exception failed = null;
            aForm.Shown += delegate
            {
                try
                {
                    Application.DoEvents();
                    aSteps();
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
                aForm.Close();
            };
            if (aModal)
                aForm.ShowDialog();
            else
                Application.Run(aForm);
            if (failed != null)
                ExceptionDispatchInfo.Capture(failed).Throw();
        }

        /// <summary>A left click in the middle of a grid's cell, handed to the grid as a mouse click is.</summary>
        public static void Click(DataGridView aGrid, int aColumn, int aRow)
        {
            Rectangle cell = aGrid.GetCellDisplayRectangle(aColumn, aRow, false);
            IntPtr point = (IntPtr)((cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2));
            Call(aGrid, "WndProc", Message.Create(aGrid.Handle, 0x0201, (IntPtr)1, point));
            Call(aGrid, "WndProc", Message.Create(aGrid.Handle, 0x0202, IntPtr.Zero, point));
            Application.DoEvents();
        }

        /// <summary>
        /// Types at the focused control as the message loop hands a keyboard on: each key down is
        /// preprocessed, and only one that is not used up is dispatched and followed by its character.
        /// </summary>
        public static void Type(Control aForm, string aText)
        {
            foreach (char c in aText)
            {
                Control target = Focused(aForm);
                Keys key = c == '\t' ? Keys.Tab : c == '\r' ? Keys.Enter : (Keys)char.ToUpper(c);
                foreach (Message typed in new[] { Message.Create(target.Handle, 0x0100, (IntPtr)key, IntPtr.Zero), Message.Create(target.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) })
                {
                    Message message = typed;
                    if (target.PreProcessControlMessage(ref message) == PreProcessControlState.MessageProcessed)
                        break;
                    Call(target, "WndProc", message);
                }
                Application.DoEvents();
            }
        }

        private static Control Focused(Control aControl)
        {
            return aControl.Focused ? aControl : aControl.Controls.Cast<Control>().Select(Focused).FirstOrDefault(c => c != null);
        }

        /// <summary>The colour that the screen shows at the middle of a control, as a person sees it.</summary>
        public static Color OnScreen(Control aControl)
        {
            using (Bitmap pixel = new Bitmap(1, 1))
            {
                using (Graphics graphics = Graphics.FromImage(pixel))
                    graphics.CopyFromScreen(aControl.PointToScreen(new Point(aControl.Width / 2, aControl.Height / 2)), Point.Empty, pixel.Size);
                return pixel.GetPixel(0, 0);
            }
        }

        /// <summary>Sets one of RpsBrowser's internal Settings.Default.</summary>
        public static void WriteSetting(string aName, object aValue)
        {
            object settings = typeof(MainForm).Assembly.GetType("RpsBrowser.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty(aName).SetValue(settings, aValue);
        }
    }
}
