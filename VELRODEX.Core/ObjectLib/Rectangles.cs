/*
 * Tracks a set of clickable areas drawn on one control and reacts to that control's mouse moves
 * and clicks. MouseMove finds the first area under the pointer, toggles the outline of the hovered
 * area through XLRectangle.PaintRectangle, and sets a hand cursor. MouseClick raises the click of
 * the first area hit. Both methods share _selectedRectangle, the area whose outline is currently
 * shown.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace VELRODEX.Core.ObjectLib
{
    /// <summary>
    /// 存储方格的类
    /// </summary>
    public class Rectangles
    {
        public Rectangles()
        {
            _rectangles = new List<XLRectangle>();
        }

        private List<XLRectangle> _rectangles;
        /// <summary>
        /// Holds the area whose outline is drawn, or null. Outlines are drawn reversibly, so
        /// painting the same area again erases it; this field must therefore stay in step with what
        /// is on screen.
        /// </summary>
        private XLRectangle _selectedRectangle;

        /// <summary>
        ///增加一个方格
        /// </summary>
        /// <param name="rectangle"></param>
        public void Add(XLRectangle rectangle)
        {
            _rectangles.Add(rectangle);
        }

        public void MouseMove(MouseEventArgs e)
        {
            // Areas are tested in the order they were added, and the loop stops at the first hit,
            // so among overlapping areas the earlier one wins.
            foreach (XLRectangle rect in _rectangles)
            {
                if (rect.Contains(e.Location))//如果点包括在控件中
                {
                    //如果点上的控件和的上次显示的和上次不同的时候
                    if (_selectedRectangle != rect)
                    {
                        // Moving straight from one area to another erases the old outline before
                        // drawing the new one.
                        if (_selectedRectangle!=null)
                        {
                            _selectedRectangle.PaintRectangle();
                        }
                        rect.PaintRectangle();
                        _selectedRectangle = rect;
                    }
                    Cursor.Current = Cursors.Hand;
                    break;
                }
                else
                {	//如果包括的矩形上次显示的指针
                    // Leaving the hovered area for empty space erases its outline and restores the
                    // default cursor.
                    if (rect == _selectedRectangle)
                    {
                        _selectedRectangle.PaintRectangle();
                        _selectedRectangle = null;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        public void MouseClick(MouseEventArgs e)
        {
            foreach (XLRectangle rect in _rectangles)
            {
                if (rect.Contains(e.Location))//如果点包括在控件中
                {
                    rect.Click();
                    // Hover tracking is cleared after a click without repainting, so the next move
                    // over an area draws its outline again.
                    _selectedRectangle = null;
                    break;
                }
            }
        }

    }
}
