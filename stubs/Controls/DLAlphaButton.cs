// Stand-in for the maker's button control: a plain button that shows its Caption and raises
// ButtonClick when clicked. The other properties are kept for the designers only.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class DLAlphaButton : Button
{
    public delegate void ButtonClickEventHandler(object sender, MouseEventArgs e);

    public event ButtonClickEventHandler ButtonClick;

    public string Caption { get { return Text; } set { Text = value; } }
    public Font ButtonFont { get { return Font; } set { Font = value; } }
    public Color ButtonForeColor { get { return ForeColor; } set { ForeColor = value; } }

    public Color ActiveGradientHighColor { get; set; }
    public Color ActiveGradientLowColor { get; set; }
    public bool ActiveOnClick { get; set; }
    public byte AlphaMax { get; set; }
    public byte AlphaMin { get; set; }
    public string AlphaToolTip { get; set; }
    public Ascend.BorderColor BorderColor { get; set; }
    public Ascend.Border ButtonBorder { get; set; }
    public Color ButtonForeColorHigh { get; set; }
    public Ascend.CornerRadius CornerRadius { get; set; }
    public bool debugReset { get; set; }
    public bool dynamicFontSize { get; set; }
    public bool EnterActsLikeLeftClick { get; set; }
    public int FlashAlphaAnimationDelay { get; set; }
    public int FlashAlphaAnimationInterval { get; set; }
    public Color GradientHighColor { get; set; }
    public Color GradientLowColor { get; set; }
    public LinearGradientMode GradientMode { get; set; }
    public float HighColorLumiance { get; set; }
    public bool HighlightBorder { get; set; }
    public Color HighlightGradientHighColor { get; set; }
    public Color HighlightGradientLowColor { get; set; }
    public Image ImageHighlight { get; set; }
    public bool ImageMakeHighlightBlue { get; set; }
    public bool ImageMakeHighlightBright { get; set; }
    public bool ImageMakeHighlightGreen { get; set; }
    public bool ImageMakeHighlightRed { get; set; }
    public bool ImageMakeHighlightYellow { get; set; }
    public bool IsDynamicAnimationStep { get; set; }
    public float LowColorLuminance { get; set; }
    public Ascend.Windows.Forms.RenderMode RenderMode { get; set; }
    public bool ShowBorderOnHighlight { get; set; }

    protected override void OnClick(EventArgs e)
    {
        base.OnClick(e);
        // A keyboard click or PerformClick passes plain EventArgs to OnClick, so ButtonClick
        // handlers then get a made-up left single click at 0,0 rather than null.
        ButtonClick?.Invoke(this, e as MouseEventArgs ?? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }
}
