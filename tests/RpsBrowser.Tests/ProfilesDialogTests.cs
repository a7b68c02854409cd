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
                    Assert.Empty(logicals.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));

                    list.SelectedIndex = 0;
                    Application.DoEvents();
                    Assert.Equal("DAT", logicals.Rows[0].Cells[0].Value);
                    // A logical typed into the new-row line after a click, Tab between its cells.
                    logicals.Focus();
                    logicals.CurrentCell = logicals.Rows[logicals.NewRowIndex].Cells[0];
                    Application.DoEvents();
                    logicals.BeginEdit(true);
                    logicals.EditingControl.Text = "WORK";
                    logicals.CurrentCell = logicals.CurrentRow.Cells[1];
                    logicals.BeginEdit(true);
                    logicals.EditingControl.Text = TestSupport.Home;
                    logicals.EndEdit();
                    Assert.Contains(first.Logicals, l => l.LogicalName == "WORK" && l.Value == TestSupport.Home);

                    // The new-row line made current again, then moving between profiles adds no logical.
                    logicals.CurrentCell = logicals.Rows[logicals.NewRowIndex].Cells[0];
                    foreach (int index in new[] { 1, 0, 1, 0 })
                    {
                        list.SelectedIndex = index;
                        Application.DoEvents();
                    }
                    Assert.Equal((2, 0), (first.Logicals.Count, second.Logicals.Count));
                    Assert.Equal(new object[] { "DAT", "WORK", null }, logicals.Rows.Cast<DataGridViewRow>().Select(r => r.IsNewRow ? null : r.Cells[0].Value));

                    // New Profile beside the others: the new profile is the current one, shown empty.
                    Timer answer = new Timer { Interval = 100 };
                    answer.Tick += delegate
                    {
                        foreach (NewProfileDialog named in Application.OpenForms.OfType<NewProfileDialog>().ToList())
                        {
                            answer.Stop();
                            TestSupport.Get<TextBox>(named, "txtProfileName").Text = "Third";
                            TestSupport.Get<Button>(named, "btnOK").PerformClick();
                        }
                    };
                    answer.Start();
                    TestSupport.Get<Button>(dialog, "btnNewProfile").PerformClick();
                    Application.DoEvents();
                    Assert.Equal((2, "Third"), (list.SelectedIndex, ((Profile)TestSupport.Get<BindingSource>(dialog, "profileBindingSource").Current).Name));
                    Assert.Equal("", TestSupport.Get<TextBox>(dialog, "txtMainFile").Text);
                }
                finally
                {
                    // A profile left invalid would make closing ask, which no one answers here.
                    foreach (Profile profile in manager.Profiles)
                    {
                        profile.RpsMainFile = first.RpsMainFile;
                        profile.RpsTextFile = first.RpsTextFile;
                        profile.Logicals.RemoveAll(l => l.LogicalName == "");
                    }
                    TestSupport.Get<BindingSource>(dialog, "profileBindingSource").ResetBindings(false);
                }
            });

            Profile saved = new ProfileManager().Profiles.Single(p => p.Name == "First");
            Assert.Equal(new[] { "DAT", "WORK" }, saved.Logicals.Select(l => l.LogicalName));
        }
    }
}
