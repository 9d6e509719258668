/*
 * Toolbar for list screens that adds Refresh, Detail and Exit buttons, with separators between
 * them, after the items that ToolScriptOperation.InitUI creates. Both constructors create the
 * components container that Dispose releases. The container overload also adds the toolbar to the
 * given container, so the owner disposes it too.
 */
using System.ComponentModel;
using System.Windows.Forms;
using VELRODEX.Core.Properties;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    /// <summary>
    /// 比基本工具条集成更多功能的工具条,用于列表界面
    /// </summary>
    public class ToolStripForList : ToolScriptOperation
    {
        private RefreshToolStripButton butRefresh;
        private ToolStripSeparator tssRefresh;
        private DetailToolStripButton butDetail;
        private ToolStripSeparator tssDetail;
        private ExitToolStripButton butExit;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ToolStripForList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ToolStripForList(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }


        protected override void InitUI()
        {
            // Base items come first. AddRange appends, so the new items follow them as Refresh,
            // separator, Detail, separator, Exit.
            base.InitUI();

            this.butRefresh = new RefreshToolStripButton();
            this.tssRefresh = new ToolStripSeparator();
            this.butDetail = new DetailToolStripButton();
            this.tssDetail = new ToolStripSeparator();
            this.butExit = new ExitToolStripButton();
            this.Items.AddRange(new ToolStripItem[] {
                this.butRefresh,
                this.tssRefresh,
                this.butDetail,
                this.tssDetail,
                this.butExit});

            // 
            // butRefresh
            // 
            this.butRefresh.Image = Resources.refresh;
            // Magenta pixels in each image are drawn transparent.
            this.butRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefresh.Name = "butRefresh";
            // Each button is 45 by 42 with its image above its text; each separator is 6 by 45.
            this.butRefresh.Size = new System.Drawing.Size(45, 42);
            this.butRefresh.Text = "刷  新";
            this.butRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tssRefresh
            // 
            this.tssRefresh.Name = "tssRefresh";
            this.tssRefresh.Size = new System.Drawing.Size(6, 45);
            // 
            // butDetail
            // 
            this.butDetail.Image = Resources.deail;
            this.butDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDetail.Name = "butDetail";
            this.butDetail.Size = new System.Drawing.Size(45, 42);
            this.butDetail.Text = "明  细";
            this.butDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tssDetail
            // 
            this.tssDetail.Name = "tssDetail";
            this.tssDetail.Size = new System.Drawing.Size(6, 45);
            // 
            // butExit
            // 
            this.butExit.Image = Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(45, 42);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = TextImageRelation.ImageAboveText;
        }

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both constructors create components, so it is released here along with the
                // toolbar.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Both constructors call this, so every instance has a components container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
