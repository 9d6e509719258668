/*
 * Describes one rectangular area, in the client coordinates of a parent control, that can be
 * hit-tested, clicked and outlined. Click raises the OnClick event when a handler is attached.
 * PaintRectangle draws the four edges on the screen with reversible lines, so calling it twice in
 * a row restores what was there, and Rectangles relies on that pairing to show and hide the
 * outline on hover.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace VELRODEX.Core.ObjectLib
{
    public class XLRectangle
    {
        #region 构造函数

        /// <summary>
        /// 初始化方格的构造函数
        /// </summary>
        /// <param name="parentControl"></param>
        public XLRectangle(Control parentControl)
        {
            _parentControl = parentControl;
            // This constructor starts with an empty rectangle, which contains no point until the
            // Rectangle property is set.
            _rectangle = Rectangle.Empty;
        }

        /// <summary>
        /// 初始化方格的构造函数
        /// </summary>
        /// <param name="parentControl">此方格的的父控件</param>
        /// <param name="x">点的坐标的横坐标</param>
        /// <param name="y">点的坐标的纵坐标</param>
        /// <param name="width">图片宽度</param>
        /// <param name="height">图片高度</param>
        public XLRectangle(Control parentControl, int x, int y, int width, int height)
        {
            _parentControl = parentControl;
            _rectangle = new Rectangle(x, y, width, height);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 方格
        /// </summary>
        public Rectangle Rectangle
        {
            get { return _rectangle; }
            set { _rectangle = value; }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 是还有点都在矩形范围之内
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool Contains(Point point)
        {
            // System.Drawing containment includes the left and top edges and excludes the right
            // and bottom. For a rectangle at (0,0) of size 10 by 10, point (0,0) is inside and
            // (10,5) is not.
            return _rectangle.Contains(point);
        }

        /// <summary>
        /// 当鼠标单击的时候
        /// </summary>
        public event XLRectangleOnClick OnClick;

        /// <summary>
        /// 当前按钮被点击
        /// </summary>
        public void Click()
        {
            // Does nothing when no handler is attached.
            if (OnClick!=null)
            {
                OnClick();
            }
        }
        /// <summary>
        /// 画方格
        /// </summary>
        public void PaintRectangle()
        {
            //偏执绘画到窗口中
            ControlPaint.DrawReversibleLine(_parentControl.PointToScreen(_rectangle.Location),  //上左
                                            _parentControl.PointToScreen(new Point(_rectangle.Location.X + _rectangle.Width, _rectangle.Location.Y)), //上右
                                            SystemColors.ControlText);
            // Each edge is converted from the parent's client coordinates to screen coordinates,
            // because DrawReversibleLine draws on the screen. The right and bottom edges sit at X
            // + Width and Y + Height, one past the last point Contains accepts.
            ControlPaint.DrawReversibleLine(_parentControl.PointToScreen(_rectangle.Location),  //上左
                                            _parentControl.PointToScreen(new Point(_rectangle.Location.X, _rectangle.Location.Y + _rectangle.Height)), //下左
                                            SystemColors.ControlText);
            ControlPaint.DrawReversibleLine(_parentControl.PointToScreen(new Point(_rectangle.Location.X + _rectangle.Width, _rectangle.Location.Y)), //上右
                                             _parentControl.PointToScreen(new Point(_rectangle.Location.X + _rectangle.Width, _rectangle.Location.Y + _rectangle.Height)), //下右
                                             SystemColors.ControlText);
            ControlPaint.DrawReversibleLine(_parentControl.PointToScreen(new Point(_rectangle.Location.X, _rectangle.Location.Y + _rectangle.Height)), //下左
                                            _parentControl.PointToScreen(new Point(_rectangle.Location.X + _rectangle.Width, _rectangle.Location.Y + _rectangle.Height)), //下右
                                            SystemColors.ControlText);
        }

        #endregion

        #region fields

        /// <summary>
        /// Supplies the coordinate space for the rectangle; PaintRectangle converts through it, so
        /// the control must still exist when drawing.
        /// </summary>
        private Control _parentControl;
        private Rectangle _rectangle;

        #endregion
    }
}
