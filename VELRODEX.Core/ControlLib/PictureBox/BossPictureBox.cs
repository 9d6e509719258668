/*
 * Extends PictureBox with its own size mode and mouse panning. Zoom mode leaves painting to the
 * base control. The other modes are drawn by OnPaint at _imageOffset, which the mouse handlers
 * move during a left-button drag. Under Mono, ImageLocation reads the file synchronously.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.PictureBox
{
    /// <summary>
    /// 图片框：按PictureSizeMode显示图片(适应大小、实际大小、两倍大小)，EnableDrag时可用鼠标拖动图片
    /// </summary>
    public class BossPictureBox : System.Windows.Forms.PictureBox
    {
        private PictureSizeMode _pictureSizeMode = PictureSizeMode.Zoom;
        private bool _enableDrag;
        /// <summary>
        /// 图片左上角相对控件的位置
        /// </summary>
        private Point _imageOffset = Point.Empty;
        /// <summary>
        /// 拖动开始时鼠标相对图片左上角的位置
        /// </summary>
        private Point _dragStart;
        private bool _dragging;

        public BossPictureBox()
            : base()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        private string _imageLocation;
        /// <summary>
        /// 图片文件路径。Mono在后台用同一个WebClient读图，上一张还没读完又设路径就抛出异常(图片窗口打开时接连设了三次)，
        /// 所以在Mono下同步读入；读不到时显示ErrorImage，如后台读取失败时
        /// </summary>
        public new string ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                // Type.GetType("Mono.Runtime") is non-null only under Mono; elsewhere, or for a
                // null or empty path, the base property does the loading.
                if (Type.GetType("Mono.Runtime") == null || string.IsNullOrEmpty(value))
                {
                    base.ImageLocation = value;
                    return;
                }
                try
                {
                    // The path is read as a local file, so a URL fails here. Any failure, such as
                    // a missing file or unreadable data, shows ErrorImage while the getter still
                    // returns the path. The MemoryStream is left open because GDI+ needs it for
                    // the Image's lifetime.
                    Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(value)));
                }
                catch (Exception)
                {
                    Image = ErrorImage;
                }
            }
        }

        /// <summary>
        /// 显示模式；更换模式后图片回到左上角
        /// </summary>
        public PictureSizeMode PictureSizeMode
        {
            get { return _pictureSizeMode; }
            set
            {
                _pictureSizeMode = value;
                _imageOffset = Point.Empty;
                // Only Zoom uses the base control's scaling; every other mode is drawn at its own
                // scale in OnPaint.
                SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否可用鼠标拖动图片(适应大小模式下图片不拖动)
        /// </summary>
        public bool EnableDrag
        {
            get { return _enableDrag; }
            set { _enableDrag = value; }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Image == null || _pictureSizeMode == PictureSizeMode.Zoom)
            {
                base.OnPaint(pe);
                return;
            }
            // Any non-Zoom mode other than DoubleSize draws at scale 1. A 100x80 image in
            // DoubleSize is drawn at 200x160 with its top-left at _imageOffset, which may be
            // negative after dragging.
            int times = _pictureSizeMode == PictureSizeMode.DoubleSize ? 2 : 1;
            pe.Graphics.DrawImage(Image, _imageOffset.X, _imageOffset.Y, Image.Width * times, Image.Height * times);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (_enableDrag && e.Button == MouseButtons.Left && _pictureSizeMode != PictureSizeMode.Zoom)
            {
                _dragging = true;
                _dragStart = new Point(e.X - _imageOffset.X, e.Y - _imageOffset.Y);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
            {
                // Keeps the grab point under the cursor: offset (10,20) and a press at (50,60)
                // give _dragStart (40,40), and moving to (70,90) makes the offset (30,50).
                _imageOffset = new Point(e.X - _dragStart.X, e.Y - _dragStart.Y);
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
        }
    }
}
