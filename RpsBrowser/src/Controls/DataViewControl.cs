/*
 * Shows a structure's records by building one text column per repository field, then reading every
 * record of the data file into a list of objects made by the class factory. The constructor sets
 * up the columns, reads the records through readRecords, and binds the list last. readRecords
 * reads each record into one pinned byte buffer. decode turns each field's bytes into the property
 * type the factory reports, going by the field's repository type. An IOException leaves the
 * records read so far in the grid and puts the message in the title.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CodeGen.RepositoryAPI;
using RpsBrowser.Properties;
using RpsBrowser.Tools;
using Synergex.SynergyDE;

namespace RpsBrowser.Controls
{
    /// <summary>
    /// Read-only grid of the records in a structure's data file, one row per record, each one an
    /// object of the structure's generated class.
    /// </summary>
    public class DataViewControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label lblDataTitle;
        private System.Windows.Forms.DataGridView dataGrid;

        /// <param name="aStructure">A valid RpsStructure</param>
        /// <param name="aClassFactory">The structure's class factory</param>
        public DataViewControl(RpsStructure aStructure, DynamicClassFactory aClassFactory)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // Without this, the grid would add a column for every property of the generated class;
            // only the field columns below are shown, in field order.
            this.dataGrid.AutoGenerateColumns = false;
            foreach (RpsField field in aStructure.Fields.GetEnumerator())
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                // Binds to the generated class's property of the same name.
                column.DataPropertyName = field.Name;
                column.Name = field.Name;
                column.HeaderText = heading(field);
                this.dataGrid.Columns.Add(column);
            }
            // A list typed by the generated class, so the grid finds its properties.
            IList records = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(aClassFactory.Create().GetType()));
            try
            {
                readRecords(aStructure, aClassFactory, records);
            }
            catch (IOException e)
            {
                lblDataTitle.Text = string.Format("Data file {0} could not be read: {1}", aStructure.File.FileSpec, e.Message);
            }
            this.dataGrid.DataSource = records;
        }

        private static string heading(RpsField aField)
        {
            // Prompt or Description picks that text; any other setting value shows the field name.
            switch (Settings.Default.DataViewHeadings)
            {
                case "Prompt": return aField.Prompt;
                case "Description": return aField.Description;
                default: return aField.Name;
            }
        }

        private static unsafe void readRecords(RpsStructure aStructure, DynamicClassFactory aClassFactory, IList aRecords)
        {
            // Length is the last byte any field reaches, so every field fits in the buffer.
            byte[] record = new byte[aStructure.Length];
            // types[ix] is taken as the type of Fields[ix], so the factory's property types must
            // come in field order.
            Type[] types = aClassFactory.GetPropertyTypes();
            using (IsamFile file = new IsamFile(aStructure.File.FileSpec))
            {
                // Pinned once for the whole loop: each Read overwrites the same array, so the
                // address handed to decode stays valid for every record.
                fixed (byte* data = record)
                {
                    while (file.Read(record))
                    {
                        object item = aClassFactory.Create();
                        for (int ix = 0; ix < aStructure.Fields.Count; ix++)
                        {
                            RpsField field = aStructure.Fields[ix];
                            aClassFactory.SetProperty(item, field.Name, decode((nint)data, field, types[ix]));
                        }
                        aRecords.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// A field's value from the record: alpha as text; decimal as a number with its implied
        /// places, or a date (YYYYMMDD) or time (HHMMSS); integer, boolean and enum as binary.
        /// </summary>
        private static object decode(nint aRecord, RpsField aField, Type aType)
        {
            // Positions count from 1: a field at position 11 starts at offset 10.
            int offset = aField.Position - 1;
            switch (aField.DataType)
            {
                case RpsFieldDataType.Character:
                    return new AlphaDesc(aRecord, offset, aField.Size).Value.TrimEnd();
                case RpsFieldDataType.DateTime:
                    long number = new DecimalDesc(aRecord, offset, aField.Size).Value;
                    DateTime moment;
                    // Not a DateTime property: the implied places are applied, so 12345 with
                    // precision 2 gives 123.45, which is then converted to the property's type.
                    if (aType != typeof(DateTime))
                        return Convert.ChangeType(number / (decimal)Math.Pow(10, aField.Precision), aType);
                    string format = aField.DataTypeSubclass == RpsFieldSubclass.Time ? "HHmmss" : "yyyyMMdd";
                    // The number is padded with zeros to the format's width, so 930 as a time
                    // reads "000930", 00:09:30. NoCurrentDateDefault gives a time the date
                    // 0001-01-01 rather than today. A value that does not parse, such as a zero
                    // date, returns DateTime.MinValue.
                    DateTime.TryParseExact(number.ToString(new string('0', format.Length)), format, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out moment);
                    return moment;
                default:
                    long binary = new IntegerDesc(aRecord, offset, aField.Size).Value;
                    // Any non-zero value is true for a bool property.
                    return aType == typeof(bool) ? (object)(binary != 0) : Convert.ChangeType(binary, aType);
            }
        }

        /// <summary>
        /// The grid is added before the title. Windows Forms docks the last-added control first, so
        /// the label takes the top and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblDataTitle = new System.Windows.Forms.Label();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataTitle
            // 
            this.lblDataTitle.AutoSize = true;
            this.lblDataTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTitle.Name = "lblDataTitle";
            this.lblDataTitle.Text = "Data";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGrid.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.TabIndex = 6;
            // 
            // DataViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.lblDataTitle);
            this.Name = "DataViewControl";
            this.Size = new System.Drawing.Size(618, 317);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
