using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Model;
using DRADELIN.ClassLib;
using DRADELIN.Global;

namespace DRADELIN.InOutStock
{
    /// <summary>
    /// 领用出库单修改
    /// </summary>
    public class OperateRequstOutModify : ModifyForm
    {
        private IContainer components;
        private Panel panel1;
        private ToolScriptOperation toptoolStrip;
        private SubmitToolStripButton butOk;
        private ToolStripSeparator toolStripSeparator1;
        private ExitToolStripButton butExit;
        private GroupBox groupBox1;
        private BossDateTimePicker datActDate;
        private Label label6;
        private Label label2;
        private Label label7;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private Panel panelNo;
        private Label labNo;
        private Label label10;
        private Panel panelTop;
        private Label label8;
        private Label labRequstPsnName;
        private Label labRequstDate;
        private Label label1;
        private Label labOperateRequstNo;
        private BossComboBox cbActPsn;
        private BossTextBox tRemark;
        private Label labUsePsnName;
        private Label label3;
        private Panel panel2;
        private BossComboBox cbStock;
        private Label label4;
        private BaseDataGridViewTextColumn cGoodsNo;
        private BaseDataGridViewTextColumn cGoodsName;
        private BaseDataGridViewTextColumn cBrandName;
        private BaseDataGridViewTextColumn cSerialNumberName;
        private BaseDataGridViewTextColumn cBarcode;
        private BaseDataGridViewTextColumn cItemNo;
        private BaseDataGridViewTextColumn cModel;
        private BaseDataGridViewTextColumn cSpecifications;
        private BaseDataGridViewTextColumn cColorName;
        private BaseDataGridViewTextColumn cMaterials;
        private BaseDataGridViewTextColumn cVersion;
        private BossDataGridViewTextColumn cStockQuantity;
        private BossDataGridViewTextColumn cQuality;
        private BaseDataGridViewTextColumn cRequstQuantity;
        private BossDataGridViewTextColumn cQuantity;
        private BaseDataGridViewTextColumn cUnitName;
        private BaseDataGridViewTextColumn cOutStockQuantity;
        private BaseDataGridViewTextColumn cOriginName;
        private BaseDataGridViewTextColumn cRemark;
        private BaseDataGridViewTextColumn cGoodsID;
        private BaseDataGridViewTextColumn cId;
        private BaseDataGridViewTextColumn cSaleOrderDetailID;
        private BaseDataGridViewTextColumn cSaleOrderDetailNo;
        private BaseDataGridViewTextColumn cPriceAmount;

        /// <summary>
        /// Sentinel meaning no requisition is loaded yet. The double constructor sets it directly,
        /// and ShowInfo sets it from the stored issue when editing.
        /// </summary>
        private int _operateRequstID = -100;

        /// <summary>
        /// Warehouse of the issue as last saved. UpdateOutStockBill compares it with the current
        /// selection to choose how old lines are removed. Stays -100 for a new issue.
        /// </summary>
        private int _oldStockID = -100;

