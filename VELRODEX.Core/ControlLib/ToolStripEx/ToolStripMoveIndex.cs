/*
 * A vertical WinForms tool strip that builds its own buttons in code and turns each click into a
 * call on one of the public delegate fields declared in the designer part. Construction first runs
 * InitializeComponent, which only creates the component container, and then InitUI, which creates
 * the items, adds them to the strip in display order and wires their Click handlers. The move
 * buttons pass an IndexMoveDirection value through the single MoveDataIndex delegate. The other
 * buttons call their own parameterless delegates. A button whose delegate is still null does
 * nothing when clicked. The Show methods let the host hide or show buttons.
 */
using System;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    /// <summary>
    /// 移动行，导出Excel工具栏
    /// </summary>
    public partial class ToolStripMoveIndex : ToolStrip
    {
        /// <summary>
        /// Used when the strip is created without a container; the items exist only after InitUI
        /// returns.
        /// </summary>
        public ToolStripMoveIndex()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Registering with the container means that disposing the container also disposes this
        /// strip. A null container throws here, before any items are built.
        /// </summary>
        public ToolStripMoveIndex(System.ComponentModel.IContainer container)
        {
            // Add runs before InitializeComponent, so the strip is already in the container when
            // its own components container is created.
            container.Add(this);

            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Creates each item, places them on the strip and attaches handlers. It is called once per
        /// constructor; a second call would add a second set of items to Items.
        /// </summary>
        private void InitUI()
        {
            #region INIT CONTRLS
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            butMoveToTop = new XLToolStripButton();
            butMoveUp = new XLToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            butMoveDown = new XLToolStripButton();
            butMoveBottom = new XLToolStripButton();
            butSetDefault = new XLToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            butClearDefault = new XLToolStripButton();
            labSpec = new System.Windows.Forms.ToolStripLabel();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            butExportExcel = new XLToolStripButton();
            butPrint = new XLToolStripButton();
            #endregion

            // Print is hidden from the start, so a host must call ShowPrintButton(true) to offer
            // printing.
            butPrint.Visible = false;

            #region TOOl BAR SETTING
            // 
            // tsMoveIndex
            // 
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The order of this array is the order in which the items stack from top to bottom,
            // because the layout style below is vertical.
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 
                this.toolStripLabel1, 
                this.butMoveToTop, 
                this.butMoveUp, 
                this.toolStripSeparator1, 
                this.butMoveDown, 
                this.butMoveBottom, 
                this.toolStripSeparator2,
                this.butSetDefault,
                this.butClearDefault,
                this.toolStripSeparator4,
                this.butExportExcel,
                this.labSpec, 
                this.butPrint});//添加ToolStrip控件 
            // Items are stacked vertically, and items that do not fit in the strip's height are
            // moved to the overflow menu instead of being clipped.
            this.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "tsMoveIndex";
            this.Size = new System.Drawing.Size(32, 281);
            this.TabIndex = 0;
            this.Text = "调整默认排序";
            // Text on the strip itself is drawn rotated to read vertically, to match the vertical
            // layout.
            this.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(30, 71);
            // The label holds only spaces and serves as a 30 by 71 spacer, so the first button
            // starts lower on the strip.
            this.toolStripLabel1.Text = "           ";
            this.toolStripLabel1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // labSpec
            // 
            this.labSpec.Name = "labSpec";
            this.labSpec.Size = new System.Drawing.Size(89, 35);
            // A second blank label that puts a gap between the Excel button and the Print button.
            this.labSpec.Text = "  ";
            // 
            // butMoveToTop
            // 
            this.butMoveToTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            // Images come from the project resources. Magenta pixels are drawn as transparent, and
            // because DisplayStyle is Image the Text below is not painted on the button.
            this.butMoveToTop.Image = global::VELRODEX.Core.Properties.Resources.ToTop;
            this.butMoveToTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butMoveToTop.Name = "butMoveToTop";
            this.butMoveToTop.Size = new System.Drawing.Size(30, 20);
            this.butMoveToTop.Text = "移到最顶端";
            // 
            // butMoveUp
            // 
            this.butMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butMoveUp.Image = global::VELRODEX.Core.Properties.Resources.Up;
            this.butMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butMoveUp.Name = "butMoveUp";
            this.butMoveUp.Size = new System.Drawing.Size(30, 20);
            this.butMoveUp.Text = "上移一行";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // Separators are 30 wide and 6 high, so they span the width of the vertical strip.
            this.toolStripSeparator1.Size = new System.Drawing.Size(30, 6);
            // 
            // butMoveDown
            // 
            this.butMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butMoveDown.Image = global::VELRODEX.Core.Properties.Resources.Down;
            this.butMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butMoveDown.Name = "butMoveDown";
            this.butMoveDown.Size = new System.Drawing.Size(30, 20);
            this.butMoveDown.Text = "下移一行";
            // 
            // butMoveBottom
            // 
            this.butMoveBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butMoveBottom.Image = global::VELRODEX.Core.Properties.Resources.ToBottom;
            this.butMoveBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butMoveBottom.Name = "butMoveBottom";
            this.butMoveBottom.Size = new System.Drawing.Size(30, 20);
            this.butMoveBottom.Text = "移到最底端";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(30, 6);
            // 
            // butSetDefault
            // 
            this.butSetDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSetDefault.Image = global::VELRODEX.Core.Properties.Resources.Flag_redHS;
            this.butSetDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSetDefault.Name = "butSetDefault";
            this.butSetDefault.Size = new System.Drawing.Size(30, 20);
            this.butSetDefault.Text = "设为默认";
            // Set default, clear default, export and print are wired here as each item is
            // configured. The four move buttons are wired in the EVENT region at the end of this
            // method.
            this.butSetDefault.Click += new System.EventHandler(this.butSetDefault_Click);
            // 
            // butClearDefault
            // 
            this.butClearDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butClearDefault.Image = global::VELRODEX.Core.Properties.Resources.Flag_whiteHS;
            this.butClearDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butClearDefault.Name = "butSetDefault";
            this.butClearDefault.Size = new System.Drawing.Size(30, 20);
            this.butClearDefault.Text = "去除默认";
            // When the clear-default button is shown or hidden, the separator that follows it in
            // the stack is shown or hidden with it.
            this.butClearDefault.VisibleChanged += new System.EventHandler(this.butClearDefault_VisibleChanged);
            this.butClearDefault.Click += new System.EventHandler(this.butClearDefault_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // Unlike the other separators, this one is sized 6 wide by 27 high.
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // butExportExcel
            // 
            this.butExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportExcel.Image = global::VELRODEX.Core.Properties.Resources.EXCEL;
            this.butExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportExcel.Name = "butExportExcel";
            // The Excel and Print buttons are sized 23 by 24, not the 30 by 20 used by the move
            // and default buttons.
            this.butExportExcel.Size = new System.Drawing.Size(23, 24);
            this.butExportExcel.Text = "导出 EXCEL";
            this.butExportExcel.Click += new System.EventHandler(this.butExportExcel_Click);
            // 
            // butPrint
            // 
            this.butPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butPrint.Image = global::VELRODEX.Core.Properties.Resources.Print;
            this.butPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(23, 24);
            this.butPrint.Text = "打印";
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);

            #endregion

            #region EVENT
            // 
            // butMoveBottom Click
            // 
            this.butMoveBottom.Click += new System.EventHandler(this.butMoveBottom_Click);
            // 
            // butMoveDown Click
            // 
            this.butMoveDown.Click += new System.EventHandler(this.butMoveDown_Click);
            // 
            // butMoveToTop Click
            // 
            this.butMoveToTop.Click += new System.EventHandler(this.butMoveToTop_Click);
            // 
            // butMoveUp Click
            // 
            this.butMoveUp.Click += new System.EventHandler(this.butMoveUp_Click);
            #endregion
        }

        #region EVENT

        /// <summary>
        /// This handler and the ones below all follow the same pattern: check the delegate for
        /// null, then invoke it. Nothing is passed to the host except a direction for the move
        /// buttons.
        /// </summary>
        private void butPrint_Click(object sender, EventArgs e)
        {
            // A host that has not assigned PrintData gets no reaction from the button.
            if (PrintData != null)
                PrintData();
        }

        private void butExportExcel_Click(object sender, EventArgs e)
        {
            if (ExportExcel != null)
                ExportExcel();
        }

        private void butSetDefault_Click(object sender, EventArgs e)
        {
            if (SetDefault != null)
                SetDefault();
        }

        private void butClearDefault_Click(object sender, EventArgs e)
        {
            if (ClearDefault != null)
                ClearDefault();
        }

        /// <summary>
        /// Keeps separator4 in step with butClearDefault, so a hidden clear-default button does not
        /// leave a stray separator above the export button.
        /// </summary>
        private void butClearDefault_VisibleChanged(object sender, EventArgs e)
        {
            toolStripSeparator4.Visible = butClearDefault.Visible;
        }

        private void butMoveUp_Click(object sender, EventArgs e)
        {
            // The same MoveDataIndex delegate serves all four move buttons. The host tells them
            // apart only by the IndexMoveDirection value passed here: Up for this button, Down,
            // Top and Bottom for the next three.
            if (MoveDataIndex != null)
                MoveDataIndex(IndexMoveDirection.Up);
        }

        private void butMoveDown_Click(object sender, EventArgs e)
        {
            if (MoveDataIndex != null)
                MoveDataIndex(IndexMoveDirection.Down);
        }

        private void butMoveToTop_Click(object sender, EventArgs e)
        {
            if (MoveDataIndex != null)
                MoveDataIndex(IndexMoveDirection.Top);
        }

        private void butMoveBottom_Click(object sender, EventArgs e)
        {
            if (MoveDataIndex != null)
                MoveDataIndex(IndexMoveDirection.Bottom);
        }
        #endregion

        #region ACCESS
        /// <summary>
        /// 显示导出Excel按钮
        /// </summary>
        /// <param name="bShow"></param>
        public void ShowExportExcelButton(bool bShow)
        {
            // Hiding the button also removes its place in the vertical stack.
            butExportExcel.Visible = bShow;
        }

        public void ShowPrintButton(bool bShow)
        {
            // The only way to reveal the Print button, which InitUI hides.
            butPrint.Visible = bShow;
        }

        public void ShowDefaultModifyButton(bool bShow)
        {
            // Both default buttons are switched together. Setting butClearDefault raises its
            // VisibleChanged event, which also shows or hides separator4.
            butClearDefault.Visible = bShow;
            butSetDefault.Visible = bShow;
        }
        #endregion
    }
}
