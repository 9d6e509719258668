/*
 * Gives each image name used by the forms, such as the tool-strip icons in InitAccountList, a
 * Bitmap built on demand. Every property calls Blank, so each read allocates a new 16 by 16 bitmap
 * rather than returning a shared one. Two reads of the same name therefore yield different
 * objects, and the caller that takes one owns it.
 */
using System.Drawing;

namespace DRADELIN.Properties
{
    /// <summary>
    /// 程序用到的图片资源。Resources.resx 不在源码中，每个名称给出一张空白占位图。
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// All images share this size, whatever the name suggests; app_48 and cross_48, for
        /// example, are also 16 by 16, and tool strips with an ImageScalingSize of 24 by 24 scale
        /// them up.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Reading a property repeatedly, for example in a loop or a paint handler, creates that
        /// many bitmaps, and each one holds GDI+ resources until it is disposed.
        /// </summary>
        internal static Bitmap AddAct { get { return Blank(); } }
        internal static Bitmap AddObject { get { return Blank(); } }
        internal static Bitmap app_48 { get { return Blank(); } }
        internal static Bitmap attachment { get { return Blank(); } }
        internal static Bitmap BarCodeHS { get { return Blank(); } }
        internal static Bitmap ckmap { get { return Blank(); } }
        internal static Bitmap Coins { get { return Blank(); } }
        internal static Bitmap cross_48 { get { return Blank(); } }
        internal static Bitmap deail { get { return Blank(); } }
        internal static Bitmap DetailData { get { return Blank(); } }
        internal static Bitmap Edit { get { return Blank(); } }
        internal static Bitmap EXCEL { get { return Blank(); } }
        internal static Bitmap ExcelInport { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
        internal static Bitmap inetcpl { get { return Blank(); } }
        internal static Bitmap InStock { get { return Blank(); } }
        internal static Bitmap iSet { get { return Blank(); } }
        internal static Bitmap jhmap { get { return Blank(); } }
        internal static Bitmap kmultiple { get { return Blank(); } }
        internal static Bitmap loudspeaker { get { return Blank(); } }
        internal static Bitmap MinusAct { get { return Blank(); } }
        internal static Bitmap Money { get { return Blank(); } }
        internal static Bitmap ok { get { return Blank(); } }
        internal static Bitmap outStock { get { return Blank(); } }
        internal static Bitmap outStock2 { get { return Blank(); } }
        internal static Bitmap print { get { return Blank(); } }
        internal static Bitmap refresh { get { return Blank(); } }
        internal static Bitmap resetpwd { get { return Blank(); } }
        internal static Bitmap return_back { get { return Blank(); } }
        internal static Bitmap ReturnGoods { get { return Blank(); } }
        internal static Bitmap smallset { get { return Blank(); } }
        internal static Bitmap tit { get { return Blank(); } }
        internal static Bitmap topn { get { return Blank(); } }
        internal static Bitmap userOperation { get { return Blank(); } }
        internal static Bitmap xsmap { get { return Blank(); } }
    }
}
