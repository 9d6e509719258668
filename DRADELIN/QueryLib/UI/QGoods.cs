using System;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib;

namespace DRADELIN.QueryLib.UI
{
    /// <summary>
    /// 高级查询，物品
    /// </summary>
    public partial class QGoods : BaseUI
    {
        /// <summary>
        /// 是否按锁定、质量等级查询（由ShowData按Q_Goods设置）
        /// </summary>
        private bool _isShowLock = true;
        private bool _isShowQuality = true;

        public QGoods()
        {
            InitializeComponent();
        }

        public void DataBind()
        {
            cbGoodsType.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.GoodsType).GetData(""));
            cbBrand.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.Brand).GetData(""));
            cbQuality.DataBindWithValueAndFNameNoDefault(new CommonDataBLL(CommonDataTypes.GoodsQuality).GetData(""));
        }

        /// <summary>
        /// 显示查询条件
        /// </summary>
        public void ShowData(Q_Goods q_Goods)
        {
            this.DataBind();

            _isShowLock = q_Goods.IsShowLock;
            _isShowQuality = q_Goods.IsShowQuality;
            labLock.Visible = cbLock.Visible = _isShowLock;
            labQuality.Visible = cbQuality.Visible = _isShowQuality;
            if (q_Goods.GoodsNoIsEffect())
            {
                tNo.Text = q_Goods.GoodsNo;
            }
            if (q_Goods.QualityIDIsEffect())
            {
                cbQuality.SelectByValue(q_Goods.QualityID);
            }

            this.FindForm().ActiveControl = tNo;
            tNo.Focus(); tNo.SelectAll();
        }

        /// <summary>
        /// 物品表（FNo、FName）的查询条件，每段以" and "开头
        /// </summary>
        public string GetWhere()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            if (tNo.IsNotEmpty())
            {
                str.Append(string.Format(" and ({1} like '%{0}%' or {2} like '%{0}%')", tNo.Text.Replace("'", "''"), "FNo", "Barcode"));
            }
            if (tName.IsNotEmpty())
            {
                // 名称或其拼音首字母（NamePinYin），如QProvider、QMember
                str.Append(string.Format(" and ({1} like '%{0}%' or {2} like '%{0}%')", tName.Text.Replace("'", "''"), "FName", "NamePinYin"));
            }
            if (_isShowLock && cbLock.ValueIsEffect()) { str.Append(" and IsLock=" + cbLock.Value + " "); }
            str.Append(this.GetOtherWhere());
            return str.ToString();
        }

        /// <summary>
        /// 单据明细（GoodsNo、GoodsName）的查询条件，每段以" and "开头
        /// </summary>
        public string GetGoodsWhere()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            if (tNo.IsNotEmpty())
            {
                str.Append(string.Format(" and ({1} like '%{0}%' or {2} like '%{0}%')", tNo.Text.Replace("'", "''"), "GoodsNo", "Barcode"));
            }
            if (tName.IsNotEmpty())
            {
                str.Append(" and GoodsName like '%" + tName.Text.Replace("'", "''") + "%' ");
            }
            str.Append(this.GetOtherWhere());
            return str.ToString();
        }

        private string GetOtherWhere()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            if (cbGoodsType.ValueIsEffect()) { str.Append(" and GoodsTypeID=" + cbGoodsType.Value + " "); }
            if (cbBrand.ValueIsEffect()) { str.Append(" and BrandID=" + cbBrand.Value + " "); }
            if (_isShowQuality && cbQuality.ValueIsEffect()) { str.Append(" and QualityID=" + cbQuality.Value + " "); }

            return str.ToString();
        }
    }
}
