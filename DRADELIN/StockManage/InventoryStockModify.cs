#region Using Directives
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.BLL;
using DRADELIN.Global;

using System.Windows.Forms;
using System;
#endregion

namespace DRADELIN.StockManage
{
  //库存盘点修改窗口
  public class InventoryStockModify : ModifyForm
  {
    /// <summary>
    /// 构造函数
    /// </summary>
    public InventoryStockModify()
    {
      InitializeComponent();

      InitUI();
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="id">ID</param>
    public InventoryStockModify(int id)
    {
      InitializeComponent();

      // _ID must be set before InitUI, which branches on it to load the existing bill.
      _ID = id;

      InitUI();
    }

    #region 自定义方法
    /// <summary>
    /// 初始化UI
    /// </summary>
    protected override void InitUI()
    {
      // Goods ID is the grid's unique column; a goods and quality pair is also kept unique by
      // AddSelectGoods and CheckInputData.
      this.dgvList.UniqueColumn = cGoodsID;
      cId.IsSystemColumn =
        this.cGoodsNo.IsSystemColumn =
        this.cGoodsID.IsSystemColumn =
        this.cQualityID.IsSystemColumn =
        cQuantity.IsSystemColumn =
        cOldQuantity.IsSystemColumn = true;

      this.dgvList.HaveGoodsColumn = true;
      this.SetButtonToolTip(butAddGoods, "F12");       //统一设置按钮
      this.SetButtonToolTip(butNoOrBarcode, "Ctrl+T");   //统一设置按钮
      //
      cId.InitValue =
        cGoodsID.InitValue = "0";
      // Default values the grid uses for the ID and quantity cells of new rows.
      cQuantity.InitValue =
        cQuantityDif.InitValue =
        cOldQuantity.InitValue =
        cQualityID.InitValue = "0";
      cRemark.InitValue = "";

      cbStock.DataBindWithIDAndFName(new VELRODEX.BLL.StockBLL().GetDataWithOutLock());
      ActPsnDataBind();

      // A new bill has no number yet, and labNo is filled only by ShowInfo, so the number panel is
      // hidden.
      if (_ID <= 0)
      {
        SetWindowTitle("库存盘点");
        panelNo.Visible = false;
      }
      else
      {
        ShowInfo();
      }
    }

    /// <summary>
    /// 操作员资料绑定
    /// </summary>
    private void ActPsnDataBind()
    {
      cbActPsn.DataBindWithIDFNoAndFNameNoDefault(new VELRODEX.BLL.PsnBLL().GetDataWithOutLock());
      //默认当前操作员
      cbActPsn.SelectByValue(GlobalData.LoginUser.PsnID);
      // This runs after the login user is selected, so a configured default inventory person
      // overrides it; with no configured default the login user stays selected.
      SetDefaultActPsn();
    }

    /// <summary>
    /// 设置默认库存盘点员
    /// </summary>
    private void SetDefaultActPsn()
    {
      VELRODEX.Model.Sys_DefaultPsnModel defaultPsnModel = new VELRODEX.BLL.Sys_DefaultPsnBLL().GetModel(PsnWorkTypes.InventoryStockMan);
      // A model with ID 0 or less counts as no configured default.
      if (null != defaultPsnModel && defaultPsnModel.ID > 0)
      {
        cbActPsn.SelectByValue(defaultPsnModel.PsnID);
      }
    }
    #endregion

    #region 基类方法重写
    /// <summary>
    /// 能否删除
    /// </summary>
    protected override void CanDel()
    {
      //删除功能暂不可用
    }
    #endregion

    #region 事件方法
    private void InventoryStockModify_Load(object sender, System.EventArgs e)
    {
      // The handler is attached here rather than in the constructor, so rows filled by ShowInfo
      // during InitUI do not fire it. ShowDetailInfo computes their differences itself.
      dgvList.CellValueChanged += new DataGridViewCellEventHandler(dgvList_CellValueChanged);

      DRADELIN.ClassLib.ControlStyle controlStyle = new DRADELIN.ClassLib.ControlStyle(this);
      controlStyle.SetStyle();
    }

    /// <summary>
    /// 显示信息
    /// </summary>
    protected override void ShowInfo()
    {
      VELRODEX.BLL.V_InOutStockBLL bll = new VELRODEX.BLL.V_InOutStockBLL();
      VELRODEX.Model.V_InOutStockModel model = bll.GetModelByID(_ID);
      // The bill may no longer exist; the window then closes instead of showing empty fields.
      if (null == model)
      {
        NoDataAndClose();
        return;
      }
      //

      labNo.Text = model.FNo;
      string windowTitle = this.Text + "-" + model.FNo;
      SetWindowTitle(windowTitle);
      cbStock.SelectItemAtModifyInfo(model.StockID, model.StockName);
      datActDate.Text = model.ActDate.ShortDate();
      cbActPsn.SelectItemAtModifyInfo(model.ActPsnID, model.ActPsnName);
      tRemark.Text = model.Remark;

      // An existing bill keeps its stock and date, because its system quantities were taken for
      // that stock on that date.
      cbStock.ReadOnly = true;
      datActDate.Enabled = false;

      ShowDetailInfo();
    }

    /// <summary>
    /// 显示明细
    /// </summary>
    private void ShowDetailInfo()
    {
      VELRODEX.BLL.V_InventoryStockDetailBLL bll = new VELRODEX.BLL.V_InventoryStockDetailBLL();

      dgvList.Rows.Clear();

      string fieldsName = "*";
      string sortExpression = "GoodsNo";
      // Details are matched by bill number, so labNo must already hold FNo; ShowInfo sets it
      // before calling this method.
      string strWhere = "FNo='" + labNo.Text.Replace("'", "''") + "'";
      VELRODEX.Model.V_InventoryStockDetailModel[] modelList = bll.GetModel(bll.GetData(strWhere, fieldsName, sortExpression));
      if (null == modelList) return;
      //
      for (int i = 0; i < modelList.Length; i++)
      {
        dgvList.Rows.Add();
        dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value = modelList[i].GoodsNo;
        dgvList.Rows[i].Cells[this.cGoodsName.Name].Value = modelList[i].GoodsName;
        dgvList.Rows[i].Cells[this.cBarcode.Name].Value = modelList[i].Barcode;
        dgvList.Rows[i].Cells[this.cGoodsID.Name].Value = modelList[i].GoodsID;
        dgvList.Rows[i].Cells[this.cItemNo.Name].Value = modelList[i].ItemNo;
        dgvList.Rows[i].Cells[this.cMaterials.Name].Value = modelList[i].Materials;
        dgvList.Rows[i].Cells[this.cModel.Name].Value = modelList[i].FModel;
        // The stored Quantity is the system quantity and goes to cOldQuantity, while NewQuantity
        // is the counted value.
        dgvList.Rows[i].Cells[this.cOldQuantity.Name].Value = modelList[i].Quantity;
        dgvList.Rows[i].Cells[this.cQuantity.Name].Value = modelList[i].NewQuantity;
        dgvList.Rows[i].Cells[this.cQuantityDif.Name].Value = modelList[i].QuantityDif;
        dgvList.Rows[i].Cells[this.cRemark.Name].Value = modelList[i].Remark;
        // Tags hold the IDs behind the displayed names.
        dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Tag = modelList[i].SerialNumberID;
        dgvList.Rows[i].Cells[this.cSerialNumberName.Name].Value = modelList[i].SerialNumberName;
        dgvList.Rows[i].Cells[this.cSpecifications.Name].Value = modelList[i].Specifications;
        dgvList.Rows[i].Cells[this.cUnitName.Name].Tag = modelList[i].UnitID;
        dgvList.Rows[i].Cells[this.cUnitName.Name].Value = modelList[i].UnitName;
        dgvList.Rows[i].Cells[this.cVersion.Name].Value = modelList[i].FVersion;
        dgvList.Rows[i].Cells[this.cOriginName.Name].Tag = modelList[i].OriginID;
        dgvList.Rows[i].Cells[this.cOriginName.Name].Value = modelList[i].OriginName;
        // The saved detail ID; SubmitData passes it to the stock query. Rows added in this window
        // use -100 instead.
        dgvList.Rows[i].Cells[cId.Name].Value = modelList[i].InOutStockDetailID;
        dgvList.Rows[i].Cells[this.cColorName.Name].Value = modelList[i].ColorName;
        dgvList.Rows[i].Cells[this.cColorName.Name].Tag = modelList[i].ColorID;
        dgvList.Rows[i].Cells[this.cGoodsType.Name].Value = modelList[i].GoodsTypeName;
        dgvList.Rows[i].Cells[this.cGoodsType.Name].Tag = modelList[i].GoodsTypeID;
        //质量、盘点差异项
        dgvList.Rows[i].Cells[this.cQualityID.Name].Value = modelList[i].QualityID;
        dgvList.Rows[i].Cells[this.cQualityName.Name].Value = modelList[i].PurchaseGoodsTypeText;
        // The difference is recomputed as counted minus system, replacing the stored value. For
        // example, counted 8 and system 10 give -2, which is shown in blue.
        double quantityDif = Convert.ToDouble(dgvList.Rows[i].Cells[this.cQuantity.Name].Value) - Convert.ToDouble(dgvList.Rows[i].Cells[this.cOldQuantity.Name].Value);
        dgvList.Rows[i].Cells[this.cQuantityDif.Name].Value = quantityDif.ToString();
        if (quantityDif > 0)
        {
          dgvList.Rows[i].Cells[this.cQuantityDif.Name].Style.ForeColor = System.Drawing.Color.Red;
        }
        else if (quantityDif < 0)
        {
          dgvList.Rows[i].Cells[this.cQuantityDif.Name].Style.ForeColor = System.Drawing.Color.Blue;
        }
        else
        {
          dgvList.Rows[i].Cells[this.cQuantityDif.Name].Style.ForeColor = System.Drawing.Color.Yellow;
        }
      }
    }

    /// <summary>
    /// 录入数据检测
    /// </summary>
    /// <returns>检测结果</returns>
    protected override string CheckInputData()
    {
      //检查盘点日期
      if (!datActDate.ValueIsEffect())
      {
        return "请输入正确的日期";
      }

      #region 表头检查
      if (!cbStock.ValueIsEffect())
      {
        return StringTable.StockIsNull;
      }
      #endregion

      #region 物料、质量重复性检查
      // Two rows with the same goods and quality are rejected. Only complete rows start a
      // comparison, and row numbers in the message are 1-based, so rows 0 and 2 are reported as 1
      // and 3.
      for (int i = 0; i < dgvList.Rows.Count; i++)
      {
        if (Is.True == IsAvailabilityRow(i))
        {
          int goodsID = Convert.ToInt32(dgvList.Rows[i].Cells[this.cGoodsID.Name].Value);
          int qualityID = Convert.ToInt32(dgvList.Rows[i].Cells[this.cQualityID.Name].Value);
          for (int j = i + 1; j < dgvList.Rows.Count; j++)
          {
            if (goodsID == Convert.ToInt32(dgvList.Rows[j].Cells[this.cGoodsID.Name].Value)
              && qualityID == Convert.ToInt32(dgvList.Rows[j].Cells[this.cQualityID.Name].Value))
            {
              return string.Format("第 {0} 行与第 {1} 行的值重复！", i + 1, j + 1);
            }
          }
        }
      }
      #endregion

      #region 检查盘点日期
      bool isHaveDetailRow = false;
      #region 获取初始日期
      int stockId = Convert.ToInt32(cbStock.Value);
      VELRODEX.BLL.InOutStockDetailBLL inOutStockDetailBLLLog = new VELRODEX.BLL.InOutStockDetailBLL();
      #endregion
      VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime actDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
      // The first complete row for which IsEarlierInitStock is true for this goods, stock, quality
      // and count date stops the check; the message gives its 1-based row and goods number.
      for (int i = 0; i < dgvList.Rows.Count; i++)
      {
        if (Is.True == IsAvailabilityRow(i))
        {
          isHaveDetailRow = true;
          if (inOutStockDetailBLLLog.IsEarlierInitStock(Convert.ToInt32(dgvList.Rows[i].Cells[this.cGoodsID.Name].Value), stockId, Convert.ToInt32(dgvList.Rows[i].Cells[this.cQualityID.Name].Value), actDate))
          {
            return string.Format(StringTable.ExistEarlierData, i + 1, dgvList.Rows[i].Cells[this.cGoodsNo.Name].Value.ToString());
          }
        }
      }
      #endregion

      // Incomplete rows are ignored, so at least one complete row is needed.
      if (!isHaveDetailRow)
      {
        return "请填写明细数据!";
      }

      // An empty string means the input passed every check; otherwise the first failing message is
      // returned.
      return "";
    }

    /// <summary>
    /// 判断可用行
    /// </summary>
    /// <param name="rowIndex">行号</param>
    /// <returns>检查结果</returns>
    private Is IsAvailabilityRow(int rowIndex)
    {
      // A row counts only when its goods, counted quantity and quality cells all hold valid values
      // for their columns.
      if (cGoodsID.ValueIsEffect(rowIndex)
        && cQuantity.ValueIsEffect(rowIndex)
        && cQualityID.ValueIsEffect(rowIndex))
      {
        return VELRODEX.Core.Is.True;
      }

      return VELRODEX.Core.Is.None;
    }

    /// <summary>
    /// 提交数据
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    public override void SubmitData(object sender, EventArgs e)
    {
      // Focus leaves the grid so that a cell still being edited is committed before rows are read.
      tRemark.Focus();
      //
      SplashScreen.BeginDisplay(WaitTypes.Submit);
      //录入数据检测
      string message = CheckInputData();
      if (!string.IsNullOrEmpty(message))
      {
        ShowErrorMsg(message);
        return;
      }
      #region 获取行数
      // The first pass only sizes the arrays. Both passes use IsAvailabilityRow, so index k in
      // every array refers to the same k-th complete row.
      int rowCount = 0;
      for (int i = 0; i < dgvList.Rows.Count; i++)
      {
        if (Is.True == IsAvailabilityRow(i))
        {
          rowCount++;
        }
      }
      #endregion
      #region 构造明细参数
      int[] goodsIDList = new int[rowCount];
      double[] oldQuantityList = new double[rowCount];
      double[] quantityList = new double[rowCount];
      int[] qualityList = new int[rowCount];
      string[] remarkList = new string[rowCount];

      VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime actDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
      VELRODEX.BLL.GoodsStockQueryBLL bll = new VELRODEX.BLL.GoodsStockQueryBLL(actDate);
      int stockId = Convert.ToInt32(cbStock.Value);
      double stockQuantity = 0, stockPriceAmount = 0;

      int index = 0;
      for (int i = 0; i < dgvList.Rows.Count; i++)
      {
        if (Is.True == IsAvailabilityRow(i))
        {
          goodsIDList[index] = Convert.ToInt32(dgvList.Rows[i].Cells[this.cGoodsID.Name].Value.ToString());
          quantityList[index] = Convert.ToDouble(dgvList.Rows[i].Cells[this.cQuantity.Name].Value.ToString());
          qualityList[index] = Convert.ToInt32(dgvList.Rows[i].Cells[this.cQualityID.Name].Value.ToString());
          // The system quantity sent on save is queried again as of the count date, not read from
          // the grid. The row's detail ID, or -100 for a new row, goes with it.
          bll.GetStockQuanlityAndPriceAmount(goodsIDList[index], qualityList[index], stockId, Convert.ToInt32(dgvList.Rows[i].Cells[this.cId.Name].Value.ToString()),  out stockQuantity, out stockPriceAmount);
          oldQuantityList[index] = DataManager.GetRound(stockQuantity);
          remarkList[index] = dgvList.Rows[i].Cells[this.cRemark.Name].Value.ToString();
          index++;
        }
      }

      #endregion
      VELRODEX.Core.ExecuteInfo executeInfo = null;
      VELRODEX.BLL.InventoryStockBLL inventoryStockBLL = new VELRODEX.BLL.InventoryStockBLL();

      // An existing bill is updated by its number; otherwise a new bill is inserted.
      if (_ID > 0)
      {
        executeInfo = inventoryStockBLL.Update(labNo.Text,
          Convert.ToInt32(cbStock.Value), Convert.ToInt32(cbActPsn.Value), cbActPsn.Text, 
          actDate, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName,
          tRemark.Text, goodsIDList, oldQuantityList, quantityList, qualityList, remarkList);
        if (executeInfo.IsSuccessed)
        {
          // InventoryStockList rebinds when it receives this message.
          GlobalData.MainForm.SendMsg(EventMsgs.RefreshInventoryStockList);
          _ID = PublicMethods.GetMaxID(DBTables.InventoryStock);
          this.CloseAndOpenInfoWindow();
        }
        else
        {
          ShowErrorMsg("修改失败！" + executeInfo.Message);
        }
      }
      else
      {
        executeInfo = inventoryStockBLL.Insert(
          Convert.ToInt32(cbStock.Value), Convert.ToInt32(cbActPsn.Value), cbActPsn.Text, 
          actDate, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName,
          tRemark.Text, goodsIDList, oldQuantityList, quantityList, qualityList, remarkList);
        if (executeInfo.IsSuccessed)
        {
          GlobalData.MainForm.SendMsg(EventMsgs.RefreshInventoryStockList);
          _ID = PublicMethods.GetMaxID(DBTables.InventoryStock);
          this.CloseAndOpenInfoWindow();
        }
        else
        {
          ShowErrorMsg("新增失败！" + executeInfo.Message);
        }
      }
      SplashScreen.EndDisplay();
    }

    /// <summary>
    /// 关闭窗口并打开信息窗口
    /// </summary>
    private void CloseAndOpenInfoWindow()
    {
      // The edit window closes and the saved bill opens in the info window, using _ID.
      this.Close();
      GlobalData.MainForm.OpenWindow(new InventoryStockInfo(_ID));
    }
   
    /// <summary>
    /// 添加选中物品
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void butAddGoods_Click(object sender, System.EventArgs e)
    {
      // The goods picker lists only goods in the chosen stock, so a stock must be selected first.
      if (!cbStock.ValueIsEffect())
      {
        ShowErrorMsg(StringTable.StockIsNull);
        return;
      }
      string whereSql = " t.StockID=" + cbStock.ValueToInt();

      // The pending cell edit is committed before the picker appends rows.
      dgvList.EndEdit();
      dgvList.RefreshEdit();
      VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime actDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
      int stockId = Convert.ToInt32(cbStock.Value);
      DRADELIN.Goods.GetStockGoods selectForm = new DRADELIN.Goods.GetStockGoods(stockId, actDate, whereSql);
      selectForm.GetGoodsStockModel = new DRADELIN.Goods.GetGoodsStockModel(AddSelectGoods);
      GlobalData.MainForm.OpenDailog(selectForm);

      //通过添加物品后“物品行列表”中至少存在1条记录
      if (dgvList.Rows.Count > 0)
      {
        ActiveControl = dgvList;
        // The cursor lands on the counted-quantity cell of the first row, ready for typing.
        dgvList.CurrentCell = dgvList.Rows[0].Cells[this.cQuantity.Name];        //选中第1条记录
        dgvList.BeginEdit(true);                                          //在列表上开始编辑(编辑单元)
      }
    }

    /// <summary>
    /// 获取导入物料至盘点单
    /// </summary>
    /// <param name="inportData">导入物料信息</param>
    private void GetInportGoodsData(System.Data.DataTable inportData)
    {
      VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime actDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Value.Date);
      VELRODEX.BLL.GoodsStockQueryBLL bll = new VELRODEX.BLL.GoodsStockQueryBLL(actDate);
      int stockId = Convert.ToInt32(cbStock.Value);

      int goodsID = 0;
      int qualityID = 0;
      VELRODEX.Model.GoodsStockQueryModel model;
      DataGridViewRow dataGridViewRow;
      int rowIndex;
      // Each imported row is looked up in stock as of the count date. Rows with no stock are
      // reported and skipped; duplicates are rejected by AddSelectGoods.
      for (int i = 0; i < inportData.Rows.Count; i++)
      {
        goodsID = Convert.ToInt32(inportData.Rows[i]["GoodsID"].ToString());
        qualityID = Convert.ToInt32(inportData.Rows[i]["QualityID"].ToString());
        model = bll.GetModel(goodsID, qualityID, stockId, false);
        if (null == model)
        {
          ShowInformationMsg("物品：" + inportData.Rows[i]["FNo"].ToString() + " 质量：" + inportData.Rows[i]["QualityName"].ToString() + " 没有对应库存。");
          continue;
        }
        if (!AddSelectGoods(model))
        {
          continue;
        }

        // This relies on AddSelectGoods appending its row last. Setting the quantity then fires
        // CellValueChanged, which recalculates the difference.
        rowIndex = dgvList.Rows.Count - 1;
        dataGridViewRow = dgvList.Rows[rowIndex];
        dataGridViewRow.Cells[cQuantity.Name].Value = DataManager.GetRound(inportData.Rows[i]["CurNum"].ToString());
      }
    }

