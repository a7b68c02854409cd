using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Synergex.SynergyDE;

namespace RpsBrowser.Profiles
{
	public partial class ProfilesDialog : Form
	{
		private ProfileManager mProfileManager = null;
		private string mDefaultProfile = null;
		private bool creatingProfile = false;
		private bool creatingLogical = false;
		// For Mono: its grid's flag for a new row being edited, which no other runtime has.
		private static readonly FieldInfo newRowEditing = typeof(DataGridView).GetField("new_row_editing", BindingFlags.Instance | BindingFlags.NonPublic);

		#region Constructors

		/// <param name="aProfileManager"></param>
		public ProfilesDialog(ProfileManager aProfileManager)
		{
			// ResetState ignores all three arguments; it clears the default profile name and both
			// creating flags.
			ResetState(0, 184, 3);
			InitializeComponent();
			mProfileManager = aProfileManager;
		}

		/// <param name="aProfileManager"></param>
		/// <param name="aProfileName"></param>
		public ProfilesDialog(ProfileManager aProfileManager, string aProfileName)
		{
			// ResetState runs first and blanks mDefaultProfile, so the name passed in must be
			// stored after it.
			ResetState(0, 184, 3);
			InitializeComponent();
			mProfileManager = aProfileManager;
			mDefaultProfile = aProfileName;
		}

		#endregion

		public void ResetState(int pos, int len, int flg)
		{
			mDefaultProfile = "";
			creatingProfile = false;
			creatingLogical = false;
		}

		#region Event Handlers

		private void ProfilesDialog_Load(object sender, EventArgs e)
		{
			// Bound to the Profiles list itself, which Mono's BindingSource does not reach through
			// DataMember.
			profileManagerBindingSource.DataMember = "";
			profileManagerBindingSource.DataSource = mProfileManager.Profiles;
			int index = mProfileManager.Profiles.FindIndex(p => p.Name == mDefaultProfile);
			if (index >= 0)
				profileManagerBindingSource.Position = index;
			btnDeleteProfile.Enabled = profileManagerBindingSource.Count > 0;
		}

		private void profileManagerBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// When no profile is selected, the detail source is cleared so the file boxes and
			// logicals grid show nothing.
			if (profileManagerBindingSource.Current != null)
			{
				// Mono drops the logicals' DataMember while there is no profile, and a grid that
				// stays bound keeps a row position past the end of a shorter list: rebind both.
				// Mono's grid is told that no new row is being edited, or it shows no new-row line, and
				// it keeps a logical whose edit was cancelled: the logicals left without name and value
				// are dropped from the profile being left.
				gridLogicals.DataSource = null;
				newRowEditing?.SetValue(gridLogicals, false);
				for (int ix = logicalsBindingSource.Count - 1; ix >= 0; ix--)
				{
					// Rows typed while no profile was selected are no logicals, and the rebinding drops them.
					Profile.Logical logical = logicalsBindingSource[ix] as Profile.Logical;
					if (logical != null && string.IsNullOrEmpty(logical.LogicalName) && string.IsNullOrEmpty(logical.Value))
						logicalsBindingSource.RemoveAt(ix);
				}
				profileBindingSource.DataSource = profileManagerBindingSource.Current;
				logicalsBindingSource.DataMember = "Logicals";
				gridLogicals.DataSource = logicalsBindingSource;
			}
			else
				profileBindingSource.Clear();
		}

