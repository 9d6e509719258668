/*
 * Gives the control library its named bitmaps through static properties that all call Blank. Each
 * get builds a new 16x16 bitmap, so two reads of one property return different objects and nothing
 * is cached. Each result is a separate GDI+ object that the caller holds and may dispose without
 * affecting the others.
 */
using System.Drawing;

namespace VELRODEX.Core.Properties
{
    /// <summary>
    /// 控件库用到的图片资源。Resources.resx 不在源码中，每个名称给出一张空白占位图。
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            // new Bitmap(width, height) uses 32bpp ARGB with every pixel zero, so the image is
            // fully transparent.
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Reading closeForm in a loop or paint handler allocates a fresh bitmap on every call.
        /// </summary>
        internal static Bitmap closeForm { get { return Blank(); } }
        internal static Bitmap CopyHS { get { return Blank(); } }
        internal static Bitmap DataContainer_MoveFirstHS { get { return Blank(); } }
        internal static Bitmap DataContainer_MoveLastHS { get { return Blank(); } }
        internal static Bitmap DataContainer_MoveNextHS { get { return Blank(); } }
        internal static Bitmap DataContainer_MovePreviousHS { get { return Blank(); } }
        internal static Bitmap DataContainer_NewRecordHS { get { return Blank(); } }
        internal static Bitmap deail { get { return Blank(); } }
        internal static Bitmap DialogID { get { return Blank(); } }
        internal static Bitmap Down { get { return Blank(); } }
        internal static Bitmap EditTableHS { get { return Blank(); } }
        internal static Bitmap Error { get { return Blank(); } }
        internal static Bitmap EXCEL { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
        internal static Bitmap Flag_redHS { get { return Blank(); } }
        internal static Bitmap Flag_whiteHS { get { return Blank(); } }
        internal static Bitmap Information { get { return Blank(); } }
        internal static Bitmap OpenFind { get { return Blank(); } }
        internal static Bitmap Print { get { return Blank(); } }
        internal static Bitmap QuestionMark { get { return Blank(); } }
        internal static Bitmap refresh { get { return Blank(); } }
        internal static Bitmap Success { get { return Blank(); } }
        internal static Bitmap ToBottom { get { return Blank(); } }
        internal static Bitmap ToTop { get { return Blank(); } }
        internal static Bitmap Up { get { return Blank(); } }
        internal static Bitmap Warning2 { get { return Blank(); } }
    }
}