    /// <summary>
    /// 添加选中物品
    /// </summary>
    /// <param name="goodsStockQueryModel">物品信息</param>
    /// <returns>添加结果</returns>
    private bool AddSelectGoods(VELRODEX.Model.GoodsStockQueryModel goodsStockQueryModel)
    {
      // Returns true only when a row was appended; import and the barcode dialog rely on this.
      if (null == goodsStockQueryModel)
      {
        return false;
      }

      int goodsId = 0;
      string message;
      for (int i = 0; i < dgvList.Rows.Count; i++)
      {
        goodsId = Convert.ToInt32(dgvList.Rows[i].Cells[this.cGoodsID.Name].Value);
        // The goods and quality pair already in the grid stops the add, which keeps the grid free
        // of duplicate pairs.
        if (goodsId == goodsStockQueryModel.ID
          && goodsStockQueryModel.QualityID == Convert.ToInt32(dgvList.Rows[i].Cells[this.cQualityID.Name].Value))
        {
          message = "物品：" + goodsStockQueryModel.FName + " 质量：" + goodsStockQueryModel.QualityName + " 已在盘点列表中";
          ShowErrorMsg(message);
          return false;
        }
      }

      dgvList.Rows.Add();

      // Check marks are cleared after each add.
      cChecked.SetSelectAllFalse();

      // The first added row locks stock and date, because its system quantity depends on both.
      // butDelGoods unlocks them once the grid is empty.
      if (!cbStock.ReadOnly)
      {
        cbStock.ReadOnly = true;
        datActDate.Enabled = false;
      }
      #region 填充默认值
      int rowIndex = dgvList.Rows.Count - 1;
      DataGridViewRow dataGridViewRow = dgvList.Rows[rowIndex];
      dataGridViewRow.Cells[cGoodsNo.Name].Value = goodsStockQueryModel.FNo;
      dataGridViewRow.Cells[cGoodsName.Name].Value = goodsStockQueryModel.FName;
      dataGridViewRow.Cells[cBrandName.Name].Value = goodsStockQueryModel.BrandName;
      dataGridViewRow.Cells[cSerialNumberName.Name].Value = goodsStockQueryModel.SerialNumberName;
      dataGridViewRow.Cells[cBarcode.Name].Value = goodsStockQueryModel.Barcode;
      dataGridViewRow.Cells[cGoodsType.Name].Value = goodsStockQueryModel.GoodsTypeName;
      dataGridViewRow.Cells[cItemNo.Name].Value = goodsStockQueryModel.ItemNo;
      dataGridViewRow.Cells[cModel.Name].Value = goodsStockQueryModel.FModel;
      dataGridViewRow.Cells[cSpecifications.Name].Value = goodsStockQueryModel.Specifications;
      dataGridViewRow.Cells[cColorName.Name].Value = goodsStockQueryModel.ColorName;
      dataGridViewRow.Cells[cMaterials.Name].Value = goodsStockQueryModel.Materials;
      dataGridViewRow.Cells[cVersion.Name].Value = goodsStockQueryModel.FVersion;
      dataGridViewRow.Cells[cUnitName.Name].Value = goodsStockQueryModel.UnitName;
      dataGridViewRow.Cells[cOriginName.Name].Value = goodsStockQueryModel.OriginText;

      dataGridViewRow.Cells[cGoodsID.Name].Value = goodsStockQueryModel.ID;
      dataGridViewRow.Cells[cQualityName.Name].Value = goodsStockQueryModel.QualityName;
      dataGridViewRow.Cells[cQualityID.Name].Value = goodsStockQueryModel.QualityID;
      dataGridViewRow.Cells[cQuantity.Name].Value = "0";
      // -100 marks a row with no saved detail record.
      dataGridViewRow.Cells[cId.Name].Value = -100;
      // The counted quantity starts equal to the system quantity, so the difference starts at 0.
      // For example, QuantityAmount 12 gives system 12, counted 12 and difference 0.
      dataGridViewRow.Cells[cOldQuantity.Name].Value = goodsStockQueryModel.QuantityAmount;
      dataGridViewRow.Cells[cQuantity.Name].Value = goodsStockQueryModel.QuantityAmount;
      dataGridViewRow.Cells[cQuantityDif.Name].Value = 0;
      dataGridViewRow.Cells[cQuantityDif.Name].Style.ForeColor = System.Drawing.Color.Yellow;
      #endregion

      return true;
    }

