/*
 * Drives ProfilesDialog through its real message loop to check that selecting, editing and
 * creating profiles changes the manager's Profile objects, and that closing saves them.
 * TestSupport.RunShown shows the dialog modally, runs the steps once it is shown, then closes it,
 * so the save on closing happens before the assertions that follow RunShown. Clicks and keystrokes
 * go through TestSupport.Click and Type so the grid handles them as input. The finally blocks make
 * every profile valid again before closing.
 */
using System.Linq;
using System.Windows.Forms;
using RpsBrowser.Profiles;
using Xunit;

namespace RpsBrowser.Tests
{
    /// <summary>Job 3: the profile manager's dialog edits the selected profile and saves on closing.</summary>
    public class ProfilesDialogTests
    {
        [Fact]
        public void ProfilesDialog_ShowsAndEditsTheSelectedProfile_SavesOnClose()
        {
            ProfileManager manager = TestSupport.EmptyProfileManager();
            Profile first = TestSupport.SampleProfile("First");
            Profile second = TestSupport.SampleProfile("Second");
            second.Logicals.Clear();
            manager.Profiles.Add(first);
            manager.Profiles.Add(second);

            // The second constructor argument preselects Second, so the list starts at index 1 and
            // shows Second's details.
            ProfilesDialog dialog = new ProfilesDialog(manager, "Second");
            TestSupport.RunShown(dialog, true, () =>
            {
                ListBox list = TestSupport.Get<ListBox>(dialog, "lstProfiles");
                DataGridView logicals = TestSupport.Get<DataGridView>(dialog, "gridLogicals");
                try
                {
                    Assert.Equal(1, list.SelectedIndex);
                    Assert.True(TestSupport.Get<Button>(dialog, "btnDeleteProfile").Enabled);
                    Assert.Equal(second.RpsTextFile, TestSupport.Get<TextBox>(dialog, "txtTextFile").Text);
                    // Second had its logicals cleared, so only the grid's new-row line remains.
                    Assert.Empty(logicals.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));

                    list.SelectedIndex = 0;
                    // DoEvents lets the selection change reach the bound controls before the grid
                    // is read.
                    Application.DoEvents();
                    Assert.Equal("DAT", logicals.Rows[0].Cells[0].Value);
                    // One click into the new-row line, then a name, Tab, a value and Enter add that one
                    // logical, also when the click comes from a logical above the last.
                    logicals.Focus();
                    TestSupport.Click(logicals, 0, logicals.NewRowIndex);
                    TestSupport.Type(dialog, "WORK\tHOME\r");
                    // Clicking a filled row and then the new-row line again checks that the second
                    // logical is still added after leaving an existing row.
                    TestSupport.Click(logicals, 0, 0);
                    TestSupport.Click(logicals, 0, logicals.NewRowIndex);
                    TestSupport.Type(dialog, "TEMP\tHERE\r");
                    // The typed rows go straight into first.Logicals, the very object the dialog
                    // was given, in the order they were entered.
                    Assert.Equal(new[] { "DAT", "WORK", "TEMP" }, first.Logicals.Select(l => l.LogicalName));
                    Assert.Equal("HOME", first.Logicals[1].Value);

                    // With the new-row line current, moving between profiles adds no logical.
                    foreach (int index in new[] { 1, 0, 1, 0 })
                    {
                        list.SelectedIndex = index;
                        Application.DoEvents();
                    }
                    // Switching profiles back and forth while the new-row line is current must not
                    // commit an empty logical to either profile.
                    Assert.Equal((3, 0), (first.Logicals.Count, second.Logicals.Count));
                    // The grid shows First's three logicals followed by the new-row line, which is
                    // mapped to null here.
                    Assert.Equal(new object[] { "DAT", "WORK", "TEMP", null }, logicals.Rows.Cast<DataGridViewRow>().Select(r => r.IsNewRow ? null : r.Cells[0].Value));

                    // New Profile beside the others: the new profile is the current one, shown empty.
                    NewProfile(dialog, "Third");
                    // NewProfile appends Third at index 2 and makes it the binding source's
                    // current item.
                    Assert.Equal((2, "Third"), (list.SelectedIndex, ((Profile)TestSupport.Get<BindingSource>(dialog, "profileBindingSource").Current).Name));
                    Assert.Equal("", TestSupport.Get<TextBox>(dialog, "txtMainFile").Text);
                }
                finally
                {
                    // A profile left invalid would make closing ask, which no one answers here.
                    foreach (Profile profile in manager.Profiles)
                    {
                        // Every profile gets First's files and loses its unnamed logicals, so
                        // validation on closing passes.
                        profile.RpsMainFile = first.RpsMainFile;
                        profile.RpsTextFile = first.RpsTextFile;
                        profile.Logicals.RemoveAll(l => l.LogicalName == "");
                    }
                    // ResetBindings refreshes the bound controls from these direct edits before
                    // the dialog closes.
                    TestSupport.Get<BindingSource>(dialog, "profileBindingSource").ResetBindings(false);
                }
            });

            // A fresh manager reads the files written on closing, so First's three logicals must
            // have been saved there.
            Profile saved = new ProfileManager().Profiles.Single(p => p.Name == "First");
            Assert.Equal(new[] { "DAT", "WORK", "TEMP" }, saved.Logicals.Select(l => l.LogicalName));
        }

        [Fact]
        public void ProfilesDialog_TypedBeforeAnyProfile_NewProfileStartsWithoutLogicals()
        {
            ProfileManager manager = TestSupport.EmptyProfileManager();
            ProfilesDialog dialog = new ProfilesDialog(manager);
            TestSupport.RunShown(dialog, true, () =>
            {
                DataGridView logicals = TestSupport.Get<DataGridView>(dialog, "gridLogicals");
                try
                {
                    logicals.Focus();
                    // Text typed into the grid while no profile exists must not attach itself to
                    // the profile created next.
                    TestSupport.Click(logicals, 0, logicals.NewRowIndex);
                    TestSupport.Type(dialog, "X\r");
                    NewProfile(dialog, "First");
                    // Only one profile exists and it has no logicals, so the typed X was dropped.
                    Assert.Empty(manager.Profiles.Single().Logicals);
                }
                finally
                {
                    // A profile left invalid would make closing ask, which no one answers here.
                    manager.Profiles.Clear();
                }
            });
        }

        /// <summary>New Profile clicked, and the name asked for given.</summary>
        private static void NewProfile(ProfilesDialog aDialog, string aName)
        {
            // The timer ticks every 100 ms from the message loop, so it can answer a
            // NewProfileDialog that opens during the click below. It stops at the first tick that
            // finds one.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                // ToList copies OpenForms before OK is clicked, because closing a form changes
                // that collection.
                foreach (NewProfileDialog named in Application.OpenForms.OfType<NewProfileDialog>().ToList())
                {
                    answer.Stop();
                    TestSupport.Get<TextBox>(named, "txtProfileName").Text = aName;
                    TestSupport.Get<Button>(named, "btnOK").PerformClick();
                }
            };
            answer.Start();
            TestSupport.Get<Button>(aDialog, "btnNewProfile").PerformClick();
            // DoEvents lets the dialog take in the new profile before the caller checks it.
            Application.DoEvents();
        }
    }
}
