/*
 * Adds an optional payment to a bill, where a checkbox switches on the payer, date, payment type
 * and amount fields. The host sets BillType, then calls DataBind to fill the lists and restore the
 * checkbox state saved for that bill type. AddNewOptions can store a typed-in payment type and
 * CheckInputData validates the fields. GetPayInfo and SetPayInfo copy values to and from a payment
 * model, and SaveSetting stores the checkbox state again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Model;

namespace DRADELIN.ControlLib
{
    /// <summary>
    /// 快速费用登记
    /// </summary>
    public partial class QuickPayCost : VELRODEX.Core.ControlLib.BaseUI
    {
        //单据类型
        private BillTypes _billType;
        //费用累计金额
        private double _payMoney;
        public QuickPayCost()
        {
            InitializeComponent();
        }




        /// <summary>
        /// This is write-only, and it must be set before DataBind and SaveSetting, which key the
        /// saved setting by it.
        /// </summary>
        public VELRODEX.Core.BillTypes BillType
        {
            set { _billType = value; }
        }

        public virtual void DataBind()
        {
            //付款类型
            CommonDataBLL bllPayType = new CommonDataBLL(CommonDataTypes.PayMoneyType);
            cbPayType.DataBindWithValueAndFNameNoDefault(bllPayType.GetData(""));

            //读取上次保存的信息
            VELRODEX.BLL.Sys_SettingBLL bllSysSetting = new Sys_SettingBLL();
            // The saved value is a single flag: 1 checks the box and any other number clears it.
            // An empty value leaves the checkbox as it is.
            string val = bllSysSetting.GetValue(VELRODEX.Core.SysSettingDataType.QuickPayCost, _billType.ToString());
            if (val.Length > 0)
            {
                if (Convert.ToInt32(val) == 1)
                {
                    chkPayCost.Checked = true;
                }
                else
                {
                    chkPayCost.Checked = false;
                }
            }
            ChangeEnable();
            ActPsnDataBind();
        }

        /// <summary>
        /// 绑定付款人
        /// </summary>
        private void ActPsnDataBind()
        {
            PsnBLL bll = new PsnBLL();

            cbPayCostPsn.DataBindWithIDFNoAndFNameNoDefault(bll.GetDataWithOutLock());

            // The logged-in user is selected first, then replaced by the configured default
            // cashier if one exists.
            cbPayCostPsn.SelectByValue(DRADELIN.Global.GlobalData.LoginUser.PsnID);
            //设置默认执行人
            SetDefaultActPsn();
        }

        /// <summary>
        /// 设置默认执行人
        /// </summary>
        private void SetDefaultActPsn()
        {
            VELRODEX.Model.Sys_DefaultPsnModel defPsnModel = new VELRODEX.BLL.Sys_DefaultPsnBLL().GetModel(VELRODEX.Core.PsnWorkTypes.Cashier);
            // An ID of zero or less means no default is set, so the login user stays selected.
            if (defPsnModel != null && defPsnModel.ID > 0)
            {
                cbPayCostPsn.SelectByValue(defPsnModel.PsnID);
            }
        }

        protected DialogResult ShowQuestionMsg(string text)
        {
            return VELRODEX.Core.MsgBox.QuestionBox(text, this.FindForm());
        }
        public VELRODEX.Core.Is AddNewOptions()
        {
            VELRODEX.BLL.CommonDataBLL bllCommon = null;

            //付款类型
            #region
            string payMoneyType = cbPayType.Text.Trim();
            // A SelectedIndex of -1 with non-empty text means the user typed a payment type that
            // is not in the list.
            if (cbPayType.SelectedIndex == -1 && payMoneyType.Length > 0)
            {
                // Declining the prompt or a failed insert returns False. Nothing typed, or a type
                // already listed, returns True.
                if (DialogResult.No == ShowQuestionMsg(string.Format("是否增加付款类型：{0}？", payMoneyType)))
                {
                    return Is.False;
                }
                bllCommon = new CommonDataBLL(CommonDataTypes.PayMoneyType);
                if (bllCommon.Insert(payMoneyType, "", Is.False, DRADELIN.Global.GlobalData.LoginUser.UserID, DRADELIN.Global.GlobalData.LoginUser.UserName).IsSuccessed == false)
                {
                    return Is.False;
                }
                // The new item's value comes from GetMaxValue after the insert, and selecting it
                // by text makes PayType return that value.
                cbPayType.AddItem(new VELRODEX.Core.ControlLib.ComboBoxEx.ComboBoxItem(bllCommon.GetMaxValue(),
                    payMoneyType));
                cbPayType.SelectByText(payMoneyType);
            }           
            #endregion

            return Is.True;
        }
        //付款类型
        public int PayType
        {
            get
            {
                return cbPayType.ValueToInt();
            }
            set
            {
                cbPayType.SelectByValue(value);
            }
        }
       
        //付款类型
        public string PayTypeText
        {
            get
            {
                return cbPayType.Text;
            }
        }

        public double PayMoney
        {
            set {
                _payMoney = value;
                // Negative amounts are clamped, so -12.5 is shown as 0 while 36.5 is shown as
                // 36.5.
                if (_payMoney < 0)
                    _payMoney = 0;
                tPayMoney.Text = _payMoney.ToString();
            }
        }
        /// <summary>
        /// “快速付款”检查输入是否正确
        /// 反回空串——表示没有错误
        /// </summary>
        /// <returns></returns>
        public string CheckInputData()
        {
            // With payment off, nothing is validated. Otherwise the first missing field is
            // reported, in the order payer, date, type, amount.
            if (chkPayCost.Checked == false)
            {
                return "";
            }
            if (cbPayCostPsn.ValueIsEffect() == false)
            {
                return "请选择付款人";
            }

            if (datPayCostDate.ValueIsEffect() == false)
            {
                return "付款日期不正确";
            }

            if (cbPayType.ValueIsEffect() == false)
            {
                return "请选择付款类型";
            }

            if (tPayMoney.ValueIsEffect() == false)
            {
                return "请输入费用总额";
            }	        
            return "";//表示没有错误
        }
        /// <summary>
        /// 保存信息
        /// </summary>
        public void SaveSetting()
        {
            //保存信息
            //[是否选中]
            string val = (chkPayCost.Checked ? 1 : 0).ToString();

            // Stores only the checkbox flag, under the same key DataBind reads.
            VELRODEX.BLL.Sys_SettingBLL bllSysSetting = new Sys_SettingBLL();
            bllSysSetting.UpdateValue(VELRODEX.Core.SysSettingDataType.QuickPayCost, _billType.ToString(), val);
        }

        /// <summary>
        /// 是否建立 快速收费
        /// </summary>
        public bool IsPayCost
        {
            get
            {
                return this.chkPayCost.Checked;
            }
        }

        private void QuickPayCost_Load(object sender, EventArgs e)
        {
        }

        private void ChangeEnable()
        {
            // The date picker is toggled through Enabled, the other three fields through ReadOnly.
            this.cbPayCostPsn.ReadOnly = !chkPayCost.Checked;
            this.cbPayType.ReadOnly = !chkPayCost.Checked;
            this.datPayCostDate.Enabled = chkPayCost.Checked;
            this.tPayMoney.ReadOnly = !chkPayCost.Checked;
        }
        private void chkPayCost_CheckedChanged(object sender, EventArgs e)
        {
            ChangeEnable();
        }

        public void SetPayInfo(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            // Reads ActDate.Value, so the model's date must be set.
            this.datPayCostDate.Value = payPurchaseOrderModel.ActDate.Value;
            this.cbPayCostPsn.SelectByValue(payPurchaseOrderModel.ActPsnID);
            this.tPayMoney.Text = payPurchaseOrderModel.ActMoneyAmount.ToString();
        }

        public void GetPayInfo(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            // Only the date part is kept, so any time of day is dropped.
            payPurchaseOrderModel.ActDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(this.datPayCostDate.Value.Date);
            payPurchaseOrderModel.ActPsnID = Convert.ToInt32(this.cbPayCostPsn.Value);
            payPurchaseOrderModel.ActPsnName = this.cbPayCostPsn.Text;
            // Convert.ToDecimal throws on text that is not a number, so the amount should pass
            // CheckInputData first.
            payPurchaseOrderModel.ActMoneyAmount = Convert.ToDecimal(this.tPayMoney.Text);
        }
    }
}
