/*
 * Lets a bill be posted straight into or out of a warehouse through a checkbox, a warehouse list
 * and, for inbound bills, a goods-quality list. DataBind fills both lists. ShowInfo then takes the
 * bill type, relabels and resizes the box, and restores the choice last saved for that bill type.
 * CheckInputData validates by bill type, SaveSetting writes the choice back under the same key,
 * and the read-only properties hand the selection to the host form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace DRADELIN.ControlLib
{
    /// <summary>
    /// 入库、出库直接入出库操作
    /// 针对（采购入库、领-无、零售、发-无、调拨、退货、其他入库和其他出库）
    /// </summary>
    public partial class AutoInOutStock : VELRODEX.Core.ControlLib.BaseUI
    {
        //单据类型
        private BillTypes _billType;

        public AutoInOutStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the warehouse list and the goods-quality list. It should run before ShowInfo,
        /// because ShowInfo selects saved IDs in these lists.
        /// </summary>
        public virtual void DataBind()
        {
           VELRODEX.BLL.StockBLL bllStock = new VELRODEX.BLL.StockBLL();
           cbStock.DataBindWithIDAndFNameNoDefault(bllStock.GetData(""));
            //质量类别
           CommonDataBLL bllGoodsQuality = new CommonDataBLL(CommonDataTypes.GoodsQuality);
           cbGoodsQuality.DataBindWithValueAndFNameNoDefault(bllGoodsQuality.GetData(""));
        }

        public void ShowInfo(BillTypes billType)//针对（采购入库、领-无、零售、发-无、调拨、退货、其他入库和其他出库）
        {
            _billType = billType;

            switch (_billType)
            {
                case BillTypes.Buy:
                case BillTypes.Other:
                case BillTypes.Other_sK:
                    this.chkAutoInOutStock.Text = "直接入库";
                    break;
                // Outbound bills need no quality, so the quality controls are hidden. The group
                // box is narrowed to 273 so it ends just past the warehouse list, which reaches x
                // = 250.
                case BillTypes.Issue:
                case BillTypes.Sales:
                case BillTypes.Sales_sK:
                    this.chkAutoInOutStock.Text = "直接出库";
                    this.labGoodsQuality.Visible = false;
                    this.cbGoodsQuality.Visible = false;//入库质量不显示
                    this.groupBox1.Width = 273;
                    break;
                // Lease, Barter and Combine keep the designer text and layout, as does any type
                // not listed.
                case BillTypes.Lease:
                    break;
                case BillTypes.Barter:
                    break;
                case BillTypes.Combine:
                    break;
            }

            //读取上次保存的信息
            VELRODEX.BLL.Sys_SettingBLL bllSysSetting = new Sys_SettingBLL();
            // Settings are keyed by bill type, so each kind of bill remembers its own choice.
            string val = bllSysSetting.GetValue("AutoInOutStock", _billType.ToString());
            if (val.Length > 0)
            {
                ///[是否选中],[仓库ID],[质量类别]
                string[] singleVal = val.Split(',');
                // Only a value with exactly three parts is applied. For example, "1,5,2" checks
                // the box, selects warehouse 5 and selects quality 2; any other shape leaves the
                // current state.
                if (singleVal.Length == 3)
                {
                    if (Convert.ToInt32(singleVal[0]) == 1)
                    {
                        chkAutoInOutStock.Checked = true;
                    }
                    else
                    {
                        chkAutoInOutStock.Checked = false;
                    }
                    this.cbStock.SelectByValue(singleVal[1]);
                    this.cbGoodsQuality.SelectByValue(singleVal[2]);
                }
            }
            // Called explicitly because assigning Checked raises CheckedChanged only when the
            // value changes, so an unchanged box would leave the lists in their designer state.
            ChangeEnable();
        }

        /// <summary>
        /// 检查输入是否正确
        /// 反回空串——表示没有错误
        /// </summary>
        /// <returns></returns>
        public string CheckInputData()
        {
            if (chkAutoInOutStock.Checked == false)
            {
                return "";
            }
            switch (_billType)
            {
                // Inbound bills need both a warehouse and a quality; a value of zero or less
                // counts as not selected.
                case BillTypes.Buy:
                case BillTypes.Other:
                case BillTypes.Other_sK:
                    {
                        if (this.cbStock.ValueToInt() <= 0)
                        {
                            return "请选择物品入库仓库";
                        }
                        if (this.cbGoodsQuality.ValueToInt() <= 0)
                        {
                            return "请选择物品入库质量";
                        }
                        break;
                    }
                // Outbound bills check only the warehouse, since their quality list is hidden;
                // unlisted bill types pass without checks.
                case BillTypes.Issue:
                case BillTypes.Sales:
                case BillTypes.Sales_sK:
                    {
                        if (this.cbStock.ValueToInt() <= 0)
                        {
                            return "请选择物品出库仓库";
                        }
                        break;
                    }
            }  
            return "";//表示没有错误
        }
        /// <summary>
        /// Writes the three-part format ShowInfo reads, under this bill type's key. For example,
        /// checked with warehouse 5 and quality 2 gives "1,5,2".
        /// </summary>
        public void SaveSetting()
        {
            //保存信息
            //[是否选中],[仓库ID],[质量类别]
            string val = string.Format("{0},{1},{2}", chkAutoInOutStock.Checked ? 1 : 0, this.cbStock.Value, this.cbGoodsQuality.Value);

            VELRODEX.BLL.Sys_SettingBLL bllSysSetting = new Sys_SettingBLL();
            bllSysSetting.UpdateValue("AutoInOutStock", _billType.ToString(), val);
        }

        /// <summary>
        /// 是否直接入库
        /// </summary>
        public bool IsAutoInOutStock
        {
            get
            {
                return this.chkAutoInOutStock.Checked;
            }
        }
       //仓库ID
        public int StockID
        {
            get
            {
                return this.cbStock.ValueToInt();
            }
        }
        //仓库名称
        public string StockName
        {
            get
            {
                return this.cbStock.Text;
            }
        }
        //货物质量ID
        public int GoodsQualityID
        {
            get
            {
                return this.cbGoodsQuality.ValueToInt();
            }
        }
       //货物质量名称
        public string GoodsQualityName
        {
            get
            {
                return this.cbGoodsQuality.Text;
            }
        }

        private void AutoInOutStock_Load(object sender, EventArgs e)
        {
        }

        private void ChangeEnable()
        {
            // Enabled and ReadOnly both follow the checkbox, so the lists can change only while
            // direct posting is on.
            this.cbGoodsQuality.Enabled = chkAutoInOutStock.Checked;
            this.cbGoodsQuality.ReadOnly = !chkAutoInOutStock.Checked;
            this.cbStock.Enabled = chkAutoInOutStock.Checked;
            this.cbStock.ReadOnly = !chkAutoInOutStock.Checked;
        }

        private void chkAutoInOutStock_CheckedChanged(object sender, EventArgs e)
        {
            ChangeEnable();
        }
    }
}
