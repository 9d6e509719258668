/*
 * Windows form for entering a new sale order or editing a stored one, chosen by whether _ID is
 * above zero when InitUI runs. Goods rows reach the grid through AddGoods, from the goods dialogs
 * or the number/barcode box. Each quantity, price or discount edit recomputes that row's amount;
 * CaculatePriceAmount then totals the grid and CatulatePriceCount spreads the order-level premium
 * over the rows. On submit, CheckInputData validates the header, payment settings and every filled
 * row, and GetInputData and GetDetailData turn the screen into models saved as one command list.
 * After a successful save, member totals are refreshed, an out-stock bill may be written by
 * AutoOutStock, payment is recorded, and the form closes and opens the order's info window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Model;
using DRADELIN.Global;
using System.Collections.Generic;
using DRADELIN.QueryLib;
using VELRODEX.Core.ControlLib.DateTimeEx;
using DRADELIN.Member;
using DRADELIN.SystemSet;
using DRADELIN.Goods;
using System.Windows.Forms.VisualStyles;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using DRADELIN.ControlLib;
namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 商品销售单--修改界面
    /// </summary>
    public class Modify : ModifyForm
    {
        #region 变量

        /// <summary>
        /// Message texts returned by CheckInputData and the window titles set in InitUI; in the row
        /// messages {0} is the 1-based grid row and {1} the goods number.
        /// </summary>
        private struct StringTable
        {
            public const string AddTitle = "商品销售";
            public const string ModifyTitle = "商品销售修改";
            public const string ProviderIsNull = "您未填写会员！";
            public const string FinalIsWrong = "最终应大于零！";
            public const string DiscountIsWrong = "折扣有误！";
            public const string PremiumPriceIsWrong = "优惠金额有误！";
            public const string QuantityIsWrong = "数量有误！";
            public const string MemberIsNull = "请输入会员！";
            public const string ActPsnIsNull = "请选择销售人员！";
            /// <summary>
            /// Returned when the sale date is earlier than the goods' initial stock record for the
            /// chosen stock and quality.
            /// </summary>
            public const string ActDateEarlierInitDate = "第{0}行，物品 {1} 出库日期早于初始日期！";
            /// <summary>
            /// {2} receives the stock quantity that StockIsNotEnough reports through its out
            /// parameter.
            /// </summary>
            public const string StockNotEnough = "第{0}行，物品 {1} 库存不足或入库台账中可能出现负库存，实际库存为{2}！";
        }

        /// <summary>
        /// AddGoods sets this while BindDataToRow fills a fresh row, so dgvList_CellValueChanged
        /// skips the per-cell recalculation; BindDataToRow totals the grid itself once the row is
        /// complete.
        /// </summary>
        bool _lockCellValueChangedEvt = false;//为true时，锁定cellvalue改变事件。
        /// <summary>
        /// Set by ShowInfo from the stored order; SubmitData compares it with the member now chosen
        /// and, when they differ, also refreshes this earlier member's sale totals. Starts at the
        /// same value ClearMemberValue writes into tMemberNo.Value.
        /// </summary>
        int _oldMemberID = -100;//旧会员的编号，用于修改时比较价格是否已改变。
        /// <summary>
        /// Read in InitUI from the AddSaleOrderDefaultData settings; only a stored value of 0 turns
        /// it off, and then AddGoods refuses goods already in the grid instead of adding one to
        /// their quantity.
        /// </summary>
        bool _bQuantityAdd1WhenGoodsInList = true;//true为销售列表中已存在物品时再扫条码或新增物品时，数量增加1。
        /// <summary>
        /// Percent; replaced in InitUI by a numeric DiscountRate setting, then copied into
        /// cDiscountRate.InitValue by InitCellsValue.
        /// </summary>
        double _difDiscountRate = 100;//默认折扣
        #endregion

        #region 初始化
        /// <summary>
        /// 添加构造函数
        /// </summary>
        public Modify()
        {
            // _ID keeps the base form's value here; InitUI treats only values above zero as edit
            // mode.
            InitializeComponent();
            InitUI();
        }
        /// <summary>
        /// 修改构造函数
        /// </summary>
        /// <param name="id">id</param>
        public Modify(int id)
        {
            InitializeComponent();

            // _ID must be set before InitUI runs, because InitUI picks the edit title, shows the
            // number panel and calls ShowInfo only when _ID is above zero.
            this._ID = id;
            InitUI();
        }

        /// <summary>
        /// 初始化UI
        /// </summary>
        protected override void InitUI()
        {
            // Edit mode shows the number panel that ShowInfo fills with the order number; add mode
            // hides it because the number is only generated on save by GetInputData.
            if (this._ID > 0)
            {
                this.SetWindowTitle(StringTable.ModifyTitle);
                this.panelNo.Visible = true;
            }
            else
            {
                this.SetWindowTitle(StringTable.AddTitle);
                this.panelNo.Visible = false;
            }
            tMemberNo.HotKey = Keys.Control | Keys.H;
            tMemberNo.SetToolTip("定位到文本框快捷键【Ctrl+H】\r\n输入编号或名称后按回车搜索");
            this.SetButtonToolTip(this.butAddGoods, "F12");

            Sys_SettingBLL sys_settingBLL = new Sys_SettingBLL();

            // An empty value leaves the default of true; a value that converts to 0 turns
            // accumulation off, and any other integer keeps it on.
            string str = sys_settingBLL.GetValue("AddSaleOrderDefaultData", "QuantityAdd1WhenGoodsInList");
            if (str.Length > 0)
            {
                if (Convert.ToInt32(str) == 0)//不累加
                {
                    _bQuantityAdd1WhenGoodsInList = false;
                }
            }

            // The value is used only if DataManager.IsNumber accepts it, so a non-numeric setting
            // leaves the 100 percent default.
            str = sys_settingBLL.GetValue("AddSaleOrderDefaultData", "DiscountRate");
            if (str.Length > 0)//获取默认折扣
            {
                if (DataManager.IsNumber(str))
                {
                    _difDiscountRate = Convert.ToDouble(str);
                }
            }


            // Must follow the settings reads above, since InitCellsValue copies _difDiscountRate
            // into the discount column's initial value.
            this.InitCellsValue();
            this.cGoodsID.IsSystemColumn = true;
            this.cSaleGoodsType.IsSystemColumn = true;
            this.cQuality.IsSystemColumn = true;
            this.cQuantity.IsSystemColumn = true;
            this.cId.IsSystemColumn = true;
            this.cSinglePrice.IsSystemColumn = true;
            this.cDiscountRate.IsSystemColumn = true;
            this.cGoodsNo.IsSystemColumn = true;
            this.cFinalMoney.IsSystemColumn = true;
            this.dgvList.HaveGoodsColumn = true;
            //质量
            this.cQuality.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // Quality and sale-type cells are drop-down-only, so their Tag and text come from
            // these bound lists; IsAvailabilityRow requires both to be valid.
            this.cQuality.ComboBox.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.GoodsQuality).GetDataWithOutLock());
            //销售类型
            this.cSaleGoodsType.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cSaleGoodsType.ComboBox.DataBindWithValueAndFName(new CommonDataBLL(CommonDataTypes.GoodsSaleType).GetDataWithOutLock());

            // Member fields are cleared before any default member or stored order fills them, so
            // add mode with no default member starts with an empty member and zero points and
            // account money in the payment control.
            ClearMemberValue();
            ActPsnDataBind();

            if (this._ID > 0)//显示修改数据
            {
                // Loads the header and detail rows; when no stored order is found ShowInfo calls
                // NoDataAndClose and returns.
                this.ShowInfo();
            }
            else
            {

                //填充系统自动生成数据
                str = sys_settingBLL.GetValue("AddSaleOrderDefaultData", "MemberID");
                // Add mode only: a configured default member id is looked up and shown;
                // UpdateMemberInfo clears the member again if the lookup returns null or an id of
                // 0 or less.
                if (str.Length > 0)
                {
                    V_MembersBLL V_MembersBLL = new V_MembersBLL();
                    V_MembersModel model = V_MembersBLL.GetModelByID(Convert.ToInt32(str));
                    UpdateMemberInfo(model);
                }

            }

            // The stock selector is bound and shown for sale orders; its IsAutoInOutStock and
            // StockID later drive the goods dialog, the stock checks and AutoOutStock.
            autoInOutStock.DataBind();
            autoInOutStock.ShowInfo(BillTypes.SaleOrder);

        }



        /// <summary>
        /// Load handler. Wires the grid's value-changed handler, the recalculation events of the
        /// total and payment controls and the goods lookup events, then builds the hint label from
        /// the discount column's initial value and the two settings that change how adding and
        /// paying behave.
        /// </summary>
        private void SaleModify_Load(object sender, EventArgs e)
        {
            //在这里绑定的原因是dgv会在窗体load前添加切换数据...
            this.dgvList.CellValueChanged += new DataGridViewCellEventHandler(dgvList_CellValueChanged);
            // ucColMeny calls PriceIsChanged when its premium or rounding-off changes, which
            // reallocates the premium over the rows.
            this.ucColMeny.PriceIsChanged = new EventHandler(PriceIsChanged);
            this.ucColMeny.BindCalulateEvt();

            // Both the box's own selection and its find dialog add goods through AddGoods, so
            // duplicates are handled the same way either way.
            this.findGoods.GetSelectGoodsModel += new GetSelectGoodsModel(AddGoods);
            this.findGoods.OpenFindGoodsDlg += new EventHandler(OpenFindGoodsDlg);

            this.ucPaySaleOrderMoney.InitDataFromConfig();
            this.ucPaySaleOrderMoney.BindCalulateEvt();

            // With the default 100 the first hint line shows a default discount of 100%; a setting
            // of 92.5 shows 92.5%.
            this.labNote.Text = "提示：" + "\r\n" + "   默认折扣：" + this.cDiscountRate.InitValue + "%" + "\r\n";//提示信息
            if (_bQuantityAdd1WhenGoodsInList)
            {
                this.labNote.Text += "   物品已在销售列表中则数量加1" + "\r\n";
            }
            if (this.ucPaySaleOrderMoney.AutoUpdateAccountMinus)
            {
                this.labNote.Text += "   自动填充消费付款金额";
            }
            ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);//设置界面样式
            controlStyle.SetStyle();
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// Wired in SaleModify_Load as ucColMeny.PriceIsChanged.
        /// </summary>
        private void PriceIsChanged(object sender, EventArgs e)//当 会员优惠或抹零改变时
        {
            CatulatePriceCount();
        }

        /// <summary>
        /// 计算每行金额占比进行优惠值处理
        /// </summary>
        private void CatulatePriceCount()
        {
            // Each filled row gets a share of premiumMoney in proportion to its cPriceAmount over
            // ucColMeny.DiscountPrice, the discounted grid total stored by CaculatePriceAmount;
            // shares are rounded by DataManager.GetRound.
            double premiumMoney = this.ucColMeny.PremiumMoney;
            List<double> ls = new List<double>();
            double finalMoney = 0;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)//计算优惠金额
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    finalMoney = 0;
                    // A DiscountPrice of 0 gives each row a share of 0 instead of dividing by
                    // zero; with more than one filled row, the remainder step below still hands
                    // the whole premium to the last row.
                    if (this.ucColMeny.DiscountPrice != 0)
                    {
                        finalMoney = DataManager.GetRound(premiumMoney * Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cPriceAmount.Name].Value) / this.ucColMeny.DiscountPrice);//计算出来的优惠金额
                    }
                    ls.Add(finalMoney);
                }
            }
            // The last filled row takes premiumMoney minus the rounded shares of the others, so
            // the shares add up to the premium. For example, premium 10 over three rows of 100: if
            // each share rounds to 3.33, the last row gets 10 − 6.66 = 3.34. With one filled row
            // its own rounded share is kept.
            if (ls.Count > 1)//计算抹除优惠后的尾数
            {
                double total = 0;
                for (int i = 0; i < ls.Count - 1; i++)
                {
                    total = total + ls[i];
                }
                ls[ls.Count - 1] = premiumMoney - total;
            }

            // index walks ls in step with the filled rows, because ls holds one entry per row for
            // which IsAvailabilityRow is Yes, in grid order; the set of filled rows must not
            // change between the two loops.
            int index = 0;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // Row final money is the rounded row amount minus its premium share;
                    // GetDetailData later saves this cell as the detail's PriceCount.
                    this.dgvList.Rows[i].Cells[this.cFinalMoney.Name].Value = DataManager.GetRound(this.dgvList.Rows[i].Cells[this.cPriceAmount.Name].Value) - ls[index];
                    index++;
                }
            }
            // Hands the premium and ucColMeny's final money to the payment control so its pay
            // amounts follow the current totals.
            ucPaySaleOrderMoney.PremiumMoney = premiumMoney;
            ucPaySaleOrderMoney.ColMoney = ucColMeny.FinalMoney;
        }

        /// <summary>
        /// 售货员下拉框绑定
        /// </summary>
        private void ActPsnDataBind()
        {
            // Binds all salespeople and preselects the logged-in user's person; SetDefaultActPsn
            // then overrides this when a default sale salesperson is configured.
            this.cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new PsnBLL().GetDataWithOutLock());
            this.cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
            SetDefaultActPsn();
        }

        /// <summary>
        /// 设置售货员默认值
        /// </summary>
        private void SetDefaultActPsn()
        {
            // Only a stored default with ID above 0 changes the selection; otherwise the current
            // selection stays.
            Sys_DefaultPsnModel model = new Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.Sale);
            if (null != model && model.ID > 0)
            {
                this.cbActPsn.SelectByValue(model.PsnID);
            }
        }
        /// <summary>
        /// 添加空行
        /// </summary>
        private void dgvListAddRows()
        {
            // Every grid row is created here, by ShowInfo and AddGoods; callers then fill the new
            // last row by index.
            this.dgvList.Rows.Add();
        }
        /// <summary>
        /// 初始化单元格的值
        /// </summary>
        private void InitCellsValue()
        {
            // cGoodsID is set as the grid's unique column; CheckInputData calls HaveRepeatRow to
            // reject repeated rows.
            this.dgvList.UniqueColumn = this.cGoodsID;
            // Id-carrying columns start with a Tag of -100; the real id is written to the Tag when
            // a row is filled from goods or stored details.
            this.cSaleGoodsType.InitTag = (-100).ToString();
            this.cSerialNumberName.InitTag = (-100).ToString();
            this.cColorName.InitTag = (-100).ToString();
            this.cSinglePrice.InitValue = 0.ToString();
            // New rows start at quantity 1, the same value BindDataToRow writes.
            this.cQuantity.InitValue = 1.ToString();
            this.cSaleOutReferPrice.InitValue = 0.ToString();
            // A whole rate is written without decimals, so 100.0 becomes "100" and 95.0 becomes
            // "95"; a fractional rate such as 92.5 keeps its decimal text.
            if (_difDiscountRate == (int)_difDiscountRate)
            {
                this.cDiscountRate.InitValue = Convert.ToInt32(_difDiscountRate).ToString();
            }
            else
            {
                this.cDiscountRate.InitValue = _difDiscountRate.ToString();
            }

            this.cUnitName.InitTag = (-100).ToString();
            this.cPriceAmount.InitValue = 0.ToString();
            this.cFinalMoney.InitValue = 0.ToString();
            this.cOriginName.InitTag = (-100).ToString();
            // cId starts at -100 and BindDataToRow sets it to 0; SubmitData inserts any row whose
            // id is not above 0 and updates the rest.
            this.cId.InitValue = (-100).ToString();
            this.cColorName.InitTag = (-100).ToString();
            this.cGoodsType.InitTag = (-100).ToString();
            this.cGoodsID.InitValue = (-100).ToString();
            this.cGoodsID.InitTag = (-100).ToString();
        }

        #endregion

        #region 数据检验 取值

        /// <summary>
        /// 由界面获取单据数据
        /// </summary>
        /// <seealso cref="SaleOrderModel"/>
        /// <seealso cref="PublicMethods.GetNewNo"/>
        /// <returns></returns>
        private SaleOrderModel GetInputData()
        {
            // Builds the order header from the form; its totals come from ucColMeny, as set by
            // CaculatePriceAmount and CatulatePriceCount, not from the grid.
            SaleOrderModel model = new SaleOrderModel();
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;
            model.BillType = BillTypes.SaleOrder.ToString();
            model.MemberID = this.tMemberNo.Value;
            model.MemberNo = this.tMemberNo.Text;
            model.MemberName = this.labMemberName.Text;
            // The Tag holds the member type id placed there by UpdateMemberInfo or ShowInfo.
            model.MemberTypeID = (int)this.labMemberType.Tag;
            model.MemberTypeName = this.labMemberType.Text;

            model.PriceAmount = Convert.ToDecimal(this.ucColMeny.PriceAmount);
            model.DiscountRate = Convert.ToDecimal(this.ucColMeny.DiscountRate);
            model.PremiumMoney = Convert.ToDecimal(this.ucColMeny.PremiumMoney);
            model.FinalMoney = Convert.ToDecimal(this.ucColMeny.FinalMoney);
            model.Remark = this.tRemark.Text;

            // A new order gets starting states (nothing out of stock, nothing paid, open, not
            // deleted) plus the adding user; an edited order keeps its id and the number shown in
            // labNo. Both kinds stamp the updating user and time.
            if (this._ID <= 0)//新增
            {
                // The number is generated each time GetInputData runs in add mode; SubmitData uses
                // this FNo for the order, its details and the auto out-stock lookup.
                model.FNo = PublicMethods.GetNewNo(DBTables.SaleOrder, BillTypes.SaleOrder);

                model.OutStockMoney = 0;
                model.HavePayMoney = 0;
                model.OutStockProcess = (int)Processes.NotStart;
                model.OutStockProcessText = EnumManager.GetProcessesText(model.OutStockProcess);
                model.PaymentProcess = (int)Processes.NotStart;
                model.PaymentProcessText = EnumManager.GetProcessesText(model.PaymentProcess);
                model.IsClose = (int)Is.No;
                model.IsCloseText = EnumManager.GetText(Is.No);
                model.IsDel = (int)Is.No;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
            }
            else
            {
                model.ID = this._ID;
                model.FNo = this.labNo.Text;
            }
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;

            return model;
        }

        /// <summary>
        /// 由界面获取明细数据
        /// </summary>
        /// <param name="fNo">父节点编号</param>
        /// <param name="rowIndex">要获取的dgv行号</param>
        /// <returns></returns>
        private SaleOrderDetailModel GetDetailData(string fNo, int rowIndex)
        {
            // Builds one detail line from grid row rowIndex; callers pass only rows for which
            // IsAvailabilityRow is Yes.
            SaleOrderDetailModel model = new SaleOrderDetailModel();

            DataGridViewRow dgr = this.dgvList.Rows[rowIndex];

            model.FNo = fNo;
            // 0 for rows added in this window, the stored detail id for rows loaded by ShowInfo;
            // SubmitData uses it to choose update or insert.
            model.ID = Convert.ToInt32(dgr.Cells[this.cId.Name].Value.ToString());
            model.BillType = BillTypes.SaleOrder.ToString();
            GoodsBLL goodsBLL = new GoodsBLL();
            // Descriptive goods fields come from a fresh GoodsModel fetched by id, not from the
            // grid cells; if the lookup returns null they keep the model's defaults.
            GoodsModel goodsModel = goodsBLL.GetModelByID(Convert.ToInt32(dgr.Cells[this.cGoodsID.Name].Value.ToString()));
            if (null != goodsModel)
            {
                model.GoodsID = goodsModel.ID;
                model.GoodsName = goodsModel.FName;
                model.GoodsNo = goodsModel.FNo;
                model.BrandID = goodsModel.BrandID;
                model.BrandName = goodsModel.BrandName;
                model.Barcode = goodsModel.Barcode;
                model.ColorID = goodsModel.ColorID;
                model.ColorName = goodsModel.ColorName;
                model.FModel = goodsModel.FModel;
                model.FVersion = goodsModel.FVersion;
                model.ItemNo = goodsModel.ItemNo;
                model.Materials = goodsModel.Materials;
                model.OriginID = goodsModel.OriginID;
                model.OriginName = goodsModel.OriginText;
                model.SaleOutReferPrice = goodsModel.SaleOutReferPrice;
                model.SerialNumberID = goodsModel.SerialNumberID;
                model.SerialNumberName = goodsModel.SerialNumberName;
                model.Specifications = goodsModel.Specifications;
                model.UnitID = goodsModel.UnitID;
                model.UnitName = goodsModel.UnitName;
                model.GoodsTypeID = goodsModel.GoodsTypeID;
                model.GoodsTypeName = goodsModel.GoodsTypeName;
            }



            // Sale type and quality ids come from the cell Tags, their names from the cell Values.
            model.SaleGoodsTypeID = Convert.ToInt32(dgr.Cells[this.cSaleGoodsType.Name].Tag.ToString());
            model.SaleGoodsTypeText = dgr.Cells[this.cSaleGoodsType.Name].Value.ToString();
            // The discount cell may hold a fractional value such as "92.5".
            model.DiscountRate = Convert.ToDecimal(dgr.Cells[this.cDiscountRate.Name].Value.ToString());
            model.Quantity = Convert.ToDecimal(dgr.Cells[this.cQuantity.Name].Value.ToString());
            model.SinglePrice = Convert.ToDecimal(dgr.Cells[this.cSinglePrice.Name].Value.ToString());
            // PriceCount is the row's final money after its premium share from CatulatePriceCount.
            model.PriceCount = Convert.ToDecimal(dgr.Cells[this.cFinalMoney.Name].Value.ToString());
            // Unit final price = PriceCount / Quantity, e.g. 90 over 2 gives 45. Quantity is not
            // zero here because CheckInputData rejects filled rows with quantity 0 or less before
            // SubmitData builds details.
            model.FinalPrice = model.PriceCount / model.Quantity;
            model.Remark = dgr.Cells[this.cRemark.Name].Value.ToString();
            model.QualityID = Convert.ToInt32(dgr.Cells[this.cQuality.Name].Tag.ToString());
            model.QualityName = dgr.Cells[this.cQuality.Name].Value.ToString();
            model.IsDel = (int)Is.No;
            // Out-stock fields are set only for new orders; in edit mode they keep the model
            // defaults.
            if (this._ID <= 0)
            {
                model.OutStockProcess = (int)Processes.NotStart;
                model.OutStockProcessText = EnumManager.GetProcessesText(model.OutStockProcess);
                model.OutStockQuantity = 0;
                model.SourceBillDetailID = 0;
                model.StockID = 0;
                model.StockName = "";

            }
            return model;
        }
        #endregion

        #region 界面视图层操作

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // AB'C becomes AB''C; null becomes an empty string.
            return null == value ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据单据编号为form赋值，同时为dgv操作
        /// </summary>
        protected override void ShowInfo()
        {
            // Loads the stored order by _ID, fills the header, member and totals, then rebuilds
            // the grid from the detail rows matching the order number.
            V_SaleOrderBLL V_SaleOrderBLL = new V_SaleOrderBLL();
            V_SaleOrderModel model = V_SaleOrderBLL.GetModelByID(this._ID);
            if (null == model)
            {
                base.NoDataAndClose();
                return;
            }
            // Remembers the stored member so SubmitData can refresh its totals if the member is
            // changed.
            this._oldMemberID = model.MemberID;
            //界面赋值
            this.labNo.Text = model.FNo;


            // The title becomes the current modify title followed by a dash and the order number.
            string title = this.Text + "-" + model.FNo;
            this.SetWindowTitle(title);
            this.datActDate.Text = model.ActDate.ShortDate();
            this.cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
            this.ucColMeny.PriceAmount = model.FinalMoney;
            this.ucColMeny.PremiumMoney = model.PremiumMoney;
            this.tMemberNo.Text = model.MemberNo;
            this.tMemberNo.Value = model.MemberID;
            this.labMemberName.Text = model.MemberName;
            this.labMemberType.Text = model.MemberTypeName;
            this.labMemberType.Tag = model.MemberTypeID;
            this.tRemark.Text = model.Remark;

            // Once out-stock or payment has started on the order, the member box becomes
            // read-only.
            if (model.OutStockProcess != (int)Processes.NotStart || model.PaymentProcess != (int)Processes.NotStart)
            {
                this.tMemberNo.ReadOnly = true;
            }

            //显示dgv明细

            V_SaleOrderDetailBLL saleOrderDetailBLL = new V_SaleOrderDetailBLL();
            // Clears any rows before loading, so row i below is always the i-th loaded detail.
            this.dgvList.Rows.Clear();

            V_SaleOrderDetailModel[] models = saleOrderDetailBLL.GetModel(saleOrderDetailBLL.GetData("FNo='" + SqlValue(model.FNo) + "'"));
            for (int i = 0; i < models.Length; i++)
            {
                this.dgvListAddRows();

                // Detail rows whose out-stock has started are locked against editing.
                if (models[i].OutStockProcess != (int)Processes.NotStart)
                {
                    this.dgvList.Rows[i].ReadOnly = true;
                }

                this.dgvList.Rows[i].Cells[cGoodsNo.Name].Value = models[i].GoodsNo;
                this.dgvList.Rows[i].Cells[cGoodsName.Name].Value = models[i].GoodsName;
                this.dgvList.Rows[i].Cells[cBarcode.Name].Value = models[i].Barcode;
                this.dgvList.Rows[i].Cells[cBrandName.Name].Value = models[i].BrandName;
                this.dgvList.Rows[i].Cells[cBrandName.Name].Tag = models[i].BrandID;
                this.dgvList.Rows[i].Cells[cSaleOutReferPrice.Name].Value = models[i].SaleOutReferPrice;
                this.dgvList.Rows[i].Cells[cGoodsID.Name].Value = models[i].GoodsID.ToString();
                this.dgvList.Rows[i].Cells[cSinglePrice.Name].Value = models[i].SinglePrice;
                this.dgvList.Rows[i].Cells[cItemNo.Name].Value = models[i].ItemNo;
                this.dgvList.Rows[i].Cells[cMaterials.Name].Value = models[i].Materials;
                this.dgvList.Rows[i].Cells[cModel.Name].Value = models[i].FModel;
                this.dgvList.Rows[i].Cells[cQuantity.Name].Value = models[i].Quantity.ToString();
                this.dgvList.Rows[i].Cells[cRemark.Name].Value = models[i].Remark;
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Tag = Convert.ToInt32(models[i].SerialNumberID).ToString();
                this.dgvList.Rows[i].Cells[cSerialNumberName.Name].Value = models[i].SerialNumberName;
                this.dgvList.Rows[i].Cells[cSpecifications.Name].Value = models[i].Specifications;
                this.dgvList.Rows[i].Cells[cUnitName.Name].Tag = Convert.ToInt32(models[i].UnitID).ToString();
                this.dgvList.Rows[i].Cells[cUnitName.Name].Value = models[i].UnitName;
                this.dgvList.Rows[i].Cells[cVersion.Name].Value = models[i].FVersion;
                this.dgvList.Rows[i].Cells[cOriginName.Name].Tag = Convert.ToInt32(models[i].OriginID).ToString();
                this.dgvList.Rows[i].Cells[cOriginName.Name].Value = models[i].OriginName;
                this.dgvList.Rows[i].Cells[cId.Name].Value = models[i].ID.ToString();
                this.dgvList.Rows[i].Cells[cColorName.Name].Value = models[i].ColorName;
                this.dgvList.Rows[i].Cells[cColorName.Name].Tag = models[i].ColorID.ToString();
                this.dgvList.Rows[i].Cells[cGoodsType.Name].Value = models[i].GoodsTypeName;
                this.dgvList.Rows[i].Cells[cGoodsType.Name].Tag = models[i].GoodsTypeID.ToString();
                this.dgvList.Rows[i].Cells[cSaleGoodsType.Name].Value = models[i].SaleGoodsTypeText;
                this.dgvList.Rows[i].Cells[cSaleGoodsType.Name].Tag = models[i].SaleGoodsTypeID.ToString();
                this.dgvList.Rows[i].Cells[cDiscountRate.Name].Value = models[i].DiscountRate;
                // Row amount is rebuilt as unit price × discount / 100 × quantity, e.g. 50 × 90 /
                // 100 × 2 = 90; it is not rounded here.
                this.dgvList.Rows[i].Cells[cPriceAmount.Name].Value = Convert.ToDouble(models[i].SinglePrice * models[i].DiscountRate / 100 * models[i].Quantity).ToString();
                // Stored final money is shown first; CaculatePriceAmount below recomputes it from
                // the premium now in ucColMeny.
                this.dgvList.Rows[i].Cells[cFinalMoney.Name].Value = Convert.ToDouble(models[i].PriceCount).ToString();
                this.dgvList.Rows[i].Cells[cQuality.Name].Value = models[i].QualityName;
                this.dgvList.Rows[i].Cells[cQuality.Name].Tag = models[i].QualityID.ToString();
            }
            // These rows are filled before SaleModify_Load attaches the value-changed handler,
            // since ShowInfo runs from the constructor, so totals are computed once here.
            CaculatePriceAmount();
        }

        /// <summary>
        /// 不能删除则隐藏删除按扭
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 数据完整性验证
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // Checks run in a fixed order and the first failing one returns its message; an empty
            // string means the form can be saved.
            if (!this.datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }
            if (!this.cbActPsn.ValueIsEffect())
            {
                return StringTable.ActPsnIsNull;
            }
            if (!this.tMemberNo.ValueIsEffect())
            {
                return StringTable.MemberIsNull;
            }
            // The stock selector's own check runs whether or not auto out-stock is on.
            string msg = this.autoInOutStock.CheckInputData();
            if (!string.IsNullOrWhiteSpace(msg))
            {
                return msg;
            }
            // Payment checks apply only when the payment control has paying turned on: its own
            // input check, then the sale date against the member account's initial date and, when
            // points are used, against the member points' initial date.
            if (ucPaySaleOrderMoney.IsPayMoney)
            {
                msg = ucPaySaleOrderMoney.CheckInputData();
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    return msg;
                }
                MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
                if (memberAccountBLL.IsBeforeInitDate(this.tMemberNo.Value, new BossDateTime(this.datActDate.Value.Date)))
                {
                    return "结帐日期早于会员帐户初始日期！";
                }
                if (ucPaySaleOrderMoney.ActPoints > 0)
                {
                    MemberPointBLL memberPointBLL = new MemberPointBLL();
                    if (memberPointBLL.IsBeforeInitDate(this.tMemberNo.Value, new BossDateTime(this.datActDate.Value.Date)))
                    {
                        return "结帐日期早于会员积分初始日期！";
                    }
                }
            }


            bool haveDetailRow = false;
            double tmpPrice = 0;


            InOutStockDetailBLL inOutStockDetailBLL = new InOutStockDetailBLL();

            // The stock query is built for the sale date, so stock is judged as of that day.
            BossDateTime outStockDate = new BossDateTime(this.datActDate.Value.Date);
            GoodsStockQueryBLL goodsStockQueryBLL = new GoodsStockQueryBLL(outStockDate);

            int stockID = autoInOutStock.StockID;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Is.Yes == IsAvailabilityRow(i))
                {
                    // Quantity must be above 0; the message uses the 1-based row number.
                    if (Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value) <= 0)
                    {
                        return string.Format("第 {0} 行，" + StringTable.QuantityIsWrong, i + 1);
                    }

                    // Discount percent must lie between 0 and 100 inclusive; 0 and 100 pass, 100.5
                    // fails.
                    tmpPrice = Convert.ToDouble(dgvList.Rows[i].Cells[cDiscountRate.Name].Value);
                    if (tmpPrice < 0 || tmpPrice > 100)
                    {
                        return string.Format("第 {0} 行，折扣价应该在0到100之间！", i + 1);
                    }
                    // Set by the first filled row that passes both checks; rows that are not
                    // filled are skipped, not rejected.
                    haveDetailRow = true;


                    //库存验证
                    if (autoInOutStock.IsAutoInOutStock)//自动出入库
                    {
                        #region 库存验证
                        // This row's goods, quality and rounded quantity are checked against the
                        // stock chosen in autoInOutStock.
                        int goodsID = Convert.ToInt32(dgvList.Rows[i].Cells[cGoodsID.Name].Value);
                        int qualityID = Convert.ToInt32(dgvList.Rows[i].Cells[cQuality.Name].Tag);
                        double quantity = DataManager.GetRound(Convert.ToDouble(dgvList.Rows[i].Cells[cQuantity.Name].Value));

                        // Rejects a sale dated before the goods' initial stock record for this
                        // stock and quality.
                        if (inOutStockDetailBLL.IsEarlierInitStock(goodsID, stockID, qualityID, outStockDate))
                        {
                            return string.Format(StringTable.ActDateEarlierInitDate, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value);
                        }


                        double stockQuantity = 0;
                        // stockQuantity receives the quantity the query found, which the message
                        // shows.
                        if (goodsStockQueryBLL.StockIsNotEnough(goodsID, qualityID, stockID, quantity, 0, out stockQuantity))
                        {
                            return string.Format(StringTable.StockNotEnough, i + 1, dgvList.Rows[i].Cells[cGoodsNo.Name].Value, stockQuantity);
                        }

                        #endregion
                    }

                }
            }

            // A grid with no filled row cannot be saved.
            if (!haveDetailRow)
            {
                return "请填写明细数据!";
            }

            // HaveRepeatRow returns -1 when no row repeats.
            if (this.dgvList.HaveRepeatRow() > -1)
            {
                return "明细数据有重复！";
            }

            // Only the order-level final money from ucColMeny is checked here; a final of exactly
            // 0 passes.
            if (this.ucColMeny.FinalMoney < 0)
            {
                return "你想倒贴钱给顾客吗？我们不做亏本的生意！";
            }

            return "";
        }

        /// <summary>
        /// 显示查询会员对话框
        /// </summary>
        private void ShowGetMemberDialog()
        {
            // Opens the member list filtered by the text typed in the member box and by unlocked
            // members; the chosen member comes back through UpdateMemberInfo.
            DRADELIN.QueryLib.Q_Member q_Member = new DRADELIN.QueryLib.Q_Member();

            q_Member.IsLock = (int)VELRODEX.Core.Is.No;
            q_Member.MemberNo = this.tMemberNo.Text;

            DRADELIN.Member.List getSelectMemberDlg = new DRADELIN.Member.List(q_Member);
            getSelectMemberDlg.GetMembersModel = new GetMembersModel(this.UpdateMemberInfo);
            GlobalData.MainForm.OpenDailog(getSelectMemberDlg);
        }

        /// <summary>
        ///将会员信息显示在界面上
        /// </summary>
        /// <param name="v_MembersModel">人员编号，名称表</param>
        private bool UpdateMemberInfo(V_MembersModel v_MembersModel)
        {
            // A null model or one with ID 0 or less clears the member and puts focus back in the
            // member box; otherwise the member is shown, its points and account balance go to the
            // payment control, and focus moves to the goods box. Both paths return true.
            if (null != v_MembersModel && v_MembersModel.ID > 0)
            {
                this.tMemberNo.Text = v_MembersModel.FNo;
                this.tMemberNo.Value = v_MembersModel.ID;
                this.labMemberName.Text = v_MembersModel.FName;
                this.labMemberType.Text = v_MembersModel.MemberTypeName;
                this.labMemberType.Tag = v_MembersModel.MemberTypeID;
                this.ucPaySaleOrderMoney.PointsAmount = v_MembersModel.CPoints;
                this.ucPaySaleOrderMoney.AccountMoney = v_MembersModel.CAccountMoney;
                this.ActiveControl = this.findGoods;
                this.findGoods.Focus();
            }
            else
            {
                ClearMemberValue();
                this.ActiveControl = this.tMemberNo;
                this.tMemberNo.Focus();
            }
            return true;
        }

        /// <summary>
        /// 清空会员值
        /// </summary>
        private void ClearMemberValue()
        {
            // Resets the member display, including the Tag that GetInputData reads as the member
            // type, and sets the member value to -100.
            this.tMemberNo.Text = "";
            this.labMemberName.Text = "";
            this.labMemberType.Text = "";
            this.labMemberType.Tag = "";
            this.tMemberNo.Value = -100;

            // Zero points and account money in the payment control match the cleared member.
            this.ucPaySaleOrderMoney.PointsAmount = 0;
            this.ucPaySaleOrderMoney.AccountMoney = 0;
        }
        /// <summary>
        /// 将物品基础数据赋在指定行
        /// </summary>
        /// <param name="rowIndex">指定行</param>
        /// <param name="v_GoodsModel">已赋值的物品实体</param>
        /// <returns></returns>
        private bool BindDataToRow(int rowIndex, V_GoodsModel v_GoodsModel)
        {
            // Fills grid row rowIndex from the chosen goods, then re-totals the grid; any
            // exception shows an error and returns false, possibly leaving the row half filled.
            bool readResult = false;
            try
            {
                DataGridViewRow dgr = this.dgvList.Rows[rowIndex];

                dgr.Cells[this.cGoodsNo.Name].Value = v_GoodsModel.FNo;
                dgr.Cells[this.cGoodsName.Name].Value = v_GoodsModel.FName;
                dgr.Cells[this.cBarcode.Name].Value = v_GoodsModel.Barcode;
                dgr.Cells[this.cBrandName.Name].Value = v_GoodsModel.BrandName;
                dgr.Cells[this.cSerialNumberName.Name].Value = v_GoodsModel.SerialNumberName;
                dgr.Cells[this.cItemNo.Name].Value = v_GoodsModel.ItemNo;
                dgr.Cells[this.cModel.Name].Value = v_GoodsModel.FModel;
                dgr.Cells[this.cSpecifications.Name].Value = v_GoodsModel.Specifications;
                dgr.Cells[this.cColorName.Name].Value = v_GoodsModel.ColorName;
                dgr.Cells[this.cMaterials.Name].Value = v_GoodsModel.Materials;

                // A newly bound row always starts at quantity 1.
                dgr.Cells[this.cQuantity.Name].Value = 1.ToString();
                dgr.Cells[this.cSaleOutReferPrice.Name].Value = v_GoodsModel.SaleOutReferPrice.ToString();

                // Discount percent is read from the row as it stands, e.g. a cell of 95 gives a
                // rate of 0.95.
                double rate = Convert.ToDouble(dgr.Cells[this.cDiscountRate.Name].Value) / 100;
                // Sale price starts as the goods' reference price; the discounted unit price below
                // is used only for the row amount.
                dgr.Cells[this.cSinglePrice.Name].Value = dgr.Cells[this.cSaleOutReferPrice.Name].Value;
                // Discounted unit price is rounded before it is multiplied by quantity: reference
                // 80 at 95 percent gives 76, so the row amount is 76 × 1 = 76.
                Double sPrice = DataManager.GetRound(Convert.ToDouble(dgr.Cells[this.cSaleOutReferPrice.Name].Value) * rate);
                dgr.Cells[this.cUnitName.Name].Value = v_GoodsModel.UnitName;
                dgr.Cells[this.cOriginName.Name].Value = v_GoodsModel.OriginText;
                dgr.Cells[this.cGoodsType.Name].Value = v_GoodsModel.GoodsTypeName;
                dgr.Cells[this.cGoodsID.Name].Value = v_GoodsModel.ID.ToString();
                dgr.Cells[this.cPriceAmount.Name].Value = DataManager.GetRound(sPrice * Convert.ToDouble(dgr.Cells[this.cQuantity.Name].Value));
                // Final money starts equal to the amount; CaculatePriceAmount then reallocates any
                // premium.
                dgr.Cells[this.cFinalMoney.Name].Value = dgr.Cells[this.cPriceAmount.Name].Value;
                // Id 0 marks a row not yet saved, so SubmitData inserts it.
                dgr.Cells[this.cId.Name].Value = 0;

                CaculatePriceAmount();
                readResult = true;
            }
            catch
            {
                ShowErrorMsg("物品赋值失败！");
                readResult = false;
            }
            return readResult;
        }

        /// <summary>
        /// 计算物品合计
        /// </summary>
        private void CaculatePriceAmount()
        {
            // Over filled rows only, sums price × quantity before discount into sumQuantity and
            // the discounted row amounts into sumPriceAmount; one row at price 50, quantity 2 and
            // amount 90 adds 100 and 90.
            double sumQuantity = 0;
            double sumPriceAmount = 0;
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    sumQuantity += Convert.ToDouble(this.dgvList.Rows[i].Cells[cSinglePrice.Name].Value) * Convert.ToDouble(this.dgvList.Rows[i].Cells[cQuantity.Name].Value);
                    sumPriceAmount += Convert.ToDouble(this.dgvList.Rows[i].Cells[cPriceAmount.Name].Value);
                }
            }
            // ucColMeny's PriceAmount gets the undiscounted total and its DiscountPrice the
            // discounted one, which CatulatePriceCount uses as the divisor for premium shares.
            this.ucColMeny.PriceAmount = DataManager.GetRound(sumQuantity);
            this.ucColMeny.DiscountPrice = DataManager.GetRound(sumPriceAmount);

            // Every change of grid totals ends with premium reallocation, so row final money stays
            // in line with the totals.
            CatulatePriceCount();
        }
      
        #endregion

        #region 事件
        /// <summary>
        /// 根据当前DGV行数据库存信息来生成出库单据
        /// </summary>
        private InOutStockModel GetInOutStockModelData(SaleOrderModel saleOrderModel)
        {
            // Builds the out-stock bill header for a saved order: the member as the party, the
            // order as source, the chosen stock and a new out-stock number.
            InOutStockModel model = new InOutStockModel();
            model.BillType = BillTypes.SaleOrder.ToString();
            model.ItemID = Convert.ToInt32(this.tMemberNo.Value);
            model.ItemNo = this.tMemberNo.Text;
            model.ItemName = this.labMemberName.Text;
            // In add mode SubmitData calls this only after Insert has filled _ID, so the source id
            // is the new order's id.
            model.SourceBillID = this._ID;
            model.SourceBillNo = saleOrderModel.FNo;
            model.StockID = autoInOutStock.StockID;
            model.StockName = autoInOutStock.StockName;

            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;

            model.Remark = this.tRemark.Text;

            model.AddUserID = GlobalData.LoginUser.UserID;
            model.AddUserName = GlobalData.LoginUser.UserName;
            model.AddTime = BossDateTime.Now;

            model.FNo = PublicMethods.GetNewNo(DBTables.InOutStock, BillTypes.SaleOrder);
            model.IsDel = (int)Is.No;
            // The sum of its lines' cost, added as AutoOutStock builds them (as SaleOutModify does).
            model.PriceAmount = 0;
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            return model;
        }

        /// <summary>
        /// 根据单据信息来生成出入库明细
        /// </summary>
        private InOutStockDetailModel GetInOutStockDetailModelData(string fNo, string inOutTypeName, int addOrMinus, V_SaleOrderDetailModel v_SaleOrderDetailModel)
        {
            // Builds one out-stock line from a saved detail line; its source is that detail's id
            // and number, and its in/out type and sign come from the caller.
            InOutStockDetailModel model = new InOutStockDetailModel();
            model.FNo = fNo;
            model.BillType = BillTypes.SaleOrder.ToString();
            model.SourceBillDetailID = v_SaleOrderDetailModel.ID;
            model.SourceBillDetailNo = v_SaleOrderDetailModel.FNo;

            // The stock quantity is the sold quantity, including non-whole amounts.
            model.Quantity = Convert.ToDecimal(v_SaleOrderDetailModel.Quantity);
            model.QualityID = v_SaleOrderDetailModel.QualityID;
            model.QualityName = v_SaleOrderDetailModel.QualityName;
            model.StockID = autoInOutStock.StockID;
            model.StockName = autoInOutStock.StockName;
            // Valued like the out-stock window (SaleOutModify): the average stock cost (stock value
            // over stock quantity on the sale date), rounded before it is multiplied.
            double stockQuantity, stockPriceAmount;
            new GoodsStockQueryBLL(new BossDateTime(this.datActDate.Value.Date)).GetStockQuanlityAndPriceAmount(v_SaleOrderDetailModel.GoodsID, model.QualityID, model.StockID, 0, out stockQuantity, out stockPriceAmount);
            // For example, stock value 300 over stock quantity 4 gives 75 per unit, and a sold
            // quantity of 2 gives a line cost of 150.
            model.SinglePrice = DataManager.Round(DataManager.GetRound(stockPriceAmount / stockQuantity));
            model.PriceCount = model.SinglePrice * model.Quantity;
            model.GoodsID = v_SaleOrderDetailModel.GoodsID;
            model.InOutType = inOutTypeName;
            model.AddOrMinus = addOrMinus;
            model.Remark = "";

            model.ActPsnID = Convert.ToInt32(this.cbActPsn.Value);
            model.ActPsnName = this.cbActPsn.Text;

            // The member id is recorded on each line as well as on the header.
            model.ItemID = this.tMemberNo.Value;
            model.ActDate = new BossDateTime(this.datActDate.Value.Date);
            model.AddTime = BossDateTime.Now;

            model.InOutStockDetailID = 0;
            model.IsDel = (int)Is.No;
            return model;
        }


        /// <summary>
        /// 自动出库
        /// </summary>
        private ExecuteInfo AutoOutStock(SaleOrderModel saleOrderModel)
        {
            // Returns a new ExecuteInfo without writing anything when auto out-stock is off;
            // SubmitData also checks the flag before calling.
            if (!autoInOutStock.IsAutoInOutStock)
            {
                return new ExecuteInfo();
            }
            InOutStockModel inOutStockModel = GetInOutStockModelData(saleOrderModel);

            InOutStockBLL inOutStockBLL = new InOutStockBLL();
            OleDbCommandList saveList = new OleDbCommandList();

            //出入库明细子档
            InOutStockDetailBLL inOutStockDetailBLL = new InOutStockDetailBLL();
            string inOutTypeName = "";
            int addOrMinus = -1;
            // Type name and sign come from GetInOutType for SaleOut; -1 is only the value before
            // that call.
            inOutStockDetailBLL.GetInOutType(InOutStockTypes.SaleOut, out inOutTypeName, out addOrMinus);


            V_SaleOrderDetailBLL saleOrderDetailBLL = new V_SaleOrderDetailBLL();
            // Lines are read back from the database by order number, so they reflect what
            // SubmitData has just saved, including the ids of newly inserted details, rather than
            // the grid.
            V_SaleOrderDetailModel[] models = saleOrderDetailBLL.GetModel(saleOrderDetailBLL.GetData("FNo='" + SqlValue(saleOrderModel.FNo) + "'"));
            foreach (V_SaleOrderDetailModel v_model in models)
            {
                InOutStockDetailModel detailModel = GetInOutStockDetailModelData(inOutStockModel.FNo, inOutTypeName, addOrMinus, v_model);
                // The header cost accumulates each line's PriceCount, and the header command is
                // added after all line commands.
                inOutStockModel.PriceAmount += detailModel.PriceCount;
                saveList.Add(inOutStockDetailBLL.GetInsertCommand(detailModel));
            }
            saveList.Add(inOutStockBLL.GetInsertCommand(inOutStockModel));

            // The whole list goes to SaleOutStockInsert together with the order id and the
            // out-stock number.
            ExecuteInfo info = inOutStockBLL.SaleOutStockInsert(saveList, this._ID, inOutStockModel.FNo);
            if (info.IsSuccessed)
            {
                // On success the member's out-stock totals are refreshed and the highest out-stock
                // id is sent with the message; on failure an error is shown and the result is
                // still returned.
                int MaxID = PublicMethods.GetMaxID(DBTables.InOutStock);
                MembersBLL membersBLL = new MembersBLL();
                membersBLL.UpdateOutStockMoneyAmount(inOutStockModel.ItemID);
                GlobalData.MainForm.SendMsg(EventMsgs.ModifyInOutStockMoney, MaxID);//计算客户往来款
            }
            else
            {
                ShowErrorMsg("出库失败。" + info.Message);
            }
            return info;
        }


        /// <summary>
        /// 校验某行是否已填充
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns>已视为所有DataGridView的数据都为sting型，否则就会产生Null≠""</returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts as filled only if goods id, quantity, quality, sale type and sale price
            // all pass their column checks; every total, check and save loop in this form skips
            // rows that do not.
            if (this.cGoodsID.ValueIsEffect(rowIndex) && this.cQuantity.ValueIsEffect(rowIndex) && this.cQuality.ValueIsEffect(rowIndex) && this.cSaleGoodsType.ValueIsEffect(rowIndex) && this.cSinglePrice.ValueIsEffect(rowIndex))
            {
                return Is.Yes;
            }
            else
            {
                return Is.No;
            }
        }
        /// <summary>
        /// 数据个验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void SubmitData(object sender, EventArgs e)
        {
            this.tRemark.Focus();

            // When paying is on but the pay amount is 0 or less, the user can stop before anything
            // is checked or saved.
            if (this.ucPaySaleOrderMoney.IsPayMoney && this.ucPaySaleOrderMoney.PayAmount <= 0)
            {
                if (DialogResult.No == this.ShowQuestionMsg("没有付款/结账信息，是否继续提交？"))
                {
                    return;
                }
            }
            SplashScreen.BeginDisplay(WaitTypes.BackToUI);

            // Nothing is built or saved unless every check in CheckInputData passes.
            string message = CheckInputData();
            if (!string.IsNullOrEmpty(message))
            {
                ShowErrorMsg(message);
                return;
            }

            // In add mode this also generates the new order number, which all detail lines below
            // share.
            SaleOrderModel saleOrderModel = GetInputData();

            SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
            SaleOrderDetailBLL saleOrderDetailBLL = new SaleOrderDetailBLL();
            SaleOrderDetailModel saleOrderDetailModel;
            ExecuteInfo info = null;

            OleDbCommandList saveList = new OleDbCommandList();
            //修改状态提交
            if (this._ID > 0)
            {
                // Edit mode in one command list: update the header, mark every detail of this
                // order number as deleted, then update each filled row with a saved id and insert
                // the rest. Lines removed from the grid get no later command, so they stay marked
                // as deleted.
                saveList.Add(saleOrderBLL.GetUpdateCommand(saleOrderModel));
                saveList.Add(PublicMethods.SetDataIsDelCommand(DBTables.SaleOrderDetail, " FNo='" + SqlValue(saleOrderModel.FNo) + "'"));

                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == IsAvailabilityRow(i))
                    {
                        saleOrderDetailModel = GetDetailData(saleOrderModel.FNo, i);
                        if (saleOrderDetailModel.ID > 0)
                        {
                            saveList.Add(saleOrderDetailBLL.GetUpdateCommand(saleOrderDetailModel));
                        }
                        else
                        {
                            saveList.Add(saleOrderDetailBLL.GetInsertCommand(saleOrderDetailModel));
                        }
                    }
                }

                // All commands go to Update with the order id; member totals, out-stock and
                // payment follow only if it succeeds.
                info = saleOrderBLL.Update(saveList, BillTypes.SaleOrder, this._ID);
                if (info.IsSuccessed)
                {
                    MembersBLL membersBLL = new MembersBLL();
                    // When the member was changed, the earlier member's sale totals are recomputed
                    // too, then the current member's.
                    if (this._oldMemberID != this.tMemberNo.Value)
                    {
                        membersBLL.UpdateSaleMoneyAmount(this._oldMemberID);
                    }
                    membersBLL.UpdateSaleMoneyAmount(this.tMemberNo.Value);
                    GlobalData.MainForm.SendMsg(EventMsgs.AddOrModifySale);//计算客户往来款
                    saleOrderModel.ID = this._ID;
                    if (autoInOutStock.IsAutoInOutStock)//自动出库，如新建出库单并出库
                    {
                        info = this.AutoOutStock(saleOrderModel);
                    }

                    // Payment runs after any out-stock and its result replaces info, so the error
                    // shown here is the payment's.
                    info = this.ucPaySaleOrderMoney.AutoPayMoney(saleOrderModel);
                    if (!info.IsSuccessed)
                    {
                        ShowErrorMsg("新增付款信息失败。" + info.Message);
                    }
                    // After a successful save the form closes and opens the info window even if
                    // payment failed.
                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + info.Message);
                }
            }
            else//新增
            {
                // Add mode: header insert followed by an insert for each filled row, all in one
                // list.
                saveList.Add(saleOrderBLL.GetInsertCommand(saleOrderModel));
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Is.Yes == IsAvailabilityRow(i))
                    {
                        saveList.Add(saleOrderDetailBLL.GetInsertCommand(GetDetailData(saleOrderModel.FNo, i)));
                    }
                }
                // Insert writes the new order id into _ID through its out parameter, which
                // GetInOutStockModelData and the info window then use.
                info = saleOrderBLL.Insert(saveList, saleOrderModel.FNo, BillTypes.SaleOrder, out _ID);
                if (info.IsSuccessed)
                {
                    MembersBLL membersBLL = new MembersBLL();

                    membersBLL.UpdateSaleMoneyAmount(this.tMemberNo.Value);
                    GlobalData.MainForm.SendMsg(EventMsgs.AddOrModifySale);//计算客户往来款
                    saleOrderModel.ID = this._ID;
                    if (autoInOutStock.IsAutoInOutStock)//自动出库，如新建出库单并出库
                    {
                        info = this.AutoOutStock(saleOrderModel);
                    }

                    //付款
                    info = this.ucPaySaleOrderMoney.AutoPayMoney(saleOrderModel);
                    if (!info.IsSuccessed)
                    {
                        ShowErrorMsg("新增付款信息失败。" + info.Message);
                    }

                    CloseAndOpenInfoWindow();
                }
                else
                {
                    ShowErrorMsg("新增失败！" + info.Message);
                }
            }

            SplashScreen.EndDisplay();
        }


        private void CloseAndOpenInfoWindow()
        {
            // Saves the stock and payment control settings and plays the paid and change voice
            // prompts before closing; the info window opens for _ID, which holds the saved order
            // id in both modes.
            this.autoInOutStock.SaveSetting();

            this.ucPaySaleOrderMoney.SaveSetting();
            this.ucPaySaleOrderMoney.VoicePayMoney();
            this.ucPaySaleOrderMoney.VoiceChageMoney();

            this.Close();
            GlobalData.MainForm.OpenWindow(new Info(this._ID));
        }

        private void SetDefActPsn(object sender, EventArgs e)
        {
            // Edits the default sale salesperson in a modal dialog; only on OK is the default
            // re-read and applied, and the dialog is disposed either way.
            DefaultPsn form = new DefaultPsn(PsnWorkTypes.Sale);
            form.ShowInTaskbar = false;
            if (DialogResult.OK == form.ShowDialog(this))
            {
                this.SetDefaultActPsn();
            }
            form.Dispose();
        }

        #endregion

        private void tMemberNo_OpenFind(object sender, EventArgs e)
        {
            this.ShowGetMemberDialog();
        }

        private void butAddGoods_Click(object sender, EventArgs e)
        {
            this.findGoods.Text = "";//确保OpenFindGoodsDlg的判定条件，不被上一次传过去的值影响。
            this.OpenFindGoodsDlg(sender, e);
        }



        /// <summary>
        /// 打开查询物品的对话框
        /// </summary>
        private void OpenFindGoodsDlg(object sender, EventArgs e)
        {
            // Row count before the dialog, used afterwards to place the cursor on the first newly
            // added row.
            int oldGridRowCount = this.dgvList.Rows.Count;
            #region 自动出库
            // With auto out-stock the stock selection must pass its check first, and the dialog
            // lists only unlocked goods with positive quantity in that stock as of the sale date.
            if (autoInOutStock.IsAutoInOutStock)
            {
                string msg = autoInOutStock.CheckInputData();
                if (!string.IsNullOrWhiteSpace(msg))
                {
                    ShowErrorMsg(msg);
                    return;
                }

                string sqlWhere = " t.StockID=" + autoInOutStock.StockID + " and t.QuantityAmount>0 and V_Goods.IsLock=0";
                //显示指定仓库库存数量>0的可用物品
                QueryLib.Q_Goods goods = new QueryLib.Q_Goods();
                goods.GoodsNo = this.findGoods.Text;
                // Pending cell edits are committed before the stock dialog opens.
                this.dgvList.EndEdit();
                this.dgvList.RefreshEdit();
                BossDateTime outStockDate = new BossDateTime(this.datActDate.Value.Date);
                GetStockGoods getStockGoodsDialog = new GetStockGoods(autoInOutStock.StockID, outStockDate, goods, sqlWhere);
                getStockGoodsDialog.GetSelectGoodsModel += new GetSelectGoodsModel(AddGoods);
                GlobalData.MainForm.OpenDailog(getStockGoodsDialog);
            }
            #endregion
            #region 不自动出库
            else
            {
                // Without auto out-stock, ids of goods already in the grid are joined with commas
                // for the goods list; rows holding 5 and 8 give ",5,8", trimmed to "5,8". Cells
                // whose text is not a valid id are left out.
                string id = "";
                string goodsID = "";
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    goodsID = this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value.ToString();
                    ValidDataInfo info = DataManager.ValidText(goodsID, TextType.Id);
                    if (info.IsMatch)
                    {
                        id = id + "," + goodsID;
                    }
                }
                // A length above 1 means at least one id was added; the leading comma is then cut.
                if (id.Length > 1)
                {
                    id = id.Substring(1);
                }


                QueryLib.Q_Goods goods = new QueryLib.Q_Goods();
                goods.IsShowLock = false;
                if (!string.IsNullOrWhiteSpace(this.findGoods.Text))
                {
                    goods.GoodsNo = this.findGoods.Text;
                }
                Goods.List getGoodsDialog = new Goods.List(id, goods);
                getGoodsDialog.GetSelectGoodsModel += new GetSelectGoodsModel(AddGoods);
                GlobalData.MainForm.OpenDailog(getGoodsDialog);
            }
            #endregion

            // If no row was added the cursor goes to the last row, otherwise to the first new row,
            // whose index equals the old count: 3 rows before and 1 added gives index 3, nothing
            // added gives index 2. An empty grid with nothing added gives -1 and no cell is
            // selected.
            if (oldGridRowCount == this.dgvList.Rows.Count)
            {
                oldGridRowCount = this.dgvList.Rows.Count - 1;
            }
            if (oldGridRowCount >= 0)
            {
                this.ActiveControl = this.dgvList;
                this.dgvList.CurrentCell = dgvList.Rows[oldGridRowCount].Cells[this.cQuantity.Name];
                this.dgvList.BeginEdit(true);
            }
        }

        /// <summary>
        /// 删除dgw选中得行
        /// </summary>
        private void butDelGoods_Click(object sender, EventArgs e)
        {
            // Removes every checked row; i advances only when the row stays, because RemoveAt
            // shifts the next row into index i. Totals and premium shares are recomputed
            // afterwards.
            int i = 0;
            while (i < this.dgvList.Rows.Count)
            {
                if (((BossDataGridViewCheckBoxCell)(this.dgvList.Rows[i].Cells[this.cChecked.Name])).Checked)
                {
                    this.dgvList.Rows.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
            CaculatePriceAmount();
        }

        /// <summary>
        /// 添加物品
        /// </summary>
        /// <param name="v_GoodsModel"></param>
        private bool AddGoods(VELRODEX.Model.V_GoodsModel v_GoodsModel)
        {
            // A null model adds nothing and returns false.
            if (null == v_GoodsModel) return false;

            //判断是否已存在，存在数量+1
            int goodsID = 0;
            // If the goods is already in the grid, this either refuses it (accumulation off) or
            // raises that row's quantity by 1; a non-numeric quantity counts as 0 and becomes 1.
            // That quantity edit is not locked, so dgvList_CellValueChanged recomputes the row
            // amount and totals.
            for (int i = 0; i < this.dgvList.Rows.Count; i++)
            {
                goodsID = Convert.ToInt32(this.dgvList.Rows[i].Cells[this.cGoodsID.Name].Value);
                if (goodsID == v_GoodsModel.ID)
                {
                    if (!_bQuantityAdd1WhenGoodsInList)
                    {
                        ShowErrorMsg(string.Format("物品：{0} 已在销售列表中", v_GoodsModel.FName));
                        return false;
                    }
                    double quantity = 0;
                    if (DataManager.IsNumber(this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value.ToString()))
                    {
                        quantity = Convert.ToDouble(this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value.ToString());
                    }
                    this.dgvList.Rows[i].Cells[this.cQuantity.Name].Value = (quantity + 1).ToString();
                    findGoods.Text = "";
                    return true;
                }
            }
            // Locks the value-changed handler while the new last row is filled; BindDataToRow
            // totals the grid once at its end.
            this._lockCellValueChangedEvt = true;
            this.dgvListAddRows();
            this.BindDataToRow(this.dgvList.Rows.Count - 1, v_GoodsModel);
            this.cChecked.SetSelectAllFalse();
            this._lockCellValueChangedEvt = false;
            findGoods.Text = "";
            return true;
        }

        /// <summary>
        /// 单元格值改变时，重新计算金额。
        /// </summary>
        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while AddGoods fills a new row.
            if (this._lockCellValueChangedEvt)
            {
                return;
            }
            // Header cells (row -1) and columns other than quantity, sale price and discount are
            // ignored.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == this.cQuantity.Index || e.ColumnIndex == this.cSinglePrice.Index || e.ColumnIndex == this.cDiscountRate.Index)
                {
                    // Recomputes only when all three inputs and the goods id are present and the
                    // three inputs are numeric, so a half-typed value leaves the old amount in
                    // place.
                    if (this.dgvList.Rows[e.RowIndex].Cells[this.cQuantity.Name].Value != null && this.dgvList.Rows[e.RowIndex].Cells[this.cSinglePrice.Name].Value != null && this.dgvList.Rows[e.RowIndex].Cells[this.cDiscountRate.Name].Value != null && this.dgvList.Rows[e.RowIndex].Cells[this.cGoodsID.Name].Value != null && DataManager.IsNumber(this.dgvList.Rows[e.RowIndex].Cells[this.cQuantity.Name].Value.ToString()) && DataManager.IsNumber(this.dgvList.Rows[e.RowIndex].Cells[this.cSinglePrice.Name].Value.ToString()) && DataManager.IsNumber(this.dgvList.Rows[e.RowIndex].Cells[this.cDiscountRate.Name].Value.ToString()))
                    {
                        // Row amount = quantity × price × discount / 100, rounded: 2 × 50 × 90 /
                        // 100 = 90; totals and premium shares are then recomputed for the whole
                        // grid.
                        double tmp = Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cQuantity.Name].Value) * Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cSinglePrice.Name].Value);
                        tmp = tmp * Convert.ToDouble(this.dgvList.Rows[e.RowIndex].Cells[this.cDiscountRate.Name].Value) / 100;
                        this.dgvList.Rows[e.RowIndex].Cells[this.cPriceAmount.Name].Value = DataManager.GetRound(tmp).ToString();
                        CaculatePriceAmount();
                    }
                }
            }
        }

        private void tsmDefaultData_Click(object sender, EventArgs e)
        {
            // Settings such as the default discount are read only in InitUI, so changes made in
            // this dialog apply to sale windows opened afterwards.
            DefaultDataConfig form = new DefaultDataConfig();
            GlobalData.MainForm.OpenDailog(form);
        }

        private void tsmPrintBillSet_Click(object sender, EventArgs e)
        {
            PayMoneyPrintSet payMoneyPrintSet = new PayMoneyPrintSet();
            GlobalData.MainForm.OpenDailog(payMoneyPrintSet);
        }

        private void tsbStop_Click(object sender, EventArgs e)
        {
            this.SaleStop();
        }

        public void SaleStop()
        {
            // Increments the shared ConfigManager.SaleBillStopCount first, so the title gets the
            // new count (a count of 2 becomes 3 and the title ends in 挂单-3); the button is then
            // disabled, so through the button each window does this once.
            this.SetWindowTitle(string.Format("{0}{1}{2}", this.Text, " 挂单-", ++ConfigManager.SaleBillStopCount));
            this.tsbStop.Enabled = false;
        }

        private void tsmPointRule_Click(object sender, EventArgs e)
        {
            PointRule pointRule = new PointRule();
            GlobalData.MainForm.OpenDailog(pointRule);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds components created with this container, such as the toolbar and add-goods button,
        /// and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container's components only on an explicit dispose, then lets the base form
        /// dispose the rest.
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
        /// Designer layout: creates the controls, sets the grid columns and styles, and wires the
        /// click, find and Load handlers; runs first in both constructors, before InitUI.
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
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labNote = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.butDelGoods = new System.Windows.Forms.Button();
            this.butAddGoods = new VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton(this.components);
            this.tMemberNo = new VELRODEX.Core.ControlLib.TextBoxEx.FindControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
            this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.labActDate = new System.Windows.Forms.Label();
            this.labMemberType = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labMemberName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelNo = new System.Windows.Forms.Panel();
            this.labNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
            this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStop = new VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmDefActPsn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDefaultData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintBillSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPointRule = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
            this.dgvList = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify();
            this.cChecked = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn();
            this.cGoodsNo = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cBrandName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSerialNumberName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cBarcode = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cItemNo = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cModel = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSpecifications = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cColorName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cMaterials = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cVersion = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSaleOutReferPrice = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cSinglePrice = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cDiscountRate = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cPriceAmount = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cFinalMoney = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cQuality = new VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn();
            this.cSaleGoodsType = new VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn();
            this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
            this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
            this.ucPaySaleOrderMoney = new UCPaySaleOrderMoney();
            this.ucColMeny = new UCColMeny();
            this.autoInOutStock = new DRADELIN.ControlLib.AutoInOutStock();
            this.findGoods = new DRADELIN.ControlLib.FindGoods();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelNo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toptoolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.panelBottom);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 211);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(998, 343);
            this.panel5.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(998, 90);
            this.panel2.TabIndex = 2;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panelBottom.Controls.Add(this.ucColMeny);
            this.panelBottom.Controls.Add(this.ucPaySaleOrderMoney);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 90);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(998, 253);
            this.panelBottom.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labNote);
            this.panel3.Controls.Add(this.autoInOutStock);
            this.panel3.Controls.Add(this.findGoods);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.butDelGoods);
            this.panel3.Controls.Add(this.butAddGoods);
            this.panel3.Controls.Add(this.tMemberNo);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.cbActPsn);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.datActDate);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.labActDate);
            this.panel3.Controls.Add(this.labMemberType);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.labMemberName);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 73);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(998, 138);
            this.panel3.TabIndex = 1;
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labNote.ForeColor = System.Drawing.Color.Red;
            this.labNote.Location = new System.Drawing.Point(327, 39);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(210, 42);
            this.labNote.TabIndex = 16;
            this.labNote.Text = "提示：\r\n  物品已在销售列表中则数量加1\r\n  自动填充消费付款金额";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "物品编号或条码：";
            // 
            // butDelGoods
            // 
            this.butDelGoods.Image = global::DRADELIN.Properties.Resources.MinusAct;
            this.butDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelGoods.Location = new System.Drawing.Point(148, 98);
            this.butDelGoods.Name = "butDelGoods";
            this.butDelGoods.Size = new System.Drawing.Size(75, 28);
            this.butDelGoods.TabIndex = 8;
            this.butDelGoods.Text = "删除所选";
            this.butDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelGoods.UseVisualStyleBackColor = true;
            this.butDelGoods.Click += new System.EventHandler(this.butDelGoods_Click);
            // 
            // butAddGoods
            // 
            this.butAddGoods.HotKey = System.Windows.Forms.Keys.F12;
            this.butAddGoods.Image = global::DRADELIN.Properties.Resources.AddAct;
            this.butAddGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddGoods.Location = new System.Drawing.Point(28, 98);
            this.butAddGoods.Name = "butAddGoods";
            this.butAddGoods.Size = new System.Drawing.Size(75, 28);
            this.butAddGoods.TabIndex = 7;
            this.butAddGoods.Text = "添加物品";
            this.butAddGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butAddGoods.UseVisualStyleBackColor = true;
            this.butAddGoods.Click += new System.EventHandler(this.butAddGoods_Click);
            // 
            // tMemberNo
            // 
            this.tMemberNo.AllowNull = false;
            this.tMemberNo.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.tMemberNo.Location = new System.Drawing.Point(93, 4);
            this.tMemberNo.Name = "tMemberNo";
            this.tMemberNo.ReadOnly = false;
            this.tMemberNo.Size = new System.Drawing.Size(146, 20);
            this.tMemberNo.TabIndex = 1;
            this.tMemberNo.Value = -100;
            this.tMemberNo.OpenFind += new System.EventHandler(this.tMemberNo_OpenFind);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tRemark);
            this.groupBox1.Location = new System.Drawing.Point(556, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 98);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备注：";
            // 
            // tRemark
            // 
            this.tRemark.AllowNull = true;
            this.tRemark.BackColor = System.Drawing.Color.White;
            this.tRemark.ChageEnterToTab = true;
            this.tRemark.DataType = VELRODEX.Core.TextType.String;
            this.tRemark.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tRemark.ForeColor = System.Drawing.Color.Black;
            this.tRemark.HotKey = System.Windows.Forms.Keys.None;
            this.tRemark.Location = new System.Drawing.Point(8, 17);
            this.tRemark.MaxLength = 250;
            this.tRemark.Multiline = true;
            this.tRemark.Name = "tRemark";
            this.tRemark.Size = new System.Drawing.Size(418, 75);
            this.tRemark.TabIndex = 0;
            // 
            // cbActPsn
            // 
            this.cbActPsn.AllowNull = false;
            this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.cbActPsn.DisplayMember = "FName";
            this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActPsn.FormattingEnabled = true;
            this.cbActPsn.Location = new System.Drawing.Point(613, 4);
            this.cbActPsn.Name = "cbActPsn";
            this.cbActPsn.ReadOnly = false;
            this.cbActPsn.Size = new System.Drawing.Size(174, 20);
            this.cbActPsn.TabIndex = 12;
            this.cbActPsn.ValueMember = "ID";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(554, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 11;
            this.label18.Text = "售货员：";
            // 
            // datActDate
            // 
            this.datActDate.Location = new System.Drawing.Point(864, 4);
            this.datActDate.Name = "datActDate";
            this.datActDate.Size = new System.Drawing.Size(113, 21);
            this.datActDate.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员编号：";
            // 
            // labActDate
            // 
            this.labActDate.AutoSize = true;
            this.labActDate.Location = new System.Drawing.Point(818, 8);
            this.labActDate.Name = "labActDate";
            this.labActDate.Size = new System.Drawing.Size(41, 12);
            this.labActDate.TabIndex = 13;
            this.labActDate.Text = "日期：";
            // 
            // labMemberType
            // 
            this.labMemberType.AutoSize = true;
            this.labMemberType.Location = new System.Drawing.Point(473, 8);
            this.labMemberType.Name = "labMemberType";
            this.labMemberType.Size = new System.Drawing.Size(53, 12);
            this.labMemberType.TabIndex = 5;
            this.labMemberType.Text = "会员等级";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(402, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "会员等级：";
            // 
            // labMemberName
            // 
            this.labMemberName.AutoSize = true;
            this.labMemberName.Location = new System.Drawing.Point(334, 8);
            this.labMemberName.Name = "labMemberName";
            this.labMemberName.Size = new System.Drawing.Size(53, 12);
            this.labMemberName.TabIndex = 3;
            this.labMemberName.Text = "会员名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(265, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员名称：";
            // 
            // panelNo
            // 
            this.panelNo.Controls.Add(this.labNo);
            this.panelNo.Controls.Add(this.label7);
            this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNo.Location = new System.Drawing.Point(0, 48);
            this.panelNo.Name = "panelNo";
            this.panelNo.Size = new System.Drawing.Size(998, 25);
            this.panelNo.TabIndex = 0;
            // 
            // labNo
            // 
            this.labNo.AutoSize = true;
            this.labNo.Location = new System.Drawing.Point(93, 10);
            this.labNo.Name = "labNo";
            this.labNo.Size = new System.Drawing.Size(53, 12);
            this.labNo.TabIndex = 1;
            this.labNo.Text = "销售单号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "销售单号：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toptoolStrip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(998, 48);
            this.panel1.TabIndex = 2;
            // 
            // toptoolStrip
            // 
            this.toptoolStrip.AutoSize = false;
            this.toptoolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toptoolStrip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toptoolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOk,
            this.toolStripSeparator3,
            this.tsbStop,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.butExit});
            this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
            this.toptoolStrip.Name = "toptoolStrip";
            this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toptoolStrip.Size = new System.Drawing.Size(998, 48);
            this.toptoolStrip.TabIndex = 0;
            this.toptoolStrip.Text = "toolScriptOperation1";
            // 
            // butOk
            // 
            this.butOk.AutoSize = false;
            this.butOk.HotKey = System.Windows.Forms.Keys.F10;
            this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
            this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOk.Name = "butOk";
            this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butOk.Size = new System.Drawing.Size(47, 47);
            this.butOk.Text = "确  定";
            this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOk.ToolTipText = "确定【F10】";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 48);
            // 
            // tsbStop
            // 
            this.tsbStop.AutoSize = false;
            this.tsbStop.HotKey = System.Windows.Forms.Keys.None;
            this.tsbStop.Image = global::DRADELIN.Properties.Resources.inetcpl;
            this.tsbStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.tsbStop.Size = new System.Drawing.Size(47, 47);
            this.tsbStop.Text = "挂  单";
            this.tsbStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDefActPsn,
            this.tsmDefaultData,
            this.tsmPrintBillSet,
            this.tsmPointRule});
            this.toolStripDropDownButton1.Image = global::DRADELIN.Properties.Resources.iSet;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(54, 45);
            this.toolStripDropDownButton1.Text = "设  置";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmDefActPsn
            // 
            this.tsmDefActPsn.Name = "tsmDefActPsn";
            this.tsmDefActPsn.Size = new System.Drawing.Size(142, 22);
            this.tsmDefActPsn.Text = "默认售货员";
            this.tsmDefActPsn.Click += new System.EventHandler(this.SetDefActPsn);
            // 
            // tsmDefaultData
            // 
            this.tsmDefaultData.Name = "tsmDefaultData";
            this.tsmDefaultData.Size = new System.Drawing.Size(142, 22);
            this.tsmDefaultData.Text = "默认数据设置";
            this.tsmDefaultData.Click += new System.EventHandler(this.tsmDefaultData_Click);
            // 
            // tsmPrintBillSet
            // 
            this.tsmPrintBillSet.Name = "tsmPrintBillSet";
            this.tsmPrintBillSet.Size = new System.Drawing.Size(142, 22);
            this.tsmPrintBillSet.Text = "小票打印设置";
            this.tsmPrintBillSet.Click += new System.EventHandler(this.tsmPrintBillSet_Click);
            // 
            // tsmPointRule
            // 
            this.tsmPointRule.Name = "tsmPointRule";
            this.tsmPointRule.Size = new System.Drawing.Size(142, 22);
            this.tsmPointRule.Text = "消费积分设置";
            this.tsmPointRule.Click += new System.EventHandler(this.tsmPointRule_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // butExit
            // 
            this.butExit.AutoSize = false;
            this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
            this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
            this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExit.Name = "butExit";
            this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.butExit.Size = new System.Drawing.Size(45, 47);
            this.butExit.Text = "退  出";
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butExit.ToolTipText = "退出界面【Esc】";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AllowUserToSetColumnInfo = true;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.CanExportExcel = true;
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
            this.cChecked,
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
            this.cMaterials,
            this.cVersion,
            this.cSaleOutReferPrice,
            this.cSinglePrice,
            this.cQuantity,
            this.cUnitName,
            this.cDiscountRate,
            this.cPriceAmount,
            this.cFinalMoney,
            this.cQuality,
            this.cSaleGoodsType,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvList.ExportExcelName = "";
            this.dgvList.HaveGoodsColumn = false;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(998, 90);
            this.dgvList.TabIndex = 0;
            this.dgvList.UniqueColumn = null;
            // 
            // cChecked
            // 
            this.cChecked.Frozen = true;
            this.cChecked.HeaderText = "";
            this.cChecked.IsSystemColumn = false;
            this.cChecked.Name = "cChecked";
            this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cChecked.Width = 22;
            // 
            // cGoodsNo
            // 
            this.cGoodsNo.AllowNull = false;
            this.cGoodsNo.DataPropertyName = "GoodsNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.cGoodsNo.Frozen = true;
            this.cGoodsNo.HeaderText = "物品编号";
            this.cGoodsNo.InitTag = "-100";
            this.cGoodsNo.InitValue = "";
            this.cGoodsNo.IsAmountValue = false;
            this.cGoodsNo.IsSystemColumn = false;
            this.cGoodsNo.MaxInputLength = 255;
            this.cGoodsNo.Name = "cGoodsNo";
            this.cGoodsNo.ReadOnly = true;
            this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsNo.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsNo.Width = 80;
            // 
            // cGoodsName
            // 
            this.cGoodsName.AllowNull = false;
            this.cGoodsName.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
            this.cGoodsName.FillWeight = 120F;
            this.cGoodsName.Frozen = true;
            this.cGoodsName.HeaderText = "物品名称";
            this.cGoodsName.InitTag = "-100";
            this.cGoodsName.InitValue = "";
            this.cGoodsName.IsAmountValue = false;
            this.cGoodsName.IsSystemColumn = false;
            this.cGoodsName.MaxInputLength = 255;
            this.cGoodsName.Name = "cGoodsName";
            this.cGoodsName.ReadOnly = true;
            this.cGoodsName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsName.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsName.Width = 120;
            // 
            // cBrandName
            // 
            this.cBrandName.AllowNull = true;
            this.cBrandName.DataPropertyName = "BrandName";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            this.cBrandName.DefaultCellStyle = dataGridViewCellStyle6;
            this.cBrandName.HeaderText = "品牌";
            this.cBrandName.InitTag = null;
            this.cBrandName.InitValue = null;
            this.cBrandName.IsAmountValue = false;
            this.cBrandName.IsSystemColumn = false;
            this.cBrandName.MaxInputLength = 255;
            this.cBrandName.Name = "cBrandName";
            this.cBrandName.ReadOnly = true;
            this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBrandName.TextType = VELRODEX.Core.TextType.String;
            this.cBrandName.Width = 80;
            // 
            // cSerialNumberName
            // 
            this.cSerialNumberName.AllowNull = true;
            this.cSerialNumberName.DataPropertyName = "SerialNumberName";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
            this.cSerialNumberName.HeaderText = "系列";
            this.cSerialNumberName.InitTag = null;
            this.cSerialNumberName.InitValue = null;
            this.cSerialNumberName.IsAmountValue = false;
            this.cSerialNumberName.IsSystemColumn = false;
            this.cSerialNumberName.MaxInputLength = 255;
            this.cSerialNumberName.Name = "cSerialNumberName";
            this.cSerialNumberName.ReadOnly = true;
            this.cSerialNumberName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSerialNumberName.TextType = VELRODEX.Core.TextType.String;
            this.cSerialNumberName.Width = 80;
            // 
            // cBarcode
            // 
            this.cBarcode.AllowNull = true;
            this.cBarcode.DataPropertyName = "Barcode";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            this.cBarcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.cBarcode.HeaderText = "条码";
            this.cBarcode.InitTag = "-100";
            this.cBarcode.InitValue = "";
            this.cBarcode.IsAmountValue = false;
            this.cBarcode.IsSystemColumn = false;
            this.cBarcode.MaxInputLength = 255;
            this.cBarcode.Name = "cBarcode";
            this.cBarcode.ReadOnly = true;
            this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cBarcode.TextType = VELRODEX.Core.TextType.String;
            // 
            // cGoodsType
            // 
            this.cGoodsType.AllowNull = true;
            this.cGoodsType.DataPropertyName = "GoodsTypeName";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            this.cGoodsType.DefaultCellStyle = dataGridViewCellStyle9;
            this.cGoodsType.HeaderText = "物品类别";
            this.cGoodsType.InitTag = null;
            this.cGoodsType.InitValue = null;
            this.cGoodsType.IsAmountValue = false;
            this.cGoodsType.IsSystemColumn = false;
            this.cGoodsType.MaxInputLength = 255;
            this.cGoodsType.Name = "cGoodsType";
            this.cGoodsType.ReadOnly = true;
            this.cGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsType.TextType = VELRODEX.Core.TextType.String;
            this.cGoodsType.Visible = false;
            // 
            // cItemNo
            // 
            this.cItemNo.AllowNull = true;
            this.cItemNo.DataPropertyName = "ItemNo";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.cItemNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.cItemNo.HeaderText = "货号";
            this.cItemNo.InitTag = null;
            this.cItemNo.InitValue = null;
            this.cItemNo.IsAmountValue = false;
            this.cItemNo.IsSystemColumn = false;
            this.cItemNo.MaxInputLength = 255;
            this.cItemNo.Name = "cItemNo";
            this.cItemNo.ReadOnly = true;
            this.cItemNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cItemNo.TextType = VELRODEX.Core.TextType.String;
            this.cItemNo.Width = 80;
            // 
            // cModel
            // 
            this.cModel.AllowNull = true;
            this.cModel.DataPropertyName = "FModel";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.cModel.DefaultCellStyle = dataGridViewCellStyle11;
            this.cModel.HeaderText = "型号";
            this.cModel.InitTag = null;
            this.cModel.InitValue = null;
            this.cModel.IsAmountValue = false;
            this.cModel.IsSystemColumn = false;
            this.cModel.MaxInputLength = 255;
            this.cModel.Name = "cModel";
            this.cModel.ReadOnly = true;
            this.cModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cModel.TextType = VELRODEX.Core.TextType.String;
            this.cModel.Width = 80;
            // 
            // cSpecifications
            // 
            this.cSpecifications.AllowNull = true;
            this.cSpecifications.DataPropertyName = "Specifications";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            this.cSpecifications.DefaultCellStyle = dataGridViewCellStyle12;
            this.cSpecifications.HeaderText = "规格";
            this.cSpecifications.InitTag = null;
            this.cSpecifications.InitValue = null;
            this.cSpecifications.IsAmountValue = false;
            this.cSpecifications.IsSystemColumn = false;
            this.cSpecifications.MaxInputLength = 255;
            this.cSpecifications.Name = "cSpecifications";
            this.cSpecifications.ReadOnly = true;
            this.cSpecifications.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSpecifications.TextType = VELRODEX.Core.TextType.String;
            this.cSpecifications.Width = 80;
            // 
            // cColorName
            // 
            this.cColorName.AllowNull = true;
            this.cColorName.DataPropertyName = "ColorName";
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            this.cColorName.DefaultCellStyle = dataGridViewCellStyle13;
            this.cColorName.HeaderText = "颜色";
            this.cColorName.InitTag = null;
            this.cColorName.InitValue = null;
            this.cColorName.IsAmountValue = false;
            this.cColorName.IsSystemColumn = false;
            this.cColorName.MaxInputLength = 255;
            this.cColorName.Name = "cColorName";
            this.cColorName.ReadOnly = true;
            this.cColorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cColorName.TextType = VELRODEX.Core.TextType.String;
            this.cColorName.Width = 60;
            // 
            // cMaterials
            // 
            this.cMaterials.AllowNull = true;
            this.cMaterials.DataPropertyName = "Materials";
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.cMaterials.DefaultCellStyle = dataGridViewCellStyle14;
            this.cMaterials.HeaderText = "材料";
            this.cMaterials.InitTag = null;
            this.cMaterials.InitValue = null;
            this.cMaterials.IsAmountValue = false;
            this.cMaterials.IsSystemColumn = false;
            this.cMaterials.MaxInputLength = 255;
            this.cMaterials.Name = "cMaterials";
            this.cMaterials.ReadOnly = true;
            this.cMaterials.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cMaterials.TextType = VELRODEX.Core.TextType.String;
            this.cMaterials.Width = 80;
            // 
            // cVersion
            // 
            this.cVersion.AllowNull = true;
            this.cVersion.DataPropertyName = "FVersion";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.cVersion.DefaultCellStyle = dataGridViewCellStyle15;
            this.cVersion.HeaderText = "版本";
            this.cVersion.InitTag = null;
            this.cVersion.InitValue = null;
            this.cVersion.IsAmountValue = false;
            this.cVersion.IsSystemColumn = false;
            this.cVersion.MaxInputLength = 255;
            this.cVersion.Name = "cVersion";
            this.cVersion.ReadOnly = true;
            this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cVersion.TextType = VELRODEX.Core.TextType.String;
            this.cVersion.Width = 60;
            // 
            // cSaleOutReferPrice
            // 
            this.cSaleOutReferPrice.AllowNull = true;
            this.cSaleOutReferPrice.DataPropertyName = "SaleOutReferPrice";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Format = "f";
            this.cSaleOutReferPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.cSaleOutReferPrice.HeaderText = "参考价";
            this.cSaleOutReferPrice.InitTag = null;
            this.cSaleOutReferPrice.InitValue = null;
            this.cSaleOutReferPrice.IsAmountValue = false;
            this.cSaleOutReferPrice.IsSystemColumn = false;
            this.cSaleOutReferPrice.MaxInputLength = 255;
            this.cSaleOutReferPrice.Name = "cSaleOutReferPrice";
            this.cSaleOutReferPrice.ReadOnly = true;
            this.cSaleOutReferPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleOutReferPrice.TextType = VELRODEX.Core.TextType.Money;
            this.cSaleOutReferPrice.Width = 50;
            // 
            // cSinglePrice
            // 
            this.cSinglePrice.AllowNull = false;
            this.cSinglePrice.DataPropertyName = "SinglePrice";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.Format = "f";
            this.cSinglePrice.DefaultCellStyle = dataGridViewCellStyle17;
            this.cSinglePrice.HeaderText = "售价";
            this.cSinglePrice.InitTag = "-100";
            this.cSinglePrice.InitValue = "";
            this.cSinglePrice.IsAmountValue = false;
            this.cSinglePrice.IsSystemColumn = false;
            this.cSinglePrice.MaxInputLength = 255;
            this.cSinglePrice.Name = "cSinglePrice";
            this.cSinglePrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSinglePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSinglePrice.TextType = VELRODEX.Core.TextType.Money;
            this.cSinglePrice.Width = 50;
            // 
            // cQuantity
            // 
            this.cQuantity.AllowNull = false;
            this.cQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.Format = "f";
            this.cQuantity.DefaultCellStyle = dataGridViewCellStyle18;
            this.cQuantity.HeaderText = "购买数";
            this.cQuantity.InitTag = "-100";
            this.cQuantity.InitValue = "";
            this.cQuantity.IsAmountValue = false;
            this.cQuantity.IsSystemColumn = false;
            this.cQuantity.MaxInputLength = 255;
            this.cQuantity.Name = "cQuantity";
            this.cQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuantity.TextType = VELRODEX.Core.TextType.Quantity;
            this.cQuantity.Width = 50;
            // 
            // cUnitName
            // 
            this.cUnitName.AllowNull = true;
            this.cUnitName.DataPropertyName = "UnitName";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.cUnitName.DefaultCellStyle = dataGridViewCellStyle19;
            this.cUnitName.HeaderText = "单位";
            this.cUnitName.InitTag = null;
            this.cUnitName.InitValue = null;
            this.cUnitName.IsAmountValue = false;
            this.cUnitName.IsSystemColumn = false;
            this.cUnitName.MaxInputLength = 255;
            this.cUnitName.Name = "cUnitName";
            this.cUnitName.ReadOnly = true;
            this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cUnitName.TextType = VELRODEX.Core.TextType.String;
            this.cUnitName.Width = 50;
            // 
            // cDiscountRate
            // 
            this.cDiscountRate.AllowNull = false;
            this.cDiscountRate.DataPropertyName = "DiscountRate";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle20.Format = "f";
            this.cDiscountRate.DefaultCellStyle = dataGridViewCellStyle20;
            this.cDiscountRate.HeaderText = "折扣%";
            this.cDiscountRate.InitTag = null;
            this.cDiscountRate.InitValue = null;
            this.cDiscountRate.IsAmountValue = false;
            this.cDiscountRate.IsSystemColumn = false;
            this.cDiscountRate.MaxInputLength = 255;
            this.cDiscountRate.Name = "cDiscountRate";
            this.cDiscountRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cDiscountRate.TextType = VELRODEX.Core.TextType.Money;
            this.cDiscountRate.Width = 50;
            // 
            // cPriceAmount
            // 
            this.cPriceAmount.AllowNull = true;
            this.cPriceAmount.DataPropertyName = "PriceAmount";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Format = "f";
            this.cPriceAmount.DefaultCellStyle = dataGridViewCellStyle21;
            this.cPriceAmount.HeaderText = "金额总计";
            this.cPriceAmount.InitTag = null;
            this.cPriceAmount.InitValue = null;
            this.cPriceAmount.IsAmountValue = false;
            this.cPriceAmount.IsSystemColumn = false;
            this.cPriceAmount.MaxInputLength = 255;
            this.cPriceAmount.Name = "cPriceAmount";
            this.cPriceAmount.ReadOnly = true;
            this.cPriceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cPriceAmount.TextType = VELRODEX.Core.TextType.Money;
            this.cPriceAmount.Width = 80;
            // 
            // cFinalMoney
            // 
            this.cFinalMoney.AllowNull = true;
            this.cFinalMoney.DataPropertyName = "FinalMoney";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.Format = "f";
            this.cFinalMoney.DefaultCellStyle = dataGridViewCellStyle22;
            this.cFinalMoney.HeaderText = "最终金额";
            this.cFinalMoney.InitTag = null;
            this.cFinalMoney.InitValue = null;
            this.cFinalMoney.IsAmountValue = false;
            this.cFinalMoney.IsSystemColumn = false;
            this.cFinalMoney.MaxInputLength = 255;
            this.cFinalMoney.Name = "cFinalMoney";
            this.cFinalMoney.ReadOnly = true;
            this.cFinalMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cFinalMoney.TextType = VELRODEX.Core.TextType.Money;
            this.cFinalMoney.Width = 80;
            // 
            // cQuality
            // 
            this.cQuality.AllowNull = false;
            this.cQuality.DataPropertyName = "Quality";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cQuality.DefaultCellStyle = dataGridViewCellStyle23;
            this.cQuality.HeaderText = "质量";
            this.cQuality.InitTag = "-100";
            this.cQuality.InitValue = "";
            this.cQuality.IsAmountValue = false;
            this.cQuality.IsSystemColumn = false;
            this.cQuality.MaxInputLength = 255;
            this.cQuality.Name = "cQuality";
            this.cQuality.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cQuality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cQuality.TextType = VELRODEX.Core.TextType.Id;
            // 
            // cSaleGoodsType
            // 
            this.cSaleGoodsType.AllowNull = false;
            this.cSaleGoodsType.DataPropertyName = "SaleGoodsTypeName";
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cSaleGoodsType.DefaultCellStyle = dataGridViewCellStyle24;
            this.cSaleGoodsType.FillWeight = 80F;
            this.cSaleGoodsType.HeaderText = "售出类型";
            this.cSaleGoodsType.InitTag = "-100";
            this.cSaleGoodsType.InitValue = "";
            this.cSaleGoodsType.IsAmountValue = false;
            this.cSaleGoodsType.IsSystemColumn = false;
            this.cSaleGoodsType.MaxInputLength = 255;
            this.cSaleGoodsType.Name = "cSaleGoodsType";
            this.cSaleGoodsType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cSaleGoodsType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cSaleGoodsType.TextType = VELRODEX.Core.TextType.String;
            this.cSaleGoodsType.Width = 80;
            // 
            // cOriginName
            // 
            this.cOriginName.AllowNull = true;
            this.cOriginName.DataPropertyName = "OriginName";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
            this.cOriginName.DefaultCellStyle = dataGridViewCellStyle25;
            this.cOriginName.HeaderText = "产地";
            this.cOriginName.InitTag = null;
            this.cOriginName.InitValue = null;
            this.cOriginName.IsAmountValue = false;
            this.cOriginName.IsSystemColumn = false;
            this.cOriginName.MaxInputLength = 255;
            this.cOriginName.Name = "cOriginName";
            this.cOriginName.ReadOnly = true;
            this.cOriginName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cOriginName.TextType = VELRODEX.Core.TextType.String;
            this.cOriginName.Width = 56;
            // 
            // cRemark
            // 
            this.cRemark.AllowNull = true;
            this.cRemark.DataPropertyName = "Remark";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.cRemark.DefaultCellStyle = dataGridViewCellStyle26;
            this.cRemark.HeaderText = "备注";
            this.cRemark.InitTag = "-100";
            this.cRemark.InitValue = "";
            this.cRemark.IsAmountValue = false;
            this.cRemark.IsSystemColumn = false;
            this.cRemark.MaxInputLength = 255;
            this.cRemark.Name = "cRemark";
            this.cRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cRemark.TextType = VELRODEX.Core.TextType.String;
            this.cRemark.Width = 250;
            // 
            // cGoodsID
            // 
            this.cGoodsID.AllowNull = true;
            this.cGoodsID.DataPropertyName = "GoodsID";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.White;
            this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle27;
            this.cGoodsID.HeaderText = "cGoods";
            this.cGoodsID.InitTag = null;
            this.cGoodsID.InitValue = null;
            this.cGoodsID.IsAmountValue = false;
            this.cGoodsID.IsSystemColumn = false;
            this.cGoodsID.MaxInputLength = 255;
            this.cGoodsID.Name = "cGoodsID";
            this.cGoodsID.ReadOnly = true;
            this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cGoodsID.TextType = VELRODEX.Core.TextType.Id;
            this.cGoodsID.Visible = false;
            // 
            // cId
            // 
            this.cId.AllowNull = true;
            this.cId.DataPropertyName = "ID";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            this.cId.DefaultCellStyle = dataGridViewCellStyle28;
            this.cId.HeaderText = "cId";
            this.cId.InitTag = null;
            this.cId.InitValue = null;
            this.cId.IsAmountValue = false;
            this.cId.IsSystemColumn = false;
            this.cId.MaxInputLength = 255;
            this.cId.Name = "cId";
            this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cId.TextType = VELRODEX.Core.TextType.Int;
            this.cId.Visible = false;
            // 
            // ucPaySaleOrderMoney
            // 
            this.ucPaySaleOrderMoney.AccountMoney = 0D;
            this.ucPaySaleOrderMoney.Location = new System.Drawing.Point(301, 8);
            this.ucPaySaleOrderMoney.Name = "ucPaySaleOrderMoney";
            this.ucPaySaleOrderMoney.Size = new System.Drawing.Size(697, 244);
            this.ucPaySaleOrderMoney.TabIndex = 1;
            // 
            // ucColMeny
            // 
            this.ucColMeny.BackColor = System.Drawing.Color.Transparent;
            this.ucColMeny.DiscountPrice = 0D;
            this.ucColMeny.Location = new System.Drawing.Point(-10, 3);
            this.ucColMeny.Name = "ucColMeny";
            this.ucColMeny.PremiumMoney = 0D;
            this.ucColMeny.PriceAmount = 0D;
            this.ucColMeny.Size = new System.Drawing.Size(327, 247);
            this.ucColMeny.TabIndex = 0;
            // 
            // autoInOutStock
            // 
            this.autoInOutStock.Location = new System.Drawing.Point(24, 28);
            this.autoInOutStock.Name = "autoInOutStock";
            this.autoInOutStock.Size = new System.Drawing.Size(279, 62);
            this.autoInOutStock.TabIndex = 10;
            // 
            // findGoods
            // 
            this.findGoods.AllowNull = true;
            this.findGoods.HotKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.findGoods.Location = new System.Drawing.Point(356, 102);
            this.findGoods.Name = "findGoods";
            this.findGoods.ReadOnly = false;
            this.findGoods.Size = new System.Drawing.Size(170, 20);
            this.findGoods.TabIndex = 6;
            this.findGoods.Value = -100;
            // 
            // Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 554);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelNo);
            this.Controls.Add(this.panel1);
            this.Name = "Modify";
            this.Text = "商品销售";
            this.Load += new System.EventHandler(this.SaleModify_Load);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelNo.ResumeLayout(false);
            this.panelNo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toptoolStrip.ResumeLayout(false);
            this.toptoolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
        private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
        /// <summary>
        /// Shown only in edit mode by InitUI.
        /// </summary>
        private System.Windows.Forms.Panel panelNo;
        private System.Windows.Forms.Label labNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel3;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labActDate;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The selected value is the salesperson id read by GetInputData and the out-stock
        /// builders.
        /// </summary>
        private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox1;
        private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
        /// <summary>
        /// Detail grid; hidden columns cGoodsID and cId hold each row's goods id and detail id, and
        /// most cell values are kept as strings.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsmDefActPsn;
        private System.Windows.Forms.Label labMemberName;
        /// <summary>
        /// Text holds the member number and Value the member id; ClearMemberValue sets Value to
        /// -100.
        /// </summary>
        private VELRODEX.Core.ControlLib.TextBoxEx.FindControl tMemberNo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Tag carries the member type id that GetInputData casts to int.
        /// </summary>
        private System.Windows.Forms.Label labMemberType;
        private System.Windows.Forms.Label label16;
        private VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton butAddGoods;
        private System.Windows.Forms.Button butDelGoods;
        /// <summary>
        /// Order-level totals: receives the grid totals from CaculatePriceAmount and supplies the
        /// premium and final money.
        /// </summary>
        private UCColMeny ucColMeny;
        private System.Windows.Forms.ToolStripMenuItem tsmDefaultData;
        /// <summary>
        /// Check-box column read by butDelGoods_Click to pick the rows to remove.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxColumn cChecked;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsNo;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cGoodsName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cBrandName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSerialNumberName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cBarcode;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cItemNo;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cModel;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSpecifications;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cColorName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cMaterials;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cVersion;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cSaleOutReferPrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cSinglePrice;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantity;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cDiscountRate;
        /// <summary>
        /// Discounted amount before the premium share, written by BindDataToRow, the value-changed
        /// handler and ShowInfo.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cPriceAmount;
        /// <summary>
        /// Amount after the premium share, written by CatulatePriceCount and saved as the detail's
        /// PriceCount.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cFinalMoney;
        private VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn cQuality;
        private VELRODEX.Core.ControlLib.DgvEx.BossComboBoxColumn cSaleGoodsType;
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
        private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
        /// <summary>
        /// Hidden goods id; AddGoods matches duplicates on it and GetDetailData looks the goods up
        /// by it.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
        /// <summary>
        /// Hidden detail id: the stored id, or 0 for rows added in this window.
        /// </summary>
        private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Goods number or barcode box whose selection and find request are wired to AddGoods and
        /// OpenFindGoodsDlg in SaleModify_Load.
        /// </summary>
        private DRADELIN.ControlLib.FindGoods findGoods;
        /// <summary>
        /// Stock selection and auto out-stock switch; its settings are saved in
        /// CloseAndOpenInfoWindow.
        /// </summary>
        private DRADELIN.ControlLib.AutoInOutStock autoInOutStock;
        /// <summary>
        /// Payment entry; AutoPayMoney records payment after a successful save.
        /// </summary>
        private UCPaySaleOrderMoney ucPaySaleOrderMoney;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintBillSet;
        /// <summary>
        /// Disabled by SaleStop after its first use.
        /// </summary>
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton tsbStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.ToolStripMenuItem tsmPointRule;
        /// <summary>
        /// Its designer text is replaced by the hint built in SaleModify_Load.
        /// </summary>
        private System.Windows.Forms.Label labNote;

        #endregion
    }
}