    /// <summary>
    /// 删除物品
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void butDelGoods_Click(object sender, System.EventArgs e)
    {
      // The index advances only when a row is kept, because RemoveAt shifts the later rows down.
      for (int i = 0; i < dgvList.Rows.Count; )
      {
        if (((BossDataGridViewCheckBoxCell)(dgvList.Rows[i].Cells[cChecked.Name])).Checked)
        {
          //移除该行
          dgvList.Rows.RemoveAt(i);
        }
        else
        {
          i++;
        }
      }

      if (dgvList.Rows.Count == 0 && cbStock.ReadOnly)
      {
        cbStock.ReadOnly = false;
        datActDate.Enabled = true;
      }
      cChecked.SetSelectAllFalse();
    }

    /// <summary>
    /// 数值更新事件
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">DataGridViewCellEventArgs</param>
    private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      // Header changes and other columns are ignored, and no difference is computed until both
      // quantities hold values.
      if (e.RowIndex > -1)
      {
        if (e.ColumnIndex == cQuantity.Index || e.ColumnIndex == cOldQuantity.Index)
        {
          DataGridViewRow row = dgvList.Rows[e.RowIndex];
          if (null != row.Cells[cOldQuantity.Name].Value && null != row.Cells[cQuantity.Name].Value)
          {
            // For example, counted 15 and system 12 give 3, which is shown in red.
            double quantityDif = Convert.ToDouble(row.Cells[cQuantity.Name].Value) - Convert.ToDouble(row.Cells[cOldQuantity.Name].Value);
            row.Cells[cQuantityDif.Name].Value = quantityDif.ToString();
            if (quantityDif > 0)
            {
              row.Cells[cQuantityDif.Name].Style.ForeColor = System.Drawing.Color.Red;
            }
            else if (quantityDif < 0)
            {
              row.Cells[cQuantityDif.Name].Style.ForeColor = System.Drawing.Color.Blue;
            }
            else
            {
              row.Cells[cQuantityDif.Name].Style.ForeColor = System.Drawing.Color.Yellow;
            }
          }
        } 
      }
    }

