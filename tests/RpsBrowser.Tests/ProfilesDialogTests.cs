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

            using (ProfilesDialog dialog = new ProfilesDialog(manager, "Second"))
            {
                dialog.Show();
                Application.DoEvents();
                ListBox list = TestSupport.Get<ListBox>(dialog, "lstProfiles");
                DataGridView logicals = TestSupport.Get<DataGridView>(dialog, "gridLogicals");
                Assert.Equal(1, list.SelectedIndex);
                Assert.True(TestSupport.Get<Button>(dialog, "btnDeleteProfile").Enabled);
                Assert.Equal(second.RpsTextFile, TestSupport.Get<TextBox>(dialog, "txtTextFile").Text);
                Assert.Empty(logicals.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));

                list.SelectedIndex = 0;
                Application.DoEvents();
                Assert.Equal("DAT", logicals.Rows[0].Cells[0].Value);
                BindingSource logicalsSource = TestSupport.Get<BindingSource>(dialog, "logicalsBindingSource");
                Profile.Logical added = (Profile.Logical)logicalsSource.AddNew();
                added.LogicalName = "WORK";
                added.Value = TestSupport.Home;
                logicalsSource.EndEdit();
                Assert.Equal(new[] { "DAT", "WORK" }, first.Logicals.Select(l => l.LogicalName));

                list.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Empty(logicals.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
                dialog.Close();
            }

            Profile saved = new ProfileManager().Profiles.Single(p => p.Name == "First");
            Assert.Equal(new[] { "DAT", "WORK" }, saved.Logicals.Select(l => l.LogicalName));
        }
    }
}
