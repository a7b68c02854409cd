/*
 * Shows the generated C# source of a dynamic class in a read-only, vertically scrolling text box
 * under a bold title, and fills its parent.
 */
namespace RpsBrowser.Controls
{
    using System;
    using System.Windows.Forms;
    using RpsBrowser.Tools;

    public class ClassViewControl : UserControl
    {
        private System.Windows.Forms.Label lblClassTitle;
        private System.Windows.Forms.TextBox txtClassCode;

        private void InitializeComponent()
        {
          this.lblClassTitle = new System.Windows.Forms.Label();
          this.txtClassCode = new System.Windows.Forms.TextBox();
          this.SuspendLayout();
          // 
          // lblClassTitle
          // 
          this.lblClassTitle.AutoSize = true;
          this.lblClassTitle.Dock = System.Windows.Forms.DockStyle.Top;
          this.lblClassTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lblClassTitle.Location = new System.Drawing.Point(0, 0);
          this.lblClassTitle.Name = "lblClassTitle";
          this.lblClassTitle.Size = new System.Drawing.Size(225, 24);
          this.lblClassTitle.TabIndex = 41;
          this.lblClassTitle.Text = "Structure as a C# Class";
          // 
          // txtClassCode
          // 
          this.txtClassCode.Dock = System.Windows.Forms.DockStyle.Fill;
          this.txtClassCode.Font = new System.Drawing.Font("Consolas", 9.75F);
          this.txtClassCode.Location = new System.Drawing.Point(0, 24);
          this.txtClassCode.Multiline = true;
          this.txtClassCode.Name = "txtClassCode";
          this.txtClassCode.ReadOnly = true;
          this.txtClassCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
          this.txtClassCode.Size = new System.Drawing.Size(429, 283);
          this.txtClassCode.TabIndex = 42;
          // 
          // ClassViewControl
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.txtClassCode);
          this.Controls.Add(this.lblClassTitle);
          this.Name = "ClassViewControl";
          this.Size = new System.Drawing.Size(429, 307);
          this.ResumeLayout(false);
          this.PerformLayout();
        }

        public ClassViewControl (in DynamicClassFactory aClassFactory)
        {
            this.InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            try
            {
                this.txtClassCode.Text = aClassFactory.CodeString;
            }
            catch (NotImplementedException e)
            {
                // A NotImplementedException is shown with its message as the name of the
                // unsupported field type, and the text box is left empty.
                MessageBox.Show($"Structure contains a {e.Message} field which is not supported yet!");
            }
        }

    }

}
