/*
 * Lets the user pick a purchase goods type and a goods quality, stored as two settings under the
 * "InStockHightLowPrice" section. The constructor fills both combo boxes from common data. On
 * Load, ShowInfo reselects the saved values. SubmitData then validates the input, writes the
 * quality and then the type, and closes the form only when both writes succeed.
 */
using System;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.FormEx;
using System.Windows.Forms;

namespace DRADELIN.PurchaseOrder
{
    public partial class SetHightLowPrice : ModifyForm 
    {
        public SetHightLowPrice()
        {
            InitializeComponent();
            // InitUI has to run before Load because ShowInfo selects by value, which needs both
            // lists already bound.
            InitUI();
        }

        protected override void InitUI()
        {
            VELRODEX.BLL.CommonDataBLL cmBll = new VELRODEX.BLL.CommonDataBLL(VELRODEX.Core.CommonDataTypes.GoodsQuality);
            this.cbGoodsQuality.DataBindWithValueAndFNameNoDefault(cmBll.GetData(""));

            cmBll = new VELRODEX.BLL.CommonDataBLL(VELRODEX.Core.CommonDataTypes.PurchaseGoodsType);
            this.cbPurchaseGoodsType.DataBindWithValueAndFNameNoDefault(cmBll.GetData(""));
        }

        private void SetHeiLowPrice_Load(object sender, EventArgs e)
        {
            // Saved values are restored before the style is applied; a box whose setting is empty
            // keeps whatever initial selection the binding gave it.
            this.ShowInfo();

            ClassLib.ControlStyle style = new ClassLib.ControlStyle(this);
            style.SetStyle();
        }

        protected override string CheckInputData()
        {
            if ( !cbPurchaseGoodsType.ValueIsEffect() )
            {
                return "请选择进货物品类型！";
            }

            if ( !cbGoodsQuality.ValueIsEffect() )
            {
                return "请选择物品质量！";
            }

            // SubmitData treats an empty string as valid input and any other text as the error to
            // show.
            return "";
        }

        protected override void CanDel()
        {
         
        }

        protected override void ShowInfo()
        {
            VELRODEX.BLL.Sys_SettingBLL settingBll = new VELRODEX.BLL.Sys_SettingBLL();
            string strData = settingBll.GetValue("InStockHightLowPrice", "PurchseGoodsTypeID");
            // An empty stored value means nothing has been saved yet, so no selection is
            // attempted.
            if ( strData.Length > 0 )
            {
                cbPurchaseGoodsType.SelectByValue(strData);
            }

            strData = settingBll.GetValue("InStockHightLowPrice", "QualityID");
            if ( strData.Length > 0 )
            {
                cbGoodsQuality.SelectByValue( strData );
            }

        }





        public override void SubmitData(object sender, EventArgs e)
        {
            string rs = this.CheckInputData();
            if ( !string.IsNullOrEmpty(rs) )
            {
                this.ShowErrorMsg(rs);
                return;
            }

            VELRODEX.BLL.Sys_SettingBLL settingBll = new VELRODEX.BLL.Sys_SettingBLL();
            // If this write succeeds and the second one fails, the quality change is not undone
            // here, and the form stays open with the error shown.
            VELRODEX.Core.ExecuteInfo ei = settingBll.UpdateValue("InStockHightLowPrice","QualityID",this.cbGoodsQuality.Value);
            if ( !ei.IsSuccessed )
            {
                ShowErrorMsg("设置失败！" + ei.Message);
                return;
            }


            ei = settingBll.UpdateValue("InStockHightLowPrice", "PurchseGoodsTypeID", this.cbPurchaseGoodsType.Value);
            if (!ei.IsSuccessed)
            {
                ShowErrorMsg("设置失败！" + ei.Message);
                return;
            }



            ShowSuccessMsg("设置成功！");
            this.Close();
        }
    
    }
}
