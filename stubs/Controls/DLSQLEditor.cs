// Stand-in for the maker's SQL editor control: a plain multi-line text box whose text is the
// control's Text. The toolbar and highlighting properties are kept for the designers only.
using System.Drawing;
using System.Windows.Forms;

public class DLSQLEditor : UserControl
{
    private readonly TextBox editor = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, WordWrap = false };

    public DLSQLEditor()
    {
        Controls.Add(editor);
    }

    public override string Text { get { return editor.Text; } set { editor.Text = value; } }

    public bool IsReadOnly { get { return editor.ReadOnly; } set { editor.ReadOnly = value; } }
    public Color BackgroundColor { get { return editor.BackColor; } set { editor.BackColor = value; } }

    public bool HighlightButtonVisible { get; set; }
    public bool ShowContexMenu { get; set; }
    public Color ToolbarHighColor { get; set; }
    public Color ToolbarLowColor { get; set; }
    public bool ToolbarVisible { get; set; }
}
