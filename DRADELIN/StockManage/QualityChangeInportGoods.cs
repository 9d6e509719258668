using System;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core;

namespace DRADELIN.StockManage
{
    /// <summary>
    /// 质量及价格变更物品导入
    /// </summary>
    public partial class QualityChangeInportGoods : DRADELIN.ControlLib.InportGoodsForm
    {
        public QualityChangeInportGoods()
        {
            InitializeComponent();
            // The import type decides the fields listed and the window title in InitUI.
            _inportGoodsType = InportGoodsTypes.QualityChange;
            InitUI();
        }

        /// <summary>
        /// 下载模板
        /// </summary>
        private void butDownTemplate_Click(object sender, EventArgs e)
        {
            DataTable dt = null;
            ExcelBottomColumns bottomColumns = null;
            GetDownTemplate(ref dt, ref bottomColumns);

            DataTableExportExcel export = new DataTableExportExcel(this.Text + "模板", dt, bottomColumns);
            export.Export(this);
        }
    }
}
