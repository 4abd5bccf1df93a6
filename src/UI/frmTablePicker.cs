/*
 * Lets the user choose one table from a database connection and reports the choice through the
 * TablePicked event. The constructor fills a read-only grid from the SqlLib's table list. OK, or a
 * double-click on cell content, sends the first cell value of the current row and closes the form.
 * Cancel closes without raising the event.
 */
using Ascend;
using GalteZa.DLCoreEngineCs;
using GalteZa.Common;
using GalteZa.UI;
using GalteZaUC.UserControls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GalteZa.UI
{
	public partial class frmTablePicker : Form
	{
		public delegate void TablePickedDelegate(string tableName);
		public event TablePickedDelegate TablePicked;
		public frmTablePicker(SqlLib sqllib)
		{
			InitializeComponent();
			try
			{
				// Any failure while loading is reported only when Program.Wrapper exists, and the
				// form is still built with whatever the grid holds.
				loadData(sqllib);
			}
			catch (Exception ex)
			{
                if(Program.Wrapper!=null)
                    Program.Wrapper.ReportError(ex, "TablePicker");
			}
			
		}


		private void loadData(SqlLib sqllib)
		{
			// When the connection is not Connected, nothing is bound and the grid stays empty.
			if (sqllib.ValidateConnectionStatus() == SqlLib.Connection_Status_Enum.Connected)
			{
				DataTable table = sqllib.GetTables(true, true);
				dlDataGridViewExtender1.DataSource = table;
				DLDataGridViewExtender.StructColumnColor[] colColors = new DLDataGridViewExtender.StructColumnColor[1];
				colColors[0].ColumnName = "TableName";
				colColors[0].Color = Color.AliceBlue;
				dlDataGridViewExtender1.ColumnColors = colColors;
				Font gridFont = new Font("Calibri Light", 12, FontStyle.Regular);
				dlDataGridViewExtender1.Columns[0].DefaultCellStyle.Font = gridFont;
			}
		}

		private void btnOK_ButtonClick(object sender, MouseEventArgs e)
		{
			SendSelectedTableMessage();
		}

		private void SendSelectedTableMessage()
		{
			// With no current row, table is null and subscribers receive null.
			string table = dlDataGridViewExtender1.CurrentRow?.Cells[0].Value.ToString();
			TablePicked?.Invoke(table);
			Close();
		}

		private void dlDataGridViewExtender1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			SendSelectedTableMessage();
		}

		private void btnCancel_ButtonClick(object sender, MouseEventArgs e)
		{
			Close();
		}

		private void ShowNewVersionPopup()
		{
			DLPopup popup = new DLPopup();
			popup.HideOnClick = true;
			popup.PopupMethod = DLPopup.PopupMethod_Enum.TopMost;
			popup.PopupTitle = "New Version Notification";
			popup.PopupMessage="There's a new version available\nClick to Upgrade";
			popup.PopupAutoCloseTimer = 5;
			using(popup)
			{
				popup.Show();
				popup.BringToFront();
			}

		}

		private void button1_Click(object sender, EventArgs e)
		{
			ShowNewVersionPopup();
		}
	}
}
