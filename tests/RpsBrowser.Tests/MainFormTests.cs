using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RpsBrowser.Forms;
using RpsBrowser.Profiles;
using Xunit;

namespace RpsBrowser.Tests
{
    /// <summary>Jobs 1, 5, 6, 11 and 13: the main window, its profile and structure tabs, and Tools > Options.</summary>
    public class MainFormTests
    {
        [Fact]
        public void MainForm_StartsAsSet_ListsTheDefaultProfile_OpensAndClosesStructureTabs()
        {
            ProfileManager manager = TestSupport.EmptyProfileManager();
            manager.Profiles.Add(TestSupport.SampleProfile("Sample"));
            manager.SaveAllProfiles();
            TestSupport.WriteSetting("CurrentProfile", "Sample");
            TestSupport.WriteSetting("ToolbarVisible", false);
            TestSupport.WriteSetting("StatusBarVisible", true);

            using (MainForm form = new MainForm())
            {
                Assert.Equal(FormWindowState.Maximized, form.WindowState);
                Assert.False(TestSupport.Get<ToolStripMenuItem>(form, "mnuViewToolbar").Checked);
                Assert.True(TestSupport.Get<ToolStripMenuItem>(form, "mnuViewStatusBar").Checked);
                form.Show();
                Application.DoEvents();

                DataGridView grid = TestSupport.Get<DataGridView>(form, "grid");
                TabControl tabs = TestSupport.Get<TabControl>(form, "mainTabControl");
                ToolStripMenuItem view = TestSupport.Get<ToolStripMenuItem>(form, "mnuView");
                Assert.Equal(new[] { "CUSTOMER", "ORDER", "NOTE" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                Assert.Equal("ISAM", grid.Rows[1].Cells[2].FormattedValue);

                grid.Rows[1].Selected = true;
                TestSupport.Call(form, "mnuFileOpen_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "Structures", "ORDER" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("ORDER", view.DropDownItems[5].Text);
                Assert.Equal("STRUCTURE: ORDER", TestSupport.Get<ToolStripStatusLabel>(form, "statusBarFileLabel").Text);
                Assert.Equal("DESCRIPTION: Sales order", TestSupport.Get<ToolStripStatusLabel>(form, "statusBarDescriptionLabel").Text);

                view.DropDownItems[3].PerformClick();
                Assert.Equal(0, tabs.SelectedIndex);
                TestSupport.Call(form, "mnuFileOpen_Click", form, EventArgs.Empty);
                Assert.Equal(2, tabs.TabCount);
                tabs.SelectedIndex = 0;
                view.DropDownItems[5].PerformClick();
                Assert.Equal(1, tabs.SelectedIndex);

                TestSupport.Call(form, "mnuFileClose_Click", form, EventArgs.Empty);
                Assert.Equal(1, tabs.TabCount);
                Assert.Equal(5, view.DropDownItems.Count);
                form.Close();
            }
        }

        [Fact]
        public void Options_ResetRestoresDefaults_OkSavesForTheNextStart()
        {
            using (OptionsForm options = new OptionsForm())
            {
                options.Show();
                CheckBox maximized = TestSupport.Get<CheckBox>(options, "chkStartMaximized");
                CheckBox centered = TestSupport.Get<CheckBox>(options, "chkStartCentered");
                CheckBox toolbar = TestSupport.Get<CheckBox>(options, "chkToolbarVisible");
                ComboBox headings = TestSupport.Get<ComboBox>(options, "cboDataViewHeadings");
                maximized.Checked = false;
                centered.Checked = true;
                toolbar.Checked = false;
                headings.Text = "Prompt";

                TestSupport.Call(options, "lnkReset_LinkClicked", options, null);
                Assert.Equal((true, false, false, true, "Name"), (maximized.Checked, centered.Checked, centered.Enabled, toolbar.Checked, headings.Text));

                toolbar.Checked = false;
                headings.Text = "Description";
                TestSupport.Call(options, "btnOK_Click", options, EventArgs.Empty);
            }

            // The next start reads the saved file: every setting is written with its value.
            string share = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
            string saved = File.ReadAllText(Directory.GetDirectories(share).SelectMany(Directory.GetDirectories)
                .Where(dir => Path.GetFileName(dir).StartsWith("RpsBrowser.Tests")).Select(dir => Path.Combine(dir, "user.config"))
                .OrderBy(File.GetLastWriteTimeUtc).Last());
            foreach (string setting in new[] { "ToolbarVisible\"[^>]*>\\s*<value>False", "DataViewHeadings\"[^>]*>\\s*<value>Description",
                "StartMaximized\"[^>]*>\\s*<value>True", "StatusBarVisible\"[^>]*>\\s*<value>True" })
                Assert.Matches(setting, saved);
            TestSupport.WriteSetting("DataViewHeadings", "Name");
        }
    }
}
