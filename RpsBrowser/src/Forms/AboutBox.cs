/*
 * A fixed-size dialog whose caption and labels are filled from AssemblyInfo after the controls are
 * built. OK is both the accept and the cancel button, so Enter and Esc both close it with
 * DialogResult.OK.
 */
using System.Windows.Forms;
using RpsBrowser.Tools;

namespace RpsBrowser.Forms
{
    /// <summary>
    /// Help > About: the product's title, version, copyright, company and description, read from
    /// the assembly's attributes.
    /// </summary>
    public class AboutBox : Form
    {
        private Label lblTitle;
        private Label lblVersion;
        private Label lblCopyright;
        private Label lblCompany;
        private TextBox txtDescription;
        private Button btnOK;

        public AboutBox()
        {
            InitializeComponent();
            this.Text = string.Format("About {0}", AssemblyInfo.Title);
            this.lblTitle.Text = AssemblyInfo.Title;
            this.lblVersion.Text = string.Format("Version {0}", AssemblyInfo.AssemblyVersion);
            this.lblCopyright.Text = AssemblyInfo.Copyright;
            this.lblCompany.Text = AssemblyInfo.Company;
            this.txtDescription.Text = AssemblyInfo.Description;
        }

        /// <summary>
        /// Every control is placed by absolute pixel bounds within the 384 by 225 client area, with
        /// no docking or anchoring.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblVersion = new Label();
            this.lblCopyright = new Label();
            this.lblCompany = new Label();
            this.txtDescription = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.SetBounds(12, 12, 360, 24);
            this.lblVersion.SetBounds(12, 40, 360, 20);
            this.lblCopyright.SetBounds(12, 62, 360, 20);
            this.lblCompany.SetBounds(12, 84, 360, 20);
            // 
            // txtDescription
            // 
            this.txtDescription.Multiline = true;
            this.txtDescription.ReadOnly = true;
            this.txtDescription.TabStop = false;
            this.txtDescription.SetBounds(12, 110, 360, 70);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.SetBounds(297, 190, 75, 23);
            this.btnOK.Text = "&OK";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 225);
            this.Controls.AddRange(new Control[] { this.lblTitle, this.lblVersion, this.lblCopyright, this.lblCompany, this.txtDescription, this.btnOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
