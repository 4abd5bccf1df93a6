// Stand-in for the maker's popup window: a plain form with the title and message.
using System.Windows.Forms;

public class DLPopup : Form
{
    public enum PopupMethod_Enum
    {
        TopMost
    }

    private readonly Label message = new Label { Dock = DockStyle.Fill };

    public DLPopup()
    {
        Controls.Add(message);
    }

    public string PopupTitle { get { return Text; } set { Text = value; } }
    public string PopupMessage { get { return message.Text; } set { message.Text = value; } }
    public PopupMethod_Enum PopupMethod { get { return PopupMethod_Enum.TopMost; } set { TopMost = value == PopupMethod_Enum.TopMost; } }

    public bool HideOnClick { get; set; }
    public int PopupAutoCloseTimer { get; set; }
}
