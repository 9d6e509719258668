/*
 * Edits the layout of the sale-payment receipt, previews it, and prints the receipt for a given
 * payment. InitUI reads the settings from an XML file named after this form's type into the
 * left-hand controls. SubmitData writes them back after CheckInputData passes. panelContent is the
 * receipt itself: printDoc_PrintPage hands that panel to PrintDocMid, so whatever its labels and
 * grid rows hold is what prints. With an id, ShowInfo fills the panel from the payment record and
 * the Load handler prints and closes; without one, sample values fill it so the settings can be
 * tried out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Model;
using VELRODEX.BLL;
using System.Drawing.Printing;
using VELRODEX.Core;
using DRADELIN.ClassLib;
using DRADELIN.Global;
using System.Drawing;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.Printer;
using VELRODEX.Core.Printer.ObjectLib;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace DRADELIN.SaleOrder
{
    /// <summary>
    /// 销售结账小票打印设置
    /// </summary>
    public partial class PayMoneyPrintSet : ModifyForm
    {
        /// <summary>
        /// The part of panelContent's width not covered by tTitle or its left offset (designer
        /// values: 211 - 200 - 0 = 11). tGridWidth_TextChanged adds it back so the gap right of the
        /// receipt stays fixed.
        /// </summary>
        private int _offersetWidth = 0;
        /// <summary>
        /// Set in InitUI and reused by GetInputData and SubmitData, so loading and saving always
        /// hit the same file.
        /// </summary>
        private string _payMoneyPrintConfigFile = "";

        #region Form 构造函数及加载事件
        /// <summary>
        /// 设置页面构造函数
        /// </summary>
        /// <param name="forGetType">区分构造函数用，无其他意义</param>
        public PayMoneyPrintSet(bool forGetType)
        {

        }

        /// <summary>
        /// 设置页面构造函数
        /// </summary>
        public PayMoneyPrintSet()
        {
            // Controls must exist before InitUI, which reads their sizes and writes their text.
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// 设置页面构造函数
        /// </summary>
        /// <param name="id">主键值</param>
        public PayMoneyPrintSet(int id)
        {
            InitializeComponent();
            // _ID must be set before InitUI, which branches on it between real and sample data.
            _ID = id;
            InitUI();
        }

        /// <summary>
        /// Order matters: _offersetWidth is measured before tGridWidth.Text is loaded, because
        /// setting that text fires tGridWidth_TextChanged, which uses it.
        /// </summary>
        protected override void InitUI()
        {
            _offersetWidth = panelContent.Width - tTitle.Width - tTitle.Location.X;
            // The time line shows today's long date followed by the logged-in user's PsnNo.
            labPrintTime.Text = BossDateTime.Now.LongDate() + "  " + DRADELIN.Global.GlobalData.LoginUser.PsnNo;

            // The item values are used in ShowInfo as column names of the detail table, so they
            // must match columns there.
            cbGoodsNoShow.AddItem("GoodsNo", "编号");
            cbGoodsNoShow.AddItem("Barcode", "条码");

            // For example "DRADELIN.SaleOrder.PayMoneyPrintSetConfig.xml"; both printing and
            // preview use this same name.
            _payMoneyPrintConfigFile = this.GetType().FullName + "Config.xml";
            PayMoneyPrintConfig config = new PayMoneyPrintConfig(_payMoneyPrintConfigFile);
            VELRODEX.Core.Printer.ObjectLib.PayMoneyPrintModel payMoneyPrintModel = config.GetPayMoneyPrintConfig();

            // Setting these texts fires the TextChanged handlers, which move the right-hand labels
            // and resize the receipt. chkGoodsNameLine fires CheckedChanged only when the loaded
            // value differs from the current one.
            cbGoodsNoShow.SelectByValue(payMoneyPrintModel.GoodsNoShow);
            tTopMargin.Text = payMoneyPrintModel.TopMargin.ToString();
            tLeftMargin.Text = payMoneyPrintModel.LeftMargin.ToString();
            tSecondLocationX.Text = payMoneyPrintModel.SecondLocationX.ToString();
            tGridWidth.Text = payMoneyPrintModel.GridWidth.ToString();
            chkGoodsNameLine.Checked = payMoneyPrintModel.GoodsNameLine;
            chkSpecifications.Checked = payMoneyPrintModel.Specifications;
            chkModel.Checked = payMoneyPrintModel.Model;
            chkPrintBillAfterPay.Checked = payMoneyPrintModel.PrintBillAfterPay;
            tPrintCount.Text = payMoneyPrintModel.PrintCount.ToString();
            tTitle.Text = payMoneyPrintModel.TitleText;
            tFoot.Text = payMoneyPrintModel.FootText;

            // Cell text may wrap when names get their own line; otherwise wrapping is left to the
            // grid default.
            if (chkGoodsNameLine.Checked)
            {
                dgvList.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            else
            {
                dgvList.DefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            }

            // Real payment data replaces the sample values; returning here skips them.
            if (_ID > 0)
            {
                ShowInfo();
                return;
            }

            // The sample number takes today's date text, removes the dashes and drops its first
            // two characters. The sample amounts agree: 100.00 paid - 99.00 due = 1.00 change.
            labNo.Text = string.Format("单号:FK{0}001  {1}", BossDateTime.Today.ToString().Replace("-", "").Substring(2), BossDateTime.Today.ToString());
            labActPsn.Text = string.Format("收款人:{0}  {1}", GlobalData.LoginUser.PsnNo, GlobalData.LoginUser.UserName);
            labPriceAmount.Text = "应收:99.00";
            labMember.Text = "会员:HY0000001  测试会员";
            labPoint.Text = "本次积分:99";
            labPointAmount.Text = "现总积分:888";
            labPremiumPrice.Text = "优惠:0.00";
            labPayMoney.Text = "付款:100.00";
            labGiveChange.Text = "找零:1.00";

            // Rebuilds the sample rows now that the specification and model checkboxes also hold
            // their saved values.
            chkGoodsNameLineCheckedChangedWhenTest();
        }

        private void PrintPayCostSet_Load(object sender, EventArgs e)
        {
            ControlStyle style = new ControlStyle(this);
            style.SetStyle();

            if (_ID > 0)
            {
                toptoolStrip.Visible = false;
                // Shrinking by panelSet's width before hiding it leaves panelContent, which fills
                // the rest, at its previous width.
                this.Width -= panelSet.Width;
                panelSet.Visible = false;

                // Print raises printDoc_PrintPage, which renders panelContent. The panel must
                // already hold the sale data. The paper and orientation saved for this form's type
                // are set before the job starts: the page of the job is made from them.
                PrinterSet.GetPrintDocumentSet(ref xlPrintDoc, this.GetType().FullName);
                xlPrintDoc.Print();

                // The form closes itself inside Load, so an id-mode caller never sees a window.
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// Builds the preview rows. With names on their own line, row 0 carries the code, quantity
        /// and amount. Row 1 carries the name followed by the captions of the checked boxes, joined
        /// with ';', e.g. "测试物品;规格;型号". Otherwise a single row holds code and name. It does nothing
        /// with an id, so real rows are never replaced.
        /// </summary>
        private void chkGoodsNameLineCheckedChangedWhenTest()
        {
            if (_ID > 0)
            {
                return;
            }

            dgvList.Rows.Clear();
            DgvRowsAdd();

            DataGridViewRow dr = dgvList.Rows[0];
            dr.Cells[cQuantity.Name].Value = "3.00";
            dr.Cells[cPriceAmount.Name].Value = "99.00";

            if (chkGoodsNameLine.Checked)
            {
                dr.Cells[cGoodsName.Name].Value = "WP0000001";
                DgvRowsAdd();

                dr = dgvList.Rows[1];
                dr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // The row's default style allows wrapping, but its name cell is set not to wrap.
                dr.Cells[cGoodsName.Name].Style.WrapMode = DataGridViewTriState.False;
                dr.Cells[cGoodsName.Name].Value = "测试物品";

                if (chkSpecifications.Checked)
                {
                    dr.Cells[cGoodsName.Name].Value = string.Format("{0};{1}", dr.Cells[cGoodsName.Name].Value, chkSpecifications.Text);
                }
                if (chkModel.Checked)
                {
                    dr.Cells[cGoodsName.Name].Value = string.Format("{0};{1}", dr.Cells[cGoodsName.Name].Value, chkModel.Text);
                }
            }
            else
            {
                dr.Cells[cGoodsName.Name].Value = "WP0000001  测试物品";
            }
        }

        /// <summary>
        /// Every receipt row is 16 px high instead of the template's 23, and the newly added row is
        /// always the last.
        /// </summary>
        private void DgvRowsAdd()
        {
            dgvList.Rows.Add();
            dgvList.Rows[dgvList.Rows.Count - 1].Height = 16;
        }


        /// <summary>
        /// 显示界面数据
        /// </summary>
        protected override void ShowInfo()
        {
            // Loads the payment view by _ID; a missing record ends in NoDataAndClose.
            V_PaySaleOrderBLL vpayBLL = new V_PaySaleOrderBLL();
            V_PaySaleOrderModel vpayModel = vpayBLL.GetModelByID(_ID);

            if (vpayModel == null)
            {
                NoDataAndClose();
                return;
            }

            labNo.Text = string.Format("单号:{0}  {1}", vpayModel.FNo, vpayModel.ActDate.ShortDate());
            labActPsn.Text = string.Format("收款人:{0}", vpayModel.ActPsnName);
            labPriceAmount.Text = string.Format("应收:{0}", vpayModel.ColMoney);
            labMember.Text = string.Format("会员:{0}  {1}", vpayModel.MemberNo, vpayModel.MemberName);
            labPoint.Text = string.Format("本次积分:{0}", vpayModel.ActPoints);
            // Shows the member's points total after this sale: the running total of the points row
            // this payment wrote (a reprint shows the same), or the member's total when it earned none.
            MemberPointModel salePoints = new MemberPointBLL().GetModelBySourceBillID(_ID, MemberPointTypes.SaleOrder.ToString());
            labPointAmount.Text = string.Format("现总积分:{0}", DataManager.GetRound(salePoints != null ? salePoints.PointsAmount : new MembersBLL().GetModelByID(vpayModel.MemberID).CPoints));

            // When the payment's member equals the default member set under
            // AddSaleOrderDefaultData/MemberID, the member and points lines are blanked. An empty
            // setting skips the comparison.
            Sys_SettingBLL settingBLL = new Sys_SettingBLL();
            string memberIDStr = settingBLL.GetValue("AddSaleOrderDefaultData", "MemberID");
            if (memberIDStr.Length > 0 && vpayModel.MemberID == Convert.ToInt32(memberIDStr))
            {
                labMember.Text = "";
                labPoint.Text = "";
                labPointAmount.Text = "";
            }

            // An amount paid earlier is put in front of the footer, e.g. 50 gives "此销售单之前已付:50。"
            // followed by the existing footer text.
            if (vpayModel.HavePayMoney > 0)
            {
                this.tFoot.Text = string.Format("此销售单之前已付:{0}。", vpayModel.HavePayMoney) + this.tFoot.Text;
            }

            // 付款 is the amount tendered, which the payment screens keep in PointsAmount
            // (PayMoneyAmount is capped at the receivable). Change = tendered - receivable,
            // e.g. 100.00 - 99.00 = 1.00.
            labPayMoney.Text = string.Format("付款:{0}", vpayModel.PointsAmount);
            labGiveChange.Text = string.Format("找零:{0}", DataManager.GetRound(vpayModel.PointsAmount - vpayModel.ColMoney));

            // Detail lines come from the sale order named by SourceBillID. If it is missing, the
            // grid stays empty and 优惠 keeps its designer text.
            SaleOrderBLL soBLL = new SaleOrderBLL();
            SaleOrderModel soModel = soBLL.GetModelByID(vpayModel.SourceBillID);

            if (soModel != null)
            {
                labPremiumPrice.Text = string.Format("优惠:{0}", soModel.PremiumMoney);

                V_SaleOrderDetailBLL detailBLL = new V_SaleOrderDetailBLL();
                dgvList.Rows.Clear();
                // Single quotes in the number are doubled so they stay inside the SQL literal; a
                // null number becomes an empty literal.
                DataTable dtDetail = detailBLL.GetData("FNo='" + (soModel.FNo ?? "").Replace("'", "''") + "'");
                if (dtDetail != null && dtDetail.Rows.Count > 0)
                {
                    // rowIndex follows the last grid row because name-line mode adds two rows per
                    // detail. Detail i then fills rows 2i and 2i+1, so three details give six
                    // rows.
                    int rowIndex = -1;
                    DataGridViewRow dr = null;

                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        DgvRowsAdd();
                        rowIndex++;
                        dr = dgvList.Rows[rowIndex];

                        dr.Cells[cQuantity.Name].Value = dtDetail.Rows[i]["Quantity"].ToString();
                        dr.Cells[cPriceAmount.Name].Value = dtDetail.Rows[i]["PriceCount"].ToString();
                        if (chkGoodsNameLine.Checked)
                        {
                            // The code column is whichever column the combo value names, GoodsNo
                            // or Barcode.
                            dr.Cells[cGoodsName.Name].Value = dtDetail.Rows[i][cbGoodsNoShow.Value].ToString();
                            DgvRowsAdd();
                            rowIndex++;
                            dr = dgvList.Rows[rowIndex];

                            dr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            dr.Cells[cGoodsName.Name].Style.WrapMode = DataGridViewTriState.False;
                            dr.Cells[cGoodsName.Name].Value = dtDetail.Rows[i]["GoodsName"].ToString();
                            if (chkSpecifications.Checked)
                            {
                                dr.Cells[cGoodsName.Name].Value = string.Format("{0};{1}", dr.Cells[cGoodsName.Name].Value, dtDetail.Rows[i]["Specifications"].ToString());
                            }
                            if (chkModel.Checked)
                            {
                                dr.Cells[cGoodsName.Name].Value = string.Format("{0};{1}", dr.Cells[cGoodsName.Name].Value, dtDetail.Rows[i]["FModel"].ToString());
                            }
                        }
                        else
                        {
                            // In single-line mode, code and name are joined by one space.
                            dr.Cells[cGoodsName.Name].Value = string.Format("{0} {1}", dtDetail.Rows[i][cbGoodsNoShow.Value].ToString(), dtDetail.Rows[i]["GoodsName"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletion does nothing on this form.
        /// </summary>
        protected override void CanDel()
        {
            return;
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// 检查输入项
        /// </summary>
        /// <returns>错误信息，无为空串</returns>
        protected override string CheckInputData()
        {
            if (!tTopMargin.ValueIsEffect())
            {
                return "请填写上边距！";
            }

            if (!tLeftMargin.ValueIsEffect())
            {
                return "请填写左边距！";
            }

            if (!tSecondLocationX.ValueIsEffect())
            {
                return "请填写第二列间距！";
            }

            if (!tGridWidth.ValueIsEffect())
            {
                return "请填写表格宽！";
            }

            if (!cbGoodsNoShow.ValueIsEffect())
            {
                return "请选择物品编号显示数据！";
            }

            if (!tPrintCount.ValueIsEffect())
            {
                return "每次打印份数不正确！";
            }

            return "";
        }

        /// <summary>
        /// 获得界面数据到Model
        /// </summary>
        /// <returns>Model对象</returns>
        private PayMoneyPrintModel GetInputData()
        {
            // Starts from the saved configuration, so model fields this form does not edit keep
            // their stored values.
            PayMoneyPrintConfig config = new PayMoneyPrintConfig(_payMoneyPrintConfigFile);
            PayMoneyPrintModel payMoneyPrintModel = config.GetPayMoneyPrintConfig();

            payMoneyPrintModel.GoodsNoShow = cbGoodsNoShow.Value;
            // Convert.ToInt32 depends on CheckInputData having accepted these texts first.
            payMoneyPrintModel.TopMargin = Convert.ToInt32(tTopMargin.Text);
            payMoneyPrintModel.LeftMargin = Convert.ToInt32(tLeftMargin.Text);
            payMoneyPrintModel.SecondLocationX = Convert.ToInt32(tSecondLocationX.Text);
            payMoneyPrintModel.GridWidth = Convert.ToInt32(tGridWidth.Text);
            payMoneyPrintModel.GoodsNameLine = chkGoodsNameLine.Checked;
            payMoneyPrintModel.Specifications = chkSpecifications.Checked;
            payMoneyPrintModel.Model = chkModel.Checked;
            payMoneyPrintModel.PrintCount = Convert.ToInt32(tPrintCount.Text);
            payMoneyPrintModel.TitleText = tTitle.Text;
            payMoneyPrintModel.FootText = tFoot.Text;
            payMoneyPrintModel.PrintBillAfterPay = chkPrintBillAfterPay.Checked;

            return payMoneyPrintModel;
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        public override void SubmitData(object sender, EventArgs e)
        {
            tTopMargin.Focus();
            string error = CheckInputData();
            if (!string.IsNullOrEmpty(error))
            {
                ShowErrorMsg(error);
                return;
            }

            PayMoneyPrintModel model = GetInputData();

            PayMoneyPrintConfig config = new PayMoneyPrintConfig(_payMoneyPrintConfigFile);
            // Writes to the file InitUI reads, so the next preview and the next id-mode print use
            // these values.
            config.SavePayMoneyPrintConfig(model);

            ShowSuccessMsg("设置成功！");
        }
        #endregion

        #region 打印
        private void tsbPrintTest_Click(object sender, EventArgs e)
        {
            // If TryParse fails, printCount is 0 and becomes 1; "abc" prints once and "3" sends
            // three separate jobs. A negative count sends none.
            int printCount = 1;
            Int32.TryParse(tPrintCount.Text, out printCount);

            if (printCount == 0)
            {
                printCount = 1;
            }

            // Printer settings saved for this form's type are applied once, before every copy.
            PrinterSet.GetPrintDocumentSet(ref xlPrintDoc, this.GetType().FullName);
            for (int i = 0; i < printCount; i++)
            {
                xlPrintDoc.Print();
            }
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Runs for each page. Left and top margins come from the text boxes at print time,
            // while right and bottom stay 0. In id mode the boxes hold the saved values.
            xlPrintDoc.DocumentName = this.Text;

            xlPrintDoc.DefaultPageSettings.Margins = new Margins(Convert.ToInt32(tLeftMargin.Text), 0, Convert.ToInt32(tTopMargin.Text), 0);
            // The receipt drawn is panelContent exactly as laid out on screen.
            PrintDocMid printDocMid = new PrintDocMid(xlPrintDoc, this.panelContent, true, null, null, null);

            //点击【下一页】按钮后，程序会调用PrintPage方法，并由printPageEventArgs获取{能否打印下一页}的标识
            if (printDocMid.Print(e.Graphics, 0))
            {
                //设置{打印控制器：打印状态}是否有更多页需要打印的状态
                e.HasMorePages = true;
            }
        }

        #endregion

        #region 其他控件事件
        private void chkGoodsNameLine_CheckedChanged(object sender, EventArgs e)
        {
            // Specification and model only change the separate name row, so they are disabled when
            // names share the code's row.
            chkModel.Enabled = chkGoodsNameLine.Checked;
            chkSpecifications.Enabled = chkGoodsNameLine.Checked;

            chkGoodsNameLineCheckedChangedWhenTest();
        }

        private void tGridWidth_TextChanged(object sender, EventArgs e)
        {
            // Only a valid positive integer resizes anything. With width 200, the form width
            // becomes 241 + 0 + 200 + 11 = 452.
            if (tGridWidth.ValueIsEffect())
            {
                int gridWidth = Convert.ToInt32(tGridWidth.Text);

                tTitle.Width = gridWidth;
                panelDgv.Width = gridWidth;
                tFoot.Width = gridWidth;

                this.Width = panelSet.Width + tTitle.Location.X + tTitle.Width + _offersetWidth;
            }
        }

        private void tSecondLocationX_TextChanged(object sender, EventArgs e)
        {
            // Right-aligns the three right-column labels on this X: a 53-px label at 158 moves to
            // 105. Widths are taken when this runs, so later text changes to these labels do not
            // move them.
            if (tSecondLocationX.ValueIsEffect())
            {
                int location = Convert.ToInt32(tSecondLocationX.Text);

                labPointAmount.Location = new Point(location - labPointAmount.Width, labPointAmount.Location.Y);
                labPriceAmount.Location = new Point(location - labPriceAmount.Width, labPriceAmount.Location.Y);
                labGiveChange.Location = new Point(location - labGiveChange.Width, labGiveChange.Location.Y);
            }
        }
        #endregion
    }
}
