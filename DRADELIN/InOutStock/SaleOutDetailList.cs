/*
 * Lists sale-out detail rows from the 销售出库明细表 table in a paged, read-only grid, filtered by a
 * sale-out query control and a goods query control. Each constructor builds the designer controls
 * and then runs InitUI, which hands the grid a SelectDataSQL whose GetWhere callback is this
 * form's GetWhere. On Load the grid binds, and that callback joins the two controls' fragments
 * into its where clause. Clicking a link column opens the outbound note, member, sale order or
 * goods, using the ID held in a hidden column of that row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using DRADELIN.QueryLib;
using DRADELIN.QueryLib.UI;

namespace DRADELIN.InOutStock
{
    /// <summary>
    ///销售出库明细表-窗体
    /// </summary>
    public class SaleOutDetailList : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        #region 构造函数
        /// <summary>
        /// Used when the form is opened on its own; the goods filter is filled by its DataBind
        /// call, which runs after InitUI has configured the grid.
        /// </summary>
        public SaleOutDetailList()
        {
            InitializeComponent();
            // InitUI touches the controls that InitializeComponent creates, so it must run second.
            InitUI();

            goodsInfoForQuery.DataBind();
        }
        /// <summary>
        /// 窗体说明：本窗体会与商品详情窗体进行联动，这是本构造函数，与商品详情窗体联动调用
        /// </summary>
        public SaleOutDetailList(Q_Goods q_Goods)
        {
            InitializeComponent();
            InitUI();
            // Passes the caller's Q_Goods to the goods filter in place of the DataBind call the
            // other constructor makes. The first bind on Load then uses whatever where fragment
            // that control builds from it.
            goodsInfoForQuery.ShowData(q_Goods);
        }
        #endregion
        #region 初始化界面控件等
        protected override void InitUI()
        {
            this.closeQueryPanel1.QueryPanel = panelTop;
            this.butReset.ResetPanel = this.panelQuery;
            //生成列
            this.dgvList.AutoGenerateColumns = false;
            // These flags override the designer's IsSystemColumn = false. The ID columns flagged
            // here are also hidden, and the click handler reads them.
            this.cGoodsName.IsSystemColumn = true;//物品
            this.cID.IsSystemColumn = true;
            this.cInOutStockID.IsSystemColumn = true;
            this.cGoodsID.IsSystemColumn = true;
            this.cSaleOrderID.IsSystemColumn = true;
            this.cMemberID.IsSystemColumn = true;
            this.dgvList.HaveGoodsColumn = true;
            // The designer leaves UniqueColumn as null; the row ID column is assigned here.
            this.dgvList.UniqueColumn = this.cID;
            // Only these four numeric columns are flagged. cGoodsProfit, though numeric, is not.
            this.cSaleMoneyAmount.IsAmountValue = true;
            this.cQuantity.IsAmountValue = true;
            this.cOutStockPriceCount.IsAmountValue = true;
            this.cSaleQuantity.IsAmountValue = true;
            this.dgvList.PageChanger = tsPageSplit;
            // Every load and page change runs through this SQL object, so the where clause is
            // rebuilt from the current filter values each time.
            this.dgvList.SelectDataSQL = new SelectDataSQL(DBTables.销售出库明细表);
            this.dgvList.SelectDataSQL.GetWhere = new GetWhereEvt(GetWhere);
            // Newest outbound date comes first; rows with the same date fall back to note number,
            // descending.
            this.dgvList.SelectDataSQL.OrderBy = "ActDate desc,FNo desc";
            // Replaces the designer's empty export name with the title label text "销售出库明细表".
            this.dgvList.ExportExcelName = labtitle.Text;
            this.saleOutForQuery.DataBind();
        }
        #endregion
        #region 窗体加载
        private void SaleOutDetailList_Load(object sender, EventArgs e)
        {
            // The first data load happens here, not in the constructor, so it sees the filter
            // state either constructor set up.
            this.DgvListDataBind();

            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }
        #endregion
        #region 拼装执行查询语句的Where
        protected override string GetWhere()
        {
            // The goods fragment is appended directly after the sale-out fragment with no
            // separator added here, so each fragment is used exactly as its control returns it.
            String where = saleOutForQuery.GetWhere();
            where += goodsInfoForQuery.GetGoodsWhere();
            return where;
        }
        protected override void DgvListDataBind()
        {
            this.dgvList.DataBind();
        }
        #endregion
        #region 打开明细
        /// <summary>
        /// 打开明细
        /// </summary>
        public override void OpenDetailWindow()
        {
            // A result of -1 means no row is selected; in that case nothing opens.
            if (this.dgvList.GetSelectedRowIndex() > -1)
            {
                // The outbound note ID is read from the hidden cInOutStockID column of the current
                // row. Convert.ToInt32 gives 0 for a null value and throws for DBNull.
                Int32 inoutstockid = Convert.ToInt32(this.dgvList.Rows[this.dgvList.CurrentRow.Index].Cells[this.cInOutStockID.Name].Value);
                GlobalData.MainForm.OpenWindow(new SaleOutInfo(inoutstockid));
            }
        }
        #endregion
        #region 单元格点击事件
        /// <summary>
        /// A RowIndex of -1 is the header row, so header clicks are ignored. The clicked column
        /// picks the target: the note number opens the detail window, and each other link column
        /// opens a dialog for the ID in its matching hidden column of the clicked row.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && this.dgvList.GetSelectedRowIndex() > -1)
            {
                if (e.ColumnIndex == this.cNo.Index)
                {
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cMemberNo.Index)
                {
                    OpenDialog.MemberDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cMemberID.Name].Value));
                }
                else if (e.ColumnIndex == this.cSaleOrderNo.Index)
                {
                    OpenDialog.SaleOrderDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cSaleOrderID.Name].Value));
                }
                else if (e.ColumnIndex == this.cGoodsNo.Index)
                {
                    OpenDialog.GoodsDlg(Convert.ToInt32(this.dgvList.Rows[e.RowIndex].Cells[this.cGoodsID.Name].Value));
                }


            }
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the designer components created with it, such as the
            // tool strips, combo box and reset button.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tsPageSplit = new VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelQuery = new System.Windows.Forms.Panel();
            this.goodsInfoForQuery = new DRADELIN.QueryLib.UI.QGoods();
            this.cbLock = new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo(this.components);
            this.saleOutForQuery = new DRADELIN.QueryLib.UI.QSaleOut();
            this.panel3 = new System.Windows.Forms.Panel();
            this.butReset = new VELRODEX.Core.ControlLib.ButtonEx.ResetButton(this.components);
            this.butQuery = new VELRODEX.Core.ControlLib.ButtonEx.QueryButton();
            this.closeQueryPanel1 = new VELRODEX.Core.ControlLib.SeparateQueryPanel();
            this.pantitle = new System.Windows.Forms.Panel();
            this.labtitle = new System.Windows.Forms.Label();
            this.cNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cSaleOrderNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cMemberNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cMemberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cStockName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQualityName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleMoneyAmount = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cOutStockPriceCount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsProfit = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleGoodsTypeName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActPsnName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cActDate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cAddDate = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cInOutStockID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMemberID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOrderID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelContainer.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelQuery.SuspendLayout();
            this.goodsInfoForQuery.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pantitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(993, 45);
            this.panel1.TabIndex = 1;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(993, 45);
            this.toptoolStrip.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelContainer);
            this.panel2.Controls.Add(this.panelTop);
            this.panel2.Controls.Add(this.closeQueryPanel1);
            this.panel2.Controls.Add(this.pantitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(993, 531);
            this.panel2.TabIndex = 2;
            // 
            // panelContainer
            // 
            this.panelContainer.Controls.Add(this.panel5);
            this.panelContainer.Controls.Add(this.panel4);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 231);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(993, 300);
            this.panelContainer.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(993, 268);
            this.panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNo,
            this.cSaleOrderNo,
            this.cMemberNo,
            this.cMemberName,
            this.cStockName,
            this.cGoodsNo,
            this.cGoodsName,
            this.cBrandName,
            this.cSerialNumberName,
            this.cBarcode,
            this.cGoodsType,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cOriginName,
            this.cMaterials,
            this.cVersion,
            this.cSaleQuantity,
            this.cQuantity,
            this.cUnitName,
            this.cQualityName,
            this.cSaleMoneyAmount,
            this.cOutStockPriceCount,
            this.cGoodsProfit,
            this.cSaleGoodsTypeName,
            this.cActPsnName,
            this.cActDate,
            this.cAddDate,
            this.cID,
            this.cInOutStockID,
            this.cMemberID,
            this.cSaleOrderID,
            this.cGoodsID});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(993, 268);
            this.dgvList.TabIndex = 1;
            this.dgvList.UniqueColumn = null;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tsPageSplit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 268);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(993, 32);
            this.panel4.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            this.tsPageSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsPageSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsPageSplit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPageSplit.Location = new System.Drawing.Point(0, 0);
            this.tsPageSplit.Name = "tsPageSplit";
            this.tsPageSplit.Size = new System.Drawing.Size(993, 32);
            this.tsPageSplit.TabIndex = 0;
            this.tsPageSplit.Text = "分页";
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelQuery);
            this.panelTop.Controls.Add(this.panel3);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 41);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(993, 190);
            this.panelTop.TabIndex = 8;
            // 
            // panelQuery
            // 
            this.panelQuery.Controls.Add(this.goodsInfoForQuery);
            this.panelQuery.Controls.Add(this.saleOutForQuery);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "panelQuery";
            this.panelQuery.Size = new System.Drawing.Size(879, 188);
            this.panelQuery.TabIndex = 0;
            // 
            // goodsInfoForQuery
            // 
            this.goodsInfoForQuery.Controls.Add(this.cbLock);
            this.goodsInfoForQuery.Location = new System.Drawing.Point(15, 57);
            this.goodsInfoForQuery.Name = "goodsInfoForQuery";
            this.goodsInfoForQuery.Size = new System.Drawing.Size(842, 130);
            this.goodsInfoForQuery.TabIndex = 2;
            // 
            // cbLock
            // 
            this.cbLock.AllowNull = true;
            this.cbLock.BackColor = System.Drawing.Color.White;
            this.cbLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLock.FormattingEnabled = true;
            this.cbLock.Location = new System.Drawing.Point(718, 54);
            this.cbLock.Name = "cbLock";
            this.cbLock.Size = new System.Drawing.Size(87, 20);
            this.cbLock.TabIndex = 31;
            // 
            // saleOutForQuery
            // 
            this.saleOutForQuery.Location = new System.Drawing.Point(4, 6);
            this.saleOutForQuery.Name = "saleOutForQuery";
            this.saleOutForQuery.Size = new System.Drawing.Size(888, 54);
            this.saleOutForQuery.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.butReset);
            this.panel3.Controls.Add(this.butQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(879, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(112, 188);
            this.panel3.TabIndex = 1;
            // 
            // butReset
            // 
            this.butReset.Location = new System.Drawing.Point(19, 109);
            this.butReset.Name = "butReset";
            this.butReset.Size = new System.Drawing.Size(75, 23);
            this.butReset.TabIndex = 3;
            this.butReset.Text = "重  置";
            this.butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(19, 57);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 2;
            this.butQuery.Text = "查  询";
            this.butQuery.UseVisualStyleBackColor = true;
            // 
            // closeQueryPanel1
            // 
            this.closeQueryPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.closeQueryPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeQueryPanel1.Location = new System.Drawing.Point(0, 30);
            this.closeQueryPanel1.Name = "closeQueryPanel1";
            this.closeQueryPanel1.ShowQueryPanel = true;
            this.closeQueryPanel1.Size = new System.Drawing.Size(993, 11);
            this.closeQueryPanel1.TabIndex = 1;
            // 
            // pantitle
            // 
            this.pantitle.Controls.Add(this.labtitle);
            this.pantitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pantitle.Location = new System.Drawing.Point(0, 0);
            this.pantitle.Margin = new System.Windows.Forms.Padding(0);
            this.pantitle.Name = "pantitle";
            this.pantitle.Size = new System.Drawing.Size(993, 30);
            this.pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            this.labtitle.AutoSize = true;
            this.labtitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labtitle.Location = new System.Drawing.Point(12, 3);
            this.labtitle.Name = "labtitle";
            this.labtitle.Size = new System.Drawing.Size(185, 24);
            this.labtitle.TabIndex = 0;
            this.labtitle.Text = "销售出库明细表";
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.cNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.cNo.FillWeight = 90F;
            this.cNo.Frozen = true;
            this.cNo.HeaderText = "出库单号";
            this.cNo.InitTag = "-100";
            this.cNo.InitValue = "";
            this.cNo.IsSystemColumn = false;
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cSaleOrderNo
            // 
            this.cSaleOrderNo.DataPropertyName = "SaleOrderNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cSaleOrderNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cSaleOrderNo.FillWeight = 90F;
            this.cSaleOrderNo.Frozen = true;
            this.cSaleOrderNo.HeaderText = "销售单号";
            this.cSaleOrderNo.InitTag = "-100";
            this.cSaleOrderNo.InitValue = "";
            this.cSaleOrderNo.IsSystemColumn = false;
            this.cSaleOrderNo.Name = "cSaleOrderNo";
            this.cSaleOrderNo.ReadOnly = true;
            this.cSaleOrderNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cMemberNo
            // 
            this.cMemberNo.DataPropertyName = "MemberNo";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cMemberNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cMemberNo.Frozen = true;
            this.cMemberNo.HeaderText = "会员号";
            this.cMemberNo.InitTag = "-100";
            this.cMemberNo.InitValue = "";
            this.cMemberNo.IsSystemColumn = false;
            this.cMemberNo.Name = "cMemberNo";
            this.cMemberNo.ReadOnly = true;
            this.cMemberNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cMemberNo.Width = 90;
            // 
            // cMemberName
            // 
            this.cMemberName.AllowNull = true;
            this.cMemberName.DataPropertyName = "MemberName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cMemberName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cMemberName.HeaderText = "会员名";
            this.cMemberName.InitTag = null;
            this.cMemberName.InitValue = null;
            this.cMemberName.IsSystemColumn = false;
            this.cMemberName.MaxInputLength = 255;
            this.cMemberName.Name = "cMemberName";
            this.cMemberName.ReadOnly = true;
            this.cMemberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMemberName.TextType = VELRODEX.Core.TextType.文本;
            // 
            // cStockName
            // 
            this.cStockName.AllowNull = true;
            this.cStockName.DataPropertyName = "StockName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cStockName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cStockName.HeaderText = "仓库";
            this.cStockName.InitTag = null;
            this.cStockName.InitValue = null;
            this.cStockName.IsSystemColumn = false;
            this.cStockName.MaxInputLength = 255;
            this.cStockName.Name = "cStockName";
            this.cStockName.ReadOnly = true;
            this.cStockName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cStockName.TextType = VELRODEX.Core.TextType.文本;
            this.cStockName.Width = 120;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle8;
            this.cGoodsNo.FillWeight = 90F;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsName.FillWeight = 120F;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.文本;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle10;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.文本;
            this.cBrandName.Width = 80;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle11;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.文本;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle12;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.文本;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle13;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = VELRODEX.Core.TextType.文本;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle14;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.文本;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle15;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.文本;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle16;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.文本;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle17;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.文本;
            this.cColorName.Width = 60;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle18;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.文本;
            this.cOriginName.Width = 56;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle19;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.文本;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle20;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.文本;
            this.cVersion.Width = 60;
            // 
            // cSaleQuantity
            // 
            this.cSaleQuantity.AllowNull = true;
            this.cSaleQuantity.DataPropertyName = "SaleQuantity";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.Format = "f";
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cSaleQuantity.DefaultCellStyle = dataGridViewCellStyle21;
            this.cSaleQuantity.HeaderText = "销售数";
            this.cSaleQuantity.InitTag = null;
            this.cSaleQuantity.InitValue = null;
            this.cSaleQuantity.IsSystemColumn = false;
            this.cSaleQuantity.MaxInputLength = 255;
            this.cSaleQuantity.Name = "cSaleQuantity";
            this.cSaleQuantity.ReadOnly = true;
            this.cSaleQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleQuantity.TextType = VELRODEX.Core.TextType.数量;
            this.cSaleQuantity.Width = 50;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = true;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.Format = "f";
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle22;
            this.cQuantity.HeaderText = "出库数";
            this.cQuantity.InitTag = null;
            this.cQuantity.InitValue = null;
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.ReadOnly = true;
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.数量;
            this.cQuantity.Width = 50;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle23;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.文本;
            this.cUnitName.Width = 50;
            // 
            // cQualityName
            // 
            this.cQualityName.AllowNull = true;
            this.cQualityName.DataPropertyName = "QualityName";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.cQualityName.DefaultCellStyle = dataGridViewCellStyle24;
            this.cQualityName.HeaderText = "质量";
            this.cQualityName.InitTag = null;
            this.cQualityName.InitValue = null;
            this.cQualityName.IsSystemColumn = false;
            this.cQualityName.MaxInputLength = 255;
            this.cQualityName.Name = "cQualityName";
            this.cQualityName.ReadOnly = true;
            this.cQualityName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQualityName.TextType = VELRODEX.Core.TextType.文本;
            // 
            // cSaleMoneyAmount
            // 
            this.cSaleMoneyAmount.AllowNull = true;
            this.cSaleMoneyAmount.DataPropertyName = "SaleMoneyAmount";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Format = "f";
            this.cSaleMoneyAmount.DefaultCellStyle = dataGridViewCellStyle25;
            this.cSaleMoneyAmount.HeaderText = "售出总额";
            this.cSaleMoneyAmount.InitTag = "-100";
            this.cSaleMoneyAmount.InitValue = "";
            this.cSaleMoneyAmount.IsSystemColumn = false;
            this.cSaleMoneyAmount.MaxInputLength = 255;
            this.cSaleMoneyAmount.Name = "cSaleMoneyAmount";
            this.cSaleMoneyAmount.ReadOnly = true;
            this.cSaleMoneyAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleMoneyAmount.TextType = VELRODEX.Core.TextType.金额5位小数;
            this.cSaleMoneyAmount.Width = 80;
            // 
            // cOutStockPriceCount
            // 
            this.cOutStockPriceCount.AllowNull = true;
            this.cOutStockPriceCount.DataPropertyName = "PriceCount";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.Format = "f";
            this.cOutStockPriceCount.DefaultCellStyle = dataGridViewCellStyle26;
            this.cOutStockPriceCount.HeaderText = "出库金额";
            this.cOutStockPriceCount.InitTag = null;
            this.cOutStockPriceCount.InitValue = null;
            this.cOutStockPriceCount.IsSystemColumn = false;
            this.cOutStockPriceCount.MaxInputLength = 255;
            this.cOutStockPriceCount.Name = "cOutStockPriceCount";
            this.cOutStockPriceCount.ReadOnly = true;
            this.cOutStockPriceCount.TextType = VELRODEX.Core.TextType.金额4位小数;
            this.cOutStockPriceCount.Width = 80;
            // 
            // cGoodsProfit
            // 
            this.cGoodsProfit.AllowNull = true;
            this.cGoodsProfit.DataPropertyName = "GoodsProfit";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.Format = "f";
            this.cGoodsProfit.DefaultCellStyle = dataGridViewCellStyle27;
            this.cGoodsProfit.HeaderText = "利润";
            this.cGoodsProfit.InitTag = null;
            this.cGoodsProfit.InitValue = null;
            this.cGoodsProfit.IsSystemColumn = false;
            this.cGoodsProfit.MaxInputLength = 255;
            this.cGoodsProfit.Name = "cGoodsProfit";
            this.cGoodsProfit.ReadOnly = true;
            this.cGoodsProfit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsProfit.TextType = VELRODEX.Core.TextType.金额4位小数;
            this.cGoodsProfit.Width = 80;
            // 
            // cSaleGoodsTypeName
            // 
            this.cSaleGoodsTypeName.AllowNull = true;
            this.cSaleGoodsTypeName.DataPropertyName = "SaleGoodsTypeText";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            this.cSaleGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle28;
            this.cSaleGoodsTypeName.HeaderText = "销售物品类型";
            this.cSaleGoodsTypeName.InitTag = null;
            this.cSaleGoodsTypeName.InitValue = null;
            this.cSaleGoodsTypeName.IsSystemColumn = false;
            this.cSaleGoodsTypeName.MaxInputLength = 255;
            this.cSaleGoodsTypeName.Name = "cSaleGoodsTypeName";
            this.cSaleGoodsTypeName.ReadOnly = true;
            this.cSaleGoodsTypeName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleGoodsTypeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleGoodsTypeName.TextType = VELRODEX.Core.TextType.文本;
            // 
            // cActPsnName
            // 
            this.cActPsnName.AllowNull = true;
            this.cActPsnName.DataPropertyName = "ActPsnName";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cActPsnName.DefaultCellStyle = dataGridViewCellStyle29;
            this.cActPsnName.HeaderText = "出库人";
            this.cActPsnName.InitTag = null;
            this.cActPsnName.InitValue = null;
            this.cActPsnName.IsSystemColumn = false;
            this.cActPsnName.MaxInputLength = 255;
            this.cActPsnName.Name = "cActPsnName";
            this.cActPsnName.ReadOnly = true;
            this.cActPsnName.TextType = VELRODEX.Core.TextType.文本;
            this.cActPsnName.Width = 140;
            // 
            // cActDate
            // 
            this.cActDate.AllowNull = true;
            this.cActDate.DataPropertyName = "ActDate";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle30.Format = "d";
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cActDate.DefaultCellStyle = dataGridViewCellStyle30;
            this.cActDate.HeaderText = "出库日期";
            this.cActDate.InitTag = null;
            this.cActDate.InitValue = null;
            this.cActDate.IsSystemColumn = false;
            this.cActDate.MaxInputLength = 255;
            this.cActDate.Name = "cActDate";
            this.cActDate.ReadOnly = true;
            this.cActDate.TextType = VELRODEX.Core.TextType.日期;
            // 
            // cAddDate
            // 
            this.cAddDate.AllowNull = true;
            this.cAddDate.DataPropertyName = "AddTime";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.Format = "d";
            this.cAddDate.DefaultCellStyle = dataGridViewCellStyle31;
            this.cAddDate.HeaderText = "添加日期";
            this.cAddDate.InitTag = "-100";
            this.cAddDate.InitValue = "";
            this.cAddDate.IsSystemColumn = false;
            this.cAddDate.MaxInputLength = 255;
            this.cAddDate.Name = "cAddDate";
            this.cAddDate.ReadOnly = true;
            this.cAddDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cAddDate.TextType = VELRODEX.Core.TextType.日期;
            // 
            // cID
            // 
            this.cID.AllowNull = true;
            this.cID.DataPropertyName = "ID";
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cID.DefaultCellStyle = dataGridViewCellStyle32;
            this.cID.HeaderText = "cID";
            this.cID.InitTag = null;
            this.cID.InitValue = null;
            this.cID.IsSystemColumn = false;
            this.cID.MaxInputLength = 255;
            this.cID.Name = "cID";
            this.cID.ReadOnly = true;
            this.cID.TextType = VELRODEX.Core.TextType.文本;
            this.cID.Visible = false;
            // 
            // cInOutStockID
            // 
            this.cInOutStockID.AllowNull = true;
            this.cInOutStockID.DataPropertyName = "InOutStockID";
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.White;
            this.cInOutStockID.DefaultCellStyle = dataGridViewCellStyle33;
            this.cInOutStockID.HeaderText = "cInOutStockID";
            this.cInOutStockID.InitTag = null;
            this.cInOutStockID.InitValue = null;
            this.cInOutStockID.IsSystemColumn = false;
            this.cInOutStockID.MaxInputLength = 255;
            this.cInOutStockID.Name = "cInOutStockID";
            this.cInOutStockID.ReadOnly = true;
            this.cInOutStockID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cInOutStockID.TextType = VELRODEX.Core.TextType.文本;
            this.cInOutStockID.Visible = false;
            // 
            // cMemberID
            // 
            this.cMemberID.AllowNull = true;
            this.cMemberID.DataPropertyName = "MemberID";
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cMemberID.DefaultCellStyle = dataGridViewCellStyle34;
            this.cMemberID.HeaderText = "cMemberID";
            this.cMemberID.InitTag = null;
            this.cMemberID.InitValue = null;
            this.cMemberID.IsSystemColumn = false;
            this.cMemberID.MaxInputLength = 255;
            this.cMemberID.Name = "cMemberID";
            this.cMemberID.ReadOnly = true;
            this.cMemberID.TextType = VELRODEX.Core.TextType.文本;
            this.cMemberID.Visible = false;
            // 
            // cSaleOrderID
            // 
            this.cSaleOrderID.AllowNull = true;
            this.cSaleOrderID.DataPropertyName = "SaleOrderID";
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.cSaleOrderID.DefaultCellStyle = dataGridViewCellStyle35;
            this.cSaleOrderID.HeaderText = "cSaleOrderID";
            this.cSaleOrderID.InitTag = null;
            this.cSaleOrderID.InitValue = null;
            this.cSaleOrderID.IsSystemColumn = false;
            this.cSaleOrderID.MaxInputLength = 255;
            this.cSaleOrderID.Name = "cSaleOrderID";
            this.cSaleOrderID.ReadOnly = true;
            this.cSaleOrderID.TextType = VELRODEX.Core.TextType.文本;
            this.cSaleOrderID.Visible = false;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle36;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.文本;
            this.cGoodsID.Visible = false;
            // 
            // SaleOutDetailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 576);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SaleOutDetailList";
            this.Text = "销售出库明细表";
            this.Load += new System.EventHandler(this.SaleOutDetailList_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelContainer.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelQuery.ResumeLayout(false);
            this.goodsInfoForQuery.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pantitle.ResumeLayout(false);
            this.pantitle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 类级变量、控件变量定义
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripForList toptoolStrip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labtitle;
        private System.Windows.Forms.Panel pantitle;
        private VELRODEX.Core.ControlLib.SeparateQueryPanel closeQueryPanel1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelQuery;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolStripPageSplit tsPageSplit;
        /// <summary>
        /// Supplies the first part of the where clause in GetWhere, and is bound in InitUI.
        /// </summary>
        private DRADELIN.QueryLib.UI.QSaleOut saleOutForQuery;
        /// <summary>
        /// Supplies the goods part of the where clause. Its starting state comes from either
        /// DataBind or ShowData, depending on the constructor used.
        /// </summary>
        private DRADELIN.QueryLib.UI.QGoods goodsInfoForQuery;
        private VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxYesNo cbLock;
        /// <summary>
        /// A paged grid that gets its rows through the SelectDataSQL set in InitUI. tsPageSplit
        /// acts as its page changer.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private VELRODEX.Core.ControlLib.ButtonEx.ResetButton butReset;
        private VELRODEX.Core.ControlLib.ButtonEx.QueryButton butQuery;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cSaleOrderNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cMemberNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cStockName;
        private VELRODEX.Core.ControlLib.DgvEx.BossLinkColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cQualityName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cSaleMoneyAmount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOutStockPriceCount;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsProfit;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleGoodsTypeName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActPsnName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cActDate;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cAddDate;
        /// <summary>
        /// A hidden row ID used as the grid's UniqueColumn. The other hidden ID columns below
        /// supply the values passed to the detail window and dialogs.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cInOutStockID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMemberID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOrderID;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        #endregion
    }
}
