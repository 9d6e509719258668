/*
 * Draws a row of seven-segment digits. OnPaint turns Value into one segment bit mask and one
 * decimal-point flag per digit and right-aligns them into ArrayCount equal cells. It maps each
 * cell's padded rectangle onto a 60x80 design grid with a translate, scale and shear, and then
 * DrawDigit fills the segments, unlit ones in ColorDark. Every property setter invalidates, so any
 * change repaints.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.LightNumber
{
    /// <summary>
    /// 数码管：把Value(如"12.50")用ArrayCount个七段数码显示，数字靠右
    /// </summary>
    public class SevenSegmentArray : Control
    {
        /// <summary>
        /// 0-9的亮段，位0-6依次为段a(上)、b(右上)、c(右下)、d(下)、e(左下)、f(左上)、g(中)
        /// </summary>
        private static readonly int[] DigitSegments = { 63, 6, 91, 79, 102, 109, 125, 7, 127, 111 };
        /// <summary>
        /// Only bit 6 is set, which is the middle segment g; OnPaint uses it for '-'.
        /// </summary>
        private const int MinusSegments = 64;
        /// <summary>
        /// 每个数码按宽60(数字48、小数点12)、高80的格子画，再缩放到数码所占的区域
        /// </summary>
        private const float CellWidth = 60F;
        private const float CellHeight = 80F;

        private int _arrayCount = 4;
        private Color _colorBackground = Color.DarkGray;
        private Color _colorDark = Color.DimGray;
        private Color _colorLight = Color.Red;
        private bool _decimalShow = true;
        private Padding _elementPadding = new Padding(4);
        private int _elementWidth = 10;
        private float _italicFactor = 0F;
        private string _value = "";

        public SevenSegmentArray()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 数码个数
        /// </summary>
        public int ArrayCount
        {
            get { return _arrayCount; }
            // Not validated; zero or less makes OnPaint draw only the background.
            set { _arrayCount = value; Invalidate(); }
        }

        public Color ColorBackground
        {
            get { return _colorBackground; }
            set { _colorBackground = value; Invalidate(); }
        }

        /// <summary>
        /// 不亮的段的颜色
        /// </summary>
        public Color ColorDark
        {
            get { return _colorDark; }
            set { _colorDark = value; Invalidate(); }
        }

        /// <summary>
        /// 亮的段的颜色
        /// </summary>
        public Color ColorLight
        {
            get { return _colorLight; }
            set { _colorLight = value; Invalidate(); }
        }

        /// <summary>
        /// 是否显示小数点
        /// </summary>
        public bool DecimalShow
        {
            get { return _decimalShow; }
            set { _decimalShow = value; Invalidate(); }
        }

        /// <summary>
        /// 每个数码的内边距
        /// </summary>
        public Padding ElementPadding
        {
            get { return _elementPadding; }
            set { _elementPadding = value; Invalidate(); }
        }

        /// <summary>
        /// 段的粗细(按宽48高80的数字计)
        /// </summary>
        public int ElementWidth
        {
            get { return _elementWidth; }
            set { _elementWidth = value; Invalidate(); }
        }

        /// <summary>
        /// 倾斜度，0为直立
        /// </summary>
        public float ItalicFactor
        {
            get { return _italicFactor; }
            set { _italicFactor = value; Invalidate(); }
        }

        /// <summary>
        /// 显示的数值文本
        /// </summary>
        public string Value
        {
            get { return _value; }
            // null is stored as "", so the loop in OnPaint never meets null.
            set { _value = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(_colorBackground);
            if (_arrayCount <= 0)
            {
                return;
            }

            // 把文本拆成数码：小数点归前一个数码，其它不认识的字符显示为空
            List<int> segments = new List<int>();
            List<bool> points = new List<bool>();
            foreach (char c in _value)
            {
                if (c == '.')
                {
                    // A leading '.' gets a blank digit to carry the point, so ".5" gives a blank
                    // with a point and then 5. Repeated dots set the same flag again, so "1..2"
                    // shows "1." then 2.
                    if (points.Count == 0)
                    {
                        segments.Add(0);
                        points.Add(false);
                    }
                    points[points.Count - 1] = true;
                }
                else
                {
                    // Any other character, such as a space or a letter, still takes a cell and
                    // shows blank.
                    segments.Add(c >= '0' && c <= '9' ? DigitSegments[c - '0'] : (c == '-' ? MinusSegments : 0));
                    points.Add(false);
                }
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The cell width is a float so the cells tile exactly: a 200-pixel control with 4
            // digits gives 50 each.
            float elementWidth = (float)this.Width / _arrayCount;
            using (SolidBrush light = new SolidBrush(_colorLight), dark = new SolidBrush(_colorDark))
            {
                for (int i = 0; i < _arrayCount; i++)
                {
                    // 靠右：最后一个数码画在最右边
                    int n = segments.Count - _arrayCount + i;
                    int seg = n >= 0 ? segments[n] : 0;
                    bool point = n >= 0 && points[n];

                    // The padding sits inside each cell: a 50-wide cell with padding 4 leaves a
                    // 42-wide digit.
                    RectangleF rect = new RectangleF(i * elementWidth + _elementPadding.Left, _elementPadding.Top,
                        elementWidth - _elementPadding.Horizontal, this.Height - _elementPadding.Vertical);
                    // When the padding takes up the whole cell, the digit is skipped, so the scale
                    // is never zero or negative.
                    if (rect.Width <= 0 || rect.Height <= 0)
                    {
                        continue;
                    }
                    // Save and Restore stop one cell's transform from adding onto the next.
                    GraphicsState state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(rect.X, rect.Y);
                    e.Graphics.ScaleTransform(rect.Width / CellWidth, rect.Height / CellHeight);
                    // Prepended, so it acts in design units: x becomes x - f*y + f*80 and y is
                    // unchanged. The bottom row stays put and the top moves f*80 to the right; f =
                    // 0.1 leans the top 8 units right.
                    e.Graphics.MultiplyTransform(new Matrix(1, 0, -_italicFactor, 1, _italicFactor * CellHeight, 0));
                    DrawDigit(e.Graphics, seg, point, light, dark);
                    e.Graphics.Restore(state);
                }
            }
        }

        private void DrawDigit(Graphics g, int seg, bool point, Brush light, Brush dark)
        {
            // Segment thickness in design units; the digit body is 48 wide, which leaves 12 of the
            // 60-unit cell for the dot.
            float t = _elementWidth;
            float w = 48F;
            float half = CellHeight / 2;
            // With t = 10, a is (10,0,28,10); b spans y 10 to 35, g 35 to 45, c 45 to 70 and d 70
            // to 80, so the bars meet without overlapping.
            RectangleF[] rects = new RectangleF[]
            {
                new RectangleF(t, 0, w - 2 * t, t),                            // a
                new RectangleF(w - t, t, t, half - t - t / 2),                 // b
                new RectangleF(w - t, half + t / 2, t, half - t - t / 2),      // c
                new RectangleF(t, CellHeight - t, w - 2 * t, t),               // d
                new RectangleF(0, half + t / 2, t, half - t - t / 2),          // e
                new RectangleF(0, t, t, half - t - t / 2),                     // f
                new RectangleF(t, half - t / 2, w - 2 * t, t)                  // g
            };
            for (int i = 0; i < rects.Length; i++)
            {
                g.FillRectangle((seg & (1 << i)) != 0 ? light : dark, rects[i]);
            }
            if (_decimalShow)
            {
                // The dot starts at x 50 with diameter t, so it stays inside the 60-unit cell only
                // while t is at most 10. With DecimalShow false, no dot is drawn, lit or not.
                g.FillEllipse(point ? light : dark, w + 2, CellHeight - t, t, t);
            }
        }
    }
}