    /// <summary>
    /// 导入物料信息
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void butInportGoods_Click(object sender, EventArgs e)
    {
      //
      if (!cbStock.ValueIsEffect())
      {
        ShowErrorMsg(StringTable.StockIsNull);
        return;
      }
      //
      InventoryStockInportGoods frmInportGoodsData = new InventoryStockInportGoods();
      frmInportGoodsData.GetInportGoodsData = new DRADELIN.ControlLib.GetInportGoodsData(GetInportGoodsData);
      // The import dialog is modal and hands its rows back through GetInportGoodsData.
      frmInportGoodsData.ShowDialog(this);
    }

    /// <summary>
    /// 编号或条码输入
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">EventArgs</param>
    private void butNoOrBarcode_Click(object sender, EventArgs e)
    {
      //
      if (!cbStock.ValueIsEffect())
      {
        ShowErrorMsg(StringTable.StockIsNull);
        return;
      }
      //
      GetQuantityByGoodsNoOrBarcode frmInportGoodsData = new GetQuantityByGoodsNoOrBarcode(cbStock.ValueToInt(), cbStock.Text, 
        new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(datActDate.Text));
      // Goods entered by number or barcode go through AddSelectGoods, so the same duplicate rule
      // applies.
      frmInportGoodsData.GetGoodsStockModel = new DRADELIN.Goods.GetGoodsStockModel(AddSelectGoods);
      frmInportGoodsData.ShowDialog(this);
    }
    #endregion

