using System;
using System.Windows.Forms;
using CodeGen.RepositoryAPI;

namespace RpsBrowser.Controls
{
    /// <summary>
    /// Hosts a tree of fields, keys and, when a class factory exists, data and class nodes; the
    /// right-hand panel shows one child control at a time, chosen by the selected node.
    /// </summary>
    public class StructureViewControl : System.Windows.Forms.UserControl
    {
        private RpsStructure mStructure;
        private FieldListControl mFieldsCtl;
        private FieldViewControl mFieldCtrl;
        private KeyListControl mKeysCtrl;
        private KeyViewControl mKeyCtrl;
        private DataViewControl mDataCtl;
        private ClassViewControl mClassCtl;
        private RpsBrowser.Tools.DynamicClassFactory mClassFactory;

        private TreeNode fieldsRootNode;

        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView tree;

        #region Constructor

        /// <summary>
        /// Creates a view of the passed in structure with its fields and keys listed in the tree.
        /// </summary>
        /// <param name="aStr">A valid RpsStructure</param>
        public StructureViewControl(RpsStructure aStr)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            mStructure = aStr;
            // Overlays are removed before the class factory and tree are built, so both see the
            // same field list.
            mStructure.Fields.RemoveOverlays();

            try
            {
                // A NotImplementedException here leaves mClassFactory null, which hides the Data
                // and Class nodes; the data and class views must never be built with a null
                // factory.
                mClassFactory = RpsBrowser.Tools.CodeGenerationHelper.CreateClassFactory(mStructure);
            }
            catch (NotImplementedException ex)
            {
                MessageBox.Show(string.Format("Structure contains a field type of {0} which is currently not supported. Data and class views will be unavailable.", ex.Message));
            }

            //add a node for each field of the structure
            fieldsRootNode = tree.Nodes.Add("Fields");
            // Each field node keeps its RpsField in Tag; tree_AfterSelect relies on a non-null Tag
            // to tell leaf nodes from the root nodes.
            foreach (RpsField field in mStructure.Fields.GetEnumerator())
            {
                TreeNode fieldNode = fieldsRootNode.Nodes.Add(field.Name);
                fieldNode.Tag = field;
            }
            // Selecting the root raises AfterSelect, which can build and show the field list
            // before the next line; that line then replaces it with a second list whose handler is
            // attached here.
            tree.SelectedNode = fieldsRootNode;
            mFieldsCtl = new FieldListControl(mStructure.Fields);
            mFieldsCtl.SelectedFieldChanged += new FieldListControl.FieldSelection(selectedFieldChanged);
            showControl(mFieldsCtl);

            //add a node for each key of the structure
            TreeNode keysRootNode = tree.Nodes.Add("Keys");
            foreach (RpsKey key in mStructure.Keys.GetEnumerator())
            {
                TreeNode keyNode = keysRootNode.Nodes.Add(key.Name);
                keyNode.Tag = key;
            }

            //data and class views are only available when a class could be created
            if (mClassFactory != null)
            {
                // Root nodes carry no Tag, so tree_AfterSelect routes them by their text; these
                // captions must match its switch cases exactly.
                tree.Nodes.Add(new TreeNode("Data"));
                tree.Nodes.Add(new TreeNode("Class"));
            }

