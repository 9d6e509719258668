/*
 * Shows current stock per goods, warehouse and quality as a paged, read-only grid over the
 * V_CurrentStock view, sorted by FNo then FName. Each constructor builds the controls, fills the
 * goods query panel and runs InitUI. InitUI gives the grid a SelectDataSQL whose where-clause
 * comes from GetWhere, so every load or rebind rebuilds the filter from the warehouse combo and
 * the goods panel as they are at that moment. The Load event fetches the first page, and GetMsg
 * rebinds when listed data-change messages arrive. The number and name link columns, and the two
 * 查看 menu items, open goods information or in/out detail for the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using DRADELIN.Global;
using DRADELIN.InOutStock;
using DRADELIN.Properties;
using DRADELIN.QueryLib;
using DRADELIN.QueryLib.UI;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace DRADELIN.Goods
{
	/// <summary>
	/// 商品立即库存查询
	/// </summary>
	public class ImmediateStock : ListForm
	{
        #region 变量

        /// <summary>
        /// Container for the components built in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridView dgvList;
        private Label labtitle;
        private Panel pantitle;
        private RefreshToolStripButton butRefresh;
        private Panel panelList;
        private Panel panelContainer;
        private Panel panel5;
        private BaseDataGridViewTextColumn cGoodsTypeName;
        private BossLinkColumn cNo;
        private BossLinkColumn cName;
        private BaseDataGridViewTextColumn cBrandName;
        private BaseDataGridViewTextColumn cSerialNumberName;
        private BaseDataGridViewTextColumn cBarcode;
        private BaseDataGridViewTextColumn cItemNo;
        private BaseDataGridViewTextColumn cModel;
        private BaseDataGridViewTextColumn cSpecifications;
        private BaseDataGridViewTextColumn cColorName;
        private BaseDataGridViewTextColumn cMaterials;
        private BaseDataGridViewTextColumn cVersion;
        private BaseDataGridViewTextColumn cOriginName;
        private BaseDataGridViewTextColumn cStockName;
        private BaseDataGridViewTextColumn cQuantityAmount;
        private BaseDataGridViewTextColumn cUnitName;
        private BaseDataGridViewTextColumn cPriceAmount;
        private BaseDataGridViewTextColumn cGoodsId;
        private BaseDataGridViewTextColumn cStockID;
        private BaseDataGridViewTextColumn cQualityID;
        private BaseDataGridViewTextColumn cID;
		private System.Windows.Forms.Panel panel3;
        private ToolStripSeparator toolStripSeparator2;
        private ExitToolStripButton butExit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripPageSplit tsPageSplit;
        private Panel panelTop;
        private Panel panelQuery;
        private ResetButton butReset;
        private QueryButton butQuery;
        private QGoods goodsInfoForQuery;
        private SeparateQueryPanel PanelShowQueryPanel;
        private Label label4;
        private BossComboBox cbStock;
        private BossDataGridViewTextColumn cQualityName;
        private ComboBoxYesNo cbLock;
        private Panel panel2;
        private ToolStripDropDownButton butViewDetail;
        private ToolStripMenuItem butGoodsDetail;
        private ToolStripMenuItem butInOutDetail;
        #endregion

        #region 构造函数

        /// <summary>
        /// 装载对象值的构造函数
        /// </summary>
        public ImmediateStock()
        {
            InitializeComponent();

            // The lock option of the goods query panel is switched off before the panel is filled.
            Q_Goods q = new Q_Goods();
            q.IsShowLock = false;
            goodsInfoForQuery.ShowData(q);

            InitUI();
        }

        /// <summary>
        /// Opens the screen preset with given goods criteria; a null argument is replaced by an
        /// empty Q_Goods.
        /// </summary>
        public ImmediateStock(Q_Goods q_Goods)
        {
            InitializeComponent();

            if (q_Goods == null)
            {
                q_Goods = new Q_Goods();
            }
            q_Goods.IsShowLock = false;
            InitUI();
            // Must follow InitUI, because InitUI is what binds cbStock's item list.
            cbStock.SelectByValue(-100); 
            goodsInfoForQuery.ShowData(q_Goods);
        }

        #endregion

        #region 自定义方法


        
        /// <summary>
        ///初始化界面
        /// </summary>
        protected override void InitUI()
        {
            // Links the separator bar to panelTop, the panel it shows or hides.
            PanelShowQueryPanel.QueryPanel = panelTop;

            // InitializeComponent leaves UniqueColumn null and HaveGoodsColumn false, so these
            // settings depend on InitUI running after it.
            dgvList.UniqueColumn = cID;
            cID.IsSystemColumn = true;
            cGoodsId.IsSystemColumn = true;
            cQuantityAmount.IsSystemColumn = true;
            cPriceAmount.IsSystemColumn = true;
            cStockName.IsSystemColumn = true;
            cQuantityAmount.IsSystemColumn = true;
            cName.IsSystemColumn = true;
            cQualityID.IsSystemColumn = true;
            cStockID.IsSystemColumn = true;
            dgvList.HaveGoodsColumn = true;
            //绑定仓库下拉框
            this.cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());

            //绑定物品查询信息面板

            butReset.ResetPanel = panelQuery;

            //绑定列表控件
            dgvList.PageChanger = tsPageSplit;
            // Only the GetWhere delegate is stored here, not its result, so the filter is
            // evaluated again on each load.
            SelectDataSQL selectSQL = new SelectDataSQL(DBTables.V_CurrentStock);
            selectSQL.GetWhere = GetWhere;

            selectSQL.OrderBy = "FNo,FName";

            dgvList.SelectDataSQL = selectSQL;
            // Exported workbooks take the title label's text as their name.
            dgvList.ExportExcelName = labtitle.Text;
        }


		private void ImmediateStock_Load(object sender, EventArgs e)
		{
            // Runs after the constructor's InitUI, so SelectDataSQL and the pager are already
            // attached.
            this.dgvList.LoadData();

            //设置界面风格
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="msg"></param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only these messages cause a rebind; any other message is ignored.
            if (msg == EventMsgs.SaveEdit || msg == EventMsgs.DeleteData || msg == EventMsgs.StorageContractInoutOk ||
                msg == EventMsgs.SaveBuy || msg == EventMsgs.AddGoods ||
                msg == EventMsgs.EditGoods || msg == EventMsgs.DeleteGoods || msg == EventMsgs.EditChargeOk)
            {
                dgvList.DataBind();
            }
           
        }

        //重载
        protected override void DgvListDataBind()
        {
             this.dgvList.DataBind();
        }
        /// <summary>
        /// 产生物品的查询条件
        /// </summary>
        protected override string GetWhere()
        {
            // The "1=1" seed lets every later clause start with " and ". For example, warehouse 3
            // selected gives "1=1 and StockID=3", followed by the goods panel's clauses. With
            // nothing chosen, the seed alone matches all rows.
            string strWhere = "1=1";

            //如果选则某个仓库，按该仓库过滤
            if (cbStock.ValueIsEffect())
            {
                // The combo value is concatenated directly into the SQL text.
                strWhere += " and StockID=" + cbStock.Value;
            }

            //物品编码
            strWhere += goodsInfoForQuery.GetWhere();
            return strWhere;
        }

        //查看出入库明细
        private void ViewInOutDetail()
        {
            // The IDs come from the hidden columns bound to GoodsID, QualityID and StockID.
            // Together they pick out the one goods, quality and warehouse combination that the
            // detail window shows.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                int goodsID = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cGoodsId.Name].Value);//商品ID
                int qualityID = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cQualityID.Name].Value);//质量
                int stockID = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cStockID.Name].Value);//仓库
                
                GoosInOutStockDetail inoutStockDetail = new GoosInOutStockDetail(goodsID, qualityID, stockID);
                // The detail window opens inside the main form, not as a dialog.
                GlobalData.MainForm.OpenWindow(inoutStockDetail);
            }
        }

        /// <summary>
        /// //查看商品信息
        /// </summary>
        public override void OpenDetailWindow()
        {
            // Only the goods ID is passed; warehouse and quality play no part in the goods dialog.
            if (dgvList.GetSelectedRowIndex() > -1)
            {
                //商品ID
                int ID = Convert.ToInt32(dgvList.Rows[dgvList.CurrentRow.Index].Cells[cGoodsId.Name].Value);
                OpenDialog.GoodsDlg(ID);
            }
        }

        //--<<Event>>-----------------------------------------------------------
        /// <summary>
        /// 单击单元格事件
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click, so it opens nothing.
            if (e.RowIndex > -1)
            {
                // cNo and cName are the two link columns; their column index decides which window
                // opens.
                if (e.ColumnIndex == this.cNo.Index)
                {
                    //查看商品信息
                    this.OpenDetailWindow();
                }
                else if (e.ColumnIndex == this.cName.Index)
                {
                    //出入库明细
                    this.ViewInOutDetail();
                }
            }
        }

        //物品基础信息
        private void butGoodsDetail_Click(object sender, EventArgs e)
        {
            // Shares OpenDetailWindow with the cNo link, so both paths behave the same.
            OpenDetailWindow();
        }

        private void butInOutDetail_Click(object sender, EventArgs e)
        {
            // Shares ViewInOutDetail with the cName link.
            ViewInOutDetail();
        }
        #endregion
        #region 窗口设计器代码
        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. From top to bottom it holds the toolbar, the title, the collapsible
        /// query area, the grid and the pager. The hidden ID columns placed at the end of the grid
        /// feed the detail lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            panel1 = new Panel();
            toptoolStrip = new ToolScriptOperation(this.components);
            butRefresh = new RefreshToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            butViewDetail = new ToolStripDropDownButton();
            butGoodsDetail = new ToolStripMenuItem();
            butInOutDetail = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            butExit = new ExitToolStripButton();
            pantitle = new Panel();
            labtitle = new Label();
            panelList = new Panel();
            panelContainer = new Panel();
            panel5 = new Panel();
            dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridView();
            cGoodsTypeName = new BaseDataGridViewTextColumn();
            cNo = new BossLinkColumn();
            cName = new BossLinkColumn();
            cBrandName = new BaseDataGridViewTextColumn();
            cSerialNumberName = new BaseDataGridViewTextColumn();
            cBarcode = new BaseDataGridViewTextColumn();
            cItemNo = new BaseDataGridViewTextColumn();
            cModel = new BaseDataGridViewTextColumn();
            cSpecifications = new BaseDataGridViewTextColumn();
            cColorName = new BaseDataGridViewTextColumn();
            cMaterials = new BaseDataGridViewTextColumn();
            cVersion = new BaseDataGridViewTextColumn();
            cOriginName = new BaseDataGridViewTextColumn();
            cStockName = new BaseDataGridViewTextColumn();
            cQualityName = new BossDataGridViewTextColumn();
            cQuantityAmount = new BaseDataGridViewTextColumn();
            cUnitName = new BaseDataGridViewTextColumn();
            cPriceAmount = new BaseDataGridViewTextColumn();
            cGoodsId = new BaseDataGridViewTextColumn();
            cStockID = new BaseDataGridViewTextColumn();
            cQualityID = new BaseDataGridViewTextColumn();
            cID = new BaseDataGridViewTextColumn();
            panel3 = new Panel();
            tsPageSplit = new ToolStripPageSplit(this.components);
            panelTop = new Panel();
            panelQuery = new Panel();
            cbStock = new BossComboBox();
            label4 = new Label();
            goodsInfoForQuery = new DRADELIN.QueryLib.UI.QGoods();
            cbLock = new ComboBoxYesNo(this.components);
            panel2 = new Panel();
            butReset = new ResetButton(this.components);
            butQuery = new QueryButton(this.components);
            PanelShowQueryPanel = new SeparateQueryPanel();
            panel1.SuspendLayout();
            toptoolStrip.SuspendLayout();
            pantitle.SuspendLayout();
            panelList.SuspendLayout();
            panelContainer.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)dgvList).BeginInit();
            panel3.SuspendLayout();
            panelTop.SuspendLayout();
            panelQuery.SuspendLayout();
            goodsInfoForQuery.SuspendLayout();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(toptoolStrip);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1132, 48);
            panel1.TabIndex = 3;
            // 
            // toptoolStrip
            // 
            toptoolStrip.AutoSize = false;
            toptoolStrip.Dock = DockStyle.Fill;
            toptoolStrip.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            toptoolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toptoolStrip.ImageScalingSize = new Size(24, 24);
            toptoolStrip.Items.AddRange(new ToolStripItem[] {
            butRefresh,
            toolStripSeparator2,
            butViewDetail,
            toolStripSeparator3,
            butExit});
            toptoolStrip.Location = new Point(0, 0);
            toptoolStrip.Name = "toptoolStrip";
            toptoolStrip.RenderMode = ToolStripRenderMode.System;
            toptoolStrip.Size = new Size(1132, 48);
            toptoolStrip.TabIndex = 0;
            // 
            // butRefresh
            // 
            butRefresh.HotKey = Keys.F5;
            butRefresh.Image = Resources.refresh;
            butRefresh.ImageTransparentColor = Color.Magenta;
            butRefresh.Name = "butRefresh";
            butRefresh.Size = new Size(45, 45);
            butRefresh.Text = "刷  新";
            butRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            butRefresh.ToolTipText = "刷新列表【F5】";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 48);
            // 
            // butViewDetail
            // 
            butViewDetail.DropDownItems.AddRange(new ToolStripItem[] {
            butGoodsDetail,
            butInOutDetail});
            butViewDetail.Image = Resources.DetailData;
            butViewDetail.ImageTransparentColor = Color.Magenta;
            butViewDetail.Name = "butViewDetail";
            butViewDetail.Padding = new Padding(0, 5, 0, 0);
            butViewDetail.Size = new Size(54, 45);
            butViewDetail.Text = "查  看";
            butViewDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // butGoodsDetail
            // 
            butGoodsDetail.Name = "butGoodsDetail";
            butGoodsDetail.Size = new Size(130, 22);
            butGoodsDetail.Text = "物品信息";
            butGoodsDetail.Click += new EventHandler(butGoodsDetail_Click);
            // 
            // butInOutDetail
            // 
            butInOutDetail.Name = "butInOutDetail";
            butInOutDetail.Size = new Size(130, 22);
            butInOutDetail.Text = "出入库明细";
            butInOutDetail.Click += new EventHandler(butInOutDetail_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 48);
            // 
            // butExit
            // 
            butExit.HotKey = Keys.Escape;
            butExit.Image = Resources.exit;
            butExit.ImageTransparentColor = Color.Magenta;
            butExit.Name = "butExit";
            butExit.Size = new Size(45, 45);
            butExit.Text = "退  出";
            butExit.TextImageRelation = TextImageRelation.ImageAboveText;
            butExit.ToolTipText = "退出界面【Esc】";
            // 
            // pantitle
            // 
            pantitle.Controls.Add(labtitle);
            pantitle.Dock = DockStyle.Top;
            pantitle.Location = new Point(0, 48);
            pantitle.Margin = new Padding(0);
            pantitle.Name = "pantitle";
            pantitle.Size = new Size(1132, 30);
            pantitle.TabIndex = 0;
            // 
            // labtitle
            // 
            labtitle.AutoSize = true;
            labtitle.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labtitle.Location = new Point(12, 3);
            labtitle.Name = "labtitle";
            labtitle.Size = new Size(160, 24);
            labtitle.TabIndex = 0;
            labtitle.Text = "当前库存查询";
            // 
            // panelList
            // 
            panelList.Controls.Add(panelContainer);
            panelList.Controls.Add(panelTop);
            panelList.Controls.Add(PanelShowQueryPanel);
            panelList.Dock = DockStyle.Fill;
            panelList.Location = new Point(0, 78);
            panelList.Name = "panelList";
            panelList.Size = new Size(1132, 595);
            panelList.TabIndex = 9;
            // 
            // panelContainer
            // 
            panelContainer.Controls.Add(panel5);
            panelContainer.Controls.Add(panel3);
            panelContainer.Dock = DockStyle.Fill;
            panelContainer.Location = new Point(0, 175);
            panelContainer.Name = "panelContainer";
            panelContainer.Size = new Size(1132, 420);
            panelContainer.TabIndex = 2;
            // 
            // panel5
            // 
            panel5.Controls.Add(dgvList);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(1132, 388);
            panel5.TabIndex = 3;
            // 
            // dgvList
            // 
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.AllowUserToSetColumnInfo = true;
            dgvList.CanExportExcel = true;
            dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvList.Columns.AddRange(new DataGridViewColumn[] {
            cGoodsTypeName,
            cNo,
            cName,
            cBrandName,
            cSerialNumberName,
            cBarcode,
            cItemNo,
            cModel,
            cSpecifications,
            cColorName,
            cMaterials,
            cVersion,
            cOriginName,
            cStockName,
            cQualityName,
            cQuantityAmount,
            cUnitName,
            cPriceAmount,
            cGoodsId,
            cStockID,
            cQualityID,
            cID});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            dgvList.Dock = DockStyle.Fill;
            dgvList.ExportExcelName = "";
            dgvList.HaveGoodsColumn = false;
            dgvList.Location = new Point(0, 0);
            dgvList.MergeColumnHeaderBackColor = SystemColors.Control;
            dgvList.Name = "dgvList";
            dgvList.ReadOnly = true;
            dgvList.RowHeadersWidth = 20;
            dgvList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvList.RowTemplate.Height = 23;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.Size = new Size(1132, 388);
            dgvList.TabIndex = 0;
            dgvList.UniqueColumn = null;
            dgvList.CellClick += new DataGridViewCellEventHandler(dgvList_CellClick);
            // 
            // cGoodsTypeName
            // 
            cGoodsTypeName.AllowNull = true;
            cGoodsTypeName.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle4.BackColor = Color.White;
            cGoodsTypeName.DefaultCellStyle = dataGridViewCellStyle4;
            cGoodsTypeName.Frozen = true;
            cGoodsTypeName.HeaderText = "类别";
            cGoodsTypeName.InitTag = null;
            cGoodsTypeName.InitValue = null;
            cGoodsTypeName.IsSystemColumn = false;
            cGoodsTypeName.MaxInputLength = 255;
            cGoodsTypeName.Name = "cGoodsTypeName";
            cGoodsTypeName.ReadOnly = true;
            cGoodsTypeName.TextType = TextType.汉字;
            // 
            // cNo
            // 
            cNo.DataPropertyName = "FNo";
            dataGridViewCellStyle5.BackColor = Color.White;
            cNo.DefaultCellStyle = dataGridViewCellStyle5;
            cNo.Frozen = true;
            cNo.HeaderText = "编号";
            cNo.InitTag = "-100";
            cNo.InitValue = "";
            cNo.IsSystemColumn = false;
            cNo.Name = "cNo";
            cNo.ReadOnly = true;
            cNo.Resizable = DataGridViewTriState.True;
            cNo.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // cName
            // 
            cName.DataPropertyName = "FName";
            dataGridViewCellStyle6.BackColor = Color.White;
            cName.DefaultCellStyle = dataGridViewCellStyle6;
            cName.Frozen = true;
            cName.HeaderText = "名称";
            cName.InitTag = "-100";
            cName.InitValue = "";
            cName.IsSystemColumn = false;
            cName.Name = "cName";
            cName.ReadOnly = true;
            cName.Resizable = DataGridViewTriState.True;
            cName.SortMode = DataGridViewColumnSortMode.Automatic;
            cName.Width = 150;
            // 
            // cBrandName
            // 
            cBrandName.AllowNull = true;
            cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle7.BackColor = Color.White;
            cBrandName.DefaultCellStyle = dataGridViewCellStyle7;
            cBrandName.HeaderText = "品牌";
            cBrandName.InitTag = null;
            cBrandName.InitValue = null;
            cBrandName.IsSystemColumn = false;
            cBrandName.MaxInputLength = 255;
            cBrandName.Name = "cBrandName";
            cBrandName.ReadOnly = true;
            cBrandName.TextType = TextType.汉字;
            // 
            // cSerialNumberName
            // 
            cSerialNumberName.AllowNull = true;
            cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle8.BackColor = Color.White;
            cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle8;
            cSerialNumberName.HeaderText = "系列";
            cSerialNumberName.InitTag = null;
            cSerialNumberName.InitValue = null;
            cSerialNumberName.IsSystemColumn = false;
            cSerialNumberName.MaxInputLength = 255;
            cSerialNumberName.Name = "cSerialNumberName";
            cSerialNumberName.ReadOnly = true;
            cSerialNumberName.TextType = TextType.汉字;
            // 
            // cBarcode
            // 
            cBarcode.AllowNull = true;
            cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle9.BackColor = Color.White;
            cBarcode.DefaultCellStyle = dataGridViewCellStyle9;
            cBarcode.HeaderText = "条码";
            cBarcode.InitTag = null;
            cBarcode.InitValue = null;
            cBarcode.IsSystemColumn = false;
            cBarcode.MaxInputLength = 255;
            cBarcode.Name = "cBarcode";
            cBarcode.ReadOnly = true;
            cBarcode.TextType = TextType.汉字;
            cBarcode.Width = 110;
            // 
            // cItemNo
            // 
            cItemNo.AllowNull = true;
            cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = Color.White;
            cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            cItemNo.HeaderText = "货号";
            cItemNo.InitTag = null;
            cItemNo.InitValue = null;
            cItemNo.IsSystemColumn = false;
            cItemNo.MaxInputLength = 255;
            cItemNo.Name = "cItemNo";
            cItemNo.ReadOnly = true;
            cItemNo.TextType = TextType.汉字;
            cItemNo.Width = 80;
            // 
            // cModel
            // 
            cModel.AllowNull = true;
            cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = Color.White;
            cModel.DefaultCellStyle = dataGridViewCellStyle11;
            cModel.HeaderText = "型号";
            cModel.InitTag = null;
            cModel.InitValue = null;
            cModel.IsSystemColumn = false;
            cModel.MaxInputLength = 255;
            cModel.Name = "cModel";
            cModel.ReadOnly = true;
            cModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            cModel.TextType = TextType.汉字;
            cModel.Width = 80;
            // 
            // cSpecifications
            // 
            cSpecifications.AllowNull = true;
            cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = Color.White;
            cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            cSpecifications.HeaderText = "规格";
            cSpecifications.InitTag = null;
            cSpecifications.InitValue = null;
            cSpecifications.IsSystemColumn = false;
            cSpecifications.MaxInputLength = 255;
            cSpecifications.Name = "cSpecifications";
            cSpecifications.ReadOnly = true;
            cSpecifications.SortMode = DataGridViewColumnSortMode.NotSortable;
            cSpecifications.TextType = TextType.汉字;
            cSpecifications.Width = 70;
            // 
            // cColorName
            // 
            cColorName.AllowNull = true;
            cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = Color.White;
            cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            cColorName.HeaderText = "颜色";
            cColorName.InitTag = null;
            cColorName.InitValue = null;
            cColorName.IsSystemColumn = false;
            cColorName.MaxInputLength = 255;
            cColorName.Name = "cColorName";
            cColorName.ReadOnly = true;
            cColorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            cColorName.TextType = TextType.汉字;
            cColorName.Width = 60;
            // 
            // cMaterials
            // 
            cMaterials.AllowNull = true;
            cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = Color.White;
            cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            cMaterials.HeaderText = "材料";
            cMaterials.InitTag = null;
            cMaterials.InitValue = null;
            cMaterials.IsSystemColumn = false;
            cMaterials.MaxInputLength = 255;
            cMaterials.Name = "cMaterials";
            cMaterials.ReadOnly = true;
            cMaterials.SortMode = DataGridViewColumnSortMode.NotSortable;
            cMaterials.TextType = TextType.汉字;
            cMaterials.Width = 50;
            // 
            // cVersion
            // 
            cVersion.AllowNull = true;
            cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = Color.White;
            cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            cVersion.HeaderText = "版本";
            cVersion.InitTag = null;
            cVersion.InitValue = null;
            cVersion.IsSystemColumn = false;
            cVersion.MaxInputLength = 255;
            cVersion.Name = "cVersion";
            cVersion.ReadOnly = true;
            cVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            cVersion.TextType = TextType.汉字;
            cVersion.Width = 50;
            // 
            // cOriginName
            // 
            cOriginName.AllowNull = true;
            cOriginName.DataPropertyName = "OriginText";
            dataGridViewCellStyle16.BackColor = Color.White;
            cOriginName.DefaultCellStyle = dataGridViewCellStyle16;
            cOriginName.HeaderText = "产地";
            cOriginName.InitTag = null;
            cOriginName.InitValue = null;
            cOriginName.IsSystemColumn = false;
            cOriginName.MaxInputLength = 255;
            cOriginName.Name = "cOriginName";
            cOriginName.ReadOnly = true;
            cOriginName.TextType = TextType.汉字;
            cOriginName.Width = 56;
            // 
            // cStockName
            // 
            cStockName.AllowNull = true;
            cStockName.DataPropertyName = "StockName";
            dataGridViewCellStyle17.BackColor = Color.White;
            cStockName.DefaultCellStyle = dataGridViewCellStyle17;
            cStockName.HeaderText = "仓库";
            cStockName.InitTag = null;
            cStockName.InitValue = null;
            cStockName.IsSystemColumn = false;
            cStockName.MaxInputLength = 255;
            cStockName.Name = "cStockName";
            cStockName.ReadOnly = true;
            cStockName.TextType = TextType.汉字;
            cStockName.Width = 200;
            // 
            // cQualityName
            // 
            cQualityName.AllowNull = true;
            cQualityName.DataPropertyName = "QualityName";
            dataGridViewCellStyle18.BackColor = Color.White;
            cQualityName.DefaultCellStyle = dataGridViewCellStyle18;
            cQualityName.HeaderText = "质量";
            cQualityName.InitTag = "-100";
            cQualityName.InitValue = "";
            cQualityName.IsSystemColumn = false;
            cQualityName.MaxInputLength = 255;
            cQualityName.Name = "cQualityName";
            cQualityName.ReadOnly = true;
            cQualityName.TextType = TextType.汉字;
            // 
            // cQuantityAmount
            // 
            cQuantityAmount.AllowNull = true;
            cQuantityAmount.DataPropertyName = "QuantityAmount";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = Color.White;
            dataGridViewCellStyle19.Format = "f";
            cQuantityAmount.DefaultCellStyle = dataGridViewCellStyle19;
            cQuantityAmount.HeaderText = "总数量";
            cQuantityAmount.InitTag = null;
            cQuantityAmount.InitValue = null;
            cQuantityAmount.IsSystemColumn = false;
            cQuantityAmount.MaxInputLength = 255;
            cQuantityAmount.Name = "cQuantityAmount";
            cQuantityAmount.ReadOnly = true;
            cQuantityAmount.Resizable = DataGridViewTriState.True;
            cQuantityAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            cQuantityAmount.TextType = TextType.数量;
            cQuantityAmount.Width = 70;
            // 
            // cUnitName
            // 
            cUnitName.AllowNull = true;
            cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle20.BackColor = Color.White;
            cUnitName.DefaultCellStyle = dataGridViewCellStyle20;
            cUnitName.HeaderText = "单位";
            cUnitName.InitTag = null;
            cUnitName.InitValue = null;
            cUnitName.IsSystemColumn = false;
            cUnitName.MaxInputLength = 255;
            cUnitName.Name = "cUnitName";
            cUnitName.ReadOnly = true;
            cUnitName.TextType = TextType.汉字;
            cUnitName.Width = 60;
            // 
            // cPriceAmount
            // 
            cPriceAmount.AllowNull = true;
            cPriceAmount.DataPropertyName = "PriceAmount";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = Color.White;
            dataGridViewCellStyle21.Format = "f";
            cPriceAmount.DefaultCellStyle = dataGridViewCellStyle21;
            cPriceAmount.HeaderText = "总金额";
            cPriceAmount.InitTag = null;
            cPriceAmount.InitValue = null;
            cPriceAmount.IsSystemColumn = false;
            cPriceAmount.MaxInputLength = 255;
            cPriceAmount.Name = "cPriceAmount";
            cPriceAmount.ReadOnly = true;
            cPriceAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            cPriceAmount.TextType = TextType.数量;
            cPriceAmount.Width = 70;
            // 
            // cGoodsId
            // 
            cGoodsId.AllowNull = true;
            cGoodsId.DataPropertyName = "GoodsID";
            dataGridViewCellStyle22.BackColor = Color.White;
            cGoodsId.DefaultCellStyle = dataGridViewCellStyle22;
            cGoodsId.HeaderText = "cGoodsID";
            cGoodsId.InitTag = null;
            cGoodsId.InitValue = null;
            cGoodsId.IsSystemColumn = false;
            cGoodsId.MaxInputLength = 255;
            cGoodsId.Name = "cGoodsId";
            cGoodsId.ReadOnly = true;
            cGoodsId.SortMode = DataGridViewColumnSortMode.NotSortable;
            cGoodsId.TextType = TextType.汉字;
            cGoodsId.Visible = false;
            // 
            // cStockID
            // 
            cStockID.AllowNull = true;
            cStockID.DataPropertyName = "StockID";
            dataGridViewCellStyle23.BackColor = Color.White;
            cStockID.DefaultCellStyle = dataGridViewCellStyle23;
            cStockID.HeaderText = "cStockID";
            cStockID.InitTag = null;
            cStockID.InitValue = null;
            cStockID.IsSystemColumn = false;
            cStockID.MaxInputLength = 255;
            cStockID.Name = "cStockID";
            cStockID.ReadOnly = true;
            cStockID.TextType = TextType.汉字;
            cStockID.Visible = false;
            // 
            // cQualityID
            // 
            cQualityID.AllowNull = true;
            cQualityID.DataPropertyName = "QualityID";
            dataGridViewCellStyle24.BackColor = Color.White;
            cQualityID.DefaultCellStyle = dataGridViewCellStyle24;
            cQualityID.HeaderText = "cQualityID";
            cQualityID.InitTag = null;
            cQualityID.InitValue = null;
            cQualityID.IsSystemColumn = false;
            cQualityID.MaxInputLength = 255;
            cQualityID.Name = "cQualityID";
            cQualityID.ReadOnly = true;
            cQualityID.TextType = TextType.汉字;
            cQualityID.Visible = false;
            // 
            // cID
            // 
            cID.AllowNull = true;
            cID.DataPropertyName = "ID";
            dataGridViewCellStyle25.BackColor = Color.White;
            cID.DefaultCellStyle = dataGridViewCellStyle25;
            cID.HeaderText = "cID";
            cID.InitTag = null;
            cID.InitValue = null;
            cID.IsSystemColumn = false;
            cID.MaxInputLength = 255;
            cID.Name = "cID";
            cID.ReadOnly = true;
            cID.TextType = TextType.汉字;
            cID.Visible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(tsPageSplit);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 388);
            panel3.Name = "panel3";
            panel3.Size = new Size(1132, 32);
            panel3.TabIndex = 2;
            // 
            // tsPageSplit
            // 
            tsPageSplit.Dock = DockStyle.Fill;
            tsPageSplit.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            tsPageSplit.GripStyle = ToolStripGripStyle.Hidden;
            tsPageSplit.Location = new Point(0, 0);
            tsPageSplit.Name = "tsPageSplit";
            tsPageSplit.Size = new Size(1132, 32);
            tsPageSplit.TabIndex = 0;
            tsPageSplit.Text = "分页";
            // 
            // panelTop
            // 
            panelTop.BorderStyle = BorderStyle.FixedSingle;
            panelTop.Controls.Add(panelQuery);
            panelTop.Controls.Add(panel2);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 11);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(1132, 164);
            panelTop.TabIndex = 1;
            // 
            // panelQuery
            // 
            panelQuery.Controls.Add(cbStock);
            panelQuery.Controls.Add(label4);
            panelQuery.Controls.Add(goodsInfoForQuery);
            panelQuery.Dock = DockStyle.Fill;
            panelQuery.Location = new Point(0, 0);
            panelQuery.Name = "panelQuery";
            panelQuery.Size = new Size(1018, 162);
            panelQuery.TabIndex = 0;
            // 
            // cbStock
            // 
            cbStock.AllowNull = true;
            cbStock.BackColor = Color.White;
            cbStock.DisplayMember = "Name";
            cbStock.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStock.FormattingEnabled = true;
            cbStock.Location = new Point(63, 7);
            cbStock.Name = "cbStock";
            cbStock.ReadOnly = false;
            cbStock.Size = new Size(207, 20);
            cbStock.TabIndex = 1;
            cbStock.ValueMember = "ID";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(16, 10);
            label4.Name = "label4";
            label4.Size = new Size(41, 12);
            label4.TabIndex = 0;
            label4.Text = "仓库：";
            // 
            // goodsInfoForQuery
            // 
            goodsInfoForQuery.Controls.Add(cbLock);
            goodsInfoForQuery.Location = new Point(9, 30);
            goodsInfoForQuery.Name = "goodsInfoForQuery";
            goodsInfoForQuery.Size = new Size(845, 136);
            goodsInfoForQuery.TabIndex = 2;
            // 
            // cbLock
            // 
            cbLock.AllowNull = true;
            cbLock.BackColor = Color.White;
            cbLock.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLock.FormattingEnabled = true;
            cbLock.Location = new Point(718, 54);
            cbLock.Name = "cbLock";
            cbLock.Size = new Size(87, 20);
            cbLock.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(butReset);
            panel2.Controls.Add(butQuery);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(1018, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(112, 162);
            panel2.TabIndex = 0;
            // 
            // butReset
            // 
            butReset.Location = new Point(19, 90);
            butReset.Name = "butReset";
            butReset.Size = new Size(75, 23);
            butReset.TabIndex = 1;
            butReset.Text = "重  置";
            butReset.UseVisualStyleBackColor = true;
            // 
            // butQuery
            // 
            butQuery.HotKey = ((Keys)((Keys.Control | Keys.Q)));
            butQuery.Location = new Point(19, 49);
            butQuery.Name = "butQuery";
            butQuery.Size = new Size(75, 23);
            butQuery.TabIndex = 0;
            butQuery.Text = "查  询";
            butQuery.UseVisualStyleBackColor = true;
            // 
            // PanelShowQueryPanel
            // 
            PanelShowQueryPanel.Dock = DockStyle.Top;
            PanelShowQueryPanel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            PanelShowQueryPanel.Location = new Point(0, 0);
            PanelShowQueryPanel.Name = "PanelShowQueryPanel";
            PanelShowQueryPanel.ShowQueryPanel = true;
            PanelShowQueryPanel.Size = new Size(1132, 11);
            PanelShowQueryPanel.TabIndex = 0;
            // 
            // ImmediateStock
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1132, 673);
            Controls.Add(panelList);
            Controls.Add(pantitle);
            Controls.Add(panel1);
            Name = "ImmediateStock";
            Text = "当前库存查询";
            Load += new EventHandler(ImmediateStock_Load);
            panel1.ResumeLayout(false);
            toptoolStrip.ResumeLayout(false);
            toptoolStrip.PerformLayout();
            pantitle.ResumeLayout(false);
            pantitle.PerformLayout();
            panelList.ResumeLayout(false);
            panelContainer.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((ISupportInitialize)dgvList).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panelTop.ResumeLayout(false);
            panelQuery.ResumeLayout(false);
            panelQuery.PerformLayout();
            goodsInfoForQuery.ResumeLayout(false);
            panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
