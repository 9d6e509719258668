/*
 * A paging bar built on a WinForms ToolStrip: it shows the record total, first/previous/next/last
 * buttons, an editable page number with a jump button, the page total, and export and print
 * buttons. The host calls DataBind with the rows per page and the record count. The bar works out
 * the page count, clamps the page shown in the box and enables or disables buttons to match. Every
 * navigation path (the four buttons, the jump button and the PageUp/PageDown callbacks) goes
 * through SetCurrentPage and then calls the PageChanged delegate, so the host can read an already
 * updated CurrentPage. Export and print clicks are only forwarded to their delegates when those
 * are set.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    /// <summary>
    /// 分页工具栏
    /// </summary>
    public class ToolStripPageSplit : System.Windows.Forms.ToolStrip
    {
        /// <summary>
        /// Kept at 1 or more by SetPerPageRows, and used as the divisor for the page count.
        /// </summary>
        private int _perPageRows = 1;
        /// <summary>
        /// Kept at 0 or more by SetRecordCount; 0 means one empty page and all navigation disabled.
        /// </summary>
        private int _recordCount = 0;
        /// <summary>
        /// Always 1 or more: SetPerPageRows stores either 1 or the rounded-up quotient of a
        /// positive record count.
        /// </summary>
        private int _pageCount = 1;
        /// <summary>
        /// One-based page number. After SetCurrentPage it lies between 0 and PageCount, because
        /// only negatives are raised to 0.
        /// </summary>
        private int _currentPage = 1;

        /// <summary>
        /// Called with no arguments after the current page has changed, whether by button, jump or
        /// hotkey callback. The handler should read CurrentPage and PerPageRows to load the
        /// matching rows.
        /// </summary>
        public PageChangedEvt PageChanged;
        public ExportExcelEvt ExportExcel;// 导出EXCEL的委托变量
        public PrintListEvt PrintList;// 打印数据的委托变量

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>创建分页工具栏</summary>
        public ToolStripPageSplit()
        {
            // Only creates the components container; the visible items are all built by InitUI.
            InitializeComponent();

            InitUI();
        }

        /// <summary>构造函数</summary>
        /// <param name="container">组件窗体</param>
        public ToolStripPageSplit( System.ComponentModel.IContainer container )
        {
            // Registering with the container lets the owning form's container dispose this toolbar
            // along with its other components.
            container.Add(this);            

            InitializeComponent();

            InitUI();
        }



        /// <summary>初始化用户界面</summary>
        private void InitUI()
        {
            // Every item is created here in code, and the toolbar itself (this) is the strip that
            // receives them.
            tsPageSplit = new System.Windows.Forms.ToolStrip();
            labRecordCount = new System.Windows.Forms.ToolStripLabel();
            labMsg = new System.Windows.Forms.ToolStripLabel();
            butFirstPage = new XLToolStripButton();
            butPreviousPage = new PageUpToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            butJumpToPage = new XLToolStripButton();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            labPageCout = new System.Windows.Forms.ToolStripLabel();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            butNextPage = new PageDownToolStripButton();
            butLastPage = new XLToolStripButton();
            toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            butExportExcel = new XLToolStripButton();

            butPrintData = new XLToolStripButton();
            // The print button starts hidden. PrintDataDisable hides it again, and no method in
            // this class shows it.
            butPrintData.Visible = false;

            // 
            // tsPageSplit
            // 
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // The array order is the left-to-right layout: record total, first, previous, page
            // box, jump, "/", page total, next, last, then export, print and the message label.
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labRecordCount,
            this.butFirstPage,
            this.butPreviousPage,
            this.toolStripSeparator2,
            this.tCurrentPage,
            this.butJumpToPage,
            this.toolStripLabel2,
            this.labPageCout,
            this.toolStripSeparator3,
            this.butNextPage,
            this.butLastPage,
            this.toolStripLabel4,
            this.toolStripSeparator4,
            this.butExportExcel,
            this.butPrintData,
            this.labMsg});
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "tsPageSplit";
            this.Size = new System.Drawing.Size(536, 27);
            this.TabIndex = 0;
            this.Text = "分页";
            // 
            // labRecordCount
            // 
            this.labRecordCount.Name = "labRecordCount";
            this.labRecordCount.Size = new System.Drawing.Size(89, 35);
            this.labRecordCount.Text = "             ";
            // 
            // labMsg
            // 
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(89, 35);
            this.labMsg.Text = "  ";
            // 
            // butFirstPage
            // 
            this.butFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butFirstPage.Image = global::VELRODEX.Core.Properties.Resources.DataContainer_MoveFirstHS;
            this.butFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butFirstPage.Name = "butFirstPage";
            this.butFirstPage.Size = new System.Drawing.Size(23, 24);
            this.butFirstPage.Text = "首页";
            this.butFirstPage.Click += new System.EventHandler(this.butMoveFirst_Click);
            // 
            // butPreviousPage
            // 
            this.butPreviousPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butPreviousPage.Image = global::VELRODEX.Core.Properties.Resources.DataContainer_MovePreviousHS;
            this.butPreviousPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPreviousPage.Name = "butPreviousPage";
            this.butPreviousPage.Size = new System.Drawing.Size(23, 24);
            this.butPreviousPage.Text = "上一页";
            this.butPreviousPage.Click += new System.EventHandler(this.butMovePrevious_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tCurrentPage
            // 
            this.tCurrentPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Five characters keep any all-digit entry within int range, so the Convert.ToInt32
            // calls in tCurrentPage_KeyUp cannot overflow on a digit string.
            this.tCurrentPage.MaxLength = 5;
            this.tCurrentPage.Name = "tCurrentPage";
            this.tCurrentPage.Size = new System.Drawing.Size(20, 27);
            // 框宽至少为所设的宽度(.NET 的 ToolStripTextBox 按所设宽度排；Mono 按文字量，框只剩 1 像素宽，页码看不见)
            this.tCurrentPage.TextBox.MinimumSize = new System.Drawing.Size(20, 0);
            this.tCurrentPage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCurrentPage_KeyUp);
            // The box starts at page 1 so that DataBind can parse it on the first bind.
            this.tCurrentPage.Text = FirstPage.ToString();
            // 
            // butJumpToPage
            // 
            this.butJumpToPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butJumpToPage.Image = global::VELRODEX.Core.Properties.Resources.DataContainer_NewRecordHS;
            this.butJumpToPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butJumpToPage.Name = "butJumpToPage";
            this.butJumpToPage.Size = new System.Drawing.Size(23, 24);
            this.butJumpToPage.Text = "跳转到指定页";
            this.butJumpToPage.Click += new System.EventHandler(this.butNewRecord_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(11, 24);
            this.toolStripLabel2.Text = "/";
            // 
            // labPageCout
            // 
            this.labPageCout.Name = "labPageCout";
            this.labPageCout.Size = new System.Drawing.Size(11, 24);
            this.labPageCout.Text = "1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // butNextPage
            // 
            this.butNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butNextPage.Image = global::VELRODEX.Core.Properties.Resources.DataContainer_MoveNextHS;
            this.butNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butNextPage.Name = "butNextPage";
            this.butNextPage.Size = new System.Drawing.Size(23, 24);
            this.butNextPage.Text = "下一页";
            this.butNextPage.Click += new System.EventHandler(this.butMoveNext_Click);
            // 
            // butLastPage
            // 
            this.butLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butLastPage.Image = global::VELRODEX.Core.Properties.Resources.DataContainer_MoveLastHS;
            this.butLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butLastPage.Name = "butLastPage";
            this.butLastPage.Size = new System.Drawing.Size(23, 24);
            this.butLastPage.Text = "尾页";
            this.butLastPage.Click += new System.EventHandler(this.butMoveLast_Click);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(29, 24);
            this.toolStripLabel4.Text = "    ";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // butExportExcel
            // 
            this.butExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportExcel.Image = global::VELRODEX.Core.Properties.Resources.EXCEL;
            this.butExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportExcel.Name = "butExportExcel";
            this.butExportExcel.Size = new System.Drawing.Size(23, 24);
            this.butExportExcel.Text = "导出 EXCEL";
            this.butExportExcel.Click += new System.EventHandler(this.butExportExcel_Click);
            // 
            // butPrintData
            // 
            this.butPrintData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butPrintData.Image = global::VELRODEX.Core.Properties.Resources.Print;
            this.butPrintData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPrintData.Name = "butPrintData";
            this.butPrintData.Size = new System.Drawing.Size(23, 24);
            this.butPrintData.Text = "打印";
            this.butPrintData.Click += new System.EventHandler(this.butPrintData_Click);

            // Until DataBind runs, navigation and the page box stay disabled, so PageChanged
            // cannot be raised before any counts exist.
            this.butFirstPage.Enabled = false;
            this.butLastPage.Enabled = false;
            this.butNextPage.Enabled = false;
            this.butPreviousPage.Enabled = false;
            butJumpToPage.Enabled = false;
            tCurrentPage.Enabled = false;


            // These two buttons hold PageUp/PageDown as callbacks; those methods check the page
            // bounds and the enabled state of the matching button themselves.
            butPreviousPage.PageUpEvt =  new ResponseHotkeyEvt( PageUp );
            butNextPage.PageDownEvt = new ResponseHotkeyEvt(PageDown);

        }

        /// <summary>第一页</summary>
        private int FirstPage
        {
            // Pages are numbered from 1; ReSetPage and the first-page button both use this value.
            get { return 1; }
        }

        /// <summary>获取提示信息</summary>
        public string GetMsg()
        {
            return this.labMsg.Text;
        }

        /// <summary>打印数据功能无效</summary>
        public void PrintDataDisable()
        {
            this.butPrintData.Visible = false;
        }


        /// <summary>DataGridView绑定</summary>
        /// <param name="perPageRows">单页行数</param>
        /// <param name="recordCount">总记录行数</param>
        public void DataBind(int perPageRows, int recordCount)
        {
            // Order matters: SetPerPageRows computes the page count from RecordCount, so the
            // record count must be stored first, and SetCurrentPage needs the new PageCount to
            // clamp against.
            SetRecordCount(recordCount);
            SetPerPageRows(perPageRows);

            int currentPage;
            // Rebinding keeps the page number in the box, which lets a refresh stay on the same
            // page. If the box does not hold an integer, the stored CurrentPage is used instead.
            if (!int.TryParse(tCurrentPage.Text, out currentPage))
            {
                currentPage = CurrentPage;
            }

            // Example: 45 records at 20 rows per page give 3 pages; if the box showed 5,
            // SetCurrentPage clamps it to 3 and the box is rewritten to "3".
            SetCurrentPage(currentPage);

            labRecordCount.Text = " " + this.RecordCount.ToString() + "条记录";
        }




        /// <summary>单页行数</summary>
        public int PerPageRows
        {
            get { return _perPageRows; }
        }


        /// <summary>设置单页行数</summary>
        private void SetPerPageRows(int value)
        {
            _perPageRows = value;

            // Zero or negative rows per page become 1, which also keeps the division below from
            // dividing by zero.
            if (_perPageRows <= 0)
            {
                _perPageRows = 1;
            }

            // With no records there is a single empty page, so PageCount and the "/ n" label are
            // set back to 1.
            if (RecordCount != 0)
            {
                int pageCount;
                // Integer division truncates; the remainder check below rounds up. Example: 45 /
                // 20 = 2, remainder 5, so there are 3 pages. 40 / 20 = 2 with no remainder, so
                // there are 2 pages.
                pageCount = System.Convert.ToInt32(RecordCount / PerPageRows);

                if ((RecordCount % PerPageRows) > 0)
                {
                    pageCount++;
                }

                SetPageCount(pageCount);
                labPageCout.Text = pageCount.ToString();

            }
            else
            {
                SetPageCount(1);
                labPageCout.Text = "1";
            }
        }

        /// <summary>记录行数(只读)</summary>
        public int RecordCount
        {
            get { return _recordCount; }
        }

        /// <summary>设置记录行数</summary>
        private void SetRecordCount(int value)
        {
            _recordCount = value;

            // A negative count is treated as no records.
            if (_recordCount < 0)
            {
                _recordCount = 0;
            }
        }


        /// <summary>总页数</summary>
        public int PageCount
        {
            get { return _pageCount; }
        }

        /// <summary>设置页数</summary>
        private void SetPageCount(int value)
        {
            // No range check here; SetPerPageRows only ever passes 1 or more.
            _pageCount = value;
        }


        /// <summary>当前页</summary>
        public int CurrentPage
        {
            get { return _currentPage; }
        }

        /// <summary>设置当前页</summary>
        private void SetCurrentPage(int value)
        {

            // Each call first resets to a baseline of everything enabled except the jump button,
            // then disables buttons below according to the new page. The jump button stays off
            // until tCurrentPage_KeyUp sees a different page typed.
            butFirstPage.Enabled = true;
            butLastPage.Enabled = true;
            butNextPage.Enabled = true;
            butPreviousPage.Enabled = true;
            butJumpToPage.Enabled = false;
            tCurrentPage.Enabled = true;


            _currentPage = value;

            // Only negative values are raised, so a page of 0 is kept as it is.
            if (_currentPage < 0)
            {
                _currentPage = 0;
            }

            if (CurrentPage > PageCount)
            {
                // Recursing with PageCount reruns the whole method with a valid value. When it
                // returns, _currentPage already equals PageCount, so the rest of this call repeats
                // the same settings.
                this.SetCurrentPage(PageCount);
            }

            // The box is rewritten with the clamped value, so an out-of-range page typed by the
            // user is replaced.
            tCurrentPage.Text = CurrentPage.ToString();

            // At page 1 (or 0) there is nothing before, so first and previous are disabled.
            if (CurrentPage <= 1)
            {
                butFirstPage.Enabled = false;
                butPreviousPage.Enabled = false;

                // With no records, every navigation button is disabled. The page box is disabled
                // by the PageCount check below, because PageCount is 1 in that case.
                if (RecordCount == 0)
                {
                    butFirstPage.Enabled = false ;

                    butLastPage.Enabled = false ;

                    butNextPage.Enabled = false;

                    butPreviousPage.Enabled = false;

                    butJumpToPage.Enabled = false;

                }

            }
            

            // On the last page, next and last are disabled. With a single page the box and jump
            // button are disabled too, since there is nowhere to go.
            if (CurrentPage == PageCount)
            {
                butNextPage.Enabled = false;
                butLastPage.Enabled = false;

                if (PageCount <= 1)
                {
                    butJumpToPage.Enabled = false;
                    tCurrentPage.Enabled = false;
                }
            }
        }

        #region EVENT

        /// <summary>输入数字事件</summary>
        private void tCurrentPage_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            ValidDataInfo validInfo;
            // The text is checked with DataManager.ValidText before any conversion, so
            // Convert.ToInt32 below only sees text that passed that check.
            validInfo = DataManager.ValidText(tCurrentPage.Text, TextType.NumberZ);

            if (validInfo.IsMatch)
            {
                // A number outside 1..PageCount is replaced by the current page. Example: with 3
                // pages, typing 7 puts "2" back if page 2 is shown.
                if ((Convert.ToInt32(tCurrentPage.Text) <= 0) || (Convert.ToInt32(tCurrentPage.Text) > PageCount))
                {
                    tCurrentPage.Text = CurrentPage.ToString();
                }

                // The jump button is enabled only when the box names a page other than the one
                // shown, so clicking it always moves somewhere.
                if (Convert.ToInt32(tCurrentPage.Text) != CurrentPage)
                {
                    this.butJumpToPage.Enabled = true;
                }
                else
                {
                    this.butJumpToPage.Enabled = false;
                }

            }
            else
            {
                // Text that fails validation, such as letters or an empty box after deleting, is
                // replaced by the current page number.
                tCurrentPage.Text = CurrentPage.ToString();
                return;
            }
        }

        /// <summary>第一页</summary>
        private void butMoveFirst_Click(object sender, System.EventArgs e)
        {
            // Like the other move handlers, this updates the page and buttons first, then raises
            // PageChanged so the host reads the new CurrentPage.
            this.SetCurrentPage(FirstPage);
            PageChanged();
        }

        /// <summary>最后页</summary>
        private void butMoveLast_Click(object sender, System.EventArgs e)
        {
            this.SetCurrentPage(PageCount);
            PageChanged();
        }

        /// <summary>下一页</summary>
        private void butMoveNext_Click(object sender, System.EventArgs e)
        {
            // The next button is disabled on the last page, and SetCurrentPage would clamp an
            // overshoot to PageCount anyway.
            this.SetCurrentPage(CurrentPage + 1);
            PageChanged();
        }

        /// <summary>上一页</summary>
        private void butMovePrevious_Click(object sender, System.EventArgs e)
        {
            // The previous button is disabled on page 1, so this is reached only from page 2 or
            // higher.
            this.SetCurrentPage(CurrentPage - 1);
            PageChanged();
        }


        protected void PageUp()
        {
            // The hotkey path follows the same rule as the previous button: it does nothing on the
            // first page or while that button is disabled, for example before DataBind or with no
            // records.
            if (_currentPage <= 1 || !this.butPreviousPage.Enabled)
                return;

            this.SetCurrentPage(CurrentPage - 1);
            PageChanged();
        }

        protected void PageDown()
        {
            // Mirrors PageUp: it does nothing on the last page or while the next button is
            // disabled.
            if (_currentPage >= this.PageCount || !this.butNextPage.Enabled)
                return;

            this.SetCurrentPage(CurrentPage + 1);
            PageChanged();
        }

        /// <summary>跳转到指定页</summary>
        private void butNewRecord_Click(object sender, System.EventArgs e)
        {
            // Text that is not a number puts the box back to the current page; SetCurrentPage
            // clamps a number against PageCount.
            int page;
            if (!int.TryParse(this.tCurrentPage.Text, out page))
            {
                this.tCurrentPage.Text = CurrentPage.ToString();
                this.butJumpToPage.Enabled = false;
                return;
            }
            // PageChanged is raised after the jump even when the typed page was clamped to
            // PageCount.
            this.SetCurrentPage(page);
            PageChanged();
        }

        private void butExportExcel_Click(object sender, System.EventArgs e)
        {
            // Export and print are optional: with no delegate set, the click does nothing.
            if (ExportExcel != null)
            {
                ExportExcel();
            }
        }

        /// <summary>打印数据</summary>
        private void butPrintData_Click(object sender, System.EventArgs e)
        {
            if (PrintList != null)
            {
                PrintList();
            }
        }

        #endregion EVENT

        #region METHOD

        /// <summary>重新设置分页信息</summary>
        public void ReSetPage()
        {
            // Returns to page 1 and updates the box and buttons without raising PageChanged.
            // Record and page counts stay as they were.
            SetCurrentPage(FirstPage);
        }

        /// <summary>显示EXCEL按钮</summary>
        public void ShowExportExcelButton(bool bShow)
        {
            // Only toggles visibility; the click still does nothing unless ExportExcel is set.
            butExportExcel.Visible = bShow;
        }

        #endregion METHOD

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the toolbar's items are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.Windows.Forms.ToolStrip tsPageSplit;
        private System.Windows.Forms.ToolStripLabel labRecordCount;
        private XLToolStripButton butFirstPage;
        private PageUpToolStripButton butPreviousPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox tCurrentPage;
        private XLToolStripButton butJumpToPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel labPageCout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private PageDownToolStripButton butNextPage;
        private XLToolStripButton butLastPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private XLToolStripButton butExportExcel;
        private XLToolStripButton butPrintData;

        private System.Windows.Forms.ToolStripLabel labMsg;
        #endregion
    }
}