            // Built after the tree is filled, so selecting a field or key node only works once
            // construction has finished.
            mFieldCtrl = new FieldViewControl();
            mKeyCtrl = new KeyViewControl();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Creates and shows the appropriate control when a multi-instance structure node
        /// is selected.  Shows the control associated with the tag associated with a single
        /// instance structure node.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // Root nodes are told apart from leaf nodes only by a null Tag; their child controls
            // are created on first selection and reused afterwards.
            if (e.Node.Tag == null)
            {
                switch (e.Node.Text)
                {
                    case "Fields":
                        //if the structure's field list control is not created create it.
                        if (mFieldsCtl == null)
                        {

                            mFieldsCtl = new FieldListControl(this.mStructure.Fields);
                            mFieldsCtl.SelectedFieldChanged += new FieldListControl.FieldSelection(selectedFieldChanged);
                        }
                        //let the structure view know wich control goes in the content panel
                        //so that it can be refreshed, added and/or brought to front.
                        showControl(this.mFieldsCtl);
                        break;
                    case "Keys":
                        if (this.mKeysCtrl == null)
                        {
                            this.mKeysCtrl = new KeyListControl(this.mStructure.Keys);
                        }
                        showControl(this.mKeysCtrl);
                        break;
                    // Reached only when the factory is non-null, since the Data node is added only
                    // in that case.
                    case "Data":
                        if (this.mDataCtl == null)
                        {
                            this.mDataCtl = new DataViewControl(this.mStructure, this.mClassFactory);
                        }
                        showControl(this.mDataCtl);

                        break;
                    case "Class":
                        if (this.mClassCtl == null)
                        {
                            this.mClassCtl = new ClassViewControl(this.mClassFactory);
                        }
                        showControl(this.mClassCtl);
                        break;
                }
            }
            else if (e.Node.Tag is RpsField)
            {
                // The single field view is reused, so showing a field replaces whatever it showed
                // before.
                mFieldCtrl.ShowField((RpsField)e.Node.Tag);
                showControl(mFieldCtrl);
            }
            else if (e.Node.Tag is RpsKey)
            {
                mKeyCtrl.ShowKey((RpsKey)e.Node.Tag);
                showControl(mKeyCtrl);
            }
        }

        /// <summary>
        /// When the selected field is changed in the field list control
        /// ensure that the appropriate node is expanded and selected
        /// </summary>
        /// <param name="fieldName"></param>
        private void selectedFieldChanged(string fieldName)
        {
            // Every node whose text matches is selected in turn, so with duplicate names the last
            // match stays selected; with no match nothing changes.
            foreach (TreeNode item in fieldsRootNode.Nodes)
            {
                if (item.Text.Equals(fieldName))
                {
                    item.EnsureVisible();
                    // Focus is moved to the tree before selecting, so the highlight is visible
                    // while the field list had focus.
                    this.tree.Focus();
                    this.tree.SelectedNode = item;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Takes a usercontrol that should be shown inside the content panel
        /// if the passed in control is already in use this function does nothing
        /// </summary>
        /// <param name="ctrlToShow"></param>
        private void showControl(UserControl ctrlToShow)
        {
            // Only the first child of the panel is compared, so the panel must never hold more
            // than one control.
            bool placeControl = false;

            //Check if the panel has any controls
            if (this.contentPanel.Controls.Count == 0)
            {
                //no controls in the content panel we need to place this one
                placeControl = true;
            }
            else
            {
                //we don not have to place this control if the one desired is already in use
                placeControl = this.contentPanel.Controls[0] != ctrlToShow;
            }

            //only include the control if we need to.
            if (placeControl)
            {
                // Clearing only detaches the old control without disposing it, so cached views
                // keep their state when shown again.
                this.contentPanel.Controls.Clear();
                this.contentPanel.Controls.Add(ctrlToShow);
            }
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tree = new System.Windows.Forms.TreeView();
            this.contentPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.tree);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.contentPanel);
            this.splitContainer.Size = new System.Drawing.Size(754, 505);
            this.splitContainer.SplitterDistance = 125;
            this.splitContainer.TabIndex = 0;
            // 
            // tree
            // 
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            this.tree.Size = new System.Drawing.Size(125, 505);
            this.tree.TabIndex = 0;
            this.tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // contentPanel
            // 
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(625, 505);
            this.contentPanel.TabIndex = 0;
            this.contentPanel.Tag = "";
            // 
            // StructureViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "FileView";
            this.Size = new System.Drawing.Size(754, 505);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
