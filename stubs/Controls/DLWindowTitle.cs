// Stand-in for the maker's title bar control: shows Title and Icon (or Image), and its buttons
// minimise, maximise and close the form. The other properties are kept for the designers only.
using System.Drawing;
using System.Windows.Forms;

public class DLWindowTitle : UserControl
{
    private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Left, Width = 40, SizeMode = PictureBoxSizeMode.CenterImage };
    private readonly Label title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
    private readonly Button btnMin = new Button { Dock = DockStyle.Right, Width = 30, Text = "_" };
    private readonly Button btnMax = new Button { Dock = DockStyle.Right, Width = 30, Text = "[ ]" };
    private readonly Button btnClose = new Button { Dock = DockStyle.Right, Width = 30, Text = "X" };
    private Icon icon;
    private Image image;

    public DLWindowTitle()
    {
        btnMin.Click += (s, e) => FindForm().WindowState = FormWindowState.Minimized;
        btnMax.Click += (s, e) => FindForm().WindowState =
            FindForm().WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        btnClose.Click += (s, e) => FindForm().Close();
        // WinForms docks from the last control in the collection to the first, so picture takes
        // the left edge, the three buttons stack in from the right, and title, added first, fills
        // what is left.
        Controls.AddRange(new Control[] { title, btnMin, btnMax, btnClose, picture });
    }

    public string Title { get { return title.Text; } set { title.Text = value; } }
    public Font TitleFont { get { return title.Font; } set { title.Font = value; } }
    public Color TitleForeColor { get { return title.ForeColor; } set { title.ForeColor = value; } }
    public Icon Icon { get { return icon; } set { icon = value; ShowPicture(); } }
    public Image Image { get { return image; } set { image = value; ShowPicture(); } }
    public bool MinButtonVisible { get { return btnMin.Visible; } set { btnMin.Visible = value; } }
    public bool MaxButtonVisible { get { return btnMax.Visible; } set { btnMax.Visible = value; } }
    public bool MaxButtonEnabled { get { return btnMax.Enabled; } set { btnMax.Enabled = value; } }
    public bool CloseButtonVisible { get { return btnClose.Visible; } set { btnClose.Visible = value; } }

    public bool AlphaAnimation { get; set; }
    public bool AnchorInParentWindow { get; set; }
    public bool AntiAlias { get; set; }
    public Color ButtonsHighlightGradientHighColor { get; set; }
    public Color ButtonsHighlightGradientLowColor { get; set; }
    public bool CloseButtonColorOverride { get; set; }
    public Color CloseButtonColorOverrideGradientHighColor { get; set; }
    public Color CloseButtonColorOverrideGradientLowColor { get; set; }
    public Color CloseButtonColorOverrideHighlightGradientHighColor { get; set; }
    public Color CloseButtonColorOverrideHighlightGradientLowColor { get; set; }
    public int ControlButtonsWidth { get; set; }
    public byte ControlsAlphaLevel { get; set; }
    public int Curve { get; set; }
    public bool debugReset { get; set; }
    public bool DynamicIconSize { get; set; }
    public bool DynamicTitleSize { get; set; }
    public Color GradientHighColor { get; set; }
    public Color GradientLowColor { get; set; }
    public Icon IconMouseOver { get; set; }
    public bool Icons3D { get; set; }
    public bool IsDockingWindow { get; set; }
    public bool Moveable { get; set; }
    public bool OverrideAutoEvent_Close { get; set; }
    public byte PanelAlphaLevel { get; set; }
    public Ascend.Windows.Forms.RenderMode RenderMode { get; set; }
    public bool ShadeButtonVisible { get; set; }
    public bool ShowBorder { get; set; }
    public bool TopMostPreview { get; set; }
    public ContextMenuStrip WindowMenu { get; set; }
    public bool WindowMenuButtonVisible { get; set; }
    public FormWindowState WindowState { get; set; }

    private void ShowPicture()
    {
        // A set Icon wins over Image, and with both null the picture is cleared.
        picture.Image = icon != null ? icon.ToBitmap() : image;
    }
}
