/*
 * Creates a new batch of member recharges, or shows and then edits a saved batch, with one grid
 * row per member holding a recharge amount and a gift amount. Hidden columns keep each member's
 * IDs and the IDs of the saved recharge and gift account records; an ID of 0 means the record does
 * not exist yet. Members come from the search box, the member list dialog or an import dialog, and
 * all of them pass through AddSelectMemberModel. On submit the batch is checked, records dropped
 * in an edit are marked deleted, and one record is saved first so that its ID can be stamped as
 * BatchInID on every record. Then each touched member's balance is recomputed.
 * _lockCellValueChangedEvt silences the grid's change handler while code fills cells, so the
 * totals are recomputed once rather than once per cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.TextBoxEx;
using VELRODEX.Core.ControlLib.LabelEx;
using VELRODEX.Core.ControlLib.ButtonEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.Global;
using DRADELIN.ClassLib;
using DRADELIN.ControlLib;
using DRADELIN.QueryLib;


namespace DRADELIN.Member
{
    public partial class InMoneyBatchModify : ModifyForm
    {
        #region 字段
        /// <summary>
        /// Set to true around code that writes grid cells in bulk, so dgvList_CellValueChanged
        /// returns at once. Every writer sets it back to false when done. CaculatePayAmount is then
        /// called once explicitly instead of once per cell.
        /// </summary>
        private bool _lockCellValueChangedEvt = false;  // 禁止CellValueChanged事件。
        #endregion

        /// <summary>
        /// Opens an empty batch. _ID keeps its default, so InitUI takes the new-batch branch.
        /// </summary>
        public InMoneyBatchModify()
        {
            InitializeComponent();
            this.InitUI();
        }
        /// <summary>
        /// Opens a saved batch. _ID must be assigned before InitUI, because InitUI branches on it
        /// and calls ShowInfo for positive IDs.
        /// </summary>
        public InMoneyBatchModify(int id)
        {
            InitializeComponent();
            this._ID = id;
            this.InitUI();
        }
        #region 初始化界面
        /// <summary>
        /// Runs from both constructors, after InitializeComponent, so every column already exists
        /// here.
        /// </summary>
        protected override void InitUI()
        {
            // The hidden ID and old-value columns are flagged as system columns.
            this.cMemberID.IsSystemColumn = true;
            this.cMemberTypeID.IsSystemColumn = true;
            this.cOldGiveMoney.IsSystemColumn = true;
            this.cOldInMoney.IsSystemColumn = true;
            this.cInMoneyID.IsSystemColumn = true;
            this.cGiveMoneyID.IsSystemColumn = true;
            this.cOldMemberID.IsSystemColumn = true;
            // Initial values of "0" match how the rest of the form reads these cells.
            // Convert.ToInt32 turns them into 0, and 0 in cInMoneyID or cGiveMoneyID means "no
            // saved record, insert one".
            this.cMemberID.InitValue = "0";
            this.cMemberTypeID.InitValue = "0";
            this.cOldGiveMoney.InitValue = "0";
            this.cOldInMoney.InitValue = "0";
            this.cGiveMoneyID.InitValue = "0";
            this.cInMoneyID.InitValue = "0";
            this.cInMoney.InitValue = "0";
            this.cGiveMoney.InitValue = "0";
            this.cOldMemberID.InitValue = "0";
            // Sets cMemberID as the grid's unique column.
            dgvList.UniqueColumn = cMemberID;
            // A saved batch opens read-only: the add, import, delete, search and OK controls are
            // hidden until butModify_Click shows them again. A new batch has nothing to modify, so
            // only butModify is hidden.
            if (_ID > 0)
            {
                this.butOk.Visible = false;
                this.butInportMember.Visible = false;
                this.butDelMember.Visible = false;
                this.butAddMember.Visible = false;
                this.labFindMember.Visible = false;
                this.findMember.Visible = false;
                ShowInfo();
            }
            else
            {
                this.butModify.Visible = false;
            }
        }
        private void InMoneyBatchModify_Load(object sender, EventArgs e)
        {
            // Edit events are wired here only for new batches. For saved batches they are wired in
            // butModify_Click, which hides its own button afterwards, so InitControlEvt never runs
            // twice on one form.
            if (_ID <= 0)
            {
                InitControlEvt();
            }
            ControlStyle ctlStyle = new ControlStyle(this);
            ctlStyle.SetStyle();
        }
        /// <summary>
        /// 初始化控件事件。
        /// </summary>
        protected void InitControlEvt()
        {
            // The search box hands its results back through these delegates. Its add-dialog
            // request opens the same list dialog as the add button, and a single picked member
            // goes through AddSelectMemberModel.
            findMember.OpenAddMemberDlg = new OpenAddMemberDlg(OpenAddMemberDlg);
            findMember.GetSelectMemberModel = new GetSelectMemberModel(AddSelectMemberModel);
            // Totals follow manual edits to the amount cells. Typing in the two bulk boxes
            // overwrites the whole amount column.
            dgvList.CellValueChanged += new DataGridViewCellEventHandler(dgvList_CellValueChanged);
            tGiveMoney.TextChanged += new EventHandler(tGiveMoney_TextChanged);
            tInMoney.TextChanged += new EventHandler(tInMoney_TextChanged);
        }
        #endregion

        #region 系统消息函数
        /// <summary>
        /// 接受消息函数。
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="obj">消息参数</param>
        public override void GetMsg(EventMsgs msg, object obj)
        {
        }
        #endregion

        /// <summary>
        /// 显示单据数据。
        /// </summary>
        protected override void ShowInfo()
        {
            MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
            // Loads every account record stamped with this batch ID, ordered by member and then
            // bill type, so that each member's records sit next to each other.
            DataTable dt = memberAccountBLL.GetData("BatchInID=" + _ID, "*", "MemberID,BillType");
            MemberAccountModel[] memberAccountModels = memberAccountBLL.GetModel(dt);
            // The lock stays on for the whole refill, and CaculatePayAmount runs once at the end.
            _lockCellValueChangedEvt = true;
            
            if (memberAccountModels != null)
            {
                for (int i = 0; i < memberAccountModels.Length; i++)
                {
                    // The date picker takes its value from the first record only.
                    if (i == 0)
                    {
                        datActDate.Value = memberAccountModels[i].ActDate.Value;
                    }
                    dgvList.Rows.Add();
                    int index = dgvList.Rows.Count - 1;
                    // In view mode the amount cells are locked; butModify_Click unlocks them.
                    dgvList.Rows[index].Cells[cInMoney.Name].ReadOnly = true;
                    dgvList.Rows[index].Cells[cGiveMoney.Name].ReadOnly = true;
                    dgvList.Rows[index].Cells[cMemberID.Name].Value = memberAccountModels[i].MemberID;
                    dgvList.Rows[index].Cells[cMemberNo.Name].Value = memberAccountModels[i].MemberNo;
                    dgvList.Rows[index].Cells[cMemberName.Name].Value = memberAccountModels[i].MemberName;
                    dgvList.Rows[index].Cells[cMemberType.Name].Value = memberAccountModels[i].MemberTypeName;
                    dgvList.Rows[index].Cells[cMemberTypeID.Name].Value = memberAccountModels[i].MemberTypeID;
                    // A recharge record opens a row. If the next record belongs to the same
                    // member, the loop index is advanced so that record fills the same row's gift
                    // cells. For example, (M5, recharge, ID 21, 100), (M5, gift, ID 22, 20), (M7,
                    // gift, ID 23, 10) gives two rows: M5 with 100/21 and 20/22, and M7 with only
                    // gift 10/23.
                    if (memberAccountModels[i].BillType == MemberAccountBillTypes.会员充值.ToString())
                    {
                        dgvList.Rows[index].Cells[cInMoney.Name].Value = DataManager.GetRound(memberAccountModels[i].AddMoney).ToString();
                        dgvList.Rows[index].Cells[cInMoneyID.Name].Value = memberAccountModels[i].ID;
                        if (i < memberAccountModels.Length - 1 && memberAccountModels[i + 1].MemberID == memberAccountModels[i].MemberID)
                        {
                            i++;
                            dgvList.Rows[index].Cells[cGiveMoney.Name].Value = DataManager.GetRound(memberAccountModels[i].AddMoney).ToString();
                            dgvList.Rows[index].Cells[cGiveMoneyID.Name].Value = memberAccountModels[i].ID;
                        }
                    }
                    else
                    {
                        // A gift record that no recharge record of the same member has just
                        // consumed fills only the gift cells of its own row.
                        dgvList.Rows[index].Cells[cGiveMoney.Name].Value = DataManager.GetRound(memberAccountModels[i].AddMoney).ToString();
                        dgvList.Rows[index].Cells[cGiveMoneyID.Name].Value = memberAccountModels[i].ID;
                    }
                }
            }
            CaculatePayAmount();
            _lockCellValueChangedEvt = false;
        }
        protected override void CanDel()
        {
        }

        #region 添加会员
        /// <summary>
        /// 导入会员充值数据。
        /// </summary>
        /// <param name="inportData">导入数据。</param>
        private void InportMemberData(DataTable inportData)
        {
            V_MembersBLL v_MembersBLL = new V_MembersBLL();
            V_MembersModel v_MembersModel = null;
            int count = 0;

            for (int i = 0; i < inportData.Rows.Count; i++)
            {
                // Each imported row must carry a MemberID column. The member is looked up again so
                // the grid shows current number, name and type.
                v_MembersModel = v_MembersBLL.GetModelByID(Convert.ToInt32(inportData.Rows[i]["MemberID"].ToString()));
                // AddSelectMemberModel returns false for an unknown member or one already listed.
                // Such rows are skipped and are not counted.
                if (AddSelectMemberModel(v_MembersModel))
                {
                    // The lock is set again because AddSelectMemberModel clears it before
                    // returning. The imported amounts then replace any bulk amounts it may have
                    // written into the new row.
                    _lockCellValueChangedEvt = true;
                    int index = dgvList.Rows.Count - 1;
                    dgvList.Rows[index].Cells[cInMoney.Name].Value = DataManager.GetRound(inportData.Rows[i]["InMoney"].ToString()).ToString();
                    dgvList.Rows[index].Cells[cGiveMoney.Name].Value = DataManager.GetRound(inportData.Rows[i]["GiveMoney"].ToString()).ToString();
                    _lockCellValueChangedEvt = false;
                    count++;
                }
            }
            // Totals were already refreshed inside AddSelectMemberModel for each added row; this
            // recalculates once more after the imported amounts are written. The success message
            // counts only the added rows.
            if (inportData.Rows.Count > 0)
            {
                CaculatePayAmount();
            }
            ShowSuccessMsg(string.Format("成功导入{0}条数据！", count));
        }
        /// <summary>
        /// 添加选择会员到列表。
        /// </summary>
        /// <param name="v_MembersModel">会员实体。</param>
        private bool AddSelectMemberModel(V_MembersModel v_MembersModel)
        {
            // A null member adds nothing and reports failure to callers such as InportMemberData.
            if (v_MembersModel == null)
            {
                return false;
            }
            // The search text is cleared on every non-null call, even when the member turns out to
            // be a duplicate.
            findMember.Text = "";
            int memberID = 0;
            // Each member may appear only once. The existing hidden member IDs are compared with
            // the new one, and a match shows an error and adds nothing.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                memberID = Convert.ToInt32(dgvList.Rows[i].Cells[cMemberID.Name].Value);
                if (memberID == v_MembersModel.ID)
                {
                    ShowErrorMsg(string.Format("会员：{0} {1} 已在充值列表中", v_MembersModel.FNo, v_MembersModel.FName));
                    return false;
                }
            }
            _lockCellValueChangedEvt = true;
            dgvList.Rows.Add();
            int index = dgvList.Rows.Count - 1;
            dgvList.Rows[index].Cells[cMemberID.Name].Value = v_MembersModel.ID;
            dgvList.Rows[index].Cells[cMemberNo.Name].Value = v_MembersModel.FNo;
            dgvList.Rows[index].Cells[cMemberName.Name].Value = v_MembersModel.FName;
            dgvList.Rows[index].Cells[cMemberType.Name].Value = v_MembersModel.MemberTypeName;
            dgvList.Rows[index].Cells[cMemberTypeID.Name].Value = v_MembersModel.MemberTypeID;
            // If a bulk amount box holds a valid value, the new row inherits it. Otherwise the
            // cell keeps the column's initial value.
            if (tInMoney.ValueIsEffect())
            {
                dgvList.Rows[index].Cells[cInMoney.Name].Value = tInMoney.Text;
            }
            if (tGiveMoney.ValueIsEffect())
            {
                dgvList.Rows[index].Cells[cGiveMoney.Name].Value = tGiveMoney.Text;
            }
            CaculatePayAmount();
            // Adding a row clears all row check marks, so a later "delete selected" only affects
            // rows checked after this point.
            cChecked.SetSelectAllFalse();
            _lockCellValueChangedEvt = false;
            return true;
        }
        #endregion

        /// <summary>
        /// 验证输入的合法性。
        /// </summary>
        /// <returns>错误信息。</returns>
        protected override string CheckInputData()
        {
            // Returns an empty string when the input passes, or the first error message found.
            if (!datActDate.ValueIsEffect())
            {
                return "请输入正确的日期";
            }

            bool available = false; //有效数据标记
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    available = true;
                    break;
                }
            }
            // Duplicate rows are rejected before any database work.
            if (dgvList.HaveRepeatRow() > 0)
            {
                return "明细数据有重复！";
            }
            MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
            // The time part of the picked date is dropped.
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            // Only rows with a positive amount are checked against the member's account start
            // date. The message numbers rows from 1, so the grid's index 0 is reported as row 1.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    if (memberAccountBLL.IsBeforeInitDate(Convert.ToInt32(dgvList.Rows[i].Cells[cMemberID.Name].Value), actDate))
                    {
                        return string.Format("第{0}行，会员：{1} 充值日期早于帐户初始日期！", i + 1, dgvList.Rows[i].Cells[cMemberNo.Name].Value);
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// 获取是否是有效数据行。
        /// </summary>
        /// <param name="rowIndex">行索引。</param>
        /// <returns></returns>
        private Is IsAvailabilityRow(int rowIndex)
        {
            // A row counts when either amount cell is valid and greater than zero. For example,
            // recharge 0 with gift 5 counts, while 0 and 0 (or empty cells) do not. Rows that do
            // not count are never saved.
            if ((cInMoney.ValueIsEffect(rowIndex) && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cInMoney.Name].Value) > 0D) ||
                (cGiveMoney.ValueIsEffect(rowIndex) && Convert.ToDouble(dgvList.Rows[rowIndex].Cells[cGiveMoney.Name].Value) > 0D))
            {
                return Is.Yes;
            }
            return Is.No;
        }
        /// <summary>
        /// 获取会员充值实体。
        /// </summary>
        /// <param name="rIndex">行索引。</param>
        /// <param name="actDate">发生日期。</param>
        /// <param name="memberAccountBLL">会员充值BLL</param>
        /// <param name="BillType">单据类型。</param>
        /// <param name="BillTypeText">单据类型文本。</param>
        /// <returns></returns>
        private MemberAccountModel GetDetailData(int rIndex, BossDateTime actDate, MemberAccountBLL memberAccountBLL, MemberAccountBillTypes BillType, string BillTypeText)
        {
            // Builds the record for one row and one bill type. The type decides which hidden ID
            // column and which amount column are read.
            MemberAccountModel model = null;
            int iD = 0;
            if (BillType == MemberAccountBillTypes.会员充值)
            {
                iD = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cInMoneyID.Name].Value);
            }
            else
            {
                iD = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cGiveMoneyID.Name].Value);
            }
            // A positive stored ID loads the existing record so it can be updated in place. An ID
            // of 0 creates a new record with a fresh number, the creating user and the bill type.
            if (iD > 0)
            {
                model = memberAccountBLL.GetModelByID(iD);
            }
            else
            {
                model = new MemberAccountModel();
                model.FNo = PublicMethods.GetNewNo(DBTables.MemberAccount);
                model.SourceBillID = 0;
                model.SourceBillNo = "";
                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddUserName = GlobalData.LoginUser.UserName;
                model.AddTime = BossDateTime.Now;
                model.BillType = BillType.ToString();
                model.BillTypeText = BillTypeText;
            }
            // These fields are overwritten for new and loaded records alike, so a reloaded record
            // always gets the current member details, date, amount and shared remark.
            model.UpdateUserID = GlobalData.LoginUser.UserID;
            model.UpdateUserName = GlobalData.LoginUser.UserName;
            model.UpdateTime = BossDateTime.Now;
            model.MemberID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cMemberID.Name].Value);
            model.MemberTypeID = Convert.ToInt32(dgvList.Rows[rIndex].Cells[cMemberTypeID.Name].Value);
            model.MemberTypeName = dgvList.Rows[rIndex].Cells[cMemberType.Name].Value.ToString();
            model.MemberNo = dgvList.Rows[rIndex].Cells[cMemberNo.Name].Value.ToString();
            model.MemberName = dgvList.Rows[rIndex].Cells[cMemberName.Name].Value.ToString();
            model.ActDate = actDate;
            if (BillType == MemberAccountBillTypes.会员充值)
            {
                // The amount is parsed from the cell's text as a decimal.
                model.AddMoney = Convert.ToDecimal(dgvList.Rows[rIndex].Cells[cInMoney.Name].Value.ToString());
            }
            else
            {
                model.AddMoney = Convert.ToDecimal(dgvList.Rows[rIndex].Cells[cGiveMoney.Name].Value.ToString());
            }
            // The full added amount is also the active amount, and nothing is deducted.
            model.ActMoney = model.AddMoney;
            model.MinusMoney = 0;
            // IsDel is reset to 0, so a loaded record that was earlier marked deleted becomes
            // active again when it is saved.
            model.IsDel = 0;
            model.Remark = tRemark.Text;
            
            return model;
        }
        /// <summary>
        /// 计算充值总额，赠送总额
        /// </summary>
        private void CaculatePayAmount()
        {
            // Sums only valid amount cells, as doubles, and rounds through DataManager.GetRound.
            // For example, recharge cells 100, 50.5 and an empty cell total 150.5.
            double inMoneyAmount = 0D;
            double giveMoneyAmount = 0D;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (cInMoney.ValueIsEffect(i))
                {
                    inMoneyAmount += Convert.ToDouble(dgvList.Rows[i].Cells[cInMoney.Name].Value);
                }
                if (cGiveMoney.ValueIsEffect(i))
                {
                    giveMoneyAmount += Convert.ToDouble(dgvList.Rows[i].Cells[cGiveMoney.Name].Value);
                }
            }
            labInMoneyAmount.Text = DataManager.GetRound(inMoneyAmount).ToString();
            labGiveMoneyAmount.Text = DataManager.GetRound(giveMoneyAmount).ToString();
        }
        public override void SubmitData(object sender, EventArgs e)
        {
            // Focus moves to the remark box before any grid value is read.
            tRemark.Focus();
            SplashScreen.BeginDisplay(WaitTypes.正在保存);
            // Totals are refreshed before validation, so the labels match what is about to be
            // saved.
            CaculatePayAmount();
            string checkMsg = CheckInputData();
            if (!string.IsNullOrEmpty(checkMsg))
            {
                // Every early return closes the splash screen first, or it would stay up after the
                // error.
                SplashScreen.EndDisplay();
                ShowErrorMsg(checkMsg);
                return;
            }
            BossDateTime actDate = new BossDateTime(datActDate.Value.Date);
            MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
            MemberAccountModel memberAccountModel = null;
            MemberAccountDataTypeBLL memberAccountDataTypeBLL = new MemberAccountDataTypeBLL();
            // The display texts for the two bill types are fetched once and reused for every new
            // record.
            string inMoneyText = memberAccountDataTypeBLL.GetTextByValue(MemberAccountBillTypes.会员充值.ToString());
            string giveMoneyText = memberAccountDataTypeBLL.GetTextByValue(MemberAccountBillTypes.余额赠送.ToString());
            ExecuteInfo execInfo = null;
            int memberID = 0;
            // memberIDs collects each member whose account records change, including members whose
            // records are deleted below. Each one's balance is recomputed at the end.
            List<int> memberIDs = new List<int>();
            #region 删除已不存在的记录
            // Only an edit can drop records. A saved ID is kept only while its amount is still
            // valid and positive; otherwise its cell is reset to "0".
            if (_ID > 0) //修改
            {
                int detailID = 0;          //明细ID
                // The list starts with "0" so the SQL "not in(...)" is never empty. For example, a
                // row with InMoneyID 15 at 100 and GiveMoneyID 16 now at 0 gives "0,15", so record
                // 16 is marked deleted.
                string detailIDs = "0";    //明细ID集合
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    detailID = Convert.ToInt32(dgvList.Rows[i].Cells[cInMoneyID.Name].Value);
                    if (detailID > 0 && cInMoney.ValueIsEffect(i) && Convert.ToDouble(dgvList.Rows[i].Cells[cInMoney.Name].Value) > 0D)
                    {
                        detailIDs += "," + detailID;
                    }
                    else
                    {
                        dgvList.Rows[i].Cells[cInMoneyID.Name].Value = "0";
                    }
                    detailID = Convert.ToInt32(dgvList.Rows[i].Cells[cGiveMoneyID.Name].Value);
                    if (detailID > 0 && cGiveMoney.ValueIsEffect(i) && Convert.ToDouble(dgvList.Rows[i].Cells[cGiveMoney.Name].Value) > 0D)
                    {
                        detailIDs += "," + detailID;
                    }
                    else
                    {
                        dgvList.Rows[i].Cells[cGiveMoneyID.Name].Value = "0";
                    }
                }
                // Every record of this batch outside the kept list is marked deleted rather than
                // removed. Any failed update stops the save.
                DataTable dt = memberAccountBLL.GetData("BatchInID=" + _ID + " and ID not in(" + detailIDs + ")");
                MemberAccountModel[] models = memberAccountBLL.GetModel(dt);
                if (models != null)
                {
                    for (int i = 0; i < models.Length; i++)
                    {
                        memberID = models[i].MemberID;
                        if (!memberIDs.Contains(memberID))
                        {
                            memberIDs.Add(memberID);
                        }
                        models[i].UpdateUserID = GlobalData.LoginUser.UserID;
                        models[i].UpdateUserName = GlobalData.LoginUser.UserName;
                        models[i].UpdateTime = BossDateTime.Now;
                        models[i].IsDel = 1;
                        execInfo = memberAccountBLL.Update(models[i]);
                        if (!execInfo.IsSuccessed)
                        {
                            SplashScreen.EndDisplay();
                            ShowErrorMsg(execInfo.Message);
                            return;
                        }
                    }
                }
            }
            #endregion
            DataGridViewCell cell = null;
            int id = 0;
            // Saves just the first row that counts, and just one of its records: the recharge if
            // it is positive, otherwise the gift. id ends up as that record's ID, and the second
            // loop stamps it as BatchInID on every record.
            for (int i = 0; i < dgvList.Rows.Count; i++)//充值
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    if (cInMoney.ValueIsEffect(i) && Convert.ToDouble(dgvList.Rows[i].Cells[cInMoney.Name].Value) > 0D)
                    {
                        memberAccountModel = GetDetailData(i, actDate, memberAccountBLL, MemberAccountBillTypes.会员充值, inMoneyText);
                        cell = dgvList.Rows[i].Cells[cInMoneyID.Name];
                        id = Convert.ToInt32(cell.Value);
                    }
                    else if (Convert.ToDouble(dgvList.Rows[i].Cells[cGiveMoney.Name].Value) > 0D)
                    {
                        memberAccountModel = GetDetailData(i, actDate, memberAccountBLL, MemberAccountBillTypes.余额赠送, giveMoneyText);
                        cell = dgvList.Rows[i].Cells[cGiveMoneyID.Name];
                        id = Convert.ToInt32(cell.Value);
                    }
                    if (cell != null)
                    {
                        // A record that already exists is updated; one with a non-positive amount
                        // is marked deleted. The loop stops after this single record.
                        if (id > 0)
                        {
                            if (memberAccountModel.AddMoney <= 0)
                            {
                                memberAccountModel.IsDel = 1;
                            }
                            execInfo = memberAccountBLL.Update(memberAccountModel);
                            if (!execInfo.IsSuccessed)
                            {
                                SplashScreen.EndDisplay();
                                ShowErrorMsg(execInfo.Message);
                                return;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            // A new record's ID is taken as the largest ID in the table after the
                            // insert. It is written back into the row's ID cell, so the next loop
                            // updates this record instead of inserting it again.
                            execInfo = memberAccountBLL.Insert(memberAccountModel);
                            if (execInfo.IsSuccessed)
                            {
                                id = PublicMethods.GetMaxID(DBTables.Bztw_Membersaccount);
                                cell.Value = id;
                                break;
                            }
                            else
                            {
                                SplashScreen.EndDisplay();
                                ShowErrorMsg(execInfo.Message);
                                return;
                            }
                        }
                    }
                }
            }
            // Saves every record that counts: recharge and gift separately, each updated when its
            // ID cell is positive and inserted otherwise. Every one gets BatchInID set to id from
            // the loop above.
            for (int i = 0; i < dgvList.Rows.Count; i++)//充值
            {
                if (IsAvailabilityRow(i) == Is.Yes)
                {
                    memberID = Convert.ToInt32(dgvList.Rows[i].Cells[cMemberID.Name].Value.ToString());
                    if (!memberIDs.Contains(memberID))
                    {
                        memberIDs.Add(memberID);
                    }
                    if (cInMoney.ValueIsEffect(i) && Convert.ToDouble(dgvList.Rows[i].Cells[cInMoney.Name].Value) > 0D)
                    {
                        memberAccountModel = GetDetailData(i, actDate, memberAccountBLL, MemberAccountBillTypes.会员充值, inMoneyText);
                        memberAccountModel.BatchInID = id;
                        if (Convert.ToInt32(dgvList.Rows[i].Cells[cInMoneyID.Name].Value) > 0)
                        {
                            execInfo = memberAccountBLL.Update(memberAccountModel);
                        }
                        else
                        {
                            execInfo = memberAccountBLL.Insert(memberAccountModel);
                        }
                        if (!execInfo.IsSuccessed)
                        {
                            SplashScreen.EndDisplay();
                            ShowErrorMsg(execInfo.Message);
                            return;
                        }
                    }
                    if (cGiveMoney.ValueIsEffect(i) && Convert.ToDouble(dgvList.Rows[i].Cells[cGiveMoney.Name].Value) > 0D)
                    {
                        memberAccountModel = GetDetailData(i, actDate, memberAccountBLL, MemberAccountBillTypes.余额赠送, giveMoneyText);
                        memberAccountModel.BatchInID = id;
                        if (Convert.ToInt32(dgvList.Rows[i].Cells[cGiveMoneyID.Name].Value) > 0)
                        {
                            execInfo = memberAccountBLL.Update(memberAccountModel);
                        }
                        else
                        {
                            execInfo = memberAccountBLL.Insert(memberAccountModel);
                        }
                        if (!execInfo.IsSuccessed)
                        {
                            SplashScreen.EndDisplay();
                            ShowErrorMsg(execInfo.Message);
                            return;
                        }
                    }
                }
            }
            // Each affected member's stored totals are recomputed once, after all their records
            // are written.
            MembersBLL membersBLL = new MembersBLL();
            for (int i = 0; i < memberIDs.Count; i++)
            {
                membersBLL.UpdateInAcountMoneyAmount(memberIDs[i]);
            }
            // Other windows are told that recharge records changed.
            GlobalData.MainForm.SendMsg(EventMsgs.会员充值单据消息);
            bool isOpenParent = true;
            // After a save the window closes and the account list opens. The list is skipped only
            // when a new batch was submitted with an empty grid.
            if (_ID <= 0 && dgvList.Rows.Count == 0)
            {
                isOpenParent = false;
            }
            Close();
            if (isOpenParent)
            {
                AccountList accountList = new AccountList();
                GlobalData.MainForm.OpenWindow(accountList);
            }
            SplashScreen.EndDisplay();
        }
        /// <summary>
        /// 列表数据改变事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Bulk writes set the lock, so only edits made by the user reach the recalculation.
            if (_lockCellValueChangedEvt)
            {
                return;
            }
            // Row index -1 is the header row. Only changes to the two amount columns affect the
            // totals.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == cInMoney.Index || e.ColumnIndex == cGiveMoney.Index)
                {
                    CaculatePayAmount();
                }
            }
        }
        /// <summary>
        /// 添加会员事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAddMember_Click(object sender, EventArgs e)
        {
            // Clears the search text first, so the dialog opens without the search box's member
            // number filter.
            findMember.Text = "";
            OpenAddMemberDlg();
        }
        /// <summary>
        /// 打开添加会员窗体。
        /// </summary>
        private void OpenAddMemberDlg()
        {
            // Commits any cell being edited, so the values read below are current.
            dgvList.EndEdit();
            dgvList.RefreshEdit();
            // The member IDs already in the grid are passed to the dialog as a comma list that
            // starts with "0". For example, members 12 and 15 give "0,12,15".
            string memberIDs = "0";
            string memberID;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (cMemberID.ValueIsEffect(i))
                {
                    memberID = dgvList.Rows[i].Cells[cMemberID.Name].Value.ToString();
                    memberIDs += "," + memberID;
                }
            }
            Q_Member q_Member = new Q_Member();
            // Asks for unlocked members only and allows several to be picked. Each pick goes
            // through AddSelectMemberModel, which rejects duplicates.
            q_Member.IsLock = 0;
            q_Member.MemberNo = findMember.Text;
            q_Member.SelectOne = false;
            q_Member.MemberIDs = memberIDs;
            List list = new List(q_Member);
            list.GetMembersModel = new GetMembersModel(AddSelectMemberModel);
            GlobalData.MainForm.OpenDailog(list);
            // After the dialog returns, editing starts in the first row whose recharge cell holds
            // no valid value, so the user can type that amount next.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (!cInMoney.ValueIsEffect(i))
                {
                    this.ActiveControl = dgvList;
                    dgvList.CurrentCell = dgvList.Rows[i].Cells[cInMoney.Name];
                    dgvList.BeginEdit(true);
                    break;
                }
            }
        }
        /// <summary>
        /// 移除所选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butDelMember_Click(object sender, EventArgs e)
        {
            int i = 0;
            // The index only advances when the row stays, because RemoveAt moves the next row into
            // the same index. For example, with rows 0 and 1 checked, two removals at index 0 take
            // both.
            while (i < dgvList.Rows.Count)
            {
                if (((BossDataGridViewCheckBoxCell)dgvList.Rows[i].Cells[cChecked.Name]).Checked)
                {
                    dgvList.Rows.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
            // The check marks are cleared and totals recomputed for the remaining rows.
            cChecked.SetSelectAllFalse();
            CaculatePayAmount();
        }
        /// <summary>
        /// 导入会员充值数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butInportMember_Click(object sender, EventArgs e)
        {
            InportInMoney inportInMoney = new InportInMoney();
            // The import dialog passes its table back through InportMemberData.
            inportInMoney.GetInportMemberData = new GetInportMemberData(InportMemberData);
            GlobalData.MainForm.OpenDailog(inportInMoney);
        }

        /// <summary>
        /// 充值金额改变时。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tInMoney_TextChanged(object sender, EventArgs e)
        {
            // Text that is not a valid amount, such as a half-typed value, changes nothing. Valid
            // text is copied into every row's recharge cell under the lock, and the totals are
            // then refreshed once.
            if (!tInMoney.ValueIsEffect())
            {
                return;
            }
            else
            {
                _lockCellValueChangedEvt = true;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Cells[cInMoney.Name].Value = tInMoney.Text;
                }
                CaculatePayAmount();
                _lockCellValueChangedEvt = false;
            }
        }
        /// <summary>
        /// 赠送金额改变时。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tGiveMoney_TextChanged(object sender, EventArgs e)
        {
            // Same as the recharge box, but for the gift cells: only valid text is copied to every
            // row, and the totals are refreshed once.
            if (!tGiveMoney.ValueIsEffect())
            {
                return;
            }
            else
            {
                _lockCellValueChangedEvt = true;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Cells[cGiveMoney.Name].Value = tGiveMoney.Text;
                }
                CaculatePayAmount();
                _lockCellValueChangedEvt = false;
            }
        }

        /// <summary>
        /// Switches a saved batch to edit mode. It restores the hidden controls, unlocks the amount
        /// cells, paints them white and wires the edit events. It then hides itself, so the events
        /// are wired only once.
        /// </summary>
        private void butModify_Click(object sender, EventArgs e)
        {
            this.butOk.Visible = true;
            this.butInportMember.Visible = true;
            this.butDelMember.Visible = true;
            this.butAddMember.Visible = true;
            this.labFindMember.Visible = true;
            this.findMember.Visible = true;
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                dgvList.Rows[i].Cells[cInMoney.Name].ReadOnly = false;
                dgvList.Rows[i].Cells[cGiveMoney.Name].ReadOnly = false;
                dgvList.Rows[i].Cells[cInMoney.Name].Style.BackColor = Color.White;
                dgvList.Rows[i].Cells[cGiveMoney.Name].Style.BackColor = Color.White;
            }
            InitControlEvt();
            this.butModify.Visible = false;
        }

    } // InMoneyBatchModify
}
