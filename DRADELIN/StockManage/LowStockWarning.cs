/*
 * Shows stock records whose current quantity is at or below the low-stock warning threshold. The
 * constructor builds the layout, sets up the goods filter, then calls InitUI. InitUI connects the
 * grid to the pager, to the stock balance view, to GetWhere as its filter and to an ordering by
 * QuantityAmount minus LowStockNum, descending. Under that ordering, quantity 8 against threshold
 * 10 (difference -2) lists before quantity 3 against 10 (difference -7). Load runs the first
 * query. Clicking the number cell opens that row's goods.
 */
using System;
 
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using DRADELIN.QueryLib;

namespace DRADELIN.StockManage
{
    public partial class LowStockWarning : VELRODEX.Core.ControlLib.FormEx.ListForm
    {
        public LowStockWarning()
        {
            InitializeComponent();

            #region 初始化商品查询控件
        
            // This runs after InitializeComponent because goodsInfoForQuery is created there.
            DRADELIN.QueryLib.Q_Goods info = new DRADELIN.QueryLib.Q_Goods();
            info.IsShowLock = false; //不显示锁定选项
            goodsInfoForQuery.ShowData(info);
            #endregion  
          
            InitUI();
        }
    
        #region 初始化界面控件

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        protected override void InitUI()
        {
            // The thin toggle strip shows and hides panelTop, which holds the query controls.
            PanelShowQueryPanel.QueryPanel = this.panelTop;
            // 商品浏览器
            dgvList.UniqueColumn = cID;
            cID.IsSystemColumn = true;
            cGoodsId.IsSystemColumn = true;
            cQuantityAmount.IsSystemColumn = true;
            cLowStockNum.IsSystemColumn = true;
            cStockName.IsSystemColumn = true;
            cQuantityAmount.IsSystemColumn = true;
            cName.IsSystemColumn = true;

            // 控制UI复制粘贴控制
            dgvList.HaveGoodsColumn = true;

            #region 初始化查询面板的combobox，及条件选择面板

            // The designer binds Name as the shown text and ID as the value.
            this.cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());

            #region 重置按钮
            // 重置按钮
            this.butReset.ResetPanel = this.panelQuery;
            #endregion

            #endregion

            // 数据分页UI绑定
            dgvList.PageChanger = tsPageSplit;

            // 绑定数据列和数据表关系
            dgvList.SelectDataSQL = new SelectDataSQL(DBTables.View_Stock_QueryBalance)
            {
                GetWhere = GetWhere,
                OrderBy = string.Format("({0}-{1}) desc,FNo,FName", "QuantityAmount", "LowStockNum")
            };

            // Exported spreadsheets are named after the form title.
            dgvList.ExportExcelName = labtitle.Text;
        }
        #endregion

        #region 弹出界面事件

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LowStockWarning_Load(object sender, EventArgs e)
        {
            // Data is bound first, and the control style is applied afterwards.
            this.DgvListDataBind();
            // 重构控制皮肤
            var style = new ClassLib.ControlStyle(this);
            style.SetStyle();
            
        }
        #endregion

        #region 绑定查询数据

        /// <summary>
        /// 查询数据
        /// </summary>
        protected override void DgvListDataBind()
        {
            dgvList.DataBind();
        }
        #endregion

        #region 获取Where条件
        /// <summary>
        /// 获取where条件
        /// </summary>
        /// <returns></returns>
        protected override string GetWhere()
        {
            // The base filter keeps rows with warnings enabled and a non-negative threshold.
            // Equality counts, so quantity 10 with threshold 10 is listed.
            string sqlWhere = "LowStockWarning=1 and LowStockNum>=0 and QuantityAmount<=LowStockNum";

            if (this.cbStock.ValueIsEffect())
            {
                // The StockID condition is added only when the combo holds an effective selection.
                sqlWhere += " and StockID=" + this.cbStock.Value;
            }
            #region 商品查询面板相关
            
            // The goods panel's fragment is appended directly after the clauses above.
            sqlWhere += this.goodsInfoForQuery.GetWhere();
            
            #endregion
            return sqlWhere;
        }
        #endregion
       
        #region 浏览器事件

        /// <summary>
        /// 双击，弹出修改界面
        /// </summary>
        public override void OpenDetailWindow()
        {
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1 and are ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cNo.Index)
                {
                    // The ID comes from the hidden goods ID cell, not from the clicked number
                    // text.
                    int ID = Convert.ToInt32(dgvList.Rows[e.RowIndex].Cells[cGoodsId.Name].Value.ToString());
                    DRADELIN.Global.OpenDialog.GoodsDlg(ID);
                }
            }
        }
        #endregion 
    }
}
