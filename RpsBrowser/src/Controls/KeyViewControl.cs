/*
 * Shows the properties of one key in a PropertyGrid below a bold "Key Properties" title. The
 * control is built once, and each ShowKey call replaces the object the grid inspects.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CodeGen.RepositoryAPI;

namespace RpsBrowser.Controls
{
    public class KeyViewControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblKeysTitle;
        private System.Windows.Forms.PropertyGrid pgrid;

        #region Cosntructors

        public KeyViewControl()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows properties of the given key.  This must be a valid state because
        /// the control is connected to the selection of the tree.
        /// </summary>
        /// <param name="aKey">A valid RpsKey</param>
        public void ShowKey(RpsKey aKey) 
        {
            // The PropertyGrid reads the key's public properties by reflection and rebuilds its
            // rows for the new object.
            this.pgrid.SelectedObject = aKey;
        }

        #endregion 

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblKeysTitle = new System.Windows.Forms.Label();
            this.pgrid = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // lblKeysTitle
            // 
            this.lblKeysTitle.AutoSize = true;
            this.lblKeysTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKeysTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysTitle.Location = new System.Drawing.Point(0, 0);
            this.lblKeysTitle.Name = "lblKeysTitle";
            this.lblKeysTitle.Size = new System.Drawing.Size(146, 24);
            this.lblKeysTitle.TabIndex = 5;
            this.lblKeysTitle.Text = "Key Properties";
            // 
            // pgrid
            // 
            this.pgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrid.Location = new System.Drawing.Point(0, 24);
            this.pgrid.Name = "pgrid";
            this.pgrid.Size = new System.Drawing.Size(618, 293);
            this.pgrid.TabIndex = 6;
            // 
            // KeyViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgrid);
            this.Controls.Add(this.lblKeysTitle);
            this.Name = "KeyViewControl";
            this.Size = new System.Drawing.Size(618, 317);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
