/*
 * Lists a structure's fields in a grid with six columns added in code, bound to a copy of the
 * field collection so the rows keep structure order. Five columns bind to RpsField properties by
 * name. The third, Type, is unbound and filled from DataType in CellFormatting. When the user
 * selects a row, SelectionChanged raises SelectedFieldChanged with that field's name.
 */
using System;
using System.Windows.Forms;
using CodeGen.RepositoryAPI;

namespace RpsBrowser.Controls
{
    /// <summary>
    /// Read-only grid listing the fields of one structure, one row per field.
    /// </summary>
    public class FieldListControl : System.Windows.Forms.UserControl
    {
        public delegate void FieldSelection(string fieldName);

        /// <summary>
        /// Raised when the user selects a field in the grid; not while the grid binds, because the
        /// grid only has the focus once the user works in it.
        /// </summary>
        public event FieldSelection SelectedFieldChanged;

        private System.Windows.Forms.Label lblFieldsTitle;
        private System.Windows.Forms.DataGridView fieldsGrid;

        /// <param name="aFields">A valid RpsField collection</param>
        public FieldListControl(RpsFieldCollection aFields)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.fieldsGrid.AutoGenerateColumns = false;
            // Fill weights are relative because the grid fills its width: Description gets 10 of
            // 24 parts, Name 5, Type 3 and the others 2 each.
            addColumn("Name", "Name", 5F);
            addColumn("Description", "Description", 10F);
            // Unbound: fieldsGrid_CellFormatting fills it.
            addColumn("", "Type", 3F);
            addColumn("Size", "Size", 2F);
            addColumn("Precision", "Precision", 2F);
            addColumn("Position", "Position", 2F);
            //set the datasource to the enumerator to keep the fields in structure order.
            this.fieldsGrid.DataSource = aFields.GetEnumerator();
        }

        private void addColumn(string aProperty, string aHeading, float aFillWeight)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = aProperty;
            column.HeaderText = aHeading;
            column.FillWeight = aFillWeight;
            column.ReadOnly = true;
            this.fieldsGrid.Columns.Add(column);
        }

        private void fieldsGrid_SelectionChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected. When the selection is cleared
            // the count is 0 and nothing is raised; DataBoundItem is an RpsField because the grid
            // is bound to the field list.
            if (fieldsGrid.ContainsFocus && fieldsGrid.SelectedRows.Count == 1 && SelectedFieldChanged != null)
                SelectedFieldChanged(((RpsField)fieldsGrid.SelectedRows[0].DataBoundItem).Name);
        }

        /// <summary>
        /// Column 2 is the Type column only because it comes from the third addColumn call; moving
        /// the calls changes which column this fills. RowIndex -1 is the header row, which is
        /// skipped.
        /// </summary>
        private void fieldsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A field type with no .NET mapping throws from DataType, which a bound cell would meet
            // while painting; its cell shows the type's name instead.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                RpsField field = (RpsField)fieldsGrid.Rows[e.RowIndex].DataBoundItem;
                try
                {
                    e.Value = field.DataType.ToString();
                }
                catch (NotImplementedException ex)
                {
                    e.Value = ex.Message;
                }
            }
        }

        /// <summary>
        /// As in the data view, the grid is added first so the docked title takes the top.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblFieldsTitle = new System.Windows.Forms.Label();
            this.fieldsGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFieldsTitle
            // 
            this.lblFieldsTitle.AutoSize = true;
            this.lblFieldsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFieldsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldsTitle.Name = "lblFieldsTitle";
            this.lblFieldsTitle.Text = "Field Definitions";
            // 
            // fieldsGrid
            // 
            this.fieldsGrid.AllowUserToAddRows = false;
            this.fieldsGrid.AllowUserToDeleteRows = false;
            this.fieldsGrid.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.fieldsGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.fieldsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.fieldsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fieldsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsGrid.MultiSelect = false;
            this.fieldsGrid.Name = "fieldsGrid";
            this.fieldsGrid.ReadOnly = true;
            this.fieldsGrid.RowHeadersVisible = false;
            this.fieldsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fieldsGrid.StandardTab = true;
            this.fieldsGrid.TabIndex = 6;
            this.fieldsGrid.SelectionChanged += new System.EventHandler(this.fieldsGrid_SelectionChanged);
            this.fieldsGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.fieldsGrid_CellFormatting);
            // 
            // FieldListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fieldsGrid);
            this.Controls.Add(this.lblFieldsTitle);
            this.Name = "FieldListControl";
            this.Size = new System.Drawing.Size(475, 350);
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