		private void gridLogicals_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// For Mono: its grid adds a logical as soon as its new-row line is entered, twice over as
			// it removes that line, so it is told that the line is already being edited; the logical
			// is added once the user starts typing there. On its way to the line it makes the last
			// logical current, and the line is made current again.
			bool newRow = newRowEditing != null && e.RowIndex >= logicalsBindingSource.Count;
			newRowEditing?.SetValue(gridLogicals, newRow);
			if (newRow && gridLogicals.CurrentCellAddress.Y != e.RowIndex)
				BeginInvoke(new MethodInvoker(() => gridLogicals.CurrentCell = gridLogicals.Rows[gridLogicals.NewRowIndex].Cells[e.ColumnIndex]));
		}

		private void gridLogicals_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// For Mono: an edit begun on the new-row line, which no logical stands behind, is moved
			// to a logical added for it; the add is ended at once, or the grid would cancel it later.
			if (newRowEditing == null || e.RowIndex < logicalsBindingSource.Count)
				return;
			e.Cancel = true;
			((ICancelAddNew)logicalsBindingSource).EndNew(logicalsBindingSource.IndexOf(logicalsBindingSource.AddNew()));
			gridLogicals.CurrentCell = gridLogicals.Rows[e.RowIndex].Cells[e.ColumnIndex];
			gridLogicals.BeginEdit(true);
		}

		private void btnNewProfile_Click(object sender, EventArgs e)
		{
			NewProfileDialog npd = new NewProfileDialog();
			if (npd.ShowDialog(this) == DialogResult.OK)
			{
				// AddNew appends the profile before it has a name; the resets make the list and
				// detail fields pick up the name set afterwards.
				Profile newProfile = (Profile)profileManagerBindingSource.AddNew();
				newProfile.Name = npd.ProfileName;
				// Mono's AddNew leaves the current profile as it was, so the new one is made current.
				profileManagerBindingSource.Position = profileManagerBindingSource.IndexOf(newProfile);
				profileManagerBindingSource.ResetCurrentItem();
				// Mono raises no CurrentChanged when the first profile is added, so the detail
				// source is pointed at the new profile here.
				profileManagerBindingSource_CurrentChanged(this, EventArgs.Empty);
				profileBindingSource.ResetCurrentItem();
				btnDeleteProfile.Enabled = profileManagerBindingSource.Count > 0;
			}
		}

		private void btnDeleteProfile_Click(object sender, EventArgs e)
		{
			// Delete is enabled only while there are profiles, so this assumes a profile is selected.
			Profile profile = (Profile)profileManagerBindingSource.Current;

			string msg = string.Format("Delete profile {0}?", profile.Name);
			if (MessageBox.Show(this, msg, "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				mProfileManager.DeleteProfile(profile);
				profileManagerBindingSource.ResetBindings(false);
				// Once the last profile is gone, Delete is disabled again.
				btnDeleteProfile.Enabled = profileManagerBindingSource.Count > 0;
			}
		}

		private void btnDrillMainFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "RPS Main File|rpsmain.ism|ISAM Files (*.ism)|*.ism|All Files (*.*)|*.*";
				Profile profile = (Profile)profileBindingSource.Current;
				// With no profile selected there is nothing to fill, so no dialog is shown.
				if (profile == null)
					return;
				if (!string.IsNullOrWhiteSpace(profile.RpsMainFile) && File.Exists(profile.RpsMainFile))
				{
					dialog.InitialDirectory = Path.GetDirectoryName(profile.RpsMainFile);
					dialog.FileName = Path.GetFileName(profile.RpsMainFile);
				}

				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					profile.RpsMainFile = dialog.FileName;

					// The text file is guessed only when none is set, so a path the user chose is
					// never overwritten.
					if (string.IsNullOrWhiteSpace(profile.RpsTextFile))
					{
						// The last "main" is replaced, matched ignoring case; for example
						// C:\r\rpsmain.ism gives C:\r\rpstext.ism, used only if that file exists.
						int index = dialog.FileName.ToLower().LastIndexOf("main");
						if (index != -1)
						{
							StringBuilder sb = new StringBuilder(dialog.FileName);
							sb.Remove(index, 4);
							sb.Insert(index, "text");
							var textfilename = sb.ToString();
							if (File.Exists(textfilename))
								profile.RpsTextFile = textfilename;
						}
					}

					// The text boxes are read-only, so the binding must be refreshed by hand to
					// show the new paths; Mono's ResetCurrentItem leaves them as they were.
					profileBindingSource.ResetBindings(false);
				}
			}
		}

		private void btnDrillTextFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "RPS Text File|rpstext.ism|ISAM Files (*.ism)|*.ism|All Files (*.*)|*.*";
				Profile profile = (Profile)profileBindingSource.Current;
				if (profile == null)
					return;
				if (!string.IsNullOrWhiteSpace(profile.RpsTextFile) && File.Exists(profile.RpsTextFile))
				{
					dialog.InitialDirectory = Path.GetDirectoryName(profile.RpsTextFile);
					dialog.FileName = Path.GetFileName(profile.RpsTextFile);
				}

				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					profile.RpsTextFile = dialog.FileName;
					profileBindingSource.ResetBindings(false);
				}
			}
		}

		private void ProfilesDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Validate all profiles
			List<string> reasons;
			// Profiles that fail validation can still be saved if the user presses OK; Cancel
			// keeps the dialog open.
			if (!mProfileManager.ValidateProfiles(out reasons))
			{
				string message = "One or more profiles failed to validate. Press OK to save the profiles anyway, or press Cancel to fix the problems. The errors were:";
				foreach (string r in reasons)
					message = string.Format("{0}{1}{2}", message, "\r\n", r);
				if (MessageBox.Show(this, message, "Error Validating Profiles", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
					e.Cancel = true;
			}

			//Save all profiles
			if (!e.Cancel)
			{
				// Saving runs on every close that is not cancelled, including Close and the title
				// bar.
				if (!mProfileManager.SaveAllProfiles())
					MessageBox.Show(this, "Failed to save one or more profiles!", "Error Saving Profiles", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		#endregion
	}
}
