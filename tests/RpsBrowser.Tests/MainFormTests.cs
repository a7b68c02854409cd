/*
 * xUnit tests that drive the real main window, the About box and the Options dialog. Each test
 * sets up profiles and settings through TestSupport, builds the form, and then, inside RunShown,
 * clicks menu items and buttons and reads private controls by name. The main-window tests share
 * openWithFocus, which opens a structure tab and puts the focus in its fields grid; Close, profile
 * switching and Edit > Copy then act on that state. The Options test reads the saved user.config
 * back from disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RpsBrowser.Controls;
using RpsBrowser.Forms;
using RpsBrowser.Profiles;
using Xunit;

namespace RpsBrowser.Tests
{
    /// <summary>Jobs 1, 5, 6, 11, 12 and 13: the main window, its profile and structure tabs, Edit > Copy, Tools > Options and Help > About.</summary>
    public class MainFormTests
    {
        [Fact]
        public void MainForm_StartsAsSet_ListsTheDefaultProfile_OpensAndClosesStructureTabs()
        {
            // Starting from no profiles leaves just the two added here, and the checks below rely
            // on Other being entry 1 in the profile combo.
            ProfileManager manager = TestSupport.EmptyProfileManager();
            manager.Profiles.Add(TestSupport.SampleProfile("Sample"));
            // The other profile's repository has no structures.
            Profile other = TestSupport.SampleProfile("Other");
            other.RpsMainFile = Path.Combine(TestSupport.Home, "rpsmain.ism");
            other.RpsTextFile = Path.Combine(TestSupport.Home, "rpstext.ism");
            // Both files are created empty, so the profile names a repository that exists but
            // lists nothing.
            File.WriteAllText(other.RpsMainFile, "");
            File.WriteAllText(other.RpsTextFile, "");
            manager.Profiles.Add(other);
            manager.SaveAllProfiles();
            TestSupport.WriteSetting("CurrentProfile", "Sample");
            // Settings are written before MainForm is built, because it applies them as it starts;
            // a hidden toolbar differs from the True default, so the unchecked menu item proves
            // the stored value was applied.
            TestSupport.WriteSetting("ToolbarVisible", false);
            TestSupport.WriteSetting("StatusBarVisible", true);

            MainForm form = new MainForm();
            // StartMaximized is not written here, so this relies on its True default.
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Assert.False(TestSupport.Get<ToolStripMenuItem>(form, "mnuViewToolbar").Checked);
            Assert.True(TestSupport.Get<ToolStripMenuItem>(form, "mnuViewStatusBar").Checked);
            TestSupport.RunShown(form, false, () =>
            {
                DataGridView grid = TestSupport.Get<DataGridView>(form, "grid");
                TabControl tabs = TestSupport.Get<TabControl>(form, "mainTabControl");
                ToolStripMenuItem view = TestSupport.Get<ToolStripMenuItem>(form, "mnuView");
                ToolStripMenuItem close = TestSupport.Get<ToolStripMenuItem>(form, "mnuFileClose");
                // Column 0 lists structure names in repository order; for ORDER, column 2 shows
                // its file type.
                Assert.Equal(new[] { "CUSTOMER", "ORDER", "NOTE" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue));
                Assert.Equal("ISAM", grid.Rows[1].Cells[2].FormattedValue);

                // View > Toolbar after a hidden start shows the strip, its profile combo after the buttons.
                TestSupport.Get<ToolStripMenuItem>(form, "mnuViewToolbar").PerformClick();
                // DoEvents lets the newly shown strip lay itself out before the combo's position
                // is read.
                Application.DoEvents();
                ComboBox combo = TestSupport.Get<ToolStripComboBox>(form, "cboProfile").ComboBox;
                // Using int.MaxValue as the upper bound means this only asserts that the combo
                // starts at or past the Close button's right edge.
                Assert.InRange(combo.Left, TestSupport.Get<ToolStripButton>(form, "toolStripButtonClose").Bounds.Right, int.MaxValue);
                Assert.Equal(combo.BackColor.ToArgb(), TestSupport.OnScreen(combo).ToArgb());

                grid.Rows[1].Selected = true;
                TestSupport.Get<ToolStripButton>(form, "toolStripButtonOpen").PerformClick();
                Assert.Equal(new[] { "Structures", "ORDER" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // View holds five fixed items plus one per structure tab, so ORDER's entry is at
                // index 5.
                Assert.Equal("ORDER", view.DropDownItems[5].Text);
                Assert.Equal("STRUCTURE: ORDER", TestSupport.Get<ToolStripStatusLabel>(form, "statusBarFileLabel").Text);
                Assert.Equal("DESCRIPTION: Sales order", TestSupport.Get<ToolStripStatusLabel>(form, "statusBarDescriptionLabel").Text);

                view.DropDownItems[3].PerformClick();
                Assert.Equal(0, tabs.SelectedIndex);
                // The count staying at 2 means this open added no tab beside the ORDER tab that is
                // already open.
                TestSupport.Call(form, "mnuFileOpen_Click", form, EventArgs.Empty);
                Assert.Equal(2, tabs.TabCount);
                tabs.SelectedIndex = 0;
                // Item 3 selects the Structures tab and item 5 selects ORDER, as the SelectedIndex
                // checks show.
                view.DropDownItems[5].PerformClick();
                Assert.Equal(1, tabs.SelectedIndex);

                // The focus in the last tab as a click puts it, that tab closed: the new last tab is selected.
                openWithFocus(form, 0);
                close.PerformClick();
                Assert.Equal(new[] { "Structures", "ORDER" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // CUSTOMER was the last tab and is now closed, so ORDER (index 1) is selected and
                // View holds 5 + 1 items.
                Assert.Equal((1, 6), (tabs.SelectedIndex, view.DropDownItems.Count));

                // Another profile chosen with the focus in a structure tab: only the Structures tab is left,
                // listing no structure, and File > Open Structure then opens none.
                openWithFocus(form, 0);
                TestSupport.Get<ToolStripComboBox>(form, "cboProfile").SelectedIndex = 1;
                // One tab, five View items and no rows: the switch dropped every structure tab and
                // its View entry, and Other's empty repository lists nothing.
                Assert.Equal((1, 5, 0), (tabs.TabCount, view.DropDownItems.Count, grid.Rows.Count));
                TestSupport.Get<ToolStripMenuItem>(form, "mnuFileOpen").PerformClick();
                // With no rows in the grid, Open has nothing to open.
                Assert.Equal(1, tabs.TabCount);
            });
        }

        /// <summary>
        /// Opens row aRow through the private handler with the Structures tab selected, then
        /// focuses the fields grid of the tab that opens; the new tab is read from SelectedTab, so
        /// it must become selected.
        /// </summary>
        private static void openWithFocus(MainForm aForm, int aRow)
        {
            TabControl tabs = TestSupport.Get<TabControl>(aForm, "mainTabControl");
            tabs.SelectedIndex = 0;
            DataGridView grid = TestSupport.Get<DataGridView>(aForm, "grid");
            grid.CurrentCell = grid.Rows[aRow].Cells[0];
            TestSupport.Call(aForm, "mnuFileOpen_Click", aForm, EventArgs.Empty);
            // The tab's first control is the structure view, and the first control of its content
            // panel is the fields view.
            StructureViewControl structure = (StructureViewControl)tabs.SelectedTab.Controls[0];
            Control fields = TestSupport.Get<Panel>(structure, "contentPanel").Controls[0];
            TestSupport.Get<DataGridView>(fields, "fieldsGrid").Focus();
            // DoEvents lets the focus change settle before ContainsFocus is checked.
            Application.DoEvents();
            Assert.True(fields.ContainsFocus);
        }

        [Fact]
        public void Toolbar_HasItsButtonsBeforeTheProfileCombo_EditCopyCopiesTheFocusedSelection()
        {
            ProfileManager manager = TestSupport.EmptyProfileManager();
            manager.Profiles.Add(TestSupport.SampleProfile("Sample"));
            manager.SaveAllProfiles();
            TestSupport.WriteSetting("CurrentProfile", "Sample");
            TestSupport.WriteSetting("ToolbarVisible", true);
            MainForm form = new MainForm();
            TestSupport.RunShown(form, false, () =>
            {
                ComboBox combo = TestSupport.Get<ToolStripComboBox>(form, "cboProfile").ComboBox;
                // This is the same placement check as in the first test, but with the strip
                // visible from the start rather than shown later.
                Assert.InRange(combo.Left, TestSupport.Get<ToolStripButton>(form, "toolStripButtonClose").Bounds.Right, int.MaxValue);

                ToolStripMenuItem copy = TestSupport.Get<ToolStripMenuItem>(form, "mnuEditCopy");
                openWithFocus(form, 0);
                StructureViewControl structure = (StructureViewControl)TestSupport.Get<TabControl>(form, "mainTabControl").SelectedTab.Controls[0];
                TreeView tree = TestSupport.Get<TreeView>(structure, "tree");
                Panel content = TestSupport.Get<Panel>(structure, "contentPanel");

                // Selecting tree node 3 swaps the content panel's first control for a view with
                // txtClassCode; with it focused, Copy takes the 40 selected characters.
                tree.SelectedNode = tree.Nodes[3];
                TextBox code = TestSupport.Get<TextBox>(content.Controls[0], "txtClassCode");
                code.Focus();
                code.Select(0, 40);
                copy.PerformClick();
                Assert.Equal(code.Text.Substring(0, 40), Clipboard.GetText());

                // Node 2 brings a data grid. With it focused and row 1 current, Copy puts that
                // row's formatted cells on the clipboard, separated by tabs; the text is trimmed
                // before splitting so trailing whitespace doesn't add an element.
                tree.SelectedNode = tree.Nodes[2];
                DataGridView data = TestSupport.Get<DataGridView>(content.Controls[0], "dataGrid");
                data.Focus();
                data.CurrentCell = data.Rows[1].Cells[0];
                copy.PerformClick();
                Assert.Equal(data.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue), Clipboard.GetText().Trim().Split('\t'));
            });
        }

        [Fact]
        public void AboutBox_ShowsTheAssemblysTitleVersionCopyrightCompanyAndDescription()
        {
            Assembly browser = typeof(MainForm).Assembly;
            AboutBox about = new AboutBox();
            TestSupport.RunShown(about, true, () =>
            {
                Assert.Equal(new[]
                {
                    browser.GetCustomAttribute<AssemblyTitleAttribute>().Title,
                    "Version " + browser.GetName().Version,
                    browser.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright,
                    browser.GetCustomAttribute<AssemblyCompanyAttribute>().Company,
                    browser.GetCustomAttribute<AssemblyDescriptionAttribute>().Description
                }, new[] { "lblTitle", "lblVersion", "lblCopyright", "lblCompany", "txtDescription" }.Select(name => TestSupport.Get<Control>(about, name).Text));
            });
        }

        [Fact]
        public void Options_ResetRestoresDefaults_OkSavesForTheNextStart()
        {
            using (OptionsForm options = new OptionsForm())
            {
                // The form is shown non-modally, so its private handlers can be called directly
                // while its check boxes keep their state.
                options.Show();
                CheckBox maximized = TestSupport.Get<CheckBox>(options, "chkStartMaximized");
                CheckBox centered = TestSupport.Get<CheckBox>(options, "chkStartCentered");
                CheckBox toolbar = TestSupport.Get<CheckBox>(options, "chkToolbarVisible");
                ComboBox headings = TestSupport.Get<ComboBox>(options, "cboDataViewHeadings");
                // Each control is moved off its default first, so the reset has something to undo.
                maximized.Checked = false;
                centered.Checked = true;
                toolbar.Checked = false;
                headings.Text = "Prompt";

                TestSupport.Call(options, "lnkReset_LinkClicked", options, null);
                // The tuple expects Settings' defaults (maximized on, centered off, toolbar on,
                // Name), and also expects StartCentered to be disabled.
                Assert.Equal((true, false, false, true, "Name"), (maximized.Checked, centered.Checked, centered.Enabled, toolbar.Checked, headings.Text));

                toolbar.Checked = false;
                headings.Text = "Description";
                // After the reset only the toolbar and headings differ from the defaults when OK
                // saves.
                TestSupport.Call(options, "btnOK_Click", options, EventArgs.Empty);
            }

            // The next start reads the saved file: every setting is written with its value.
            string share = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
            // Searches two directory levels under ~/.local/share for folders named after the test
            // assembly and takes the newest user.config, which is the file the last save wrote.
            string saved = File.ReadAllText(Directory.GetDirectories(share).SelectMany(Directory.GetDirectories)
                .Where(dir => Path.GetFileName(dir).StartsWith("RpsBrowser.Tests")).Select(dir => Path.Combine(dir, "user.config"))
                .OrderBy(File.GetLastWriteTimeUtc).Last());
            // Each pattern matches a setting's element followed by its value; StartMaximized and
            // StatusBarVisible still hold defaults, so they check that unchanged values reach the
            // file too.
            foreach (string setting in new[] { "ToolbarVisible\"[^>]*>\\s*<value>False", "DataViewHeadings\"[^>]*>\\s*<value>Description",
                "StartMaximized\"[^>]*>\\s*<value>True", "StatusBarVisible\"[^>]*>\\s*<value>True" })
                Assert.Matches(setting, saved);
            // DataViewHeadings is put back to Name, so later starts in this test run don't begin
            // with Description headings.
            TestSupport.WriteSetting("DataViewHeadings", "Name");
        }
    }
}
