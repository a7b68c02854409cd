/*
 * Checks the structure tab for the sample CUSTOMER, ORDER and NOTE structures, along with the
 * class factory that builds a .NET type from a structure and the data view that reads records
 * through that type. Selecting a tree node replaces content.Controls[0] with a list or detail
 * control, and selecting a row in the field list selects the matching tree node. The
 * DataViewHeadings setting is written before each DataViewControl is built. The last test also
 * changes the DAT variable for the whole process.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodeGen.RepositoryAPI;
using RpsBrowser.Controls;
using RpsBrowser.Tools;
using Xunit;

namespace RpsBrowser.Tests
{
    /// <summary>Jobs 6 to 10: a structure's tab with its fields, keys, data and class.</summary>
    public class StructureViewTests
    {
        [Fact]
        public void StructureView_ListsFieldsAndKeys_SelectingAFieldShowsItsProperties()
        {
            using (Repository repository = TestSupport.OpenSample())
            using (Form host = new Form())
            {
                RpsStructure customer = repository.Structures[0];
                // The control is placed on a shown form so that its handles exist and its
                // selection events run.
                StructureViewControl view = new StructureViewControl(customer);
                host.Controls.Add(view);
                host.Show();
                Application.DoEvents();

                TreeView tree = TestSupport.Get<TreeView>(view, "tree");
                Panel content = TestSupport.Get<Panel>(view, "contentPanel");
                Assert.Equal(new[] { "Fields", "Keys", "Data", "Class" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "CUST_ID", "NAME", "BALANCE", "SINCE", "VISITS", "ACTIVE", "CALL_TIME", "REGION" },
                    tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "CUST_ID", "NAME" }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The Fields node is selected at the start, so the panel begins with the field
                // list.
                Assert.Same(tree.Nodes[0], tree.SelectedNode);

                FieldListControl list = Assert.IsType<FieldListControl>(content.Controls[0]);
                DataGridView fieldsGrid = TestSupport.Get<DataGridView>(list, "fieldsGrid");
                // Column 2 holds each field's data type as text.
                Assert.Equal("DateTime", fieldsGrid.Rows[2].Cells[2].FormattedValue);
                fieldsGrid.Focus();
                // Moving the current cell to the BALANCE row both selects that tree node and
                // replaces the list with a property view of the field.
                fieldsGrid.CurrentCell = fieldsGrid.Rows[2].Cells[0];
                Application.DoEvents();
                Assert.Equal("BALANCE", tree.SelectedNode.Text);
                FieldViewControl fieldView = Assert.IsType<FieldViewControl>(content.Controls[0]);
                // The property grid shows the RpsField object itself, not a copy.
                Assert.Same(customer.Fields[2], TestSupport.Get<PropertyGrid>(fieldView, "pgrid").SelectedObject);

                tree.SelectedNode = tree.Nodes[1];
                KeyListControl keys = Assert.IsType<KeyListControl>(content.Controls[0]);
                // CUSTOMER has two keys, so the keys grid has two rows.
                Assert.Equal(2, TestSupport.Get<DataGridView>(keys, "keysGrid").Rows.Count);
                tree.SelectedNode = tree.Nodes[1].Nodes[1];
                KeyViewControl keyView = Assert.IsType<KeyViewControl>(content.Controls[0]);
                Assert.Same(customer.Keys[1], TestSupport.Get<PropertyGrid>(keyView, "pgrid").SelectedObject);

                tree.SelectedNode = tree.Nodes[3];
                ClassViewControl classView = Assert.IsType<ClassViewControl>(content.Controls[0]);
                // The Class node shows generated C# source for the structure's class.
                Assert.Contains("public class CUSTOMER : INotifyPropertyChanged", TestSupport.Get<TextBox>(classView, "txtClassCode").Text);
            }
        }

        [Fact]
        public void FieldList_ShowsAFieldTypeWithNoMappingByName()
        {
            using (Repository repository = TestSupport.OpenSample())
            using (Form host = new Form())
            {
                // NOTE's second field is user-defined, and the list must show it by name even
                // though its DataType getter throws.
                FieldListControl list = new FieldListControl(repository.Structures[2].Fields);
                host.Controls.Add(list);
                host.Show();
                Application.DoEvents();
                DataGridView fieldsGrid = TestSupport.Get<DataGridView>(list, "fieldsGrid");
                Assert.Equal(new object[] { "DateTime", "User-defined" }, fieldsGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].FormattedValue));
            }
        }

        [Fact]
        public void ClassFactory_MapsEachFieldTypeToItsDotNetType_AndRefusesUnsupportedOnes()
        {
            using (Repository repository = TestSupport.OpenSample())
            {
                DynamicClassFactory customer = CodeGenerationHelper.CreateClassFactory(repository.Structures[0]);
                // Nine fields give nine types, because overlays are not removed here, and the
                // second string belongs to the overlaying field. BALANCE becomes decimal, the date
                // and time fields DateTime, and the logical field bool.
                Assert.Equal(new[] { typeof(long), typeof(string), typeof(string), typeof(decimal), typeof(DateTime), typeof(int), typeof(bool), typeof(DateTime), typeof(int) },
                    customer.GetPropertyTypes());
                Assert.Equal("RpsBrowser.Data.CUSTOMER", customer.FullyQualifiedName);
                Assert.Contains("public decimal BALANCE", customer.CodeString);
                Assert.Contains("public System.DateTime SINCE", customer.CodeString);

                // ORDER's fifth property is short, and QUANTITY is later read back as a short in
                // the data view test.
                Assert.Equal(typeof(short), CodeGenerationHelper.CreateClassFactory(repository.Structures[1]).GetPropertyTypes()[4]);
                // NOTE holds a user-defined field, so building its class factory throws.
                Assert.Throws<NotImplementedException>(() => CodeGenerationHelper.CreateClassFactory(repository.Structures[2]));
            }
        }

        [Fact]
        public void DynamicClassFactory_CreatesObjects_GetsAndSetsByName_RefusesUnknownNames()
        {
            // Property names and types are paired by position.
            DynamicClassFactory factory = new DynamicClassFactory("Test.Data", "Thing", new[] { "Count", "Label" }, new[] { typeof(int), typeof(string) });
            object thing = factory.Create();
            Assert.Equal("Test.Data.Thing", thing.GetType().FullName);
            string changed = null;
            ((INotifyPropertyChanged)thing).PropertyChanged += (sender, e) => changed = e.PropertyName;

            factory.SetProperty(thing, "Label", "seven");
            factory.SetProperty(thing, "Count", 7);
            // Each setter raises PropertyChanged with its own name, so after Count is set last the
            // handler holds Count.
            Assert.Equal("Count", changed);
            Assert.Equal(7, factory.GetProperty(thing, "Count"));
            Assert.Equal("seven", factory.GetProperty(thing, "Label"));
            // Unknown property names throw ArgumentException on both get and set.
            Assert.Throws<ArgumentException>(() => factory.GetProperty(thing, "Missing"));
            Assert.Throws<ArgumentException>(() => factory.SetProperty(thing, "Missing", 1));
        }

        [Fact]
        public void DataView_DecodesEachRecordByFieldType_HeadedAsTheSettingSays()
        {
            using (Repository repository = TestSupport.OpenSample())
            {
                RpsStructure customer = repository.Structures[0];
                // Overlays are removed first so the factory's properties line up one-to-one with
                // the eight stored fields.
                customer.Fields.RemoveOverlays();
                DynamicClassFactory factory = CodeGenerationHelper.CreateClassFactory(customer);
                // Prompt headings make the BALANCE column read Balance, its prompt.
                TestSupport.WriteSetting("DataViewHeadings", "Prompt");
                DataViewControl view = new DataViewControl(customer, factory);
                DataGridView grid = TestSupport.Get<DataGridView>(view, "dataGrid");
                Assert.Equal("Balance", grid.Columns[2].HeaderText);

                IList rows = (IList)grid.DataSource;
                Assert.Equal(3, rows.Count);
                // Row reads every property of one record in the factory's name order, so each
                // expected array follows the field order.
                object[] Row(int ix) => factory.GetPropertyNames().Select(name => factory.GetProperty(rows[ix], name)).ToArray();
                // Where a record has no date or time, the value is DateTime.MinValue. A time is
                // kept as hours and minutes added to DateTime.MinValue.
                Assert.Equal(new object[] { 1L, "Alice Smith", 1234.56m, new DateTime(2019, 3, 15), 12, true, DateTime.MinValue.AddHours(9).AddMinutes(30), 1 }, Row(0));
                Assert.Equal(new object[] { 2L, "Bob Jones", -50.25m, new DateTime(2020, 1, 1), 0, false, DateTime.MinValue, 2 }, Row(1));
                Assert.Equal(new object[] { 3L, "Carol White", 0m, DateTime.MinValue, 300, true, DateTime.MinValue.AddHours(17).AddMinutes(45), 4 }, Row(2));

                RpsStructure order = repository.Structures[1];
                DynamicClassFactory orderFactory = CodeGenerationHelper.CreateClassFactory(order);
                TestSupport.WriteSetting("DataViewHeadings", "Description");
                DataGridView orderGrid = TestSupport.Get<DataGridView>(new DataViewControl(order, orderFactory), "dataGrid");
                Assert.Equal("Order amount", orderGrid.Columns[2].HeaderText);
                object second = ((IList)orderGrid.DataSource)[1];
                // Negative amounts and quantities decode with their sign, as -19.99 and -1.
                Assert.Equal((-19.99m, (short)-1), ((decimal)orderFactory.GetProperty(second, "AMOUNT"), (short)orderFactory.GetProperty(second, "QUANTITY")));

                // Pointing DAT at the empty test folder makes DAT:order.ism unreadable, and the
                // control reports this in its title and binds an empty list instead of throwing.
                Environment.SetEnvironmentVariable("DAT", TestSupport.Home);
                DataViewControl missing = new DataViewControl(order, orderFactory);
                Assert.StartsWith("Data file DAT:order.ism could not be read", TestSupport.Get<Label>(missing, "lblDataTitle").Text);
                Assert.Empty((IList)TestSupport.Get<DataGridView>(missing, "dataGrid").DataSource);
                // Leaves the heading setting at Name for the tests that follow.
                TestSupport.WriteSetting("DataViewHeadings", "Name");
            }
        }
    }
}
