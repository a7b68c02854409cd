/*
 * Runs the main window that lists the structures of a repository for the chosen profile and opens
 * each one in a tab of its own. On load a ProfileManager is created and the user is pressed to
 * define a profile. Filling the profile combo selects the saved current profile, which raises the
 * combo's change event and reaches switchProfile; there the profile is activated, a Repository is
 * built and its structures are bound to the grid. Tab 0 holds that grid. Each opened structure
 * adds a tab tagged with its RpsStructure and a View menu item tagged with its name, and closing
 * the tab or switching profile removes both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Synergex.SynergyDE;
using CodeGen.RepositoryAPI;
using RpsBrowser.Profiles;
using RpsBrowser.Properties;
using RpsBrowser.Forms;

namespace RpsBrowser.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The repository open for the active profile, or null when no profile is active; it is
        /// disposed before it is replaced, on a profile switch, when the last profile is deleted
        /// and when the form closes.
        /// </summary>
        private CodeGen.RepositoryAPI.Repository mRps;
        /// <summary>
        /// Created in MainForm_Load; every profile lookup, activation and profile dialog goes
        /// through it.
        /// </summary>
        private ProfileManager mProfileManager;

        public MainForm()
        {
            InitializeComponent();

            // A maximized start takes precedence, so StartCentered is read only when
            // StartMaximized is off.
            if (Settings.Default.StartMaximized)
                this.WindowState = FormWindowState.Maximized;
            else if (Settings.Default.StartCentered)
                this.StartPosition = FormStartPosition.CenterScreen;

            //set up the toolbar and status bar (Visible reads false until the form is shown, so the
            //menu checks follow the settings)
            toolStrip1.Visible = Settings.Default.ToolbarVisible;
            mnuViewToolbar.Checked = Settings.Default.ToolbarVisible;
            statusBar.Visible = Settings.Default.StatusBarVisible;
            mnuViewStatusBar.Checked = Settings.Default.StatusBarVisible;

            //Prevent auto-generated columns!
            grid.AutoGenerateColumns = false;
        }

        private void MainForm_Load(Object sender, EventArgs e)
        {
            try
            {
                // If the manager cannot be built, the form shows the message and then closes,
                // because nothing else here works without profiles.
                mProfileManager = new ProfileManager();
            }
            catch (ApplicationException failed)
            {
                MessageBox.Show(failed.Message);
                // Mono fails on a form closed in Load before Application.Run has shown it, so the
                // close waits for the message loop; likewise below.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }

            // Repeats until at least one profile exists, since the user may close the profile
            // dialog without adding one; answering No closes the form.
            while (mProfileManager.Profiles.Count <= 0)
            {
                if (MessageBox.Show("No profiles are defined. Would you like to configure a profile now?", "Configure Profiles", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    mProfileManager.ShowProfileManager();
                else
                {
                    BeginInvoke(new MethodInvoker(Close));
                    return;
                }
            }

            //Set the default profile if one has not been choosen or the currently defined default no longer exists.
            if (Settings.Default.CurrentProfile.Length == 0)
            {
                // From here on at least one profile exists, so Profiles[0] is a valid fallback for
                // a missing or stale default.
                MessageBox.Show(String.Format("Setting default profile to {0}.", mProfileManager.Profiles[0].Name),
                    "Configuration Check");
                Settings.Default.CurrentProfile = mProfileManager.Profiles[0].Name;
                Settings.Default.Save();
            }
            else if (!mProfileManager.ProfileExists(Settings.Default.CurrentProfile))
            {
                MessageBox.Show(String.Format("Your default profile {0} no longer exists. Setting default profile to {1}.",
                    Settings.Default.CurrentProfile, mProfileManager.Profiles[0].Name), "Configuration Check");
                Settings.Default.CurrentProfile = mProfileManager.Profiles[0].Name;
                Settings.Default.Save();
            }

            // This must run after the default has been fixed, because selecting the matching item
            // is what loads the first repository, through cboProfile_SelectedIndexChanged.
            this.loadProfilesCombo();
            // For Mono: the combo's control is placed over the buttons until the strip is laid out
            // again.
            toolStrip1.PerformLayout();
        }

        /// <summary>
        /// Clearing leaves nothing selected, and the change handler ignores a null selection.
        /// Setting SelectedIndex on the item that matches the saved current profile then raises the
        /// change event, which calls switchProfile and saves that profile again as the default. If
        /// no name matches, nothing is selected and no profile is loaded from here.
        /// </summary>
        private void loadProfilesCombo()
        {
            cboProfile.Items.Clear();
            foreach (Profile profile in mProfileManager.Profiles)
            {
                int newItemIndex = cboProfile.Items.Add(profile.Name);
                if (profile.Name.Equals(Settings.Default.CurrentProfile))
                    cboProfile.SelectedIndex = newItemIndex;
            }
        }

        private void mnuFileExit_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the repository once the window has closed, on every close path, including the
        /// early closes made from MainForm_Load.
        /// </summary>
        private void MainForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            if (mRps != null)
                mRps.Dispose();
            mRps = null;
            mProfileManager = null;
        }

        private void mnuViewStructures_Click(Object sender, EventArgs e)
        {
            mainTabControl.SelectedIndex = 0;
        }

        private void mnuFileOpen_Click(Object sender, EventArgs e)
        {
            openStructure();
        }

        private void grid_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            openStructure();
        }

        /// <summary>
        /// Called from the Open menu, the context menu, the toolbar button and a double click on a
        /// grid row.
        /// </summary>
        private void openStructure()
        {
            TabPage tp;
            // The grid is full-row select with MultiSelect off, so at most one row is selected; with
            // none, as in an empty repository, there is nothing to open.
            if (grid.SelectedRows.Count == 0)
                return;
            // The grid's rows are bound to the repository's structures, so the bound item is the
            // RpsStructure itself.
            RpsStructure str = (RpsStructure)grid.SelectedRows[0].DataBoundItem;

            if (mainTabControl.TabPages.Count > 1)
            {
                // Tab 0 is the Structures grid, so the search for an open tab starts at 1. It
                // matches the Tag by reference, so a structure that is already open is brought
                // forward instead of being opened twice.
                for (int ix = 1; ix < mainTabControl.TabPages.Count; ix++)
                {
                    if (mainTabControl.TabPages[ix].Tag == str)
                    {
                        mainTabControl.SelectedTab = mainTabControl.TabPages[ix];
                        return;
                    }
                }
            }

            tp = new TabPage(str.Name);
            tp.Tag = str;
            tp.Controls.Add(new RpsBrowser.Controls.StructureViewControl(str));
            mainTabControl.TabPages.Add(tp);
            mainTabControl.SelectedTab = tp;

            // The View menu holds five fixed items (Toolbar, Status Bar, a separator, Structures,
            // a separator), so these added items start at index 5. Their string Tag is what
            // mnuFileClose_Click and mnuSomeFileClick match on.
            ToolStripMenuItem mi = new ToolStripMenuItem();
            mi.Name = "mnuFile" + str.Name;
            mi.Text = str.Name;
            mi.Tag = str.Name;
            mi.Click += new EventHandler(mnuSomeFileClick);
            mnuView.DropDownItems.Add(mi);
        }

        private void mnuSomeFileClick(Object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;

            // Matches by name and selects the first tab whose structure name equals the item's
            // Tag.
            for (int ix = 1; ix < mainTabControl.TabPages.Count; ix++)
            {
                if ((((RpsStructure)(mainTabControl.TabPages[ix].Tag)).Name) == mi.Tag.ToString())
                {
                    mainTabControl.SelectedTab = mainTabControl.TabPages[ix];
                    break;
                }
            }
        }

        private void mainTabControl_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Tab 0 has no structure tag, so the status bar is blanked there instead of being read
            // from the Tag.
            if (mainTabControl.SelectedIndex == 0)
            {
                statusBarFileLabel.Text = "";
                statusBarDescriptionLabel.Text = "";
                statusBarSpecLabel.Text = "";
            }
            else
            {
                RpsStructure str = (RpsStructure)mainTabControl.SelectedTab.Tag;

                statusBarFileLabel.Text = String.Format("STRUCTURE: {0}", str.Name);
                statusBarDescriptionLabel.Text = String.Format("DESCRIPTION: {0}", str.Description);
            }

            // Open applies only on the grid tab with a row selected. Close applies only on a
            // structure tab, which keeps mnuFileClose_Click from casting tab 0's missing Tag.
            mnuFileOpen.Enabled = ((mainTabControl.SelectedIndex == 0) && (grid.SelectedRows.Count == 1));
            mnuFileListOpen.Enabled = mnuFileOpen.Enabled;
            toolStripButtonOpen.Enabled = mnuFileOpen.Enabled;

            mnuFileClose.Enabled = (mainTabControl.SelectedIndex != 0);
            mnuFileListClose.Enabled = (mnuFileClose.Enabled);
            toolStripButtonClose.Enabled = (mnuFileClose.Enabled);
        }

        /// <summary>
        /// Expects a structure tab to be selected. For example, with tabs [Structures, A, B, C] and
        /// B closed at index 2, tab A is selected, B is removed, and since three tabs remain and 3
        /// &gt; 2, index 2 (C) is then selected. Closing C at index 3 instead falls back to the
        /// last tab, A.
        /// </summary>
        private void mnuFileClose_Click(Object sender, EventArgs e)
        {
            String str = ((RpsStructure)mainTabControl.SelectedTab.Tag).Name;
            int saveIdx = mainTabControl.SelectedIndex;

            // The search skips the five fixed View items, whose Tag is not set; only the added
            // items carry a string Tag.
            for (int ix = 5; ix <= mnuView.DropDownItems.Count - 1; ix++)
            {
                if (mnuView.DropDownItems[ix].Tag.ToString().Equals(str))
                {
                    mnuView.DropDownItems.Remove(mnuView.DropDownItems[ix]);
                    break;
                }
            }

            // For Mono: removing the selected tab reads its old index while moving the focus out of
            // it, so the tab before it is selected first.
            mainTabControl.SelectedIndex = saveIdx - 1;
            // Removing the tab moves every later tab down one place, so saveIdx now points at the
            // tab that followed the closed one.
            mainTabControl.TabPages.RemoveAt(saveIdx);

            if (mainTabControl.TabCount > saveIdx)
                mainTabControl.SelectedIndex = saveIdx;
            else
                mainTabControl.SelectedIndex = mainTabControl.TabCount - 1;
        }

        private void mnuHelpAbout_Click(Object sender, EventArgs e)
        {
            AboutBox dlg = new AboutBox();
            dlg.ShowDialog();
        }

        private void mnuToolsOptions_Click(Object sender, EventArgs e)
        {
            OptionsForm dlg = new OptionsForm();
            dlg.ShowDialog();
        }

        private void mnuViewToolbar_Click(Object sender, EventArgs e)
        {
            mnuViewToolbar.Checked = ! mnuViewToolbar.Checked;
            toolStrip1.Visible = mnuViewToolbar.Checked;
            // For Mono: a strip hidden at the start leaves its panel unshown until the panel is
            // hidden and shown again.
            toolBarContainer.TopToolStripPanelVisible = false;
            toolBarContainer.TopToolStripPanelVisible = true;
        }

        private void mnuViewStatusBar_Click(Object sender, EventArgs e)
        {
            mnuViewStatusBar.Checked = ! mnuViewStatusBar.Checked;
            statusBar.Visible = mnuViewStatusBar.Checked;
        }

        private void mnuEditCut_Click(Object sender, EventArgs e)
        {
            TextBoxBase box = focusedControl() as TextBoxBase;
            if (box != null)
                box.Cut();
        }

        private void mnuEditCopy_Click(Object sender, EventArgs e)
        {
            Control focused = focusedControl();
            if (focused is TextBoxBase)
                ((TextBoxBase)focused).Copy();
            else if (focused is DataGridView)
            {
                // A grid copies its selected cells; with none selected there is nothing to copy.
                DataObject content = ((DataGridView)focused).GetClipboardContent();
                if (content != null)
                    Clipboard.SetDataObject(content);
            }
        }

        private void mnuEditPaste_Click(Object sender, EventArgs e)
        {
            TextBoxBase box = focusedControl() as TextBoxBase;
            if (box != null)
                box.Paste();
        }

        private Control focusedControl()
        {
            // The form's active control may be a user control, whose own active control holds the
            // focus.
            Control focused = ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                focused = ((ContainerControl)focused).ActiveControl;
            return focused;
        }

        /// <summary>
        /// Opens the profile dialog on the selected profile, if there is one, then rebuilds the
        /// combo, because profiles may have been added, renamed or deleted.
        /// </summary>
        private void mnuEditProfiles_Click(Object sender, EventArgs e)
        {
            if (cboProfile.SelectedItem != null)
                mProfileManager.ShowProfileManager(cboProfile.SelectedItem.ToString());
            else
                mProfileManager.ShowProfileManager();

            this.loadProfilesCombo();
            // With every profile deleted, no profile can be active, so the repository is released
            // and the grid emptied.
            if (mProfileManager.Profiles.Count == 0)
            {
                if (mRps != null)
                {
                    mRps.Dispose();
                    mRps = null;
                }

                grid.DataSource = null;
            }
        }

        /// <summary>
        /// Every real selection change is saved as the new default profile.
        /// </summary>
        private void cboProfile_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (cboProfile.SelectedItem != null)
                switchProfile(cboProfile.SelectedItem.ToString(), true);
        }

        private void switchProfile(string aProfileName, bool aSaveAsDefault)
        {
            this.Cursor = Cursors.WaitCursor;

            // Open structure tabs belong to the old repository, so they are all closed, last first
            // so that the indexes stay valid, together with their View menu items from index 5 on.
            if (mainTabControl.TabPages.Count > 1)
            {
                // For Mono, as in mnuFileClose_Click: no selected tab is removed.
                mainTabControl.SelectedIndex = 0;
                for (int ix = mainTabControl.TabPages.Count - 1; ix >= 1; ix--)
                    mainTabControl.TabPages.RemoveAt(ix);

                for (int ix = mnuView.DropDownItems.Count - 1; ix >= 5; ix--)
                    mnuView.DropDownItems.RemoveAt(ix);
            }

            if (mRps != null)
            {
                mRps.Dispose();
                mRps = null;
                grid.DataSource = null;
            }

            // The new Repository is created only after activation succeeds, so it is built under
            // the new profile. On failure the grid stays empty and the profile dialog is opened
            // for that profile so its settings can be corrected.
            if (mProfileManager.ActivateProfile(aProfileName))
            {
                if (aSaveAsDefault)
                {
                    Settings.Default.CurrentProfile = aProfileName;
                    Settings.Default.Save();
                }

                mRps = new Repository();
                grid.DataSource = mRps.Structures.GetEnumerator();
            }
            else
            {
                MessageBox.Show(String.Format("Failed to switch profile. Please check the settings for profile {0}.", aProfileName));
                mProfileManager.ShowProfileManager(aProfileName);
            }

            Cursor = Cursors.Default;
        }
    }
}
