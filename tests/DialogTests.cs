/*
 * Drives the table picker and the restore preview forms. The picker is fed a fresh SQLite file
 * with two tables. Its private controls are reached by reflection, clicked or double-clicked, and
 * TablePicked and disposal are checked afterwards. The picker is also checked with a missing
 * database, and with a null library, whose error must reach the log.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalteZa;
using GalteZa.Common;
using GalteZa.DLCoreEngineCs;
using GalteZa.UI;
using GalteZaUC.UserControls;
using Mono.Data.Sqlite;
using Xunit;

namespace SqlTableZip.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Reads a public or private instance field by name; an unknown name makes GetField return
        /// null, and the test then fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// SQLite creates the file when the connection opens, and that file must exist before
        /// SqlLib is built. Tables are created as Orders and then Customers, so the picker's name
        /// sort can be seen in the rows.
        /// </summary>
        private static SqlLib DatabaseWithTwoTables()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "shop.db");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            using (SqliteCommand command = new SqliteCommand("CREATE TABLE Orders (Id INTEGER); CREATE TABLE Customers (Id INTEGER);", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            return new SqlLib("Data Source=" + file);
        }

        /// <summary>
        /// DoEvents lets the pending window messages of Show run before the test inspects or clicks
        /// the form.
        /// </summary>
        private static frmTablePicker ShowPicker(SqlLib sqlLib, Action<string> picked)
        {
            frmTablePicker picker = new frmTablePicker(sqlLib);
            picker.TablePicked += name => picked(name);
            picker.Show();
            Application.DoEvents();
            return picker;
        }

        [Fact]
        public void Table_picker_lists_the_tables_and_OK_hands_on_the_current_one_and_closes()
        {
            string picked = null;
            frmTablePicker picker = ShowPicker(DatabaseWithTwoTables(), name => picked = name);
            DLDataGridViewExtender grid = Field<DLDataGridViewExtender>(picker, "dlDataGridViewExtender1");

            // The rows come back sorted by name, not in creation order.
            Assert.Equal(new[] { "Customers", "Orders" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal(System.Drawing.Color.AliceBlue, grid.Columns["TableName"].DefaultCellStyle.BackColor);

            // Row 1 is Orders after sorting, so OK must hand on the current row and not the first
            // one.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Field<DLAlphaButton>(picker, "btnOK").PerformClick();

            Assert.Equal("Orders", picked);
            Assert.True(picker.IsDisposed);
        }

        [Fact]
        public void Table_picker_double_click_picks_and_cancel_closes_without_a_pick()
        {
            string picked = null;
            frmTablePicker picker = ShowPicker(DatabaseWithTwoTables(), name => picked = name);
            DLDataGridViewExtender grid = Field<DLDataGridViewExtender>(picker, "dlDataGridViewExtender1");
            // OnCellContentDoubleClick is protected, so it is invoked by reflection to simulate a
            // double-click on row 0, which is Customers.
            typeof(DataGridView).GetMethod("OnCellContentDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal("Customers", picked);
            Assert.True(picker.IsDisposed);

            picked = null;
            picker = ShowPicker(DatabaseWithTwoTables(), name => picked = name);
            Field<DLAlphaButton>(picker, "btnCancel").PerformClick();
            Assert.Null(picked);
            Assert.True(picker.IsDisposed);
        }

        [Fact]
        public void Table_picker_stays_empty_without_a_connection_and_reports_load_errors()
        {
            // A missing database file gives no connection, and the grid stays empty without an
            // exception.
            frmTablePicker picker = new frmTablePicker(new SqlLib("Data Source=" + Path.Combine(TestFiles.NewFolder(), "missing.db")));
            Assert.Empty(Field<DLDataGridViewExtender>(picker, "dlDataGridViewExtender1").Rows);

            string folder = TestFiles.NewFolder();
            // The logger is replaced so that the error from constructing with a null library is
            // written to a file this test can read.
            Program.Wrapper = new DLProjectWrapper { myLogger = new DLLogger(Path.Combine(folder, "picker.log")) };
            new frmTablePicker(null);
            Assert.Contains("[Error] TablePicker: NullReferenceException", File.ReadAllText(Path.Combine(folder, "picker.log")));
        }

        [Fact]
        public void Restore_preview_opens_with_its_tabs_images_editors_and_grid()
        {
            frmRestorePreview preview = new frmRestorePreview();
            preview.Show();
            Application.DoEvents();

            Assert.Equal(".SQZ File Preview", preview.dlWindowTitle1.Title);
            Assert.NotNull(preview.Icon);
            Assert.Equal(2, preview.tabControlViewType.ImageList.Images.Count);
            Assert.Equal(new[] { "Export SQL Query", "Table Schema (DDL)" },
                preview.tabControlViewType.TabPages.Cast<TabPage>().Select(t => t.Text));
            preview.dlsqlEditorSqlQuery.Text = "SELECT 1";
            Assert.Equal("SELECT 1", preview.dlsqlEditorSqlQuery.Text);
            Assert.Empty(preview.dlDataGridViewExtender1.Rows);
            preview.Close();
        }
    }
}
