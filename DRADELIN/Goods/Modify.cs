/*
 * Edits one goods record in a dialog. With no id it creates a new record; with a positive id it
 * loads that record and updates it. Every constructor but the bool one calls InitializeComponent
 * and then InitUI. InitUI sets toolbar visibility for the mode, binds the six lookup combo boxes
 * and, in edit mode, calls ShowInfo. Saving runs SubmitData, then AddNewOptions, CheckInputData
 * and GetInputData, then GoodsBLL Insert or Update, and on success broadcasts FreashData to the
 * main form. The shared state is _ID, which is positive in edit mode and reset to -100 by the copy
 * buttons so the next save inserts, and picBox.Tag, which carries the picture id between the
 * picture dialog, loading and saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Model = VELRODEX.Model;
using BLL = VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using DRADELIN.CommonData;
using DRADELIN.Picture;
using DRADELIN.PurchaseOrder;
using DRADELIN.SaleOrder;
using DRADELIN.QueryLib;

namespace DRADELIN.Goods
{
    public partial class Modify : ModifyForm
    {
        /// <summary>
        /// Builds no controls and loads no data; the argument is not read, so only the instance
        /// itself is obtained.
        /// </summary>
        public Modify(bool forGetClassName)
        {
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Modify()
        {
            // Controls must exist before InitUI, which sets their visibility and binds their data
            // sources.
            InitializeComponent();
            InitUI();
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id"></param>
        public Modify(int id)
        {
            InitializeComponent();
            // _ID is assigned before InitUI because InitUI branches on it and calls ShowInfo for a
            // positive id.
            _ID = id;
            InitUI();
        }
        /// <summary>
        /// 界面初始化
        /// </summary>
        protected override void InitUI()
        {
            // The in-road-day warning box stays hidden in both modes. GetInputData still saves its
            // checked state: the designer default of checked for a new record, or the stored value
            // in edit mode.
            chkInRoadDayWarning.Visible = false;
            butOkAndCopy.Visible = false;
            tssOkAndCopy.Visible = false;
            // Barcode printing starts hidden and is turned back on only in the edit branch below.
            butPrintBarcode.Visible = false;
            tssPrintBarcode.Visible = false;

            // -100 marks "no picture". GetPictureByPicPathTag shows the default image for any tag
            // <= 0, and GetInputData saves the tag as PictureID unless the picture dialog replaces
            // it.
            picBox.Tag = -100;//设置默认显示图片
            if (_ID > 0)
            {//修改
                SetWindowTitle("物品信息");
                butPrintBarcode.Visible = true;
                tssPrintBarcode.Visible = true;
            }
            else
            {//增加
                // Add mode hides every action that needs an existing record: attachments, delete,
                // the detail menus and copy. The footer labels show today's date and the logged-in
                // user's name.
                tsbAtta.Visible = false;
                tssAttra.Visible = false;
                labAddDate.Text = BossDateTime.Today;
                labAddPsn.Text = GlobalData.LoginUser.PsnName;
                BLL.PublicMethods.SetDetaultGoodsPicture(picBox);//图片
                butDel.Visible = false;
                tssDel.Visible = false;
                butDetail.Visible = false;
                tssDetail.Visible = false;
                butCopy.Visible = false;
                tssCopy.Visible = false;
            }

            // The handler is attached before the goods-type list is bound and before ShowInfo
            // selects the stored type, so any selection change from here on regenerates tNo
            // through AutoChangeGoodsNo.
            cbGoodsType.SelectedIndexChanged += new EventHandler(cbGoodsType_SelectedIndexChanged);

            //常用数据绑定
            var bll = new BLL.CommonDataBLL(CommonDataTypes.GoodsType);
            // Each lookup gets its own CommonDataBLL for its data type. Binding must finish before
            // ShowInfo so that SelectItemAtModifyInfo can pick an item from these lists.
            this.cbGoodsType.DataBindWithValueAndFName(bll.GetDataWithOutLock());
            bll = new BLL.CommonDataBLL(CommonDataTypes.Brand);
            this.cbBrand.DataBindWithValueAndFName(bll.GetDataWithOutLock());
            bll = new BLL.CommonDataBLL(CommonDataTypes.Color);
            this.cbColor.DataBindWithValueAndFName(bll.GetDataWithOutLock());
            bll = new BLL.CommonDataBLL(CommonDataTypes.SerialNumber);
            this.cbSerialNumber.DataBindWithValueAndFName(bll.GetDataWithOutLock());
            bll = new BLL.CommonDataBLL(CommonDataTypes.Unit);
            this.cbUnit.DataBindWithValueAndFName(bll.GetDataWithOutLock());
            bll = new BLL.CommonDataBLL(CommonDataTypes.Origin);
            this.cbOrigin.DataBindWithValueAndFName(bll.GetDataWithOutLock());

            // Loading the record is the last step, after every list is bound.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }
        /// <summary>
        /// 窗口加载时
        /// </summary>
        private void Modify_Load(object sender, EventArgs e)
        {
            // The shared control style is applied when the form loads, after construction has
            // finished.
            ControlStyle cs = new ControlStyle(this);
            cs.SetStyle();
        }
        /// <summary>
        /// 检查输入合法性
        /// </summary>
        protected override string CheckInputData()
        {
            // The checks run in order and the first failure returns its message. An empty string
            // means valid. For example, a trimmed number of "A" with a type chosen returns
            // "请填写必要信息！编号至少要两个字". This first check does not move focus.
            if (!this.cbGoodsType.ValueIsEffect() || tNo.Text.Trim().Length < 2 || tName.Text.Trim().Length < 1)
            {
                return "请填写必要信息！" + (tNo.Text.Trim().Length < 2 ? "编号至少要两个字" : "");
            }
            if (!cbUnit.ValueIsEffect())
            {
                cbUnit.Focus();
                return "请选择单位！";
            }
            // The numeric boxes are checked here so that the Convert.ToDecimal calls in
            // GetInputData get valid text.
            if (!tBuyInReferPrice.ValueIsEffect())
            {
                tBuyInReferPrice.Focus();
                return "买入参考价不正确！";
            }
            if (!tSaleOutPrice.ValueIsEffect())
            {
                tSaleOutPrice.Focus();
                return "卖出参考价不正确！";
            }
            if (!tInRoadDay.ValueIsEffect())
            {
                tInRoadDay.Focus();
                return "进货周期不正确！";
            }
            if (!tHighStockNum.ValueIsEffect())
            {
                tHighStockNum.Focus();
                return "最高库存不正确！";
            }
            if (!tLowStockNum.ValueIsEffect())
            {
                tLowStockNum.Focus();
                return "最低库存不正确！";
            }
            //编号是否存在
            if (BLL.ExistCheck.IsExistTheNo(DBTables.Goods, tNo.Text, _ID))
            {
                tNo.Focus();
                return "存在相同编号!";
            }
            //条码是否存在
            if (tBarcode.Text.Length > 0)
            {
                BLL.GoodsBLL bll = new BLL.GoodsBLL();
                if (bll.IsExistTheBarcode(_ID, tBarcode.Text))
                {
                    tBarcode.Focus();
                    return "此物品条码已经存在！";
                }
            }
            // An empty result tells SubmitData to go on with the save.
            return string.Empty;
        }
        /// <summary>
        /// 由于特殊需要，保留重写该方法
        /// </summary>
        public override void GetMsg(EventMsgs msg, object obj)
        {
            // Only forwards to the base handling.
            base.GetMsg(msg, obj);
        }
        /// <summary>
        /// 载入原有信息
        /// </summary>
        protected override void ShowInfo()
        {
            //载入物品信息
            BLL.V_GoodsBLL bll = new BLL.V_GoodsBLL();
            // A missing record shows an error and closes the form before any field is filled.
            Model.V_GoodsModel model = bll.GetModelByID(_ID);
            if (model == null)
            {
                ShowErrorMsg("未找到物品数据！");
                Close();
                return;
            }

            tName.Text = model.FName;
            tRemark.Text = model.Remark;
            // The goods type is selected before tNo is assigned at the next line. A number
            // generated by the selection handler is therefore overwritten by the stored number.
            this.cbGoodsType.SelectItemAtModifyInfo(model.GoodsTypeID, model.GoodsTypeName);
            tNo.Text = model.FNo;
            tDefaultPlace.Text = model.DefaultPlace;
            this.cbBrand.SelectItemAtModifyInfo(model.BrandID, model.BrandName);
            tModel.Text = model.FModel;
            tSpecifications.Text = model.Specifications;
            tItemNo.Text = model.ItemNo;
            tBarcode.Text = model.Barcode;
            this.cbSerialNumber.SelectItemAtModifyInfo(model.SerialNumberID, model.SerialNumberName);
            tMaterials.Text = model.Materials;
            tVersion.Text = model.FVersion;
            this.cbUnit.SelectItemAtModifyInfo(model.UnitID, model.UnitName);
            this.cbColor.SelectItemAtModifyInfo(model.ColorID, model.ColorName);
            this.cbOrigin.SelectItemAtModifyInfo(model.OriginID, model.OriginText);
            // Numbers are shown with default ToString formatting; CheckInputData checks the text
            // again on save.
            tBuyInReferPrice.Text = model.BuyInReferPrice.ToString();
            tSaleOutPrice.Text = model.SaleOutReferPrice.ToString();
            tInRoadDay.Text = model.InRoadDay.ToString();
            tLowStockNum.Text = model.LowStockNum.ToString();
            tHighStockNum.Text = model.HighStockNum.ToString();
            // Each flag is stored as an int and is checked when it equals (int)Is.Yes; any other
            // value leaves the box unchecked.
            if (model.IsLock == (int)Is.Yes) chkLock.Checked = true; else chkLock.Checked = false;
            if (model.LowStockWarning == (int)Is.Yes) chkLowStockWarning.Checked = true; else chkLowStockWarning.Checked = false;
            if (model.HighStockWarning == (int)Is.Yes) chkHighStockWarning.Checked = true; else chkHighStockWarning.Checked = false;
            if (model.InRoadDayWarning == (int)Is.Yes) chkInRoadDayWarning.Checked = true; else chkInRoadDayWarning.Checked = false;
            // In edit mode the footer shows the last update time and the updating user, not the
            // creation values that add mode shows.
            labAddDate.Text = model.UpdateTime.ShortDate();
            labAddPsn.Text = model.UpdateUserName;
            // The tag must be set before GetPictureByPicPathTag, which reads it to find the image.
            picBox.Tag = model.PictureID;
            GetPictureByPicPathTag();
            // Delete is enabled or disabled here, after the record has loaded.
            CanDel();
        }
        /// <summary>
        /// 是否能删除
        /// </summary>
        protected override void CanDel()
        {
            BLL.GoodsBLL bll = new BLL.GoodsBLL();
            // A goods record that other data still uses cannot be deleted; DelData checks the same
            // condition again before it deletes.
            if (bll.IsBeUsed(_ID))
                butDel.Enabled = false;
            else
                butDel.Enabled = true;
        }
        /// <summary>
        /// 读取物品信息
        /// </summary>
        /// <returns></returns>
        private Model.GoodsModel GetInputData()
        {
            // Builds the model only from control values. SubmitData sets ID separately in edit
            // mode.
            Model.GoodsModel model = new Model.GoodsModel();
            model.FNo = tNo.Text;
            model.FName = tName.Text;
            VELRODEX.Core.Hanzi2Pinyin hz2pinyin = new VELRODEX.Core.Hanzi2Pinyin();
            model.NamePinYin = hz2pinyin.GetPinYin(model.FName);
            // Pinyin longer than 250 characters is cut to its first 249. For example, a
            // 300-character result keeps 249 characters.
            if (model.NamePinYin.Length > 250) model.NamePinYin = model.NamePinYin.Substring(0, 249);
            // Convert.ToDecimal relies on CheckInputData having passed; it throws on text that
            // cannot be parsed.
            model.HighStockNum = Convert.ToDecimal(tHighStockNum.Text);
            model.HighStockWarning = chkHighStockWarning.Checked ? (int)Is.Yes : (int)Is.No;
            model.InRoadDayWarning = chkInRoadDayWarning.Checked ? (int)Is.Yes : (int)Is.No;
            model.InRoadDay = Convert.ToDecimal(tInRoadDay.Text);
            model.IsLock = chkLock.Checked ? (int)Is.Yes : (int)Is.No;
            // The lock text "是" or "否" is saved along with the numeric flag.
            model.IsLockText = chkLock.Checked ? "是" : "否";
            model.ItemNo = tItemNo.Text;
            model.LowStockNum = Convert.ToDecimal(tLowStockNum.Text);
            model.LowStockWarning = chkLowStockWarning.Checked ? (int)Is.Yes : (int)Is.No;
            model.Materials = tMaterials.Text;
            model.FModel = tModel.Text;
            model.Barcode = tBarcode.Text;
            // Each lookup id comes from the combo Value. Its display name is fetched only for an
            // id > 0; any other id saves an empty name.
            model.GoodsTypeID = Convert.ToInt32(cbGoodsType.Value);
            if (model.GoodsTypeID > 0)
                model.GoodsTypeName = BLL.PublicMethods.GetCommonDataNameByValue(CommonDataTypes.GoodsType, model.GoodsTypeID);
            else
                model.GoodsTypeName = "";
            model.BrandID = Convert.ToInt32(cbBrand.Value);
            if (model.BrandID > 0)
                model.BrandName = BLL.PublicMethods.GetCommonDataNameByValue(CommonDataTypes.Brand, model.BrandID);
            else
                model.BrandName = "";
            model.ColorID = Convert.ToInt32(cbColor.Value);
            if (model.ColorID > 0)
                model.ColorName = BLL.PublicMethods.GetCommonDataNameByValue(CommonDataTypes.Color, model.ColorID);
            else
                model.ColorName = "";
            model.OriginID = Convert.ToInt32(cbOrigin.Value);
            if (model.OriginID > 0)
                model.OriginText = BLL.PublicMethods.GetCommonDataNameByValue(CommonDataTypes.Origin, model.OriginID);
            else
                model.OriginText = "";
            model.UnitID = Convert.ToInt32(cbUnit.Value);
            if (model.UnitID > 0)
                model.UnitName = BLL.PublicMethods.GetCommonDataNameByValue(CommonDataTypes.Unit, model.UnitID);
            else
                model.UnitName = "";
            model.SerialNumberID = Convert.ToInt32(cbSerialNumber.Value);
            if (model.SerialNumberID > 0)
                model.SerialNumberName = BLL.PublicMethods.GetCommonDataNameByValue(CommonDataTypes.SerialNumber, model.SerialNumberID);
            else
                model.SerialNumberName = "";
            model.BuyInReferPrice = Convert.ToDecimal(tBuyInReferPrice.Text);
            model.DefaultPlace = tDefaultPlace.Text;
            // The picture id comes from the tag, so it is -100 when no picture was chosen.
            model.PictureID = Convert.ToInt32(picBox.Tag);
            model.Remark = tRemark.Text;
            model.SaleOutReferPrice = Convert.ToDecimal(tSaleOutPrice.Text);
            model.Specifications = tSpecifications.Text;
            model.FVersion = tVersion.Text;
            // The add fields are filled only when inserting (_ID <= 0). The update fields are
            // filled on every save.
            if (_ID <= 0)
            {
                model.IsDel = (int)Is.No;
                model.AddTime = BossDateTime.Now;
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
            }
            model.UpdateTime = BossDateTime.Now;
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            return model;
        }
        /// <summary>
        /// 获得图片
        /// </summary>
        private void GetPictureByPicPathTag()
        {
            // A tag <= 0 (for example -100 or 0) shows the default picture and skips the database
            // lookup.
            if (Convert.ToInt32(picBox.Tag) <= 0)
            {
                BLL.PublicMethods.SetDetaultGoodsPicture(picBox);
                return;
            }
            BLL.PictureBLL bll = new BLL.PictureBLL();
            DataTableReader reader = bll.GetDataByID(Convert.ToInt32(picBox.Tag)).CreateDataReader();
            // When no picture row matches, the box keeps whatever image it already had.
            if (reader.Read())
            {
                try
                {
                    // The image is loaded from the configured goods picture folder joined with the
                    // stored relative path; an exception here falls back to the default image.
                    picBox.ImageLocation = SystemConfig.GoodsPicturePath + reader["PicturePath"].ToString(); ;
                }
                catch
                {
                    BLL.PublicMethods.SetDetaultGoodsPicture(picBox);
                }
            }
            // The reader is closed on every path that reaches this line.
            reader.Close();
            reader.Dispose();
        }
        /// <summary>
        /// 询问是否添加新项目
        /// </summary>
        /// <returns></returns>
        private Is AddNewOptions()
        {
            // The trimmed number is checked first because a new goods type takes its first two
            // characters as its prefix.
            string value = tNo.Text.Trim();
            if (value.Length < 2)
            {//物品编号至少要2个字符（物品唯一编号）
                ShowErrorMsg("编号至少要两个字");
                return Is.No;
            }
            BLL.CommonDataBLL bll = null;
            string strName = cbGoodsType.Text.Trim();
            // For each combo, nothing selected but some text typed means a new lookup value. The
            // user is asked first, then the value is inserted, then it is added to the list and
            // selected. Declining or a failed insert returns Is.No and stops the save. Values
            // inserted for earlier combos stay in place.
            if (cbGoodsType.SelectedIndex == -1 && strName.Length > 0)
            {
                if (DialogResult.No==ShowQuestionMsg("是否增加新物品类别："+strName+"？ 系统将自动取编号："+ value +" 的前两位作为此类别的默认前缀。您可以在“系统设置-->物品管理-->物品类别列表”中修改。"))
                    return Is.No;
                bll = new BLL.CommonDataBLL(CommonDataTypes.GoodsType);
                // Only the goods type insert takes a prefix. For example, the number "AB1234" with
                // the typed type "饮料" inserts prefix "AB".
                if (!bll.Insert(value.Substring(0, 2), strName, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    return Is.No;
                }
                // The new item's id is taken from GetMaxValue right after the insert.
                cbGoodsType.AddItem(new ComboBoxItem(bll.GetMaxValue().ToString(), strName));
                cbGoodsType.SelectByText(strName);
            }
            //-----------------------------------------------------------------------
            tNo.Text = value;
            strName = cbBrand.Text.Trim();
            if (cbBrand.SelectedIndex == -1 && strName.Length > 0)
            {
                if (DialogResult.No == ShowQuestionMsg(string.Format("是否增加新品牌：{0}？", strName)))
                    return Is.No;
                bll = new BLL.CommonDataBLL(CommonDataTypes.Brand);
                if (!bll.Insert(strName, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    return Is.No;
                }
                cbBrand.AddItem(new ComboBoxItem(bll.GetMaxValue().ToString(), strName));
                cbBrand.SelectByText(strName);
            }
            //-----------------------------------------------------------------------
            strName = cbSerialNumber.Text.Trim();
            if (cbSerialNumber.SelectedIndex == -1 && strName.Length > 0)
            {
                if (DialogResult.No == ShowQuestionMsg(string.Format("是否增加新系列：{0}？", strName)))
                    return Is.No;
                bll = new BLL.CommonDataBLL(CommonDataTypes.SerialNumber);
                if (!bll.Insert(strName, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    return Is.No;
                }
                cbSerialNumber.AddItem(new ComboBoxItem(bll.GetMaxValue().ToString(), strName));
                cbSerialNumber.SelectByText(strName);
            }
            //-----------------------------------------------------------------------
            strName = cbColor.Text.Trim();
            if (cbColor.SelectedIndex == -1 && strName.Length > 0)
            {
                if (DialogResult.No == ShowQuestionMsg(string.Format("是否增加新颜色：{0}？", strName)))
                    return Is.No;
                bll = new BLL.CommonDataBLL(CommonDataTypes.Color);
                if (!bll.Insert(strName, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    return Is.No;
                }
                cbColor.AddItem(new ComboBoxItem(bll.GetMaxValue().ToString(), strName));
                cbColor.SelectByText(strName);
            }
            //-----------------------------------------------------------------------
            strName = cbUnit.Text.Trim();
            if (cbUnit.SelectedIndex == -1 && strName.Length > 0)
            {
                if (DialogResult.No == ShowQuestionMsg(string.Format("是否增加新单位：{0}？", strName)))
                    return Is.No;
                bll = new BLL.CommonDataBLL(CommonDataTypes.Unit);
                if (!bll.Insert(strName, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    return Is.No;
                }
                cbUnit.AddItem(new ComboBoxItem(bll.GetMaxValue().ToString(), strName));
                cbUnit.SelectByText(strName);
            }
            //-----------------------------------------------------------------------
            strName = cbOrigin.Text.Trim();
            if (cbOrigin.SelectedIndex == -1 && strName.Length > 0)
            {
                if (DialogResult.No == ShowQuestionMsg(string.Format("是否增加新产地：{0}？", strName)))
                    return Is.No;
                bll = new BLL.CommonDataBLL(CommonDataTypes.Origin);
                if (!bll.Insert(strName, "", Is.No, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName).IsSuccessed)
                {
                    return Is.No;
                }
                cbOrigin.AddItem(new ComboBoxItem(bll.GetMaxValue().ToString(), strName));
                cbOrigin.SelectByText(strName);
            }
            // Is.Yes means every typed-in lookup value now exists and is selected.
            return Is.Yes;
        }
        /// <summary>
        /// 自动更改物品编号
        /// </summary>
        private void AutoChangeGoodsNo()
        {
            // A valid type fills tNo with that type's default number. Otherwise tNo is cleared, so
            // a number the user typed is lost when the type becomes invalid.
            if (this.cbGoodsType.ValueIsEffect())
            {
                this.tNo.Text = new BLL.CommonDataType_GoodsType().GetDefaultNo(Convert.ToInt32(this.cbGoodsType.Value));
            }
            else
            {
                this.tNo.Text = "";
            }
        }
        #region ------------------窗口事件--------------
        /// <summary>
        /// 更改类型
        /// </summary>
        private void cbGoodsType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every goods-type selection change, including changes made by code.
            AutoChangeGoodsNo();
        }
        /// <summary>
        /// 保存物品信息
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            cbGoodsType.Focus();
            // AddNewOptions can show question dialogs, so it runs before the splash screen
            // appears.
            if (AddNewOptions() == Is.No)
            {
                return;
            }
            SplashScreen.BeginDisplay(WaitTypes.WaittingForSave);
            string strError = CheckInputData();
            // The splash screen is closed before the error is shown, so the message is not hidden
            // behind it.
            if (strError.Length > 0)
            {
                SplashScreen.EndDisplay();
                ShowErrorMsg(strError);
                return;
            }
            Model.GoodsModel model = GetInputData();
            BLL.GoodsBLL bll = new BLL.GoodsBLL();
            ExecuteInfo result = new ExecuteInfo();
            if (_ID > 0)
            {//编辑
                // The id is set on the model so that Update targets the loaded record.
                model.ID = _ID;
                result = bll.Update(model);
                if (result.IsSuccessed)
                {
                    // Other open windows are told to refresh; the dialog then closes.
                    GlobalData.MainForm.SendMsg(EventMsgs.FreashData);
                    this.Close();
                }
                else
                {
                    ShowErrorMsg("修改失败！" + result.Message);
                }
            }
            else
            {//添加
                result = bll.Insert(model);
                if (result.IsSuccessed)
                {
                    GlobalData.MainForm.SendMsg(EventMsgs.FreashData);
                    // After an insert the form closes only when the sender's Name matches butOk.
                    // Through butOkAndCopy it stays open so another record can be entered.
                    if (((XLToolStripButton)sender).Name == butOk.Name)
                    {
                        this.Close();
                    }
                }
                else
                {
                    ShowErrorMsg("新增失败！" + result.Message);
                }
            }
            // On every path that reaches this line the splash screen is closed here, including
            // after a failed save.
            SplashScreen.EndDisplay();
        }
        /// <summary>
        /// 删除物品
        /// </summary>
        public override void DelData(object sender, EventArgs e)
        {
            // A new, unsaved record has nothing to delete.
            if (_ID < 1)
            {
                return;
            }
            BLL.GoodsBLL bll = new BLL.GoodsBLL();
            // The usage check is repeated even though CanDel may already have disabled the button.
            if (bll.IsBeUsed(_ID))
            {
                ShowErrorMsg("该物品已被使用不能再删除！");
                return;
            }
            if (DialogResult.Yes == ShowQuestionMsg("你确定要删除吗?"))
            {
                SplashScreen.BeginDisplay(WaitTypes.WaittingForSave);
                ExecuteInfo result = bll.Delete(_ID, GlobalData.LoginUser.UserID, GlobalData.LoginUser.UserName);
                if (!result.IsSuccessed)
                {
                    SplashScreen.EndDisplay();
                    ShowErrorMsg("删除失败！" + result.Message);
                    return;
                }
                GlobalData.MainForm.SendMsg(EventMsgs.FreashData);
                SplashScreen.EndDisplay();
                // OK tells the caller that the record was removed.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 查看图片
        /// </summary>
        private void picPath_Click(object sender, EventArgs e)
        {
            // The picture dialog opens with the current picture id (-100 when there is none). Its
            // GetPictureModel event brings the choice back.
            Picture.Modify dialog = new Picture.Modify(Convert.ToInt32(picBox.Tag), PictureGroups.Goods);
            dialog.GetPictureModel += new GetPictureModel(GetPictureModel);
            dialog.ShowDialog(this);
        }
        private void GetPictureModel(Model.PictureModel pictureModel)
        {
            // The new id goes into the tag so that GetInputData saves it.
            picBox.Tag = pictureModel.ID;
            picBox.ImageLocation = SystemConfig.GoodsPicturePath + pictureModel.PicturePath;
            // In edit mode the picture id is written to the database at once, whether or not the
            // rest of the form is saved. In add mode it is saved only through the tag on submit.
            if (_ID > 0)
            {
                BLL.GoodsBLL bll = new BLL.GoodsBLL();
                bll.UpdatePicID(_ID, pictureModel.ID);
            }
        }
        /// <summary>
        /// 库存明细
        /// </summary>
        private void tsmStockDetail_Click(object sender, EventArgs e)
        {
            // The form closes first, then a stock window opens filtered by the goods number in
            // tNo.
            this.Close();
            QueryLib.Q_Goods param = new QueryLib.Q_Goods();
            param.GoodsNo = this.tNo.Text;
            GlobalData.MainForm.OpenWindow(new ImmediateStock(param));
        }
        /// <summary>
        /// 进货明细
        /// </summary>
        private void butPurchaseDetail_Click(object sender, EventArgs e)
        {
            // Same pattern as the stock detail: close, then open the purchase detail list filtered
            // by this number.
            this.Close();
            QueryLib.Q_Goods param = new QueryLib.Q_Goods();
            param.GoodsNo = this.tNo.Text;
            GlobalData.MainForm.OpenWindow(new DRADELIN.PurchaseOrder.DetailList(null, param));
        }
        /// <summary>
        /// 销售明细
        /// </summary>
        private void SaleOutDetail_Click(object sender, EventArgs e)
        {
            // Close, then open the sales detail list filtered by this number.
            this.Close();
            QueryLib.Q_Goods param = new QueryLib.Q_Goods();
            param.GoodsNo = this.tNo.Text;
            GlobalData.MainForm.OpenWindow(new DRADELIN.SaleOrder.DetailList(null, param));
        }
        /// <summary>
        /// 复制
        /// </summary>
        private void butCopy_Click(object sender, EventArgs e)
        {
            // Copying only works from a loaded record.
            if (_ID <= 0)
                return;
            // A non-positive id switches SubmitData to insert. The current field values stay as
            // the template for the new record, and the buttons that need an existing record are
            // hidden.
            _ID = -100;
            butDel.Visible = false;
            tssDel.Visible = false;
            butDetail.Visible = false;
            tssDetail.Visible = false;
            butCopy.Visible = false;
            tssCopy.Visible = false;
            butPrintBarcode.Visible = false;
            tssPrintBarcode.Visible = false;
            butOkAndCopy.Visible = true;
            tssOkAndCopy.Visible = true;
            // A fresh number is generated for the current type, so the copy does not collide with
            // the source record's number.
            AutoChangeGoodsNo();
            // The copy starts without a picture; the source record's picture is not carried over.
            picBox.Tag = -100;
            BLL.PublicMethods.SetDetaultGoodsPicture(picBox);
        }
        /// <summary>
        /// 确定并复制
        /// </summary>
        private void butOkAndCopy_Click(object sender, EventArgs e)
        {
            // With this button as sender, a successful insert leaves the form open.
            SubmitData(sender, e);
            // The reset runs whether or not the save succeeded. The form stays in add mode with a
            // new number and no picture, ready for the next copy.
            _ID = -100;
            AutoChangeGoodsNo();
            picBox.Tag = -100;
            BLL.PublicMethods.SetDetaultGoodsPicture(picBox);
        }
        /// <summary>
        /// 通过保存设置打印条码
        /// </summary>
        private void tsiUseSavePrint_Click(object sender, EventArgs e)
        {
            // The barcode dialog gets the id and the barcode currently typed in the form, which
            // may not be saved yet.
            DRADELIN.Barcode.Modify dialog = new DRADELIN.Barcode.Modify(_ID, this.tBarcode.Text);
            GlobalData.MainForm.OpenDailog(dialog);
        }
        /// <summary>
        /// 获得物品model指定字段的值
        /// </summary>
        /// <param name="goodsModel"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private string getGoodsModelFildValue(VELRODEX.Model.GoodsModel goodsModel, string fieldName)
        {
            // Reads a property of GoodsModel by name. An unknown property or a null value gives an
            // empty string. For example, "FName" returns the name, and a name with no matching
            // property returns "".
            Type type = typeof(VELRODEX.Model.GoodsModel);
            var propertyInfo = type.GetProperty(fieldName);
            if (propertyInfo == null)
            {
                return string.Empty;
            }
            var propertyValObj = propertyInfo.GetValue(goodsModel, null);
            if (propertyValObj == null)
            {
                return string.Empty;
            }
            return propertyValObj.ToString();
        }
        /// <summary>
        /// 打印条码通用设置	
        /// </summary>
        private void tsmPrintBarCodeSet_Click(object sender, EventArgs e)
        {
            VELRODEX.BLL.GoodsBLL goodsBLL = new VELRODEX.BLL.GoodsBLL();
            // The record is read again from the database, so the config dialog sees saved values,
            // not unsaved edits.
            VELRODEX.Model.GoodsModel goodsModel = goodsBLL.GetModelByID(this._ID);
            if (goodsModel == null) {
                this.ShowErrorMsg("没有数据！");
                return;
            }
            GlobalData.MainForm.OpenDailog(new BarCodePrintConfig(goodsModel));
        }
        /// <summary>
        /// 使用通用设置打印条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiUseConfigPrint_Click(object sender, EventArgs e)
        {
            var goodsBLL = new VELRODEX.BLL.GoodsBLL();
            // Attribute values come from the saved record, not from the form's fields.
            var goodsModel = goodsBLL.GetModelByID(this._ID);
            var goodsBarCodePrintConfig = new GoodsBarCodePrintConfig();
            var goodsBarCodePrintConfigModel = goodsBarCodePrintConfig.GetConfig();
            // Each configured attribute gets the value of the model property named by its
            // FieldName.
            foreach (var goodsAttr in goodsBarCodePrintConfigModel.GoodsAttrs)
            {
                goodsAttr.Value = this.getGoodsModelFildValue(goodsModel, goodsAttr.FieldName);
            }
            // The filled attributes are turned into one remark string and passed with the id and
            // the form's barcode text.
            DRADELIN.Barcode.Modify dialog = new DRADELIN.Barcode.Modify(this._ID, this.tBarcode.Text, goodsBarCodePrintConfigModel.toReamrkString());
            GlobalData.MainForm.OpenDailog(dialog);
        }
        /// <summary>
        /// 附件
        /// </summary>
        private void tsbAtta_Click(object sender, EventArgs e)
        {
            // The form closes first, then the attachment window opens, keyed by this form's full
            // type name and the record id.
            Close();
            GlobalData.MainForm.OpenWindow(new AttachmentForm("物品：" + this.tNo.Text + "，相关附件", this.GetType().FullName, this._ID));
        }
        #endregion
    }
}
