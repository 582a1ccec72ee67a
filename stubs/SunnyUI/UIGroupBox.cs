// Stand-in for SunnyUI's UIGroupBox: a GroupBox filled with a colour, framed by a border of a given
// colour and width, its caption placed by TextAlignment; only the members the windows set.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIGroupBox : GroupBox
    {
        public Color FillColor { get; set; } = Color.White;
        public Color RectColor { get; set; } = Color.FromArgb(80, 160, 255);
        public int RectSize { get; set; } = 1;
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.TopLeft;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(FillColor);
            Size textSize = TextRenderer.MeasureText(Text, Font);
            int left;
            switch (TextAlignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    left = (Width - textSize.Width) / 2;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    left = Width - textSize.Width - 10;
                    break;
                default:
                    left = 10;
                    break;
            }
            int top = textSize.Height / 2;
            if (RectSize > 0)
                using (Pen pen = new Pen(RectColor, RectSize))
                    g.DrawRectangle(pen, RectSize / 2, top, Width - 1 - RectSize, Height - 1 - top - RectSize / 2);
            Rectangle caption = new Rectangle(left - 2, 0, textSize.Width + 4, textSize.Height);
            using (Brush fill = new SolidBrush(FillColor))
                g.FillRectangle(fill, caption);
            TextRenderer.DrawText(g, Text, Font, caption, ForeColor, TextFormatFlags.HorizontalCenter);
        }
    }
}
