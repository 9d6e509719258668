/*
 * Builds the screen for choosing which goods properties go into a barcode's remark text, and
 * previews and saves that choice. The constructor stores the goods model and then runs InitUI,
 * which wires the row-move toolbar and calls ShowInfo. ShowInfo fills the grid with the saved
 * attribute list and then appends any of the 14 default properties the saved list lacks, reading
 * each property's current value from the model by reflection. The Load event and the refresh
 * button both turn the grid rows into a GoodsBarCodePrintConfigModel through GetInputData and show
 * its remark string in tRemark. Saving passes that same model to
 * GoodsBarCodePrintConfig.SaveConfig.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using VELRODEX.Core.Printer.ObjectLib;

// 物品条码备注信息通用设置
namespace DRADELIN.Goods
{
    public partial class BarCodePrintConfig : VELRODEX.Core.ControlLib.FormEx.ModifyForm
    {

        #region 变量属性
        /// <summary>
        /// The goods whose property values fill the value column; getGoodsModelFildValue reads it
        /// by reflection.
        /// </summary>
        private VELRODEX.Model.GoodsModel _goodsModel;        
        #endregion


        #region 构造函数

        public BarCodePrintConfig(VELRODEX.Model.GoodsModel goodsModel)
        {
            InitializeComponent();
            // Must be assigned before InitUI, because InitUI calls ShowInfo, which reads this
            // model to fill the value column.
            _goodsModel = goodsModel;
            InitUI();
        }

        #endregion


        #region 窗体初始化

        /// <summary>
        /// Only the move buttons of tsMoveIndex stay visible, and they call MoveDataIndex.
        /// </summary>
        protected override void InitUI()
        {
            //移动行位置
            tsMoveIndex.MoveDataIndex = new VELRODEX.Core.ControlLib.ToolStripEx.MoveIndexEvt(MoveDataIndex);
            tsMoveIndex.ShowDefaultModifyButton(false);
            tsMoveIndex.ShowExportExcelButton(false);
            tsMoveIndex.ShowPrintButton(false);

            //只读
            cText.ReadOnly = true;
            // This leaves only the three checkbox columns editable; cFieldName is hidden by the
            // designer.
            cValue.ReadOnly = true;

            //显示基本信息
            ShowInfo();
        }


        //移动行位置
        private void MoveDataIndex(VELRODEX.Core.IndexMoveDirection moveDirection)
        {
            int nIndex = 0;
            int nToIndex = 0;

            nIndex = this.dgvList.GetSelectedRowIndex();
            // A negative index means no row is selected, so there is nothing to move.
            if (nIndex < 0) return;

            // Works out the target row. For example, with row 3 selected, Front gives 2 and Next
            // gives 4. Next on the last row gives Rows.Count, which MoveRow rejects. Any other
            // direction keeps the target at 0, the same as First.
            switch (moveDirection)
            {
                case VELRODEX.Core.IndexMoveDirection.First:
                    nToIndex = 0;
                    break;
                case VELRODEX.Core.IndexMoveDirection.Last:
                    nToIndex = dgvList.Rows.Count - 1;
                    break;
                case VELRODEX.Core.IndexMoveDirection.Front:
                    nToIndex = nIndex - 1;
                    break;
                case VELRODEX.Core.IndexMoveDirection.Next:
                    nToIndex = nIndex + 1;
                    break;
                default:
                    break;
            }

            // Exceptions from the swap, such as ToString on an empty cell Value, are shown as an
            // error message instead of escaping.
            try
            {
                MoveRow(nIndex, nToIndex);
            }
            catch (Exception ex)
            {
                ShowErrorMsg(ex.ToString());
            }
        }
        /// <summary>
        /// Swaps all six cell values between two rows instead of moving the row objects. First and
        /// Last are therefore swaps, not shifts: moving row 5 to First puts row 0's data in row 5.
        /// Equal or out-of-range indexes do nothing.
        /// </summary>
        private void MoveRow(int fromIndex, int toIndex)
        {
            if (fromIndex == toIndex) return;
            if (fromIndex < 0 || fromIndex >= dgvList.Rows.Count) return;
            if (toIndex < 0 || toIndex >= dgvList.Rows.Count) return;

            //保存临时数据
            DataGridViewRow row = dgvList.Rows[fromIndex];
            // Keeps a copy of the source row before it is overwritten with the target row's
            // values.
            bool check = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[chkCheck.Name]).Checked;
            bool cIsValueOnlyValue = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsValueOnly.Name]).Checked;
            bool cIsRNValue = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsRN.Name]).Checked;
            string cTextValue = row.Cells[cText.Name].Value.ToString();
            string cFieldNameValue = row.Cells[cFieldName.Name].Value.ToString();
            string cValueValue = row.Cells[cValue.Name].Value.ToString();
            
            //移动行
            ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[chkCheck.Name]).Checked = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)dgvList.Rows[toIndex].Cells[chkCheck.Name]).Checked;
            ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsValueOnly.Name]).Checked = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)dgvList.Rows[toIndex].Cells[cIsValueOnly.Name]).Checked;
            ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsRN.Name]).Checked = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)dgvList.Rows[toIndex].Cells[cIsRN.Name]).Checked;
            row.Cells[cText.Name].Value = dgvList.Rows[toIndex].Cells[cText.Name].Value;
            row.Cells[cFieldName.Name].Value = dgvList.Rows[toIndex].Cells[cFieldName.Name].Value;
            row.Cells[cValue.Name].Value = dgvList.Rows[toIndex].Cells[cValue.Name].Value;


            // Writes the saved source values into the target row, which completes the swap.
            row = dgvList.Rows[toIndex];
            ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[chkCheck.Name]).Checked = check;
            ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsValueOnly.Name]).Checked = cIsValueOnlyValue;
            ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsRN.Name]).Checked = cIsRNValue;
            row.Cells[cText.Name].Value = cTextValue;
            row.Cells[cFieldName.Name].Value = cFieldNameValue;
            row.Cells[cValue.Name].Value = cValueValue;
                        
            // Clears both selections and puts the current cell on the target row, so the highlight
            // follows the moved data.
            dgvList.Refresh();
            dgvList.Rows[fromIndex].Selected = false;
            dgvList.Rows[toIndex].Selected = false;
            dgvList.CurrentCell = dgvList.Rows[toIndex].Cells[cText.Name];
        }


        #endregion
        

        #region 窗体相关方法

        //获取物品属性值
        private string getGoodsModelFildValue(string fieldName)
        {
            // GetProperty looks for a public property whose name exactly matches fieldName, e.g.
            // "FNo" reads _goodsModel.FNo. An unknown name or a null value gives an empty string
            // rather than an error.
            Type t = typeof(VELRODEX.Model.GoodsModel);
            PropertyInfo pi = t.GetProperty(fieldName);
            if (pi == null)
            {
                return string.Empty;
            }
            object value = pi.GetValue(_goodsModel, null);
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString();
        }
        
        //保存
        public override void SubmitData(object sender, EventArgs e)
        {
            //数据检查
            string errMsg = CheckInputData();
            // CheckInputData in this class always returns "", so this branch does not stop the
            // save.
            if (!string.IsNullOrEmpty(errMsg))
            {
                ShowErrorMsg(errMsg);
                return;
            }

            //数据存储
            GoodsBarCodePrintConfigModel m =  GetInputData();
            GoodsBarCodePrintConfig barCodePrintConfig = new GoodsBarCodePrintConfig();
            barCodePrintConfig.SaveConfig(m);

            ShowSuccessMsg("设置成功！");
        }

        //获取输入数据
        private GoodsBarCodePrintConfigModel GetInputData()
        {
            // Each row becomes one GoodsAttr in display order, including unchecked rows; put
            // receives them in that order. A null Value in the text, field-name or value column
            // makes ToString throw.
            GoodsBarCodePrintConfigModel m = new GoodsBarCodePrintConfigModel();
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                GoodsAttr g = new GoodsAttr();
                g.IsToBarCodeRemark = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[chkCheck.Name]).Checked;
                g.IsPrintValueOnly = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[cIsValueOnly.Name]).Checked;
                g.IsRN = ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[cIsRN.Name]).Checked;
                g.Text = dgvList.Rows[i].Cells[cText.Name].Value.ToString();
                g.FieldName = dgvList.Rows[i].Cells[cFieldName.Name].Value.ToString();
                g.Value = dgvList.Rows[i].Cells[cValue.Name].Value.ToString();
                m.put(g);
            }
            return m;
        }

        #endregion


        #region 事件

        private void BarCodePrintConfig_Load(object sender, EventArgs e)
        {
            // The grid is already filled by ShowInfo from the constructor, so the preview reflects
            // the saved configuration when the form opens.
            tRemark.Text = GetInputData().toReamrkString();
        }
        
        private void butRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the preview from the current checkboxes and row order without saving
            // anything.
            tRemark.Text = GetInputData().toReamrkString();            
        }

        #endregion


        #region 以下为重写的方法
        /// <summary>
        /// 设置批量调整时是否需要判断使用情况[如不需要则必须重载它]
        /// </summary>
        protected override void CanDel()
        {
        }

        /// <summary>
        /// 数据检查[如需要检查必须要重载它]
        /// </summary>
        /// <returns></returns>
        protected override string CheckInputData()
        {
            // No validation: an empty string tells SubmitData the input is acceptable.
            return "";
        }

        /// <summary>
        /// 显示详细信息
        /// </summary>
        protected override void ShowInfo()
        {
            // title and fieldName are parallel arrays of 14 entries: index i pairs a display label
            // with a GoodsModel property name.
            string[] title = new string[] { "编号", "名称", "类别", "单位", "品牌", "系列", "货号", "颜色", "产地", "规格", "型号", "材料", "版本", "售价" };
            string[] fieldName = new string[] { "FNo", "FName", "GoodsTypeName", "UnitName", "BrandName", "SerialNumberName", 
                                                "ItemNo", "ColorName", "OriginText", "Specifications", "FModel", "Materials", "FVersion", "SaleOutReferPrice" };

            GoodsBarCodePrintConfig barCodePrintConfig = new GoodsBarCodePrintConfig();
            // A null GoodsAttrs skips the saved rows, so only the default rows below are added.
            GoodsBarCodePrintConfigModel m = barCodePrintConfig.GetConfig();
            if (m.GoodsAttrs != null)
            {
                // Saved attributes come first, in their stored order. The value column is read
                // again from the current goods model, not taken from the stored Value.
                foreach (GoodsAttr g in m.GoodsAttrs)
                {
                    //添加行
                    dgvList.Rows.Add();
                    DataGridViewRow row = dgvList.Rows[dgvList.Rows.Count - 1];

                    ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[chkCheck.Name]).Checked = g.IsToBarCodeRemark;
                    ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsValueOnly.Name]).Checked = g.IsPrintValueOnly;
                    ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsRN.Name]).Checked = g.IsRN;
                    row.Cells[cText.Name].Value = g.Text;
                    row.Cells[cFieldName.Name].Value = g.FieldName;
                    row.Cells[cValue.Name].Value = getGoodsModelFildValue(g.FieldName);                    
                }
            }

            //补齐数据库中不存在的属性
            bool isGoodsAttrExist = false;
            // For each default field, scans the saved list by FieldName. Example: if the saved
            // list holds FNo and FName, the other 12 fields are appended as unchecked rows.
            for (int i = 0; i < fieldName.Length; i++)
            {
                isGoodsAttrExist = false;
                if (m.GoodsAttrs != null)
                {
                    foreach (GoodsAttr g in m.GoodsAttrs)
                    {
                        if(fieldName[i] == g.FieldName)
                        {
                            isGoodsAttrExist = true;
                            break;
                        }
                    }
                }
                
                // A default property that is absent from the saved configuration is added with all
                // three flags off, so it appears without being printed.
                if(!isGoodsAttrExist)
                {
                    //添加行
                    dgvList.Rows.Add();
                    DataGridViewRow row = dgvList.Rows[dgvList.Rows.Count - 1];

                    ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[chkCheck.Name]).Checked = false;
                    ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsValueOnly.Name]).Checked = false;
                    ((VELRODEX.Core.ControlLib.DgvEx.BossDataGridViewCheckBoxCell)row.Cells[cIsRN.Name]).Checked = false;
                    row.Cells[cText.Name].Value = title[i];
                    row.Cells[cFieldName.Name].Value = fieldName[i];
                    row.Cells[cValue.Name].Value = getGoodsModelFildValue(fieldName[i]);
                }
            }
        }

        #endregion
    }
}
