/*
 * Edits a supplier payment bill that pays against one or more purchase orders. Which constructor
 * is used sets the mode: an empty new bill, a new bill prefilled from one purchase order, or an
 * existing bill loaded by _ID. Detail rows reach the grid in two ways: ShowInfo fills them from
 * the saved bill, and AddPurchaseOrderModel adds them one at a time, called back by the
 * purchase-order picker dialog. CaculatePayAmount sums the valid rows into labPriceAmount, and
 * _lockCellValueChangedEvt stops that sum from running on every cell during bulk fills. SubmitData
 * checks the input and writes the header and detail commands as one list. It then recalculates the
 * supplier amounts, asks lists to refresh, and reopens the bill in its info window.
 */
using System;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.Global;

namespace DRADELIN.PurchaseOrder
{
    /// <summary>
    /// 类名:进货付款修改
    /// 日期:2010-2-22
    /// </summary>
    public partial class PayMoneyModify : ModifyForm
    {
        /// <summary>
        /// Holds -100 when no purchase order was passed in; only a positive value makes InitUI
        /// prefill the form from that order.
        /// </summary>
        int _purchaseOrderID = -100;
        /// <summary>
        /// Set to true while code fills many cells, so dgvList_CellValueChanged skips its
        /// recalculation; the filling code calls CaculatePayAmount once at the end instead.
        /// </summary>
        bool _lockCellValueChangedEvt = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PayMoneyModify()
        {
            InitializeComponent();
            InitUI();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public PayMoneyModify(double purchaseOrderID)
        {
            InitializeComponent();
            // This field must be set before InitUI runs, because InitUI reads it to decide whether
            // to prefill. The cast drops any fraction, so 12.9 becomes 12. An int argument such as
            // 5 binds to the int overload below, which opens bill 5 for editing, so only a double
            // argument reaches this constructor.
            _purchaseOrderID = (int)purchaseOrderID;
            InitUI();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PayMoneyModify(int id)
        {
            InitializeComponent();
            // Set before InitUI for the same reason: InitUI chooses between edit mode and new mode
            // by testing _ID > 0.
            _ID =id;
            InitUI();
        }

        //界面初始化
        protected override void InitUI()
        {
            if (_ID > 0)
            {
                SetWindowTitle(PayMoneyModify.StringTable.OrderInfo);
                panelNo.Visible = true;
            }
            else
            {
                SetWindowTitle(PayMoneyModify.StringTable.AddOrder);
                panelNo.Visible = false;
                // In new mode the bill-number strip is hidden and the form shrinks by its height,
                // 25 pixels from the designer, so the window has no empty gap.
                this.Height -= panelNo.Height;
            }
            dgvList.UniqueColumn = cPurchaseOrderID;
            //设置合计值
            labPriceAmount.Text = "0";

            //设置控件初始值
            cPurchaseOrderPrice.InitValue = "0";
            cInStockPrice.InitValue = "0";
            cHavePayAmount.InitValue = "0";
            cColPayTypeName.InitValue = "";
            cColPayTypeName.InitTag = (-100).ToString();
            cActPrice.InitValue = "0";
            cPurchaseOrderID.InitValue = (-100).ToString();
            // -100 matches the sentinel tested by the "> 0" checks; in SubmitData a row whose cId
            // is not positive is inserted rather than updated.
            cId.InitValue = (-100).ToString();
            //系统列
            cPurchaseOrderID.IsSystemColumn = true;
            cPurchaseOrderNo.IsSystemColumn = true;
            cActPrice.IsSystemColumn = true;
            cId.IsSystemColumn = true;

            cColPayTypeName.ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Fills the per-row pay-type editor with the purchase-order type list, showing names
            // and keeping values.
            cColPayTypeName.ComboBox.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.PurchaseOrderType).GetDataWithOutLock());

            // The payer list must be bound and its default chosen before ShowInfo runs, so that in
            // edit mode the saved payer replaces the default.
            ActPsnDataBind();
            if (_ID > 0)
            {
                ShowInfo(); //显示详细信息
            }
            else
            {
                if (_purchaseOrderID > 0)
                {
                    GetInfoByPurchaseOrderID();
                }
            }
        }

