// Stand-in for the Ascend WinForms control library: the value types its designers set.
using System.Drawing;

namespace Ascend
{
    public class BorderColor
    {
        public BorderColor(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    public class Border
    {
        public Border(int width)
        {
            Width = width;
        }

        public int Width { get; }
    }

    public class CornerRadius
    {
        public CornerRadius(int radius)
        {
            Radius = radius;
        }

        public int Radius { get; }
    }
}

namespace Ascend.Windows.Forms
{
    public enum RenderMode
    {
        Glass,
        RoundedCorner
    }
}
