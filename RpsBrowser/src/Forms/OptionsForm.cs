/*
 * An options dialog that loads the saved application settings into its controls, lets the user
 * edit them, and writes them back only when OK is clicked. OK copies every control into the
 * settings, saves them and closes the form. Cancel closes the form without writing anything, so
 * edits made in the dialog are dropped, including a reset.
 */
using System;
using System.Windows.Forms;

namespace RpsBrowser.Forms
{
    public partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            InitializeComponent();
        }

        private void OptionsForm_Load(object sender, EventArgs e)
        {
            this.chkStartMaximized.Checked = Properties.Settings.Default.StartMaximized;
            this.chkStartCentered.Checked = Properties.Settings.Default.StartCentered;
            this.chkToolbarVisible.Checked = Properties.Settings.Default.ToolbarVisible;
            this.chkStatusBarVisible.Checked = Properties.Settings.Default.StatusBarVisible;
            // Because the list is drop-down only, setting Text selects the item whose text matches
            // the stored value.
            this.cboDataViewHeadings.Text = Properties.Settings.Default.DataViewHeadings;
        }

        /// <summary>
        /// Maximized and centered start are exclusive: while maximized is checked, centered is
        /// cleared and locked.
        /// </summary>
        private void chkStartMaximized_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStartMaximized.Checked)
            {
                chkStartCentered.Checked = false;
                chkStartCentered.Enabled = false;
            }
            else
                chkStartCentered.Enabled = true;
        }

        /// <summary>
        /// This only changes the controls; the defaults are stored only if OK is then clicked.
        /// </summary>
        private void lnkReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            chkStartMaximized.Checked = true;
            chkStartCentered.Checked = false;
            chkToolbarVisible.Checked = true;
            chkStatusBarVisible.Checked = true;
            cboDataViewHeadings.Text = "Name";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.StartMaximized = chkStartMaximized.Checked;
            Properties.Settings.Default.StartCentered = chkStartCentered.Checked;
            Properties.Settings.Default.ToolbarVisible = chkToolbarVisible.Checked;
            Properties.Settings.Default.StatusBarVisible = chkStatusBarVisible.Checked;
            Properties.Settings.Default.DataViewHeadings = cboDataViewHeadings.Text;
            // Save persists the values, so they survive a restart.
            Properties.Settings.Default.Save();
            Close();
        }

    }
}