    #region 字符串表
    /// <summary>
    /// 字符串表
    /// </summary>
    private struct StringTable
    {
      public const string StockIsNull = "请选择仓库！";
      public const string ExistEarlierData = "第{0}行物料 {1} 盘点日期早于初始日期！";
    }
    #endregion

    #region 窗体设计器生成的代码
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// 设计器支持所需的方法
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
      this.panel1 = new System.Windows.Forms.Panel();
      this.toptoolStrip = new VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation(this.components);
      this.butOk = new VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.butExit = new VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton();
      this.panelNo = new System.Windows.Forms.Panel();
      this.labNo = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.panelTop = new System.Windows.Forms.Panel();
      this.butNoOrBarcode = new VELRODEX.Core.ControlLib.ButtonEx.OpenBarcodeInputButton();
      this.butInportGoods = new System.Windows.Forms.Button();
      this.butDelGoods = new System.Windows.Forms.Button();
      this.butAddGoods = new VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton(this.components);
      this.cbActPsn = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.tRemark = new VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox();
      this.cbStock = new VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox();
      this.datActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker();
      this.label4 = new System.Windows.Forms.Label();
      this.panel2 = new System.Windows.Forms.Panel();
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
      this.cQualityName = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
      this.cOldQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
      this.cQuantity = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
      this.cQuantityDif = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
      this.cUnitName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
      this.cOriginName = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
      this.cRemark = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
      this.cGoodsID = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
      this.cQualityID = new VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn();
      this.cId = new VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn();
      this.panel1.SuspendLayout();
      this.toptoolStrip.SuspendLayout();
      this.panelNo.SuspendLayout();
      this.panelTop.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.toptoolStrip);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1016, 48);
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
            this.toolStripSeparator1,
            this.butExit});
      this.toptoolStrip.Location = new System.Drawing.Point(0, 0);
      this.toptoolStrip.Name = "toptoolStrip";
      this.toptoolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.toptoolStrip.Size = new System.Drawing.Size(1016, 48);
      this.toptoolStrip.TabIndex = 0;
      // 
      // butOk
      // 
      this.butOk.HotKey = System.Windows.Forms.Keys.F10;
      this.butOk.Image = global::DRADELIN.Properties.Resources.ok;
      this.butOk.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.butOk.Name = "butOk";
      this.butOk.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.butOk.Size = new System.Drawing.Size(45, 45);
      this.butOk.Text = "确  定";
      this.butOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
      // 
      // butExit
      // 
      this.butExit.HotKey = System.Windows.Forms.Keys.Escape;
      this.butExit.Image = global::DRADELIN.Properties.Resources.exit;
      this.butExit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.butExit.Name = "butExit";
      this.butExit.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
      this.butExit.Size = new System.Drawing.Size(45, 45);
      this.butExit.Text = "退  出";
      this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // panelNo
      // 
      this.panelNo.Controls.Add(this.labNo);
      this.panelNo.Controls.Add(this.label10);
      this.panelNo.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelNo.Location = new System.Drawing.Point(0, 48);
      this.panelNo.Name = "panelNo";
      this.panelNo.Size = new System.Drawing.Size(1016, 27);
      this.panelNo.TabIndex = 0;
      // 
      // labNo
      // 
      this.labNo.AutoSize = true;
      this.labNo.Location = new System.Drawing.Point(121, 11);
      this.labNo.Name = "labNo";
      this.labNo.Size = new System.Drawing.Size(53, 12);
      this.labNo.TabIndex = 1;
      this.labNo.Text = "盘点单号";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(52, 11);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(65, 12);
      this.label10.TabIndex = 0;
      this.label10.Text = "盘点单号：";
      // 
      // panelTop
      // 
      this.panelTop.Controls.Add(this.butNoOrBarcode);
      this.panelTop.Controls.Add(this.butInportGoods);
      this.panelTop.Controls.Add(this.butDelGoods);
      this.panelTop.Controls.Add(this.butAddGoods);
      this.panelTop.Controls.Add(this.cbActPsn);
      this.panelTop.Controls.Add(this.label6);
      this.panelTop.Controls.Add(this.label7);
      this.panelTop.Controls.Add(this.groupBox1);
      this.panelTop.Controls.Add(this.cbStock);
      this.panelTop.Controls.Add(this.datActDate);
      this.panelTop.Controls.Add(this.label4);
      this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelTop.Location = new System.Drawing.Point(0, 75);
      this.panelTop.Name = "panelTop";
      this.panelTop.Size = new System.Drawing.Size(1016, 112);
      this.panelTop.TabIndex = 1;
      // 
      // butNoOrBarcode
      // 
      this.butNoOrBarcode.Image = global::DRADELIN.Properties.Resources.BarCodeHS;
      this.butNoOrBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.butNoOrBarcode.Location = new System.Drawing.Point(311, 74);
      this.butNoOrBarcode.Name = "butNoOrBarcode";
      this.butNoOrBarcode.Size = new System.Drawing.Size(117, 26);
      this.butNoOrBarcode.TabIndex = 8;
      this.butNoOrBarcode.Text = "编号或条码输入";
      this.butNoOrBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.butNoOrBarcode.UseVisualStyleBackColor = true;
      this.butNoOrBarcode.Click += new System.EventHandler(this.butNoOrBarcode_Click);
      // 
      // butInportGoods
      // 
      this.butInportGoods.Image = global::DRADELIN.Properties.Resources.EXCEL;
      this.butInportGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.butInportGoods.Location = new System.Drawing.Point(182, 74);
      this.butInportGoods.Name = "butInportGoods";
      this.butInportGoods.Size = new System.Drawing.Size(75, 26);
      this.butInportGoods.TabIndex = 7;
      this.butInportGoods.Text = "导入物品";
      this.butInportGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.butInportGoods.UseVisualStyleBackColor = true;
      this.butInportGoods.Click += new System.EventHandler(this.butInportGoods_Click);
      // 
      // butDelGoods
      // 
      this.butDelGoods.Image = global::DRADELIN.Properties.Resources.MinusAct;
      this.butDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.butDelGoods.Location = new System.Drawing.Point(482, 74);
      this.butDelGoods.Name = "butDelGoods";
      this.butDelGoods.Size = new System.Drawing.Size(75, 26);
      this.butDelGoods.TabIndex = 9;
      this.butDelGoods.Text = "删除所选";
      this.butDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.butDelGoods.UseVisualStyleBackColor = true;
      this.butDelGoods.Click += new System.EventHandler(this.butDelGoods_Click);
      // 
      // butAddGoods
      // 
      this.butAddGoods.Image = global::DRADELIN.Properties.Resources.AddAct;
      this.butAddGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.butAddGoods.Location = new System.Drawing.Point(53, 74);
      this.butAddGoods.Name = "butAddGoods";
      this.butAddGoods.Size = new System.Drawing.Size(75, 26);
      this.butAddGoods.TabIndex = 6;
      this.butAddGoods.Text = "添加物品";
      this.butAddGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.butAddGoods.UseVisualStyleBackColor = true;
      this.butAddGoods.Click += new System.EventHandler(this.butAddGoods_Click);
      // 
      // cbActPsn
      // 
      this.cbActPsn.AllowNull = false;
      this.cbActPsn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cbActPsn.DisplayMember = "Name";
      this.cbActPsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbActPsn.FormattingEnabled = true;
      this.cbActPsn.Location = new System.Drawing.Point(414, 7);
      this.cbActPsn.Name = "cbActPsn";
      this.cbActPsn.ReadOnly = false;
      this.cbActPsn.Size = new System.Drawing.Size(143, 20);
      this.cbActPsn.TabIndex = 3;
      this.cbActPsn.ValueMember = "ID";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(356, 11);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(53, 12);
      this.label6.TabIndex = 2;
      this.label6.Text = "盘点人：";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(51, 43);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(65, 12);
      this.label7.TabIndex = 4;
      this.label7.Text = "盘点日期：";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.tRemark);
      this.groupBox1.Location = new System.Drawing.Point(602, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(402, 102);
      this.groupBox1.TabIndex = 10;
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
      this.tRemark.Location = new System.Drawing.Point(8, 16);
      this.tRemark.MaxLength = 250;
      this.tRemark.Multiline = true;
      this.tRemark.Name = "tRemark";
      this.tRemark.Size = new System.Drawing.Size(386, 79);
      this.tRemark.TabIndex = 0;
      // 
      // cbStock
      // 
      this.cbStock.AllowNull = false;
      this.cbStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
      this.cbStock.DisplayMember = "Name";
      this.cbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbStock.FormattingEnabled = true;
      this.cbStock.Location = new System.Drawing.Point(119, 7);
      this.cbStock.Name = "cbStock";
      this.cbStock.ReadOnly = false;
      this.cbStock.Size = new System.Drawing.Size(184, 20);
      this.cbStock.TabIndex = 1;
      this.cbStock.ValueMember = "ID";
      // 
      // datActDate
      // 
      this.datActDate.Location = new System.Drawing.Point(119, 39);
      this.datActDate.Name = "datActDate";
      this.datActDate.Size = new System.Drawing.Size(124, 21);
      this.datActDate.TabIndex = 5;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(75, 11);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(41, 12);
      this.label4.TabIndex = 0;
      this.label4.Text = "仓库：";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.dgvList);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel2.Location = new System.Drawing.Point(0, 187);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(1016, 380);
      this.panel2.TabIndex = 10;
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
            this.cQualityName,
            this.cOldQuantity,
            this.cQuantity,
            this.cQuantityDif,
            this.cUnitName,
            this.cOriginName,
            this.cRemark,
            this.cGoodsID,
            this.cQualityID,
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
      this.dgvList.Size = new System.Drawing.Size(1016, 380);
      this.dgvList.TabIndex = 0;
      this.dgvList.UniqueColumn = null;
      // 
      // cChecked
      // 
      this.cChecked.Frozen = true;
      this.cChecked.HeaderText = "";
      this.cChecked.IsSystemColumn = false;
      this.cChecked.Name = "cChecked";
      this.cChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.cChecked.Width = 22;
      // 
      // cGoodsNo
      // 
      this.cGoodsNo.AllowNull = true;
      this.cGoodsNo.DataPropertyName = "GoodsNo";
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
      this.cGoodsNo.DefaultCellStyle = dataGridViewCellStyle4;
      this.cGoodsNo.Frozen = true;
      this.cGoodsNo.HeaderText = "物品编号";
      this.cGoodsNo.InitTag = "-100";
      this.cGoodsNo.InitValue = "";
      this.cGoodsNo.IsSystemColumn = false;
      this.cGoodsNo.MaxInputLength = 255;
      this.cGoodsNo.Name = "cGoodsNo";
      this.cGoodsNo.ReadOnly = true;
      this.cGoodsNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.cGoodsNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cGoodsNo.TextType = VELRODEX.Core.TextType.String;
      // 
      // cGoodsName
      // 
      this.cGoodsName.AllowNull = true;
      this.cGoodsName.DataPropertyName = "GoodsName";
      dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
      this.cGoodsName.DefaultCellStyle = dataGridViewCellStyle5;
      this.cGoodsName.FillWeight = 120F;
      this.cGoodsName.Frozen = true;
      this.cGoodsName.HeaderText = "物品名称";
      this.cGoodsName.InitTag = "-100";
      this.cGoodsName.InitValue = "";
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
      this.cBrandName.Frozen = true;
      this.cBrandName.HeaderText = "品牌";
      this.cBrandName.InitTag = null;
      this.cBrandName.InitValue = null;
      this.cBrandName.IsSystemColumn = false;
      this.cBrandName.MaxInputLength = 255;
      this.cBrandName.Name = "cBrandName";
      this.cBrandName.ReadOnly = true;
      this.cBrandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cBrandName.TextType = VELRODEX.Core.TextType.String;
      // 
      // cSerialNumberName
      // 
      this.cSerialNumberName.AllowNull = true;
      this.cSerialNumberName.DataPropertyName = "SerialNumberName";
      dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
      this.cSerialNumberName.DefaultCellStyle = dataGridViewCellStyle7;
      this.cSerialNumberName.Frozen = true;
      this.cSerialNumberName.HeaderText = "系列";
      this.cSerialNumberName.InitTag = null;
      this.cSerialNumberName.InitValue = null;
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
      this.cBarcode.Frozen = true;
      this.cBarcode.HeaderText = "条码";
      this.cBarcode.InitTag = "-100";
      this.cBarcode.InitValue = "";
      this.cBarcode.IsSystemColumn = false;
      this.cBarcode.MaxInputLength = 255;
      this.cBarcode.Name = "cBarcode";
      this.cBarcode.ReadOnly = true;
      this.cBarcode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.cBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cBarcode.TextType = VELRODEX.Core.TextType.String;
      this.cBarcode.Width = 110;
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
      this.cVersion.IsSystemColumn = false;
      this.cVersion.MaxInputLength = 255;
      this.cVersion.Name = "cVersion";
      this.cVersion.ReadOnly = true;
      this.cVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cVersion.TextType = VELRODEX.Core.TextType.String;
      this.cVersion.Width = 60;
      // 
      // cQualityName
      // 
      this.cQualityName.AllowNull = true;
      this.cQualityName.DataPropertyName = "PurchaseGoodsTypeText";
      dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
      this.cQualityName.DefaultCellStyle = dataGridViewCellStyle16;
      this.cQualityName.HeaderText = "质量";
      this.cQualityName.InitTag = "-100";
      this.cQualityName.InitValue = "";
      this.cQualityName.IsSystemColumn = false;
      this.cQualityName.MaxInputLength = 255;
      this.cQualityName.Name = "cQualityName";
      this.cQualityName.ReadOnly = true;
      this.cQualityName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.cQualityName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cQualityName.TextType = VELRODEX.Core.TextType.String;
      // 
      // cOldQuantity
      // 
      this.cOldQuantity.AllowNull = true;
      this.cOldQuantity.DataPropertyName = "OldQuantity";
      dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle17.Format = "f";
      this.cOldQuantity.DefaultCellStyle = dataGridViewCellStyle17;
      this.cOldQuantity.HeaderText = "系统库存";
      this.cOldQuantity.InitTag = "-100";
      this.cOldQuantity.InitValue = "";
      this.cOldQuantity.IsSystemColumn = false;
      this.cOldQuantity.MaxInputLength = 255;
      this.cOldQuantity.Name = "cOldQuantity";
      this.cOldQuantity.ReadOnly = true;
      this.cOldQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.cOldQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cOldQuantity.TextType = VELRODEX.Core.TextType.NonNegativeDouble;
      this.cOldQuantity.Width = 60;
      // 
      // cQuantity
      // 
      this.cQuantity.AllowNull = false;
      this.cQuantity.DataPropertyName = "Quantity";
      dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      dataGridViewCellStyle18.Format = "f";
      this.cQuantity.DefaultCellStyle = dataGridViewCellStyle18;
      this.cQuantity.HeaderText = "盘点库存";
      this.cQuantity.InitTag = "-100";
      this.cQuantity.InitValue = "";
      this.cQuantity.IsSystemColumn = false;
      this.cQuantity.MaxInputLength = 255;
      this.cQuantity.Name = "cQuantity";
      this.cQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cQuantity.TextType = VELRODEX.Core.TextType.NonNegativeDouble;
      this.cQuantity.Width = 60;
      // 
      // cQuantityDif
      // 
      this.cQuantityDif.AllowNull = true;
      this.cQuantityDif.DataPropertyName = "QuantityDif";
      dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle19.Format = "f";
      this.cQuantityDif.DefaultCellStyle = dataGridViewCellStyle19;
      this.cQuantityDif.HeaderText = "差异";
      this.cQuantityDif.InitTag = "-100";
      this.cQuantityDif.InitValue = "";
      this.cQuantityDif.IsSystemColumn = false;
      this.cQuantityDif.MaxInputLength = 255;
      this.cQuantityDif.Name = "cQuantityDif";
      this.cQuantityDif.ReadOnly = true;
      this.cQuantityDif.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cQuantityDif.TextType = VELRODEX.Core.TextType.Double;
      this.cQuantityDif.Width = 50;
      // 
      // cUnitName
      // 
      this.cUnitName.AllowNull = true;
      this.cUnitName.DataPropertyName = "UnitName";
      dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
      this.cUnitName.DefaultCellStyle = dataGridViewCellStyle20;
      this.cUnitName.HeaderText = "单位";
      this.cUnitName.InitTag = null;
      this.cUnitName.InitValue = null;
      this.cUnitName.IsSystemColumn = false;
      this.cUnitName.MaxInputLength = 255;
      this.cUnitName.Name = "cUnitName";
      this.cUnitName.ReadOnly = true;
      this.cUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cUnitName.TextType = VELRODEX.Core.TextType.String;
      this.cUnitName.Width = 50;
      // 
      // cOriginName
      // 
      this.cOriginName.AllowNull = true;
      this.cOriginName.DataPropertyName = "OriginName";
      dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
      this.cOriginName.DefaultCellStyle = dataGridViewCellStyle21;
      this.cOriginName.HeaderText = "产地";
      this.cOriginName.InitTag = null;
      this.cOriginName.InitValue = null;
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
      dataGridViewCellStyle22.BackColor = System.Drawing.Color.White;
      this.cRemark.DefaultCellStyle = dataGridViewCellStyle22;
      this.cRemark.HeaderText = "备注";
      this.cRemark.InitTag = "-100";
      this.cRemark.InitValue = "";
      this.cRemark.IsSystemColumn = false;
      this.cRemark.MaxInputLength = 255;
      this.cRemark.Name = "cRemark";
      this.cRemark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.cRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cRemark.TextType = VELRODEX.Core.TextType.String;
      this.cRemark.Width = 200;
      // 
      // cGoodsID
      // 
      this.cGoodsID.AllowNull = true;
      this.cGoodsID.DataPropertyName = "GoodsID";
      dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
      this.cGoodsID.DefaultCellStyle = dataGridViewCellStyle23;
      this.cGoodsID.HeaderText = "cGoodsID";
      this.cGoodsID.InitTag = null;
      this.cGoodsID.InitValue = null;
      this.cGoodsID.IsSystemColumn = false;
      this.cGoodsID.MaxInputLength = 255;
      this.cGoodsID.Name = "cGoodsID";
      this.cGoodsID.ReadOnly = true;
      this.cGoodsID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cGoodsID.TextType = VELRODEX.Core.TextType.Int;
      this.cGoodsID.Visible = false;
      // 
      // cQualityID
      // 
      this.cQualityID.AllowNull = true;
      this.cQualityID.DataPropertyName = "QualityID";
      dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
      this.cQualityID.DefaultCellStyle = dataGridViewCellStyle24;
      this.cQualityID.HeaderText = "cQualityID";
      this.cQualityID.InitTag = "-100";
      this.cQualityID.InitValue = "";
      this.cQualityID.IsSystemColumn = false;
      this.cQualityID.MaxInputLength = 255;
      this.cQualityID.Name = "cQualityID";
      this.cQualityID.ReadOnly = true;
      this.cQualityID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cQualityID.TextType = VELRODEX.Core.TextType.Int;
      this.cQualityID.Visible = false;
      // 
      // cId
      // 
      this.cId.AllowNull = true;
      this.cId.DataPropertyName = "ID";
      dataGridViewCellStyle25.BackColor = System.Drawing.Color.White;
      this.cId.DefaultCellStyle = dataGridViewCellStyle25;
      this.cId.HeaderText = "cId";
      this.cId.InitTag = null;
      this.cId.InitValue = null;
      this.cId.IsSystemColumn = false;
      this.cId.MaxInputLength = 255;
      this.cId.Name = "cId";
      this.cId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.cId.TextType = VELRODEX.Core.TextType.Int;
      this.cId.Visible = false;
      // 
      // InventoryStockModify
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1016, 567);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.panelTop);
      this.Controls.Add(this.panelNo);
      this.Controls.Add(this.panel1);
      this.Name = "InventoryStockModify";
      this.Text = "库存盘点";
      this.Load += new System.EventHandler(this.InventoryStockModify_Load);
      this.panel1.ResumeLayout(false);
      this.toptoolStrip.ResumeLayout(false);
      this.toptoolStrip.PerformLayout();
      this.panelNo.ResumeLayout(false);
      this.panelNo.PerformLayout();
      this.panelTop.ResumeLayout(false);
      this.panelTop.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel panel1;
    private VELRODEX.Core.ControlLib.ToolStripEx.ToolScriptOperation toptoolStrip;
    private VELRODEX.Core.ControlLib.ToolStripEx.SubmitToolStripButton butOk;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private VELRODEX.Core.ControlLib.ToolStripEx.ExitToolStripButton butExit;
    private System.Windows.Forms.Panel panelNo;
    private System.Windows.Forms.Label labNo;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Panel panelTop;
    private System.Windows.Forms.Button butDelGoods;
    private VELRODEX.Core.ControlLib.ButtonEx.AddGoodsButton butAddGoods;
    private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbActPsn;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.GroupBox groupBox1;
    private VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox tRemark;
    private VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox cbStock;
    private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTimePicker datActDate;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Panel panel2;
    private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewForModify dgvList;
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
    private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQualityName;
    private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cOldQuantity;
    private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantity;
    private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQuantityDif;
    private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cUnitName;
    private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cOriginName;
    private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cRemark;
    private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cGoodsID;
    private VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewTextColumn cQualityID;
    private VELRODEX.Core.ControlLib.DgvEx.BaseDataGridViewTextColumn cId;
    private System.Windows.Forms.Button butInportGoods;
    private VELRODEX.Core.ControlLib.ButtonEx.OpenBarcodeInputButton butNoOrBarcode;
    #endregion
  }
}
