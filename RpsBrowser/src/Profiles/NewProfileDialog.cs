/*
 * Modal prompt that asks for a new profile name. OK closes the dialog with DialogResult.OK only
 * when the box holds non-blank text, and the caller then reads ProfileName.
 */
using System;
using System.Windows.Forms;

namespace RpsBrowser.Profiles
{
    public partial class NewProfileDialog : Form
    {
        private String mProfileName;

        public NewProfileDialog()
        {
            InitializeComponent();

            txtProfileName.Text = "";
            txtProfileName.Focus();

        }

        public String ProfileName {
            get { return mProfileName; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name made only of spaces is rejected, but an accepted name is stored untrimmed, so
            // " A " yields " A ".
            if (txtProfileName.Text.Trim() != "")
            {
                mProfileName = txtProfileName.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show(this, "Please enter a name for the new profile!", "Missing Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtProfileName.Focus();
            }
        }
    }
}
