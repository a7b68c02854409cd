/*
 * A docked panel for one field: a bold title label on top and a PropertyGrid filling the rest, to
 * which ShowField hands the field as the selected object.
 */
using System.Windows.Forms;
using CodeGen.RepositoryAPI;

namespace RpsBrowser.Controls
{
    /// <summary>
    /// Shows the properties of one field at a time; ShowField replaces the previous field.
    /// </summary>
    public class FieldViewControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label lblFieldTitle;
        private System.Windows.Forms.PropertyGrid pgrid;

        public FieldViewControl()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows properties of the given field.
        /// </summary>
        /// <param name="aField">A valid RpsField</param>
        public void ShowField(RpsField aField)
        {
            this.pgrid.SelectedObject = aField;
        }

        /// <summary>
        /// The grid is added before the label, so the Top-docked label is laid out first and the
        /// Fill grid gets only the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFieldTitle = new System.Windows.Forms.Label();
            this.pgrid = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // lblFieldTitle
            // 
            this.lblFieldTitle.AutoSize = true;
            this.lblFieldTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFieldTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldTitle.Name = "lblFieldTitle";
            this.lblFieldTitle.Text = "Field Properties";
            // 
            // pgrid
            // 
            this.pgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrid.Name = "pgrid";
            this.pgrid.TabIndex = 6;
            // 
            // FieldViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgrid);
            this.Controls.Add(this.lblFieldTitle);
            this.Name = "FieldViewControl";
            this.Size = new System.Drawing.Size(618, 317);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