        private void PayMoneyModify_Load(object sender, EventArgs e)
        {
            // The handler is attached in Load rather than in the designer, so cell changes made
            // during construction, including the InitUI fills, never reach it.
            dgvList.CellValueChanged += dgvList_CellValueChanged;
            DRADELIN.ClassLib.ControlStyle xlStyle = new DRADELIN.ClassLib.ControlStyle(this);
            xlStyle.SetStyle();
        }

        //程序运行人员之付款人绑定
        private void ActPsnDataBind()
        {
            cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            // The logged-in user's own person record is picked first; SetDefaultActPsn below
            // replaces it only if a purchasing default is configured.
            cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);

            SetDefaultActPsn();
        }

        #region 功能函数
        //设置默认付款人，如果存在读取，如果不存在，默认登录用户
        private void SetDefaultActPsn()
        {
            Sys_DefaultPsnModel model = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.CaiGou);
            // With no stored default, or one whose ID is not positive, the current choice is kept.
            if (model != null && model.ID > 0)
            {
                cbActPsn.SelectByValue(model.PsnID);
            }
        }
        #endregion

        #region 数据交换
        /// <summary>
        /// 处理消息
        /// </summary>
        /// <param name="msg">消息类型</param>
        /// <param name="obj">消息体　</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Works only on List_Delete messages whose body is a boxed int purchase-order ID.
            if (msg == EventMsgs.List_Delete && obj != null)
            {
                //删除列表中的一行记录
                int msgDeleteID = (int)obj;
                PurchaseOrderBLL bLL = new PurchaseOrderBLL();

                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // The lookup in the database runs only for the matching row, because &&
                    // short-circuits. The row is removed only when that purchase order no longer
                    // exists. Only the first match is removed, then the total is recalculated.
                    if (Convert.ToInt32(dgvList.Rows[i].Cells[cPurchaseOrderID.Name].Value) == msgDeleteID
                        && bLL.GetDataByID(msgDeleteID).Rows.Count == 0)
                    {
                        dgvList.Rows.RemoveAt(i);
                        CaculatePayAmount();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        protected override void ShowInfo()
        {
            V_PayPurchaseOrderBLL bLL = new V_PayPurchaseOrderBLL();
            V_PayPurchaseOrderModel model = bLL.GetModelByID(_ID);
            // If the bill is not found, the form reports it and closes instead of showing empty
            // fields.
            if (model == null) { NoDataAndClose(); return; }

            // Saves the supplier the bill was loaded with, so SubmitData can also recalculate that
            // supplier if the user changes to another one.
            _oldProviderID = model.ProviderID;

            labNo.Text = model.FNo;
            datActDate.Text = model.ActDate.ShortDate();
            tProvider.Text = model.ProviderName;
            tProvider.Value = model.ProviderID;
            cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName); //显示数据
            tRemark.Text = model.Remark;
            // This stored total is overwritten at the end of this method by CaculatePayAmount,
            // which sums the rows.
            labPriceAmount.Text = model.ActMoneyAmount.ToString();

            //明细

            V_PayPurchaseOrderDetailBLL detailBLL = new V_PayPurchaseOrderDetailBLL();
            // Loads the detail rows by bill number; single quotes are doubled so the number stays
            // a valid SQL string literal.
            V_PayPurchaseOrderDetailModel[] detailModels = detailBLL.GetModel(detailBLL.GetData("FNo='" + (model.FNo ?? "").Replace("'", "''") + "'"));
            
            _lockCellValueChangedEvt = true;
            dgvList.Rows.Clear();
            if (detailModels != null)
            {
                PurchaseOrderBLL pBll = new PurchaseOrderBLL();
                for (int j = 0; j < detailModels.Length; j++)
                {
                    // The grid was just cleared and cannot add rows itself, so the new row's index
                    // is always j.
                    dgvList.Rows.Add();
                    dgvList.Rows[j].Cells[cPurchaseOrderNo.Name].Value = detailModels[j].PurchaseOrderNo;
                    dgvList.Rows[j].Cells[cPurchaseOrderID.Name].Value = detailModels[j].SourceBillID;
                    dgvList.Rows[j].Cells[cPurchaseOrderPrice.Name].Value = detailModels[j].PurchaseOrderTotalMoney.GetRound();
                    dgvList.Rows[j].Cells[cInStockPrice.Name].Value = detailModels[j].InStockMoney.GetRound();
                    // Shows only what other bills have paid on this purchase order: the order's
                    // total paid amount minus this bill's own payment. For example, 800 paid in
                    // total with 300 from this bill shows 500, so this bill is not counted twice.
                    dgvList.Rows[j].Cells[cHavePayAmount.Name].Value = (pBll.GetHavePayMoneyByID(detailModels[j].SourceBillID)- Convert.ToDecimal(detailModels[j].ActMoney)).GetRound();
                    dgvList.Rows[j].Cells[cColPayTypeName.Name].Value = detailModels[j].PayTypeText;
                    dgvList.Rows[j].Cells[cColPayTypeName.Name].Tag = detailModels[j].PayTypeID;                            
                    dgvList.Rows[j].Cells[cActPrice.Name].Value = detailModels[j].ActMoney.GetRound().ToString();
                    dgvList.Rows[j].Cells[cId.Name].Value = detailModels[j].ID;
                }
            }
            CaculatePayAmount();
            // The lock is released only after the total has been recalculated once.
            _lockCellValueChangedEvt = false;
        }

        /// <summary>
        /// 是否可以删除
        /// </summary>
        protected override void CanDel()
        {
            //取消删除方法，删除时设置单据为无效单据。
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// 添加一个进货单到列表
        /// </summary>
        /// <param name="v_PurchaseOrderModel"></param>
        /// <returns></returns>
        public bool AddPurchaseOrderModel(V_PurchaseOrderModel v_PurchaseOrderModel)
        {
            // A null model, such as an order that was not found, adds nothing and returns false.
            if (v_PurchaseOrderModel == null) return false;
            // Each cell assignment below would otherwise fire the change handler and recalculate
            // the total again.
            _lockCellValueChangedEvt = true; //设置锁定改变事件，防止重复计算

            dgvList.Rows.Add();
            int rIndex = dgvList.Rows.Count - 1;
            dgvList.Rows[rIndex].Cells[cPurchaseOrderNo.Name].Value = v_PurchaseOrderModel.FNo;
            dgvList.Rows[rIndex].Cells[cPurchaseOrderNo.Name].Tag = v_PurchaseOrderModel.FNo;
            dgvList.Rows[rIndex].Cells[cPurchaseOrderID.Name].Value = v_PurchaseOrderModel.ID;
            dgvList.Rows[rIndex].Cells[cPurchaseOrderActDate.Name].Value = v_PurchaseOrderModel.ActDate.ShortDate();
            dgvList.Rows[rIndex].Cells[cPurchaseOrderPrice.Name].Value = v_PurchaseOrderModel.TotalMoney;
            dgvList.Rows[rIndex].Cells[cInStockPrice.Name].Value = v_PurchaseOrderModel.InStockMoney;
            dgvList.Rows[rIndex].Cells[cHavePayAmount.Name].Value = v_PurchaseOrderModel.HavePayMoney;
            // The suggested payment is what is still owed. If the stock-in amount exceeds the paid
            // amount it is stock-in minus paid, for example 1000 - 400 = 600. Otherwise it is the
            // order total minus paid, for example a total of 1000 with stock-in 300 and paid 300
            // gives 700. A result of zero or less makes the row invalid, so it is neither summed
            // nor saved.
            if (v_PurchaseOrderModel.InStockMoney > v_PurchaseOrderModel.HavePayMoney)
            {
                dgvList.Rows[rIndex].Cells[cActPrice.Name].Value = (v_PurchaseOrderModel.InStockMoney - v_PurchaseOrderModel.HavePayMoney).GetRound().ToString();
            }
            else
            {
                dgvList.Rows[rIndex].Cells[cActPrice.Name].Value = (v_PurchaseOrderModel.TotalMoney - v_PurchaseOrderModel.HavePayMoney).GetRound().ToString();
            }
            CaculatePayAmount();
            // Clears every row's selection tick after the add.
            cChecked.SetSelectAllFalse();
            _lockCellValueChangedEvt = false;
            return true;
        }

        //根据进货单号获取基本信息
        private void GetInfoByPurchaseOrderID()
        {
            // Returns at once when no purchase order was passed in.
            if (_purchaseOrderID <= 0) return;
           
            PurchaseOrderBLL pBLL = new PurchaseOrderBLL();
            PurchaseOrderModel pModel = pBLL.GetModelByID(_purchaseOrderID);
            if (pModel != null)
            {
                tProvider.Text = pModel.ProviderName;
                tProvider.Value = pModel.ProviderID;
                // Preselects the order's pay type in the column's combo box before the row is
                // added.
                cColPayTypeName.ComboBox.SelectByValue(pModel.PayTypeID);
                V_PurchaseOrderBLL vPorder = new V_PurchaseOrderBLL();
                // The view model is fetched separately; if it is null, AddPurchaseOrderModel adds
                // no row.
                this.AddPurchaseOrderModel(vPorder.GetModelByID(_purchaseOrderID));
            }
        }

        /// <summary>
        /// 检测数据
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // Checks run in order and the first failure's message is returned; an empty string
            // means the input passed.
            if (!datActDate.ValueIsEffect()) { return "请输入正确的日期"; }
            if (!cbActPsn.ValueIsEffect()) { return PayMoneyModify.StringTable.ActPsnIsNull; }
            
            if(!tProvider.ValueIsEffect())return PayMoneyModify.StringTable.ProviderIsNull;
            // At least one row must pass IsAvailabilityRow, since only such rows are saved.
            bool HaveRow = false;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    HaveRow = true;
                    break;
                }
            }

            if (!HaveRow)
            {
                return "请填写明细数据!";
            }

            if (dgvList.HaveRepeatRow() > 0)
            {
                return "明细数据有重复！";
            }

            return "";
        }

        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts only when its order ID, payment and pay type are all set and the
            // payment is above zero; for example a row with payment "0" is skipped.
            if (cPurchaseOrderID.ValueIsEffect(rowIndex) && cActPrice.ValueIsEffect(rowIndex)
                && cColPayTypeName.ValueIsEffect(rowIndex) && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cActPrice.Name].Value) > 0
                )
            {
                return Is.OK;
            }

            return Is.Error;
        }

        /// <summary>
        /// 从界面收集数据
        /// </summary>    
        /// <returns></returns>
        private PayPurchaseOrderModel GetInputData()
        {
            PayPurchaseOrderModel model = new PayPurchaseOrderModel();
            if (_ID <= 0)//新增数据            
            {
                // A new bill gets a fresh number and creator fields. An edited bill keeps the
                // number shown in labNo and its ID.
                model.FNo = PublicMethods.GetNewNo(DBTables.PayablePurchase);
                model.BillType = BillTypes.Entering.ToString(); //购货
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;
            }
            else //修改数据
            {
                model.FNo = labNo.Text;
                model.ID = _ID;
            }
            model.ProviderID = tProvider.Value;
            model.ProviderName = tProvider.Text;
            model.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(cbActPsn.Value);
            model.ActPsnName = cbActPsn.Text;
            model.Remark = tRemark.Text;
            // Read from the label, which is why SubmitData calls CaculatePayAmount before
            // collecting data.
            model.ActMoneyAmount = Convert.ToDecimal(labPriceAmount.Text);
            model.HavePayMoneyAmount = 0;
            model.InStockMoneyAmount = 0;
            model.IsDel = 0;//作废标记
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now;

            return model;
        }

        /// <summary>
        /// 处理明细数据
        /// </summary>
        /// <returns></returns>
        private PayPurchaseOrderDetailModel GetDetailData(string fNo, int rIndex)
        {
            PayPurchaseOrderDetailModel model = new PayPurchaseOrderDetailModel();
            // An empty ID cell converts to 0, so rows added in this session take the insert path
            // in SubmitData.
            model.ID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cId.Name].Value);
            model.FNo = fNo;
            model.ActMoney = Convert.ToDecimal(dgvList.Rows[rIndex].Cells[cActPrice.Name].Value);
            // The pay-type ID is read from the cell's Tag, while its display text comes from
            // Value.
            model.PayTypeID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cColPayTypeName.Name].Tag);
            model.PayTypeText = dgvList.Rows[rIndex].Cells[cColPayTypeName.Name].Value.ToString();
            model.HavePayMoney = Convert.ToDecimal(dgvList.Rows[rIndex].Cells[cHavePayAmount.Name].Value);
            model.InStockMoney = Convert.ToDecimal(dgvList.Rows[rIndex].Cells[cInStockPrice.Name].Value);
            model.SourceBillID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cPurchaseOrderID.Name].Value);
            model.IsDel = 0;
            model.DataType = Convert.ToString(BillTypes.Entering);
            model.BillType = Convert.ToString(BillTypes.Entering);

            return model;
        }
        #endregion

        #region 功能处理函数
        //计算付款总额
        private void CaculatePayAmount()
        {
            double amountTotal = 0;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.OK == IsAvailabilityRow(i))
                {
                    //计算总额
                    amountTotal += Convert.ToDouble(dgvList.Rows[i].Cells[cActPrice.Name].Value);
                }
            }

            // Rounds the sum of the double values, for example 100.5 + 200.25 = 300.75.
            amountTotal = amountTotal.GetRound();
            labPriceAmount.Text = amountTotal.ToString();
        }
        #endregion

        #region 功能性函数
        /// <summary>
        /// 消息响应处理－保存
        /// </summary>    
        public override void SubmitData(object sender, EventArgs e)
        {
            tRemark.Focus();
            // The wait screen must be closed on every exit: the error path closes it before
            // returning, and the other paths close it at the end of this method.
            SplashScreen.BeginDisplay(WaitTypes.Save);

            // Recalculates first so the total saved from the label matches the rows that are
            // validated and written.
            CaculatePayAmount();
            //数据检测
            string errInfo = CheckInputData();
            if (!string.IsNullOrEmpty(errInfo))
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(errInfo);
                return;
            }

            //从界面上获取数据
            PayPurchaseOrderModel model = GetInputData();

            //数据操作
            PayPurchaseOrderBLL bIPayMoney = new PayPurchaseOrderBLL();
            PayPurchaseOrderDetailBLL bIPayMoneyDetail = new PayPurchaseOrderDetailBLL();
            ExecuteInfo xeInfo = new ExecuteInfo();
            // All commands are collected here and then passed together to Update or Inser.
            OleDbCommandList myCom = new OleDbCommandList();
            if (_ID > 0)//修改
            {
                model.ID = _ID;
                myCom.Add(bIPayMoney.GetUpdateCommand(model));
                // First marks every stored detail row of this bill as deleted. The rows still in
                // the grid are then written back with IsDel 0, by update when they have an ID and
                // by insert when they do not. Rows removed from the grid therefore stay marked as
                // deleted, so this command must come before the row commands.
                myCom.Add(PublicMethods.SetDataIsDelCommand(DBTables.T_PayPurchaseOrderDetail, " FNo='" + (model.FNo ?? "").Replace("'", "''") + "'"));
                for (int j = 0; j < dgvList.Rows.Count; j++)
                {
                    if (IsAvailabilityRow(j) == Is.OK)
                    {
                        if (Convert.ToInt32(dgvList.Rows[j].Cells[cId.Name].Value) > 0)
                        {
                            myCom.Add(bIPayMoneyDetail.GetUpdateCommand(GetDetailData(model.FNo, j)));
                        }
                        else
                        {
                            myCom.Add(bIPayMoneyDetail.GetInsertCommand(GetDetailData(model.FNo, j)));
                        }
                    }
                }

                xeInfo = bIPayMoney.Update(myCom, _ID);
                if (xeInfo.IsSuccessed)
                {
                    //更新供应商欠款金额
                    ProvidersBLL providerBLL = new ProvidersBLL();
                    // If the supplier was changed, the old supplier's amounts are recalculated
                    // too, and then the current supplier's.
                    if (_oldProviderID != tProvider.Value)
                    {
                        providerBLL.UpdatePayPurchaseMoneyAmount(_oldProviderID);
                    }
                    providerBLL.UpdatePayPurchaseMoneyAmount(tProvider.Value);

                    GlobalData.MainForm.SendMsg(EventMsgs.List_Refresh);
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + xeInfo.Message);
                }
            }
            else//新增
            {

                myCom.Add(bIPayMoney.GetInsertCommand(model));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (IsAvailabilityRow(i) == Is.OK)
                    {
                        myCom.Add(bIPayMoneyDetail.GetInsertCommand(GetDetailData(model.FNo, i)));
                    }
                }
                // Gives back the new bill's ID through _ID, which CloseAndOpenInfoWindow then uses
                // to open the saved bill.
                xeInfo = bIPayMoney.Inser(myCom, model.FNo, out _ID);
                if (xeInfo.IsSuccessed)
                {
                    //更新供应商欠款金额
                    ProvidersBLL providerBLL = new ProvidersBLL();
                    providerBLL.UpdatePayPurchaseMoneyAmount(tProvider.Value);

                    GlobalData.MainForm.SendMsg(EventMsgs.List_Refresh);
                    this.CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + xeInfo.Message);
                }
            }

            SplashScreen.EndDisplay();
        }

        /// <summary>
        /// 关闭窗口并打开详细信息窗口
        /// </summary>
        private void CloseAndOpenInfoWindow()
        {
            // Opens the info window with _ID, which in new mode was filled in by Inser.
            Close();
            //显示详细信息
            GlobalData.MainForm.OpenWindow(new PayMoneyInfo( _ID));//打开详细信息窗口　
        }       
        #endregion

        #region 控件事件
        private void butDefaultActPsn_Click(object sender, EventArgs e)
        {
            DRADELIN.SystemSet.DefaultPsn frm = new DRADELIN.SystemSet.DefaultPsn(PsnWorkTypes.CaiGou);
            frm.ShowInTaskbar = false;
            // Only an OK result applies the newly stored purchasing default to the payer box; the
            // dialog is disposed either way.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                this.SetDefaultActPsn();
            }
            frm.Dispose();
        }

        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped during bulk fills. Otherwise only edits to the payment column change the
            // total.
            if (_lockCellValueChangedEvt) return;
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cActPrice.Index)
                {
                    //改变付款总额
                    CaculatePayAmount();
                }
            }
        }
        #endregion

        // 添加进货单
        private void butAddPurchaseOrder_Click(object sender, EventArgs e)
        {
            // A supplier must be chosen first, because the picker lists that supplier's purchase
            // orders.
            if (tProvider.Value <= 0) { ShowErrorMsg("请选择供应商！"); return; }
            dgvList.EndEdit();//消除主界面粗线
            dgvList.RefreshEdit(); //消除主界面粗线
            // Builds a comma list of the order IDs already in the grid, such as "0,12,15", for the
            // picker. The leading "0" keeps the list from being empty.
            string hadPurchaseOrderId = "0";
            for (int i = 0; i <dgvList.Rows.Count; i++)
            {
                if(cPurchaseOrderID.ValueIsEffect(i))
                {
                    string strId = dgvList.Rows[i].Cells[cPurchaseOrderID.Name].Value.ToString();
                    hadPurchaseOrderId = hadPurchaseOrderId + "," + strId;
                }
            }
             GetPurchaseOrderForPay purchaseOrderForPayFrm = new GetPurchaseOrderForPay(tProvider.Value,tProvider.Text, hadPurchaseOrderId);
             // The picker calls AddPurchaseOrderModel for each order chosen, so rows are added
             // while the dialog is open.
             purchaseOrderForPayFrm.AddPurchaseOrder = new AddPurchaseOrderInfo(AddPurchaseOrderModel);
             GlobalData.MainForm.OpenDailog(purchaseOrderForPayFrm);
             // After the dialog closes, moves focus to the first row without a valid payment and
             // starts editing that cell.
             for (int i = 0; i < dgvList.Rows.Count; i++)
             {
                 if (!cActPrice.ValueIsEffect(i))
                 {
                     this.ActiveControl = dgvList;
                     dgvList.CurrentCell = dgvList.Rows[i].Cells[cActPrice.Name];
                     dgvList.BeginEdit(true);
                     break;
                 }
             }
        }

        private void butDelPurchaseOrder_Click(object sender, EventArgs e)
        {
            int index = 0;
            // The index moves on only when no row was removed, because RemoveAt shifts the
            // following rows up. For example, if rows 0 and 1 are ticked, the old row 1 becomes
            // row 0 and is tested again.
            while (index < dgvList.Rows.Count)
            {
                BossDataGridViewCheckBoxCell cell = (BossDataGridViewCheckBoxCell)dgvList.Rows[index].Cells[cChecked.Name];
                if (cell.Checked)
                {
                    dgvList.Rows.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }
            cChecked.SetSelectAllFalse();
            this.CaculatePayAmount();
        }

        private void datActDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Text constants for window titles and check messages used by this form.
        /// </summary>
        private struct StringTable
        {
            public const string AddOrder = "进货付款";
            public const string OrderInfo = "进货付款修改";
            public const string OrderNoIs = "进货付款单号为：";
            public const string ActPsnIsNull = "请选择付款人！";
            public const string ProviderIsNull = "您未填写供应商！";
        }
    }
}
