/*
 * Displays a key collection in a read-only, single-row-select grid under a bold "Key Definitions"
 * title. The constructor builds the designer layout, turns off column generation and then binds
 * the grid. As a result only the four designer columns appear, bound by property name to each
 * key's sequence number, name, description and key type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CodeGen.RepositoryAPI;

namespace RpsBrowser.Controls
{
    public class KeyListControl : System.Windows.Forms.UserControl
    {
        #region Private Fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblKeysTitle;
        private System.Windows.Forms.DataGridView keysGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn SequenceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyType;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new collection control using the keys supplied by the passed in keycollection
        /// </summary>
        /// <param name="aKeys">A valid RpsKey collection</param>
        public KeyListControl(RpsKeyCollection aKeys)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // Must come before the DataSource assignment, or binding would add a column for every
            // public property of the bound items.
            this.keysGrid.AutoGenerateColumns = false;
            //set the datasource to the enumerator to allow control
            //over the order of the keys in the list.
            this.keysGrid.DataSource = aKeys.GetEnumerator();
        }

        #endregion  

        #region Component Designer generated code

        /// <summary>
        /// In Fill mode, width is split by FillWeight 1:5:10:2, so Description takes 10/18 of the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblKeysTitle = new System.Windows.Forms.Label();
            this.keysGrid = new System.Windows.Forms.DataGridView();
            this.SequenceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.keysGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKeysTitle
            // 
            this.lblKeysTitle.AutoSize = true;
            this.lblKeysTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKeysTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysTitle.Location = new System.Drawing.Point(0, 0);
            this.lblKeysTitle.Name = "lblKeysTitle";
            this.lblKeysTitle.Size = new System.Drawing.Size(148, 24);
            this.lblKeysTitle.TabIndex = 4;
            this.lblKeysTitle.Text = "Key Definitions";
            // 
            // keysGrid
            // 
            this.keysGrid.AllowUserToAddRows = false;
            this.keysGrid.AllowUserToDeleteRows = false;
            this.keysGrid.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.keysGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.keysGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.keysGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.keysGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SequenceNumber,
            this.KeyName,
            this.Description,
            this.KeyType});
            this.keysGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keysGrid.Location = new System.Drawing.Point(0, 24);
            this.keysGrid.MultiSelect = false;
            this.keysGrid.Name = "keysGrid";
            this.keysGrid.ReadOnly = true;
            this.keysGrid.RowHeadersVisible = false;
            this.keysGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.keysGrid.Size = new System.Drawing.Size(475, 326);
            this.keysGrid.StandardTab = true;
            this.keysGrid.TabIndex = 6;
            // 
            // SequenceNumber
            // 
            this.SequenceNumber.DataPropertyName = "SequenceNumber";
            this.SequenceNumber.FillWeight = 1F;
            this.SequenceNumber.HeaderText = "Sequence#";
            this.SequenceNumber.Name = "SequenceNumber";
            this.SequenceNumber.ReadOnly = true;
            // 
            // KeyName
            // 
            this.KeyName.DataPropertyName = "Name";
            this.KeyName.FillWeight = 5F;
            this.KeyName.HeaderText = "Name";
            this.KeyName.Name = "KeyName";
            this.KeyName.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.FillWeight = 10F;
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // KeyType
            // 
            this.KeyType.DataPropertyName = "KeyType";
            this.KeyType.FillWeight = 2F;
            this.KeyType.HeaderText = "Key Type";
            this.KeyType.Name = "KeyType";
            this.KeyType.ReadOnly = true;
            this.KeyType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KeyType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // KeyListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.keysGrid);
            this.Controls.Add(this.lblKeysTitle);
            this.Name = "KeyListControl";
            this.Size = new System.Drawing.Size(475, 350);
            ((System.ComponentModel.ISupportInitialize)(this.keysGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
