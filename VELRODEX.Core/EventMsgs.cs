/*
 * Numbers the messages that forms exchange; each number is one kind of data change and carries
 * many alias names. Because aliases share a value, a receiver that compares with any name in a
 * group also reacts to a message sent under another name of that group. Enum.ToString on such a
 * value may return any one of its names. Names alone do not reveal the group, since similar names
 * sit in different groups.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 窗体间的消息。MainForm.SendMsg 把消息发给所有打开的窗体，各窗体在 GetMsg 中按消息刷新。
    /// 发送方与接收方对同一件事的写法不同：接收方的名称取发送方同一件事的值。
    /// 同一 switch 中的成员取不同的值。
    /// </summary>
    public enum EventMsgs
    {
        /// <summary>商品资料保存、删除、导入</summary>
        FreashData = 1,
        /// <summary>
        /// All goods-group aliases equal 1, so a form testing for EditGoods also receives
        /// DeleteGoods.
        /// </summary>
        RefreshGoodsList = 1,
        GoodsChanged = 1,
        Refresh_Barcode = 1,
        GoodsEditSuccess = 1,
        AddGoods = 1,
        EditGoods = 1,
        DeleteGoods = 1,

        /// <summary>进货单保存、删除；进货付款单保存、删除；进货费用及其付款、销售费用的付款保存、删除(obj:单据ID)</summary>
        PurchaseOrder_Saved = 2,
        /// <summary>
        /// List_Refresh is 2, while RefreshList is 3 and Refresh is 19; check the value, not the
        /// wording, when adding a receiver.
        /// </summary>
        List_Refresh = 2,
        UpdateUserRights = 2,
        ReflushPage = 2,
        ModifyPurchaseCostInfo = 2,
        AddOrEditPayPurchaseOrderSuccess = 2,
        OrderForm_ModifyPayCost = 2,
        PayPurchaseOrderRefresh = 2,
        UpdateMenuAndButton = 2,
        PurchaseOrderChanged = 2,
        OpenQueryEdit = 2,
        billOpen = 2,
        /// <summary>
        /// Save is 2, but SaveData is 21, SaveSuccess is 8 and SaveEdit is 9.
        /// </summary>
        Save = 2,
        /// <summary>obj:已删除的进货单ID</summary>
        List_Delete = 2,
        EditForm = 2,

        /// <summary>进货入库单保存(obj:入库单ID)</summary>
        InStockBill_Saved = 3,
        billAdd = 3,
        UpdatePurchaseIn = 3,
        InStockChanged = 3,
        /// <summary>
        /// Close is 3, which differs from CloseForm (5) and SaleOrderClose (8).
        /// </summary>
        Close = 3,
        RefreshList = 3,
        PurchaseInStockListWindow = 3,
        OpenQueryInfo = 3,
        SaveBuy = 3,
        BillSaveSuccess = 3,
        AddInfo_OK = 3,
        Msg_ControlChange = 3,

        /// <summary>进货退货单及其出库单、供应商退款单保存、删除</summary>
        PurchaseReturnListWindow = 5,
        editReturnPayMoney = 5,
        DataHaveChanged = 5,
        OutStockListWindow = 5,
        UpdatePurchaseReturnOutStockInfo = 5,
        OnReturnSuccess = 5,
        UpdateData = 5,
        UpdatePurchaseReturnInfo = 5,
        UpdateList = 5,
        CloseForm = 5,
        StorageContractInoutOk = 5,
        RaceInfo_OK = 5,

        /// <summary>销售单保存、修改</summary>
        AddOrModifySale = 7,
        SaleOrderModify = 7,
        EmployeeNumeric = 7,
        /// <summary>obj:销售单ID</summary>
        Msg_SaleOrderIsStockOut = 7,
        HomeBillPickSaleSuccess = 7,

        /// <summary>销售单收款；销售费用保存、删除；转仓单保存</summary>
        UpdateCusMoneyAmount = 8,
        SaleCostRefresh = 8,
        UpdateInStornColor = 8,
        PayMoneyCompleted = 8,
        SaveSuccess = 8,
        SaleOrderClose = 8,
        AfterSave = 8,
        InMoneyModify = 8,
        AddData = 8,
        PointTakeOutChange = 8,
        BizOpenTransferAdjustCost = 8,

        /// <summary>销售出库单保存、删除；销售单自动出库(obj:出库单ID)</summary>
        Msg_InOutStockIsModified = 9,
        ModifyInOutStockMoney = 9,
        SaleOutDataChange = 9,
        ReturnGoodsOrder = 9,
        SaleOutStockChange = 9,
        AddSign = 9,
        SaveEdit = 9,
        BizOpenTransferOut = 9,

        /// <summary>销售退货单及其入库单保存、删除(obj:退货单ID)</summary>
        StockChange = 10,
        /// <summary>
        /// SaleReturnDel and SaleReturnSaved share 10, so the value alone cannot tell a deletion
        /// from a save; any distinction rests on the obj argument.
        /// </summary>
        SaleReturnDel = 10,
        InOutStockDataModify = 10,
        RefreshSaleOrderReturn = 10,
        SaleReturnSaved = 10,
        InOutStockRefresh = 10,
        RefreshLookForm = 10,
        DataReload = 10,
        Msg_Insert = 10,
        DeleteData = 10,
        BizOpenTransferIn = 10,

        /// <summary>会员充值；会员修改、删除</summary>
        AddMemberMoney = 11,
        /// <summary>
        /// A C# identifier may use Chinese characters; this member is just another alias for 11.
        /// </summary>
        会员充值单据消息 = 11,
        AfterInMoney = 11,
        InMoneyAdd = 11,
        MemberModified = 11,
        DeleteSucceed = 11,

        /// <summary>会员期初金额保存、导入</summary>
        MemberInitMoneyChange = 12,
        CHANGED_MEMBERS = 12,
        /// <summary>
        /// EditSucceed is 12, but DeleteSucceed is 11 and InportSucceedRefreshModule is 14.
        /// </summary>
        EditSucceed = 12,
        MemberAccountModify = 12,
        AfterCloseForm = 12,
        OnChangedUserLimit = 12,

        /// <summary>销售退货退回会员账户、积分(obj:退货单ID)</summary>
        MemberChange = 13,
        AfterReturnMoney = 13,
        MemberAccountAdd = 13,
        PointTransOperationChange = 13,
        OnMemberChange = 13,

        /// <summary>会员新增、导入</summary>
        InportSucceedRefreshModule = 14,
        MemberAdd = 14,
        MemberModify = 14,
        AfterDeleteData = 14,

        /// <summary>会员期初积分导入</summary>
        InfoBeChanged = 15,
        /// <summary>
        /// ReloadData is 15 while DataReload is 10, so word order alone changes the group.
        /// </summary>
        ReloadData = 15,
        PointTakeInChange = 15,

        /// <summary>供应商保存、删除、导入</summary>
        DBChanged = 16,
        OnSubmit = 16,
        ModifyInfo_OK = 16,

        /// <summary>供应商期初金额导入</summary>
        ProvidersChanged = 17,
        ImportInfo = 17,

        /// <summary>登录用户保存</summary>
        UserData = 18,
        RefreshUserInfo = 18,
        SaveUser = 18,
        DataIsSaved = 18,

        /// <summary>领用出库单保存、删除(obj:出库单ID)</summary>
        ControlLibBasicInfoWindowUpdateInfo = 19,
        OperateRequstStock_Delete_Success = 19,
        /// <summary>
        /// Refresh here is 19, so a form reacting to Refresh hears only value 19.
        /// </summary>
        Refresh = 19,
        DeleteFinish = 19,
        BasicClientModifyWindowUpdateStockQuantity = 19,
        RequstOuStockInfo_Changed = 19,

        /// <summary>领用归还申请单保存(obj:归还申请单ID)</summary>
        RequstOutStockReturn_Changed = 20,
        FormUpdate = 20,
        AfterSaveOperateRequstReturn = 20,
        OperateRequstReturnAdded = 20,

        /// <summary>领用归还入库单保存、删除(obj:入库单ID)</summary>
        OperateRequstReturnInStockAdded = 21,
        StockInDeleted = 21,
        SaveData = 21,
        Msg_Delete = 21,

        /// <summary>期初库存、盘点、质量/价格调整保存；转仓单、领用出库单、归还入库单保存、删除</summary>
        RefreshStockQuantity = 22,
        /// <summary>
        /// Stock-quantity changes from several bill kinds are all sent under 22, so one receiver
        /// refreshes stock for each of them.
        /// </summary>
        RefreshInventoryStockList = 22,
        QualityPriceChange = 22,
        QualityChange = 22,
        Msg_Modify = 22,
        EditChargeOk = 22,
        BizOpenTransferAdjustQuantity = 22,

        /// <summary>基础资料(CommonData)保存、删除(obj:CommonDataTypes)</summary>
        CommonDataChange = 23,
        /// <summary>
        /// These are two spellings of the same base-data message, and CommonDataChange and
        /// CommonDataChanged compare equal.
        /// </summary>
        CommonDataChanged = 23
    }
}