        #region 窗体及控件等初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id"></param>
        public OperateRequstOutModify(int id)
        {
            InitializeComponent();

            _ID = id;
            InitUI();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="operateRequstID">出库单ID</param>
        public OperateRequstOutModify(double operateRequstID)
        {
            InitializeComponent();
            // A separate double overload keeps this call apart from the int constructor. It opens
            // a new issue against requisition operateRequstID while _ID keeps the base form's
            // value.
            _operateRequstID = (int) operateRequstID;

            InitUI();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        protected override void InitUI()
        {
            // A positive _ID means an existing issue is being edited. Anything else means a new
            // issue built from a requisition.
            if (_ID > 0) //修改
            {
                SetWindowTitle("领用出库单修改");
                panelNo.Visible = true;
            }
            else
            {
                panelNo.Visible = false;
            }

            cId.IsSystemColumn = true;
            cGoodsNo.IsSystemColumn = true;
            cGoodsID.IsSystemColumn = true;
            cPriceAmount.IsSystemColumn = true;
            cSaleOrderDetailID.IsSystemColumn = true;
            cQuality.IsSystemColumn = true;
            cQuantity.IsSystemColumn = true;
            cSaleOrderDetailNo.IsSystemColumn = true;

            dgvList.HaveGoodsColumn = true;

            cRequstQuantity.InitValue = "0";
            cOutStockQuantity.InitValue = "0";
            cQuantity.InitValue = "0";

            cStockQuantity.InitValue = "0";
            cPriceAmount.InitValue = "0";
            cRemark.InitValue = "";

            // Defaults to the logged-in user first. SetDefaultActPsn then overrides it when an
            // admin default person is configured.
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();

            cbStock.DataBindWithIDAndFName(new StockBLL().GetDataWithOutLock());

            //是否是修改
            if (_ID > 0)
            {
                // In edit mode the warehouse and date are locked after loading. Stock figures on
                // the lines therefore always stay tied to the saved warehouse and date.
                ShowInfo();
                cbStock.ReadOnly = true;

                datActDate.Enabled = false;
            }
            else
            {
                //领用单不为空，则通过领用单新增（领用直通）
                ShowOperateRequstInfo();
            }
        }

        /// <summary>
        /// 禁止删除
        /// </summary>
        protected override void CanDel()
        {
        }

        #region 窗体事件

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaleOutModify_Load(object sender, EventArgs e)
        {
            // Handlers are attached only after InitUI has filled the controls. Setting the date
            // and warehouse during loading then does not re-query stock for every change; a single
            // refresh follows.
            cbStock.SelectedIndexChanged += cbStock_SelectedIndexChanged;
            datActDate.ValueChanged += datActDate_ValueChanged;

            // Lines are loaded with stock and value set to zero. This call fills the real figures
            // for the chosen warehouse and date.
            UpdateGoodsStockQuantity();

            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }

        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="obj"></param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            if (msg == EventMsgs.BasicClientModifyWindowUpdateStockQuantity)
            {
                // A null payload refreshes every open new issue form. Otherwise only the form for
                // the matching requisition reloads. The lines are rebuilt, so any edits made on the
                // grid are lost; a saved issue being edited keeps its own lines.
                if (_ID <= 0 && (obj == null || (int)obj == _operateRequstID))
                {
                    ShowOperateRequstInfo();
                    UpdateGoodsStockQuantity();
                }
            }
        }

        /// <summary>
        /// 更新物品库存数量
        /// </summary>
        private void UpdateGoodsStockQuantity()
        {
            SplashScreen.BeginDisplay(WaitTypes.Normal);
            // Stock can only be queried when both a warehouse and a date are chosen. Otherwise
            // every line shows zero stock and zero value.
            if (cbStock.ValueIsEffect() && datActDate.ValueIsEffect())
            {
                // Only the date part is used, so stock is taken as of that day whatever the time
                // of day.
                BossDateTime dateTime = new BossDateTime(datActDate.Value.Date);
                GoodsStockQueryBLL BLL = new GoodsStockQueryBLL(dateTime);

                double quantity = 0;
                double amountPrice = 0;

                int stock = System.Convert.ToInt32(cbStock.Value);
                int goodsID;
                int qualityID;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Lines without goods or quality cannot be looked up and are zeroed instead.
                    if (cQuality.ValueIsEffect(i) && cGoodsID.ValueIsEffect(i))
                    {
                        goodsID = System.Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                        qualityID = System.Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag);

                        // The line's own detail ID (0 for a line not yet saved) is passed together
                        // with goods, quality and warehouse.
                        BLL.GetStockQuanlityAndPriceAmount(goodsID, qualityID, stock, System.Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value), out quantity, out amountPrice);
                        dgvList.Rows[i].Cells[cStockQuantity.Name].Value = quantity;
                        dgvList.Rows[i].Cells[cPriceAmount.Name].Value = amountPrice;
                    }
                    else
                    {
                        dgvList.Rows[i].Cells[cStockQuantity.Name].Value = "0";
                        dgvList.Rows[i].Cells[cPriceAmount.Name].Value = "0";
                    }
                }
            }
            else
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Cells[cStockQuantity.Name].Value = "0";
                    dgvList.Rows[i].Cells[cPriceAmount.Name].Value = "0";
                }
            }
            SplashScreen.EndDisplay();
        }

        #endregion

        #region 生成页面要显示的数据

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. For example
            // a'b becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 显示领用出库信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_OperateRequstOutStockBLL outStockBLL = new V_OperateRequstOutStockBLL();
            V_OperateRequstOutStockModel model = outStockBLL.GetModelByID(_ID);

            if (model == null)
            {
                NoDataAndClose();
                return;
            }

            // Rebinds the form to the requisition behind this issue. GetMsg and the save calls use
            // this ID.
            _operateRequstID = model.OperateRequstID;
            _oldStockID = model.StockID;

            labNo.Text = model.FNo;
            labOperateRequstNo.Text = model.OperateRequstNo;
            labOperateRequstNo.Tag = model.OperateRequstID;
            labRequstDate.Text = model.OperateRequstDate.ShortDate();

            datActDate.Text = model.ActDate.ShortDate();
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);

            labRequstPsnName.Text = model.RequstPsnName;
            labRequstPsnName.Tag = model.RequstPsnID;

            labUsePsnName.Text = model.UsePsnName;
            labUsePsnName.Tag = model.UsePsnID;

            tRemark.Text = model.Remark;

            V_OperateRequstOutStockDetailBLL operateRequstDetailBLL = new V_OperateRequstOutStockDetailBLL();
            V_OperateRequstOutStockDetailModel[] xArray = operateRequstDetailBLL.GetModel(operateRequstDetailBLL.GetData("FNo='" + SqlText(model.FNo) + "'"));
            if (xArray == null)
            {
                return;
            }

            dgvList.Rows.Clear();
            for (int i = 0; i < xArray.Length; i++)
            {
                dgvList.Rows.Add();

                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = xArray[i].GoodsNo;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = xArray[i].GoodsName;
                dgvList.Rows[i].Cells[cBarcode.Name].Value = xArray[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = xArray[i].BrandName;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = xArray[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = xArray[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = xArray[i].FModel;
                dgvList.Rows[i].Cells[cRequstQuantity.Name].Value = xArray[i].RequstQuantity.ToString();
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = xArray[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = xArray[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = xArray[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = xArray[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = xArray[i].OriginName;
                dgvList.Rows[i].Cells[cColorName.Name].Value = xArray[i].ColorName;
                // Shows what was issued by other documents. This issue's own quantity is taken
                // out: OutStockQuantity 8 with this Quantity 3 shows 5.
                dgvList.Rows[i].Cells[cOutStockQuantity.Name].Value = (xArray[i].OutStockQuantity - xArray[i].Quantity).ToString();

                dgvList.Rows[i].Cells[cGoodsID.Name].Value = xArray[i].GoodsID.ToString();
                dgvList.Rows[i].Cells[cSaleOrderDetailID.Name].Value = xArray[i].OperateRequstDetailID.ToString();
                dgvList.Rows[i].Cells[cSaleOrderDetailNo.Name].Value = xArray[i].OperateRequstNo.ToString();

                // Remaining allowance = requested minus issued elsewhere. It is clamped at 0, and
                // the line keeps no more than the quantity it already had. Example: requested 10,
                // issued elsewhere 5 gives 5, capped to this 3.
                double outQuantity= xArray[i].RequstQuantity - (xArray[i].OutStockQuantity - xArray[i].Quantity);

                if (outQuantity < 0)
                {
                    outQuantity = 0;
                }

                if (outQuantity > xArray[i].Quantity)
                {
                    dgvList.Rows[i].Cells[cQuantity.Name].Value = xArray[i].Quantity;
                }
                else
                {
                    dgvList.Rows[i].Cells[cQuantity.Name].Value = outQuantity;
                }

                // Placeholders only. UpdateGoodsStockQuantity fills the real stock and value once
                // the form loads.
                dgvList.Rows[i].Cells[cStockQuantity.Name].Value = 0;
                dgvList.Rows[i].Cells[cPriceAmount.Name].Value = 0;

                dgvList.Rows[i].Cells[cQuality.Name].Value = xArray[i].QualityName;
                // The quality ID lives in the cell Tag while the name is shown. Stock lookups and
                // the saved detail read the Tag.
                dgvList.Rows[i].Cells[cQuality.Name].Tag = xArray[i].QualityID.ToString();
                dgvList.Rows[i].Cells[cRemark.Name].Value = xArray[i].Remark;

                // A positive ID marks an existing detail row. On save it becomes an update instead
                // of an insert.
                dgvList.Rows[i].Cells[cId.Name].Value = xArray[i].ID.ToString();
            }

            CanDel();
        }

        /// <summary>
        /// 领用出库对象
        /// </summary>
        /// <returns></returns>
        private InOutStockModel GetInputData()
        {
            InOutStockModel model = new InOutStockModel();

            model.ID = _ID;

            // The requester's ID and name are stored in the Item fields, and the user's name in
            // ItemName.
            model.ItemID = System.Convert.ToInt32(labRequstPsnName.Tag);
            model.ItemNo = labRequstPsnName.Text;
            model.ItemName = labUsePsnName.Text;

            model.SourceBillID = _operateRequstID;
            model.SourceBillNo = labOperateRequstNo.Text;

            model.BillType = BillTypes.OperateRequstOut.ToString();
            model.StockID = System.Convert.ToInt32(cbStock.Value);
            model.StockName = cbStock.Text;

            model.ActDate = new BossDateTime(datActDate.Value.Date);
            model.ActPsnID = System.Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;

            model.Remark = tRemark.Text;
            
            // Creation fields and a new document number are set only for a new issue. On update,
            // UpdateOutStockBill supplies the number from labNo.
            if (_ID < 0)
            {
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
                model.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.OperateRequstOut);

                model.IsDel = 0;
            }

            decimal priceAmount = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    // Line cost = stock value / stock quantity * issued quantity. Example: value
                    // 100 over 20 on hand, issuing 3, gives 15. Decimal is used so the sum does
                    // not pick up binary rounding.
                    priceAmount += System.Convert.ToDecimal(dgvList.Rows[i].Cells[cPriceAmount.Name].Value) / System.Convert.ToDecimal(dgvList.Rows[i].Cells[cStockQuantity.Name].Value) * System.Convert.ToDecimal(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                }
            }
            model.PriceAmount = DataManager.Round(priceAmount);

            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;

            return model;
        }

        /// <summary>
        /// 领用出库明细对象
        /// </summary>
        /// <returns></returns>
        private InOutStockDetailModel GetInputDetailData(string fNo, string inOutTypeName, int addOrMinus, int rowIndex)
        {
            InOutStockDetailModel detailModel = new InOutStockDetailModel();

            DataGridViewRow row = dgvList.Rows[rowIndex];
            detailModel.ID = System.Convert.ToInt32(row.Cells[cId.Name].Value.ToString());

            detailModel.FNo = fNo;

            detailModel.BillType = BillTypes.OperateRequstOut.ToString();

            detailModel.SourceBillDetailID = System.Convert.ToInt32(row.Cells[cSaleOrderDetailID.Name].Value.ToString());
            detailModel.SourceBillDetailNo = row.Cells[cSaleOrderDetailNo.Name].Value.ToString();

            detailModel.Quantity = System.Convert.ToDecimal(row.Cells[cQuantity.Name].Value.ToString());

            detailModel.QualityID = System.Convert.ToInt32(row.Cells[cQuality.Name].Tag.ToString());
            detailModel.QualityName = row.Cells[cQuality.Name].Value.ToString();

            detailModel.StockID = System.Convert.ToInt32(cbStock.Value);
            detailModel.StockName = cbStock.Text;

            // Unit price is stock value over stock quantity, rounded, and the line total is built
            // from that rounded price. Example: 100 / 30 rounds to 3.33, so 3 issued gives 9.99
            // and not 10.
            detailModel.SinglePrice = DataManager.Round(DataManager.GetRound(System.Convert.ToDouble(row.Cells[cPriceAmount.Name].Value) / System.Convert.ToDouble(row.Cells[cStockQuantity.Name].Value)));

            detailModel.PriceCount = detailModel.SinglePrice * detailModel.Quantity;

            detailModel.GoodsID = System.Convert.ToInt32(row.Cells[cGoodsID.Name].Value.ToString());

            detailModel.InOutType = inOutTypeName;
            detailModel.AddOrMinus = addOrMinus;
            detailModel.Remark = row.Cells[cRemark.Name].Value.ToString();

            detailModel.ActPsnID = System.Convert.ToInt32(cbActPsn.Value);
            detailModel.ActPsnName = cbActPsn.Text;

            // The detail keeps the requester ID taken from the label Tag, matching the header's
            // ItemID.
            detailModel.ItemID = System.Convert.ToInt32(labRequstPsnName.Tag.ToString());
            detailModel.ActDate = new BossDateTime(datActDate.Value.Date);

            detailModel.AddTime = BossDateTime.Now;
            // A new detail is not linked to any other in/out detail.
            detailModel.InOutStockDetailID = 0;
            detailModel.IsDel = 0;

            return detailModel;
        }

        /// <summary>
        /// 显示领用单信息
        /// </summary>
        private void ShowOperateRequstInfo()
        {
            V_OperateRequstBLL operateRequstBLL = new V_OperateRequstBLL();
            V_OperateRequstModel model = operateRequstBLL.GetModelByID(_operateRequstID);

            if (model == null)
            {
                NoDataAndClose();
                return;
            }
            
            labOperateRequstNo.Text = model.FNo;
            labRequstPsnName.Text = model.ActPsnName;
            labRequstPsnName.Tag = model.ActPsnID;

            labUsePsnName.Text = model.MemberName;
            labUsePsnName.Tag = model.MemberID;

            labRequstDate.Text = model.ActDate.ShortDate();

            // An issue cannot be dated before the requisition it comes from.
            datActDate.MinDate = model.ActDate.Value;

            // Cleared only after the requisition is found. A missing requisition closes the form
            // without touching the grid.
            dgvList.Rows.Clear();

            V_OperateRequstDetailBLL operateRequstDetailBLL = new V_OperateRequstDetailBLL();
            V_OperateRequstDetailModel[] xArray = operateRequstDetailBLL.GetModel(operateRequstDetailBLL.GetData("FNo='" + SqlText(model.FNo) + "'"));
            if (xArray == null)
            {
                return;
            }

            for (int i = 0; i < xArray.Length; i++)
            {
                dgvList.Rows.Add();

                //如果出库已经处理完，则行设置只读
                if (xArray[i].OutStockProcess == 2)
                {
                    dgvList.Rows[i].ReadOnly = true;
                }

                dgvList.Rows[i].Cells[cGoodsNo.Name].Value = xArray[i].GoodsNo;
                dgvList.Rows[i].Cells[cGoodsName.Name].Value = xArray[i].GoodsName;
                dgvList.Rows[i].Cells[cBarcode.Name].Value = xArray[i].Barcode;
                dgvList.Rows[i].Cells[cBrandName.Name].Value = xArray[i].BrandName;
                dgvList.Rows[i].Cells[cItemNo.Name].Value = xArray[i].ItemNo;
                dgvList.Rows[i].Cells[cMaterials.Name].Value = xArray[i].Materials;
                dgvList.Rows[i].Cells[cModel.Name].Value = xArray[i].FModel;
                dgvList.Rows[i].Cells[cRequstQuantity.Name].Value = xArray[i].Quantity.ToString();
                dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = xArray[i].SerialNumberName;
                dgvList.Rows[i].Cells[cSpecifications.Name].Value = xArray[i].Specifications;
                dgvList.Rows[i].Cells[cUnitName.Name].Value = xArray[i].UnitName;
                dgvList.Rows[i].Cells[cVersion.Name].Value = xArray[i].FVersion;
                dgvList.Rows[i].Cells[cOriginName.Name].Value = xArray[i].OriginName;
                dgvList.Rows[i].Cells[cColorName.Name].Value = xArray[i].ColorName;
                dgvList.Rows[i].Cells[cOutStockQuantity.Name].Value = xArray[i].OutStockQuantity.ToString();

                dgvList.Rows[i].Cells[cGoodsID.Name].Value = xArray[i].GoodsID.ToString();
                dgvList.Rows[i].Cells[cSaleOrderDetailID.Name].Value = xArray[i].ID.ToString();
                dgvList.Rows[i].Cells[cSaleOrderDetailNo.Name].Value = xArray[i].FNo.ToString();
                // Defaults the issue quantity to what is still outstanding on the requisition
                // line.
                dgvList.Rows[i].Cells[cQuantity.Name].Value = (xArray[i].Quantity - xArray[i].OutStockQuantity).ToString();

                dgvList.Rows[i].Cells[cQuality.Name].Value = xArray[i].QualityName;
                dgvList.Rows[i].Cells[cQuality.Name].Tag = xArray[i].QualityID.ToString();
                dgvList.Rows[i].Cells[cPriceAmount.Name].Value = 0;
                dgvList.Rows[i].Cells[cRemark.Name].Value = "";
                // ID 0 marks these lines as new, so saving inserts them.
                dgvList.Rows[i].Cells[cId.Name].Value = 0;
            }
        }

        /// <summary>
        /// 页面输入验证
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!cbActPsn.ValueIsEffect())
            {
                return StringTable.InStockPsnIsNull;
            }

            //检测行物品库存数量
            InOutStockDetailBLL inOutBLL = new InOutStockDetailBLL();
            BossDateTime date = new BossDateTime(datActDate.Value.Date);
            GoodsStockQueryBLL BLL = new GoodsStockQueryBLL(date);

            int stock = System.Convert.ToInt32(cbStock.Value);

            double outBillQuanlity;
            double quantity = 0;
            double amountPrice = 0;

            int goodsID;
            string goodsNo;
            int qualityID;

            // Rows that fail the limits in IsAvailabilityRow are skipped here and caught by the
            // second loop, which reports them.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    goodsID = System.Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                    goodsNo = dgvList.Rows[i].Cells[cGoodsNo.Name].Value.ToString();
                    qualityID = System.Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag);
                    outBillQuanlity = DataManager.GetRound(System.Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value));

                    //判断出库日期是否早于初始日期
                    if (inOutBLL.IsEarlierInitStock(goodsID, stock, qualityID, date))
                    {
                        return System.String.Format(StringTable.ActDateEarlierInitDate, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value);
                    }
                    quantity = 0;
                    if (BLL.StockIsNotEnough(goodsID, qualityID, stock, outBillQuanlity, System.Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value.ToString()), out quantity))
                    {
                        return System.String.Format(StringTable.StockNotEnough, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value, quantity);
                    }
                    else//只有没问题的情况才需要重置，重置必须出错，否则返回初始值0
                    {
                        // Stock and value are re-read right before saving so the cost calculation
                        // uses current figures. This is done only for rows that passed the stock
                        // check.
                        BLL.GetStockQuanlityAndPriceAmount(goodsID, qualityID, stock, System.Convert.ToInt32(dgvList.Rows[i].Cells[cId.Name].Value.ToString()), out quantity, out amountPrice);
                        dgvList.Rows[i].Cells[cStockQuantity.Name].Value = quantity;
                        dgvList.Rows[i].Cells[cPriceAmount.Name].Value = amountPrice;
                    }
                }
            }

            bool isHaveData = false;

            // Rows with zero quantity are ignored. Any row over its remaining requisition quantity
            // or over stock stops the save with that row's number.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (cGoodsID.ValueIsEffect(i)
                    && cRequstQuantity.ValueIsEffect(i)
                    && cQuantity.ValueIsEffect(i)
                    && System.Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value) > 0
                    && cStockQuantity.ValueIsEffect(i)
                    && cOutStockQuantity.ValueIsEffect(i))
                {
                    double quantityDouble = System.Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value);
                    double requestQuantityDouble = System.Convert.ToDouble(dgvList.Rows[i].Cells[cRequstQuantity.Name].Value);
                    double havaOutQuantity = System.Convert.ToDouble(dgvList.Rows[i].Cells[cOutStockQuantity.Name].Value);
                    // Remaining allowance = requested minus already issued. Example: 10 requested,
                    // 6 issued allows at most 4.
                    requestQuantityDouble -= havaOutQuantity;
                    if (quantityDouble > requestQuantityDouble)
                    {
                        return System.String.Format("第{0}行，出库数超过物品领用数！", i + 1);
                    }

                    double stockDouble = System.Convert.ToDouble(dgvList.Rows[i].Cells[cStockQuantity.Name].Value);
                    if (quantityDouble > stockDouble)
                    {
                        return System.String.Format("第{0}行，出库数超过库存数！", i + 1);
                    }

                    // One valid line is enough to save. Zero-quantity lines are simply not
                    // written.
                    isHaveData = true;//只要有一条明细通过则执行通过
                }
            }

            if (!isHaveData)
            {
                return "请填写明细数据!";
            }

            // Runs last, so quantity errors are reported before duplicates.
            if (dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }

            return System.String.Empty;
        }

        /// <summary>
        /// 新增领用出库
        /// </summary>
        private void InsertOutStockBill()
        {
            InOutStockModel model = GetInputData();

            InOutStockBLL inOutBLL = new InOutStockBLL();
            OleDbCommandList commandList = new OleDbCommandList();
            commandList.Add(inOutBLL.GetInsertCommand(model));

            //领用出库明细对象
            InOutStockDetailBLL saleOutDetailBLL = new InOutStockDetailBLL();

            string inOutTypeName = "";
            int addOrMinus = -1;
            saleOutDetailBLL.GetInOutType(InOutStockTypes.OperateRequstOut, out inOutTypeName, out addOrMinus);
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    // Only rows passing IsAvailabilityRow are written. Header and lines go to
                    // OperateRequstStockInsert as one command list.
                    commandList.Add(saleOutDetailBLL.GetInsertCommand(GetInputDetailData(model.FNo, inOutTypeName, addOrMinus, i)));
                }
            }
            ExecuteInfo executeInfo = inOutBLL.OperateRequstStockInsert(commandList, _operateRequstID, model.FNo);
            if (executeInfo.IsSuccessed)
            {
                // The new issue's ID is read back as the table's highest ID after a successful
                // insert.
                _ID = PublicMethods.GetMaxID(DBTables.InOutStock);
                GlobalData.MainForm.SendMsg(EventMsgs.ControlLibBasicInfoWindowUpdateInfo, this._ID);
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);
                CloseAndOpenInfoWindow();
            }
            else
            {
                ShowErrorMsg("新增失败！" + executeInfo.Message);
            }
        }

        /// <summary>
        /// 修改领用出库信息
        /// </summary>
        private void UpdateOutStockBill()
        {
            InOutStockModel model = GetInputData();
            model.ID = _ID;
            model.FNo = this.labNo.Text;
            InOutStockBLL inOutBLL = new InOutStockBLL();
            OleDbCommandList commandList = new OleDbCommandList();
            commandList.Add(inOutBLL.GetUpdateCommand(model));

            //领用出库明细对象
            InOutStockDetailBLL saleOutDetailBLL = new InOutStockDetailBLL();
            ExecuteInfo executeInfo = null;

            string inOutTypeName = "";
            int addOrMinus = -1;
            saleOutDetailBLL.GetInOutType(InOutStockTypes.OperateRequstOut, out inOutTypeName, out addOrMinus);
            // With the same warehouse, the soft delete of old lines joins the same command list as
            // the rewrite. With a changed warehouse it runs at once and the stored quantities and
            // values are recalculated before the new lines are saved.
            if (_oldStockID == cbStock.ValueToInt())
            {
                commandList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, " FNo='" + SqlText(model.FNo) + "'"));
            }
            else
            {
                executeInfo = PublicMethods.SetDataIsDel(DBTables.InOutStockDetail, " FNo='" + SqlText(model.FNo) + "'");
                if (executeInfo.IsSuccessed)
                {
                    executeInfo = saleOutDetailBLL.UpdateQuantityAndPriceAmount(model.FNo);
                }
                if (!executeInfo.IsSuccessed)
                {
                    ShowErrorMsg("修改失败！" + executeInfo.Message);
                    return;
                }
            }
            InOutStockDetailModel detailModel;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    detailModel = GetInputDetailData(model.FNo, inOutTypeName, addOrMinus, i);
                    // Lines that came from the stored issue are updated in place. Lines added
                    // since are inserted.
                    if (detailModel.ID > 0)
                    {
                        commandList.Add(saleOutDetailBLL.GetUpdateCommand(detailModel));
                    }
                    else
                    {
                        commandList.Add(saleOutDetailBLL.GetInsertCommand(detailModel));
                    }
                }
            }
            executeInfo = inOutBLL.OperateRequstStockUpdate(commandList, _operateRequstID, model.FNo);
            if (executeInfo.IsSuccessed)
            {
                GlobalData.MainForm.SendMsg(EventMsgs.ControlLibBasicInfoWindowUpdateInfo, this._ID);
                GlobalData.MainForm.SendMsg(EventMsgs.RefreshStockQuantity);
                CloseAndOpenInfoWindow();
            }
            else
            {
                ShowErrorMsg("修改失败！" + executeInfo.Message);
            }
        }

        /// <summary>
        /// 关闭修改页面，打开显示页面
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            // The edit form closes before the read-only view of the saved issue opens.
            this.Close();
            GlobalData.MainForm.OpenWindow(new OperateRequstOutInfo(_ID));
        }

        /// <summary>
        /// 判断行是否可用
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // The same limits as CheckInputData, but the result is only yes or no. The save and
            // cost steps use it to pick the lines to include.
            if (cGoodsID.ValueIsEffect(rowIndex)
                    && cRequstQuantity.ValueIsEffect(rowIndex)
                    && cQuantity.ValueIsEffect(rowIndex)
                    && System.Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value) > 0
                    && cStockQuantity.ValueIsEffect(rowIndex)
                    && cOutStockQuantity.ValueIsEffect(rowIndex))
            {
                double itemQuantity = System.Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cQuantity.Name].Value);
                double requestQuantityDouble = System.Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cRequstQuantity.Name].Value);
                double havaOutQuantity = System.Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cOutStockQuantity.Name].Value);
                requestQuantityDouble -= havaOutQuantity;
                if (itemQuantity > requestQuantityDouble)
                {
                    return Is.No;
                }

                double stockDouble = System.Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cStockQuantity.Name].Value);
                if (itemQuantity > stockDouble)
                {
                    return Is.No;
                }

                return Is.Yes;
            }
            return Is.No;
        }
        
        /// <summary>
        /// 设置默认出库人
        /// </summary>
        /// <returns></returns>
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnBLL defaultPsnBLL = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel defaultPsnModel = defaultPsnBLL.GetModel(PsnWorkTypes.Admin);
            // An ID of 0 or less means no default is configured, so the earlier selection is kept.
            if (defaultPsnModel != null && defaultPsnModel.ID > 0)
            {
                cbActPsn.SelectByValue(defaultPsnModel.PsnID);
            }
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
            //失去焦点，触发控件内容更新
            tRemark.Focus();

            SplashScreen.BeginDisplay(WaitTypes.Normal);
            string checkResult = CheckInputData();
            if (!System.String.IsNullOrEmpty(checkResult))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(checkResult);
                return;
            }

            // Zero or negative _ID inserts a new issue; positive updates the existing one.
            if (_ID <= 0)
            {
                InsertOutStockBill();
            }
            else
            {
                UpdateOutStockBill();
            }
            SplashScreen.EndDisplay();
        }
        #endregion

        #region 其他

        /// <summary>
        /// 日期修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datActDate_ValueChanged(object sender, EventArgs e)
        {
            UpdateGoodsStockQuantity();
        }

        /// <summary>
        /// 仓库修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateGoodsStockQuantity();
        }

        #endregion

        #endregion

        #region 设计器代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.toptoolStrip = new ToolScriptOperation(this.components);
            this.butOk = new SubmitToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.butExit = new ExitToolStripButton();
            this.groupBox1 = new GroupBox();
            this.tRemark = new BossTextBox();
            this.datActDate = new BossDateTimePicker();
            this.label6 = new Label();
            this.label2 = new Label();
            this.label7 = new Label();
            this.panelNo = new Panel();
            this.labNo = new Label();
            this.label10 = new Label();
            this.panelTop = new Panel();
            this.cbStock = new BossComboBox();
            this.label4 = new Label();
            this.cbActPsn = new BossComboBox();
            this.label8 = new Label();
            this.labUsePsnName = new Label();
            this.labRequstPsnName = new Label();
            this.labRequstDate = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.labOperateRequstNo = new Label();
            this.panel2 = new Panel();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cGoodsNo = new BaseDataGridViewTextColumn();
            this.cGoodsName = new BaseDataGridViewTextColumn();
            this.cBrandName = new BaseDataGridViewTextColumn();
            this.cSerialNumberName = new BaseDataGridViewTextColumn();
            this.cBarcode = new BaseDataGridViewTextColumn();
            this.cItemNo = new BaseDataGridViewTextColumn();
            this.cModel = new BaseDataGridViewTextColumn();
            this.cSpecifications = new BaseDataGridViewTextColumn();
            this.cColorName = new BaseDataGridViewTextColumn();
            this.cMaterials = new BaseDataGridViewTextColumn();
            this.cVersion = new BaseDataGridViewTextColumn();
            this.cStockQuantity = new BossDataGridViewTextColumn();
            this.cQuality = new BossDataGridViewTextColumn();
            this.cRequstQuantity = new BaseDataGridViewTextColumn();
            this.cQuantity = new BossDataGridViewTextColumn();
            this.cUnitName = new BaseDataGridViewTextColumn();
            this.cOutStockQuantity = new BaseDataGridViewTextColumn();
            this.cOriginName = new BaseDataGridViewTextColumn();
            this.cRemark = new BaseDataGridViewTextColumn();
            this.cGoodsID = new BaseDataGridViewTextColumn();
            this.cId = new BaseDataGridViewTextColumn();
            this.cSaleOrderDetailID = new BaseDataGridViewTextColumn();
            this.cSaleOrderDetailNo = new BaseDataGridViewTextColumn();
            this.cPriceAmount = new BaseDataGridViewTextColumn();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1024, 48);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = DockStyle.Fill;
            this.toptoolStrip.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new Size(24, 24);
            this.toptoolStrip.Items.AddRange(new ToolStripItem[] {
            this.butOk,
            this.toolStripSeparator1,
            this.butExit});
            this.toptoolStrip.Location = new Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = ToolStripRenderMode.System;
            this.toptoolStrip.Size = new Size(1024, 48);
            this.toptoolStrip.TabIndex = 0;
            // 
            // butOk
            // 
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new Padding(0, 5, 0, 0);
            this.butOk.Size = new Size(45, 45);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new Padding(0, 5, 0, 0);
            this.butExit.Size = new Size(45, 45);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new Point(610, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(411, 102);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = TextType.String;
            this.tRemark.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = Color.Black;
            this.tRemark.Location = new Point(8, 16);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new Size(396, 79);
            this.tRemark.TabIndex = 0;
            // 
            // datActDate
            // 
            this.datActDate.Location = new Point(92, 84);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new Size(142, 21);
            this.datActDate.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(349, 59);
            this.label6.Name = "label6";
            this.label6.Size = new Size(53, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "出库人：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(22, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "领用单号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(22, 88);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "出库日期：";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label10);
            this.panelNo.Dock = DockStyle.Top;
            this.panelNo.Location = new Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new Size(1024, 27);
            this.panelNo.TabIndex = 1;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new Point(92, 12);
            this.labNo.Name = "labNo";
            this.labNo.Size = new Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "出库单号";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(22, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "出库单号：";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cbStock);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.cbActPsn);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Controls.Add(this.labUsePsnName);
            this.panelTop.Controls.Add(this.labRequstPsnName);
            this.panelTop.Controls.Add(this.label7);
            this.panelTop.Controls.Add(this.labRequstDate);
            this.panelTop.Controls.Add(this.label3);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.labOperateRequstNo);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.datActDate);
            this.panelTop.Controls.Add(this.label6);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 75);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1024, 112);
            this.panelTop.TabIndex = 0;
            // 
            // cbStock
            // 
            this.cbStock.AllowNull = false;
            this.cbStock.BackColor = Color.FromArgb(255, 230, 230);
            this.cbStock.DisplayMember = "Name";
            this.cbStock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStock.FormattingEnabled = true;
            this.cbStock.Location = new Point(92, 56);
            this.cbStock.Name = "cbStock";
            this.cbStock.ReadOnly = false;
            this.cbStock.Size = new Size(194, 20);
            this.cbStock.TabIndex = 10;
            this.cbStock.ValueMember = "ID";
            this.cbStock.SelectedIndexChanged += new EventHandler(this.cbStock_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(46, 60);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "仓库：";
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = Color.FromArgb(255, 230, 230);
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new Point(407, 55);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new Size(160, 20);
            this.cbActPsn.TabIndex = 12;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(337, 7);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "领用日期：";
            // 
            // labUsePsnName
            // 
            this.labUsePsnName.AutoSize = true;
            this.labUsePsnName.Location = new Point(407, 33);
            this.labUsePsnName.Name = "labUsePsnName";
            this.labUsePsnName.Size = new Size(41, 12);
            this.labUsePsnName.TabIndex = 8;
            this.labUsePsnName.Text = "使用人";
            // 
            // labRequstPsnName
            // 
            this.labRequstPsnName.AutoSize = true;
            this.labRequstPsnName.Location = new Point(92, 34);
            this.labRequstPsnName.Name = "labRequstPsnName";
            this.labRequstPsnName.Size = new Size(41, 12);
            this.labRequstPsnName.TabIndex = 6;
            this.labRequstPsnName.Text = "领用人";
            // 
            // labRequstDate
            // 
            this.labRequstDate.AutoSize = true;
            this.labRequstDate.Location = new Point(407, 7);
            this.labRequstDate.Name = "labRequstDate";
            this.labRequstDate.Size = new Size(53, 12);
            this.labRequstDate.TabIndex = 4;
            this.labRequstDate.Text = "领用日期";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(349, 33);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "使用人：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(34, 34);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "领用人：";
            // 
            // labOperateRequstNo
            // 
            this.labOperateRequstNo.AutoSize = true;
            this.labOperateRequstNo.Location = new Point(92, 8);
            this.labOperateRequstNo.Name = "labOperateRequstNo";
            this.labOperateRequstNo.Size = new Size(53, 12);
            this.labOperateRequstNo.TabIndex = 2;
            this.labOperateRequstNo.Text = "领用单号";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvList);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 187);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1024, 343);
            this.panel2.TabIndex = 8;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = SystemColors.Window;
            this.dgvList.CanExportExcel = true;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.ChageEnterToTab = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
            this.cGoodsNo,
            this.cGoodsName,
            this.cBrandName,
            this.cSerialNumberName,
            this.cBarcode,
            this.cItemNo,
            this.cModel,
            this.cSpecifications,
            this.cColorName,
            this.cMaterials,
            this.cVersion,
            this.cStockQuantity,
            this.cQuality,
            this.cRequstQuantity,
            this.cQuantity,
            this.cUnitName,
            this.cOutStockQuantity,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cId,
            this.cSaleOrderDetailID,
            this.cSaleOrderDetailNo,
            this.cPriceAmount});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new Size(1024, 343);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = true;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = Color.White;
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = null;
            this.cGoodsNo.InitValue = null;
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = DataGridViewTriState.True;
            this.cGoodsNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = TextType.String;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = true;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = Color.White;
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = null;
            this.cGoodsName.InitValue = null;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = DataGridViewTriState.True;
            this.cGoodsName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = TextType.String;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = TextType.String;
            this.cBrandName.Width = 60;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = TextType.String;
            this.cSerialNumberName.Width = 60;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = null;
            this.cBarcode.InitValue = null;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = DataGridViewTriState.True;
            this.cBarcode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = TextType.String;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle9.BackColor = Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = TextType.String;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle10.BackColor = Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle10;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = TextType.String;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle11.BackColor = Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle11;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = TextType.String;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle12.BackColor = Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle12;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = TextType.String;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle13.BackColor = Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle13;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = TextType.String;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle14.BackColor = Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle14;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = TextType.String;
            this.cVersion.Width = 60;
            // 
            // cStockQuantity
            // 
            this.cStockQuantity.AllowNull = true;
            this.cStockQuantity.DataPropertyName = "StockQuantity";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = Color.White;
            dataGridViewCellStyle15.Format = "f";
            this.cStockQuantity.DefaultCellStyle = dataGridViewCellStyle15;
            this.cStockQuantity.HeaderText = "库存";
            this.cStockQuantity.InitTag = "-100";
            this.cStockQuantity.InitValue = "";
            this.cStockQuantity.IsSystemColumn = false;
            this.cStockQuantity.MaxInputLength = 255;
            this.cStockQuantity.Name = "cStockQuantity";
            this.cStockQuantity.ReadOnly = true;
            this.cStockQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cStockQuantity.TextType = TextType.PlusDouble;
            this.cStockQuantity.Width = 50;
            // 
            // cQuality
            // 
            this.cQuality.AllowNull = true;
            this.cQuality.DataPropertyName = "Quality";
            dataGridViewCellStyle16.BackColor = Color.White;
            this.cQuality.DefaultCellStyle = dataGridViewCellStyle16;
            this.cQuality.HeaderText = "质量";
            this.cQuality.InitTag = "-100";
            this.cQuality.InitValue = "";
            this.cQuality.IsSystemColumn = false;
            this.cQuality.MaxInputLength = 255;
            this.cQuality.Name = "cQuality";
            this.cQuality.ReadOnly = true;
            this.cQuality.Resizable = DataGridViewTriState.True;
            this.cQuality.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cQuality.TextType = TextType.String;
            this.cQuality.Width = 80;
            // 
            // cRequstQuantity
            // 
            this.cRequstQuantity.AllowNull = true;
            this.cRequstQuantity.DataPropertyName = "RequstQuantity";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = Color.White;
            dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.Format = "f";
            this.cRequstQuantity.DefaultCellStyle = dataGridViewCellStyle17;
            this.cRequstQuantity.HeaderText = "领用数";
            this.cRequstQuantity.InitTag = null;
            this.cRequstQuantity.InitValue = null;
            this.cRequstQuantity.IsSystemColumn = false;
            this.cRequstQuantity.MaxInputLength = 255;
            this.cRequstQuantity.Name = "cRequstQuantity";
            this.cRequstQuantity.ReadOnly = true;
            this.cRequstQuantity.Resizable = DataGridViewTriState.True;
            this.cRequstQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cRequstQuantity.TextType = TextType.Double;
            this.cRequstQuantity.Width = 50;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = Color.FromArgb(255, 192, 192);
            dataGridViewCellStyle18.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle18;
            this.cQuantity.HeaderText = "出库数";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = DataGridViewTriState.True;
            this.cQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = TextType.PlusDouble;
            this.cQuantity.Width = 50;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle19.BackColor = Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle19;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = TextType.String;
            this.cUnitName.Width = 50;
            // 
            // cOutStockQuantity
            // 
            this.cOutStockQuantity.AllowNull = true;
            this.cOutStockQuantity.DataPropertyName = "InStockQuantity";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = Color.White;
            dataGridViewCellStyle20.Format = "f";
            this.cOutStockQuantity.DefaultCellStyle = dataGridViewCellStyle20;
            this.cOutStockQuantity.HeaderText = "已出库";
            this.cOutStockQuantity.InitTag = null;
            this.cOutStockQuantity.InitValue = null;
            this.cOutStockQuantity.IsSystemColumn = false;
            this.cOutStockQuantity.MaxInputLength = 255;
            this.cOutStockQuantity.Name = "cOutStockQuantity";
            this.cOutStockQuantity.ReadOnly = true;
            this.cOutStockQuantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cOutStockQuantity.TextType = TextType.PlusDouble;
            this.cOutStockQuantity.Width = 50;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle21.BackColor = Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle21;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle22.BackColor = Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle22;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = null;
            this.cRemark.InitValue = null;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = TextType.String;
            this.cRemark.Width = 250;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle23.BackColor = Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle23;
            this.cGoodsID.HeaderText = "cGoodsID";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = TextType.Int;
            this.cGoodsID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "Id";
            dataGridViewCellStyle24.BackColor = Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle24;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = TextType.Int;
            this.cId.Visible = false;
            // 
            // cSaleOrderDetailID
            // 
            this.cSaleOrderDetailID.AllowNull = true;
            this.cSaleOrderDetailID.DataPropertyName = "SaleOrderDetailID";
            dataGridViewCellStyle25.BackColor = Color.White;
            this.cSaleOrderDetailID.DefaultCellStyle = dataGridViewCellStyle25;
            this.cSaleOrderDetailID.HeaderText = "cSaleOrderDetailID";
            this.cSaleOrderDetailID.InitTag = null;
            this.cSaleOrderDetailID.InitValue = null;
            this.cSaleOrderDetailID.IsSystemColumn = false;
            this.cSaleOrderDetailID.MaxInputLength = 255;
            this.cSaleOrderDetailID.Name = "cSaleOrderDetailID";
            this.cSaleOrderDetailID.ReadOnly = true;
            this.cSaleOrderDetailID.Resizable = DataGridViewTriState.True;
            this.cSaleOrderDetailID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cSaleOrderDetailID.TextType = TextType.Int;
            this.cSaleOrderDetailID.Visible = false;
            // 
            // cSaleOrderDetailNo
            // 
            this.cSaleOrderDetailNo.AllowNull = true;
            this.cSaleOrderDetailNo.DataPropertyName = "SaleOrderDetailNo";
            dataGridViewCellStyle26.BackColor = Color.White;
            this.cSaleOrderDetailNo.DefaultCellStyle = dataGridViewCellStyle26;
            this.cSaleOrderDetailNo.HeaderText = "cSaleOrderDetailNo";
            this.cSaleOrderDetailNo.InitTag = null;
            this.cSaleOrderDetailNo.InitValue = null;
            this.cSaleOrderDetailNo.IsSystemColumn = false;
            this.cSaleOrderDetailNo.MaxInputLength = 255;
            this.cSaleOrderDetailNo.Name = "cSaleOrderDetailNo";
            this.cSaleOrderDetailNo.TextType = TextType.String;
            this.cSaleOrderDetailNo.Visible = false;
            // 
            // cPriceAmount
            // 
            this.cPriceAmount.AllowNull = true;
            this.cPriceAmount.DataPropertyName = "PriceAmount";
            dataGridViewCellStyle27.BackColor = Color.White;
            dataGridViewCellStyle27.Format = "f";
            this.cPriceAmount.DefaultCellStyle = dataGridViewCellStyle27;
            this.cPriceAmount.HeaderText = "PriceAmount";
            this.cPriceAmount.InitTag = null;
            this.cPriceAmount.InitValue = null;
            this.cPriceAmount.IsSystemColumn = false;
            this.cPriceAmount.MaxInputLength = 255;
            this.cPriceAmount.Name = "cPriceAmount";
            this.cPriceAmount.ReadOnly = true;
            this.cPriceAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cPriceAmount.TextType = TextType.PlusDouble;
            this.cPriceAmount.Visible = false;
            // 
            // OperateRequstOutModify
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 530);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "OperateRequstOutModify";
            this.Text = "新增领用出库单";
            this.Load += new EventHandler(this.SaleOutModify_Load);
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Nested type: EnumData

        private struct StringTable
        {
            /// <summary>
            /// Message texts. Format slots are the row number (1-based), the goods number and, for
            /// StockNotEnough, the actual quantity on hand.
            /// </summary>
            public const string InStockPsnIsNull = "请选择出库人！";
            public const string ActDateEarlierInitDate = "第{0}行，物品 {1} 出库日期早于初始日期！";
            public const string StockNotEnough = "第{0}行，物品 {1} 库存不足或入库台账中可能出现负库存，实际库存为{2}！";
        }
        #endregion
    }
}
