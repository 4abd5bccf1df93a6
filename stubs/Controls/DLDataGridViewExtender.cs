// Stand-in for the maker's grid control (GalteZaUC.UserControls.DLDataGridViewExtender): a
// DataGridView that colours the columns named in ColumnColors and, with AutoExtendFieldSize,
// sizes its columns to their cells.
using System.Drawing;
using System.Windows.Forms;
using GalteZa;
using GalteZa.Common;

namespace GalteZaUC.UserControls
{
    public class DLDataGridViewExtender : DataGridView
    {
        public struct StructColumnColor
        {
            public string ColumnName;
            public Color Color;
        }

        private StructColumnColor[] columnColors;

        public StructColumnColor[] ColumnColors
        {
            get { return columnColors; }
            set
            {
                columnColors = value;
                ApplyColumnColors();
            }
        }

        public bool AutoExtendFieldSize
        {
            get { return AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.AllCells; }
            set { AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.AllCells : DataGridViewAutoSizeColumnsMode.None; }
        }

        public StructColumnColor[] ColumnValueColors { get; set; }
        public DLLogger Mylogger { get; set; }
        public bool ShowRowNumber { get; set; }
        public DLProjectWrapper WR { get; set; }

        /// <summary>
        /// Binding can create the columns anew (Mono does when the form is shown), so the colours
        /// are applied again.
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ApplyColumnColors();
        }

        private void ApplyColumnColors()
        {
            foreach (StructColumnColor columnColor in columnColors ?? new StructColumnColor[0])
            {
                if (Columns.Contains(columnColor.ColumnName))
                {
                    Columns[columnColor.ColumnName].DefaultCellStyle.BackColor = columnColor.Color;
                }
            }
        }
    }
}
