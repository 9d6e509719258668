-- xl.sql: the program's database (DB\xl.mdb), in SQLite's dialect.
-- The build makes DB/xl.mdb beside the exe from this file (sqlite3 xl.mdb < xl.sql).
--
-- Tables: one per Model class of VELRODEX.Model, columns from the Model. ID is the AutoNumber key
-- (the three *DataType/*Type account tables are keyed on FValue). int -> INT, decimal/double -> DOUBLE
-- (callers cast sums to double), string -> TEXT, BossDateTime -> DATETIME (stored as text 'yyyy-MM-dd HH:mm:ss', read back as DateTime). Numbers
-- default to 0: the INSERT builders leave unset numbers out and the readers convert them without DBNull
-- checks; IsDel is the soft delete (0/1). Goods, Members and Providers take the time of the insert as
-- AddTime/UpdateTime by default: their Excel imports insert rows without them. The imports' temp tables give a column
-- left unmapped the default the import screens state (goods: 10 days, stock 10 and 1 with warnings; members: registered
-- today, valid to 2030-01-01, born 2000-01-01; suppliers: opening date today).
-- Views: one per view Model (V_, VV_, VA_, VM_) with that Model's columns, then the other names the
-- code uses as tables. BillType/InOutType/DataType filters list every name the code writes or filters
-- with for the same kind of bill (the VELRODEX.Core enum members that stand for it).

PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

-- ==================================================================== tables

CREATE TABLE BarcodeSet (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  Backcolor TEXT,
  BarcodeHeight INT DEFAULT 0,
  BarcodeTypeName TEXT,
  BarcodeWidth INT DEFAULT 0,
  ColCount INT DEFAULT 0,
  FontName TEXT,
  FontSize DOUBLE DEFAULT 0,
  Forecolor TEXT,
  GoodsID INT DEFAULT 0,
  ImageHeight INT DEFAULT 0,
  ImageWidth INT DEFAULT 0,
  IsDef INT DEFAULT 0,
  LeftMargin INT DEFAULT 0,
  Remark1 TEXT,
  Remark2 TEXT,
  RemarkAlign TEXT,
  RowCount INT DEFAULT 0,
  SaveDefName TEXT,
  TopMargin INT DEFAULT 0,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE CommonData (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  DataType TEXT,
  FName TEXT,
  FNo TEXT,
  FValue INT DEFAULT 0,
  IsDef INT DEFAULT 0,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  IsSystem INT DEFAULT 0,
  IsSystemText TEXT,
  NamePinYin TEXT,
  Remark TEXT,
  RIndex INT DEFAULT 0,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE CommonDataType (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  FName TEXT,
  FValue INT DEFAULT 0,
  HaveNo INT DEFAULT 0,
  Remark TEXT
);

CREATE TABLE F_Communion (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BankOrCash INT DEFAULT 0,
  CommonDataID INT DEFAULT 0,
  DefAddOrMinus INT DEFAULT 0,
  FName TEXT,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  IsSystem INT DEFAULT 0,
  Remark TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE F_DailyBill (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActMoney DOUBLE DEFAULT 0,
  AddOrMinus INT DEFAULT 0,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BillID INT DEFAULT 0,
  BillType TEXT,
  F_CommunionID INT DEFAULT 0,
  IsDel INT DEFAULT 0,
  IsInit INT DEFAULT 0,
  Remark TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE F_GoodsDiscount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActMoney DOUBLE DEFAULT 0,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  EDate DATETIME,
  GoodsID INT DEFAULT 0,
  IsDel INT DEFAULT 0,
  Remark TEXT,
  SDate DATETIME,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE Goods (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddTime DATETIME DEFAULT (datetime('now', 'localtime')),
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  Barcode TEXT,
  BrandID INT DEFAULT 0,
  BrandName TEXT,
  BuyInReferPrice DOUBLE DEFAULT 0,
  ColorID INT DEFAULT 0,
  ColorName TEXT,
  DefaultPlace TEXT,
  FModel TEXT,
  FName TEXT,
  FNo TEXT,
  FVersion TEXT,
  GoodsTypeID INT DEFAULT 0,
  GoodsTypeName TEXT,
  HighStockNum DOUBLE DEFAULT 0,
  HighStockWarning INT DEFAULT 0,
  InRoadDay DOUBLE DEFAULT 0,
  InRoadDayWarning INT DEFAULT 0,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  IsUseUnit2 INT DEFAULT 0,
  ItemNo TEXT,
  LowStockNum DOUBLE DEFAULT 0,
  LowStockWarning INT DEFAULT 0,
  Materials TEXT,
  NamePinYin TEXT,
  OriginID INT DEFAULT 0,
  OriginText TEXT,
  PictureID INT DEFAULT 0,
  Remark TEXT,
  RIndex INT DEFAULT 0,
  SaleOutReferPrice DOUBLE DEFAULT 0,
  SerialNumberID INT DEFAULT 0,
  SerialNumberName TEXT,
  Specifications TEXT,
  StockDay INT DEFAULT 0,
  Unit1_2 DOUBLE DEFAULT 0,
  Unit2ID INT DEFAULT 0,
  Unit2Name TEXT,
  UnitID INT DEFAULT 0,
  UnitName TEXT,
  UpdateTime DATETIME DEFAULT (datetime('now', 'localtime')),
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE ImmediateStock (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BalancePrice DOUBLE DEFAULT 0,
  GoodsID INT DEFAULT 0,
  HighPrice DOUBLE DEFAULT 0,
  InitStockDate DATETIME,
  LowPrice DOUBLE DEFAULT 0,
  NewPrice DOUBLE DEFAULT 0,
  PriceAmount DOUBLE DEFAULT 0,
  QualityID INT DEFAULT 0,
  QualityName TEXT,
  QuantityAmount DOUBLE DEFAULT 0,
  StockID INT DEFAULT 0,
  StockName TEXT
);

CREATE TABLE InOutStock (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BillType TEXT,
  FNo TEXT,
  IsDel INT DEFAULT 0,
  IsRed INT DEFAULT 0,
  ItemID INT DEFAULT 0,
  ItemName TEXT,
  ItemNo TEXT,
  PriceAmount DOUBLE DEFAULT 0,
  Remark TEXT,
  SourceBillID INT DEFAULT 0,
  SourceBillNo TEXT,
  StockID INT DEFAULT 0,
  StockName TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE InOutStockBillType (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  FIn INT DEFAULT 0,
  FName TEXT,
  FOut INT DEFAULT 0,
  FValue INT DEFAULT 0,
  Remark TEXT
);

CREATE TABLE InOutStockDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddOrMinus INT DEFAULT 0,
  AddTime DATETIME,
  BillType TEXT,
  FNo TEXT,
  GoodsID INT DEFAULT 0,
  InOutStockDetailID INT DEFAULT 0,
  InOutType TEXT,
  IsDel INT DEFAULT 0,
  IsRed INT DEFAULT 0,
  ItemID INT DEFAULT 0,
  MoneyAmount DOUBLE DEFAULT 0,
  PriceCount DOUBLE DEFAULT 0,
  QualityID INT DEFAULT 0,
  QualityName TEXT,
  Quantity DOUBLE DEFAULT 0,
  QuantityAmount DOUBLE DEFAULT 0,
  Remark TEXT,
  SinglePrice DOUBLE DEFAULT 0,
  SourceBillDetailID INT DEFAULT 0,
  SourceBillDetailNo TEXT,
  StockID INT DEFAULT 0,
  StockName TEXT
);

CREATE TABLE InOutStockType (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddOrMinus INT DEFAULT 0,
  FName TEXT,
  FValue INT DEFAULT 0,
  Remark TEXT
);

CREATE TABLE InportGoodsTempTable (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Barcode TEXT,
  BrandID INT DEFAULT 0,
  BrandName TEXT,
  BuyInReferPrice DOUBLE DEFAULT 0,
  ColorID INT DEFAULT 0,
  ColorName TEXT,
  CurMoney DOUBLE DEFAULT 0,
  CurNum DOUBLE DEFAULT 0,
  CurQualityID INT DEFAULT 0,
  CurQualityName TEXT,
  DefaultPlace TEXT,
  FModel TEXT,
  FName TEXT,
  FNo TEXT,
  FVersion TEXT,
  GoodsID INT DEFAULT 0,
  GoodsTypeID INT DEFAULT 0,
  GoodsTypeName TEXT,
  HighStockNum DOUBLE DEFAULT 10,
  HighStockWarning INT DEFAULT 1,
  InRoadDay DOUBLE DEFAULT 10,
  InRoadDayWarning INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  IsUseUnit2 INT DEFAULT 0,
  ItemNo TEXT,
  LowStockNum DOUBLE DEFAULT 1,
  LowStockWarning INT DEFAULT 1,
  Materials TEXT,
  OriginID INT DEFAULT 0,
  OriginText TEXT,
  QualityID INT DEFAULT 0,
  QualityName TEXT,
  Remark TEXT,
  SaleOutReferPrice DOUBLE DEFAULT 0,
  SerialNumberID INT DEFAULT 0,
  SerialNumberName TEXT,
  Specifications TEXT,
  StockDay DOUBLE DEFAULT 0,
  StockMoney DOUBLE DEFAULT 0,
  StockNum DOUBLE DEFAULT 0,
  TempID INT DEFAULT 0,
  Unit1_2 DOUBLE DEFAULT 0,
  Unit2ID INT DEFAULT 0,
  Unit2Name TEXT,
  UnitID INT DEFAULT 0,
  UnitName TEXT
);

CREATE TABLE InportMembersTempTable (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Address TEXT,
  Birthday DATETIME DEFAULT '2000-01-01 00:00:00',
  CAccountMoney DOUBLE DEFAULT 0,
  CPoints DOUBLE DEFAULT 0,
  DriverCard TEXT,
  FName TEXT,
  FNo TEXT,
  IDCard TEXT,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  MaturityDate DATETIME DEFAULT '2030-01-01 00:00:00',
  MemberID INT DEFAULT 0,
  MemberTypeID INT DEFAULT 0,
  MemberTypeName TEXT,
  Phone TEXT,
  PicturePath TEXT,
  RegisteDate DATETIME DEFAULT (date('now', 'localtime') || ' 00:00:00'),
  Remark TEXT,
  Sex INT DEFAULT 0,
  SexText TEXT,
  Tel TEXT,
  TempID INT DEFAULT 0
);

CREATE TABLE InportProvidersTempTable (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AccountMoney DOUBLE DEFAULT 0,
  Address TEXT,
  BankAccount TEXT,
  BankID INT DEFAULT 0,
  BankName TEXT,
  Contact TEXT,
  EMail TEXT,
  Fax TEXT,
  FName TEXT,
  FNo TEXT,
  InitMoney DOUBLE DEFAULT 0,
  InitMoneyDate DATETIME DEFAULT (date('now', 'localtime') || ' 00:00:00'),
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  Phone TEXT,
  ProviderID INT DEFAULT 0,
  ProviderTypeID INT DEFAULT 0,
  ProviderTypeName TEXT,
  ProvincesID INT DEFAULT 0,
  ProvincesText TEXT,
  Remark TEXT,
  Tel TEXT,
  TempID INT DEFAULT 0
);

CREATE TABLE MemberAccount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  FNo TEXT,
  BillType TEXT,
  BillTypeText TEXT,
  MemberID INT DEFAULT 0,
  MemberNo TEXT,
  MemberName TEXT,
  MemberTypeID INT DEFAULT 0,
  MemberTypeName TEXT,
  ActMoney DOUBLE DEFAULT 0,
  MoneyAmount DOUBLE DEFAULT 0,
  AddMoney DOUBLE DEFAULT 0,
  MinusMoney DOUBLE DEFAULT 0,
  ActDate DATETIME,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT,
  IsDel INT DEFAULT 0,
  Remark TEXT,
  SourceBillID INT DEFAULT 0,
  SourceBillNo TEXT,
  BatchInID INT DEFAULT 0
);

CREATE TABLE MemberAccountDataType (
  FValue TEXT PRIMARY KEY,
  BillTypeText TEXT,
  AddOrMinus INT DEFAULT 0,
  HideInMoidfy INT DEFAULT 0
);

CREATE TABLE MemberPoint (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  FNo TEXT,
  BillType TEXT,
  BillTypeText TEXT,
  MemberID INT DEFAULT 0,
  MemberNo TEXT,
  MemberName TEXT,
  MemberTypeID INT DEFAULT 0,
  MemberTypeName TEXT,
  PointsAmount DOUBLE DEFAULT 0,
  ActPoints DOUBLE DEFAULT 0,
  AddPoints DOUBLE DEFAULT 0,
  MinusPoints DOUBLE DEFAULT 0,
  ActDate DATETIME,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT,
  IsDel INT DEFAULT 0,
  Remark TEXT,
  SourceBillID INT DEFAULT 0,
  SourceBillNo TEXT
);

CREATE TABLE MemberPointType (
  FValue TEXT PRIMARY KEY,
  BillTypeText TEXT,
  AddOrMinus INT DEFAULT 0,
  HideInMoidfy INT DEFAULT 0
);

CREATE TABLE Members (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  FNo TEXT,
  FName TEXT,
  NamePinYin TEXT,
  MemberTypeID INT DEFAULT 0,
  MemberTypeName TEXT,
  DriverCard TEXT,
  Sex INT DEFAULT 0,
  SexText TEXT,
  Birthday DATETIME,
  IDCard TEXT,
  Phone TEXT,
  Tel TEXT,
  Address TEXT,
  RegisteDate DATETIME,
  MaturityDate DATETIME,
  PictureID INT DEFAULT 0,
  PicturePath TEXT,
  CAccountMoney DOUBLE DEFAULT 0,
  CPoints DOUBLE DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  SaleMoneyAmount DOUBLE DEFAULT 0,
  BackStockMoneyAmount DOUBLE DEFAULT 0,
  PaySaleMoneyAmount DOUBLE DEFAULT 0,
  BackPaySaleMoneyAmount DOUBLE DEFAULT 0,
  InAcountMoneyAmount DOUBLE DEFAULT 0,
  SaleOutAccountMoneyAmount DOUBLE DEFAULT 0,
  ReturnInAccountMoneyAmount DOUBLE DEFAULT 0,
  OtherOutAccountMoneyAmount DOUBLE DEFAULT 0,
  BackInStockMoneyAmount DOUBLE DEFAULT 0,
  OutStockMoneyAmount DOUBLE DEFAULT 0,
  AddTime DATETIME DEFAULT (datetime('now', 'localtime')),
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  UpdateTime DATETIME DEFAULT (datetime('now', 'localtime')),
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT,
  IsDel INT DEFAULT 0,
  Remark TEXT
);

CREATE TABLE PayPurchaseOrder (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActMoneyAmount DOUBLE DEFAULT 0,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BillType TEXT,
  FNo TEXT,
  HavePayMoneyAmount DOUBLE DEFAULT 0,
  InStockMoneyAmount DOUBLE DEFAULT 0,
  IsDel INT DEFAULT 0,
  ProviderID INT DEFAULT 0,
  ProviderName TEXT,
  Remark TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE PayPurchaseOrderDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  FNo TEXT,
  PayTypeID INT DEFAULT 0,
  PayTypeText TEXT,
  BillType TEXT,
  SourceBillID INT DEFAULT 0,
  DataType TEXT,
  InStockMoney DOUBLE DEFAULT 0,
  ActMoney DOUBLE DEFAULT 0,
  HavePayMoney DOUBLE DEFAULT 0,
  IsDel INT DEFAULT 0
);

CREATE TABLE PaySaleOrder (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AccountMinus DOUBLE DEFAULT 0,
  AccountMoney DOUBLE DEFAULT 0,
  ActDate DATETIME,
  ActPoints DOUBLE DEFAULT 0,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  ColMoney DOUBLE DEFAULT 0,
  FNo TEXT,
  HavePayMoney DOUBLE DEFAULT 0,
  IsDel INT DEFAULT 0,
  MemberID INT DEFAULT 0,
  MemberName TEXT,
  MemberNo TEXT,
  MemberTypeID INT DEFAULT 0,
  MemberTypeName TEXT,
  OutStockMoney DOUBLE DEFAULT 0,
  PayMoneyAmount DOUBLE DEFAULT 0,
  PointsAmount DOUBLE DEFAULT 0,
  Remark TEXT,
  SourceBillID INT DEFAULT 0,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE PaySaleOrderDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActMoney DOUBLE DEFAULT 0,
  FNo TEXT,
  IsDel INT DEFAULT 0,
  PayTypeID INT DEFAULT 0,
  PayTypeText TEXT,
  SaleOrderID INT DEFAULT 0
);

CREATE TABLE Picture (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  IsDel INT DEFAULT 0,
  PictureGroup TEXT,
  PicturePath TEXT,
  Remark TEXT,
  SizeMode TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE ProviderAccount (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActMoney DOUBLE DEFAULT 0,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddMoney DOUBLE DEFAULT 0,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BankAccount TEXT,
  BankID INT DEFAULT 0,
  BankName TEXT,
  BillType TEXT,
  FNo TEXT,
  IsDel INT DEFAULT 0,
  MinusMoney DOUBLE DEFAULT 0,
  MoneyAmount DOUBLE DEFAULT 0,
  PayTypeID INT DEFAULT 0,
  PayTypeName TEXT,
  ProviderID INT DEFAULT 0,
  ProviderName TEXT,
  ProviderNo TEXT,
  ProviderTypeID INT DEFAULT 0,
  ProviderTypeText TEXT,
  Remark TEXT,
  SourceBillID INT DEFAULT 0,
  SourceBillNo TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE ProviderAccountDataType (
  FValue TEXT PRIMARY KEY,
  BillTypeText TEXT,
  AddOrMinus INT DEFAULT 0,
  HideInMoidfy INT DEFAULT 0
);

CREATE TABLE Providers (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AccountMoney DOUBLE DEFAULT 0,
  Address TEXT,
  AddTime DATETIME DEFAULT (datetime('now', 'localtime')),
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BankAccount TEXT,
  BankID INT DEFAULT 0,
  BankName TEXT,
  Contact TEXT,
  CostMoneyAmount DOUBLE DEFAULT 0,
  EMail TEXT,
  Fax TEXT,
  FName TEXT,
  FNo TEXT,
  InitMoney DOUBLE DEFAULT 0,
  InStockMoneyAmount DOUBLE DEFAULT 0,
  IsDef INT DEFAULT 0,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  NamePinYin TEXT,
  PayCostMoneyAmount DOUBLE DEFAULT 0,
  PayPurchaseMoneyAmount DOUBLE DEFAULT 0,
  PaySaleCostMoneyAmount DOUBLE DEFAULT 0,
  Phone TEXT,
  ProviderTypeID INT DEFAULT 0,
  ProviderTypeName TEXT,
  ProvincesID INT DEFAULT 0,
  ProvincesText TEXT,
  PurchaseMoneyAmount DOUBLE DEFAULT 0,
  PurchaseReturnMoneyAmount DOUBLE DEFAULT 0,
  Remark TEXT,
  ReturnOutStockMoney DOUBLE DEFAULT 0,
  ReturnPayMoneyAmount DOUBLE DEFAULT 0,
  RIndex INT DEFAULT 0,
  SaleCostMoneyAmount DOUBLE DEFAULT 0,
  Tel TEXT,
  UpdateTime DATETIME DEFAULT (datetime('now', 'localtime')),
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE Psn (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  RIndex INT DEFAULT 0,  -- not in PsnModel: Person.List orders employees through it (SeedMember, PublicMethods.MoveDataIndex)
  Address TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  Birthday DATETIME,
  DriverCard TEXT,
  FName TEXT,
  FNo TEXT,
  IDCard TEXT,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  IsSystem INT DEFAULT 0,
  MaturityDate DATETIME,
  NamePinYin TEXT,
  Phone TEXT,
  PictureID INT DEFAULT 0,
  RegisteDate DATETIME,
  Remark TEXT,
  Sex INT DEFAULT 0,
  SexText TEXT,
  Tel TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE PurchaseCost (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActMoney DOUBLE DEFAULT 0,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BillType TEXT,
  FNo TEXT,
  HavePayMoney DOUBLE DEFAULT 0,
  IsDel INT DEFAULT 0,
  PaymentProcess INT DEFAULT 0,
  PaymentProcessText TEXT,
  ProviderID INT DEFAULT 0,
  ProviderName TEXT,
  PurchaseCostTypeID INT DEFAULT 0,
  PurchaseCostTypeName TEXT,
  PurchaseOrderID INT DEFAULT 0,
  PurchaseOrderNo TEXT,
  Remark TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE PurchaseOrder (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BillType TEXT,
  ContactPsn TEXT,
  ContactType TEXT,
  DeliveryAddress TEXT,
  DeliveryType TEXT,
  FNo TEXT,
  HavePayMoney DOUBLE DEFAULT 0,
  InStockMoney DOUBLE DEFAULT 0,
  InStockProcess INT DEFAULT 0,
  InStockProcessText TEXT,
  IsClose INT DEFAULT 0,
  IsCloseText TEXT,
  IsDel INT DEFAULT 0,
  PaymentProcess INT DEFAULT 0,
  PaymentProcessText TEXT,
  PayTypeID INT DEFAULT 0,
  PayTypeText TEXT,
  ProviderID INT DEFAULT 0,
  ProviderName TEXT,
  PurchaseCostMoney DOUBLE DEFAULT 0,
  Remark TEXT,
  SourceBillID INT DEFAULT 0,
  TotalMoney DOUBLE DEFAULT 0,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE PurchaseOrderDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Barcode TEXT,
  BillType TEXT,
  BrandID INT DEFAULT 0,
  BrandName TEXT,
  BuyInReferPrice DOUBLE DEFAULT 0,
  ColorID INT DEFAULT 0,
  ColorName TEXT,
  FModel TEXT,
  FNo TEXT,
  FVersion TEXT,
  GoodsID INT DEFAULT 0,
  GoodsName TEXT,
  GoodsNo TEXT,
  GoodsTypeID INT DEFAULT 0,
  GoodsTypeName TEXT,
  HighPrice DOUBLE DEFAULT 0,
  InStockProcess INT DEFAULT 0,
  InStockProcessText TEXT,
  InStockQuantity DOUBLE DEFAULT 0,
  IsDel INT DEFAULT 0,
  ItemNo TEXT,
  LowPrice DOUBLE DEFAULT 0,
  Materials TEXT,
  MoneyAmount DOUBLE DEFAULT 0,
  NewPrice DOUBLE DEFAULT 0,
  OriginID INT DEFAULT 0,
  OriginName TEXT,
  PlanArriveDate DATETIME,
  PurchaseGoodsTypeID INT DEFAULT 0,
  PurchaseGoodsTypeText TEXT,
  Quantity DOUBLE DEFAULT 0,
  Remark TEXT,
  SerialNumberID INT DEFAULT 0,
  SerialNumberName TEXT,
  SinglePrice DOUBLE DEFAULT 0,
  SourceBillDetailID INT DEFAULT 0,
  Specifications TEXT,
  UnitID INT DEFAULT 0,
  UnitName TEXT
);

CREATE TABLE SaleOrder (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BillType TEXT,
  DiscountRate DOUBLE DEFAULT 0,
  FinalMoney DOUBLE DEFAULT 0,
  FNo TEXT,
  HavePayMoney DOUBLE DEFAULT 0,
  IsClose INT DEFAULT 0,
  IsCloseText TEXT,
  IsDel INT DEFAULT 0,
  MemberID INT DEFAULT 0,
  MemberName TEXT,
  MemberNo TEXT,
  MemberTypeID INT DEFAULT 0,
  MemberTypeName TEXT,
  OutStockMoney DOUBLE DEFAULT 0,
  OutStockProcess INT DEFAULT 0,
  OutStockProcessText TEXT,
  PaymentProcess INT DEFAULT 0,
  PaymentProcessText TEXT,
  PremiumMoney DOUBLE DEFAULT 0,
  PriceAmount DOUBLE DEFAULT 0,
  Remark TEXT,
  SaleCostMoney DOUBLE DEFAULT 0,
  SourceBillID INT DEFAULT 0,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE SaleOrderDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Barcode TEXT,
  BillType TEXT,
  BrandID INT DEFAULT 0,
  BrandName TEXT,
  ColorID INT DEFAULT 0,
  ColorName TEXT,
  DiscountRate DOUBLE DEFAULT 0,
  FinalPrice DOUBLE DEFAULT 0,
  FModel TEXT,
  FNo TEXT,
  FVersion TEXT,
  GoodsID INT DEFAULT 0,
  GoodsName TEXT,
  GoodsNo TEXT,
  GoodsTypeID INT DEFAULT 0,
  GoodsTypeName TEXT,
  IsDel INT DEFAULT 0,
  ItemNo TEXT,
  Materials TEXT,
  OriginID INT DEFAULT 0,
  OriginName TEXT,
  OutStockProcess INT DEFAULT 0,
  OutStockProcessText TEXT,
  OutStockQuantity DOUBLE DEFAULT 0,
  PriceCount DOUBLE DEFAULT 0,
  QualityID INT DEFAULT 0,
  QualityName TEXT,
  Quantity DOUBLE DEFAULT 0,
  Remark TEXT,
  SaleGoodsTypeID INT DEFAULT 0,
  SaleGoodsTypeText TEXT,
  SaleOutReferPrice DOUBLE DEFAULT 0,
  SerialNumberID INT DEFAULT 0,
  SerialNumberName TEXT,
  SinglePrice DOUBLE DEFAULT 0,
  SourceBillDetailID INT DEFAULT 0,
  Specifications TEXT,
  StockID INT DEFAULT 0,
  StockName TEXT,
  UnitID INT DEFAULT 0,
  UnitName TEXT
);

CREATE TABLE SaleOrderReturn (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ActDate DATETIME,
  ActPsnID INT DEFAULT 0,
  ActPsnName TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  FNo TEXT,
  HavePayMoney DOUBLE DEFAULT 0,
  InStockMoney DOUBLE DEFAULT 0,
  InStockProcess INT DEFAULT 0,
  InStockProcessText TEXT,
  IsDel INT DEFAULT 0,
  MemberID INT DEFAULT 0,
  MemberName TEXT,
  MemberNo TEXT,
  MinusPoints DOUBLE DEFAULT 0,
  OutStockMoney DOUBLE DEFAULT 0,
  Remark TEXT,
  ReturnCash DOUBLE DEFAULT 0,
  ReturnInAccountMoney DOUBLE DEFAULT 0,
  ReturnMoney DOUBLE DEFAULT 0,
  SaleOrderActDate DATETIME,
  SaleOrderActPoints DOUBLE DEFAULT 0,
  SaleOrderActPsnID INT DEFAULT 0,
  SaleOrderActPsnName TEXT,
  SaleOrderID INT DEFAULT 0,
  SaleOrderNo TEXT,
  SaleOutStockID INT DEFAULT 0,
  SaleOutStockNo TEXT,
  ShouldReturnMoney DOUBLE DEFAULT 0,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE SaleOrderReturnDetail (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  FNo TEXT,
  HaveReturnMoney DOUBLE DEFAULT 0,
  InStockProcess INT DEFAULT 0,
  InStockProcessText TEXT,
  InStockQuantity DOUBLE DEFAULT 0,
  IsDel INT DEFAULT 0,
  Remark TEXT,
  ReturnGoodsQualityID INT DEFAULT 0,
  ReturnGoodsQualityName TEXT,
  ReturnMoneyCount DOUBLE DEFAULT 0,
  ReturnQuantity DOUBLE DEFAULT 0,
  SaleOutStockDetailID INT DEFAULT 0
);

CREATE TABLE Stock (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Address TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  FName TEXT,
  IsDef INT DEFAULT 0,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  ManagerID INT DEFAULT 0,
  ManagerName TEXT,
  NamePinYin TEXT,
  Remark TEXT,
  RIndex INT DEFAULT 0,
  Tel TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

CREATE TABLE Sys_DefaultObject (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ClassFullName TEXT,
  ObjectID INT DEFAULT 0,
  ObjectType TEXT
);

CREATE TABLE Sys_DefaultPsn (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  PsnID INT DEFAULT 0,
  PsnWorkType TEXT
);

CREATE TABLE Sys_Items (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  BillType TEXT,
  FNo TEXT,
  NumberLength INT DEFAULT 0,
  Prefix TEXT,
  Remark TEXT,
  TableName TEXT,
  YYYYMMDD TEXT
);

CREATE TABLE Sys_MenuAndPermission (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ClassName TEXT,
  DebugOnly INT DEFAULT 0,
  FName TEXT,
  FNo TEXT,
  FullName TEXT,
  Function_Type INT DEFAULT 0,
  HelpContant TEXT,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsMenu INT DEFAULT 0,
  IsShowDailog INT DEFAULT 0,
  Params TEXT,
  ResolName TEXT,
  RIndex INT DEFAULT 0
);

CREATE TABLE Sys_RedundancyField (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  JoinOn TEXT,
  PurposeTable TEXT,
  PurposeTableHaveIsDel INT DEFAULT 0,
  SetFields TEXT,
  SourceTable TEXT
);

CREATE TABLE Sys_Setting (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  DataType TEXT,
  FKey TEXT,
  FValue TEXT
);

CREATE TABLE Sys_ShopInfo (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddDate DATETIME,
  Address TEXT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  BankName TEXT,
  BankNo TEXT,
  BossName TEXT,
  FName TEXT,
  IDCard TEXT,
  Remark TEXT
);

CREATE TABLE Sys_ShowColumn (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  ClassFullName TEXT,
  ColIndex INT DEFAULT 0,
  ColName TEXT,
  ColText TEXT,
  ColWidth INT DEFAULT 0,
  IsShow INT DEFAULT 0
);

CREATE TABLE Sys_Users (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  AddTime DATETIME,
  AddUserID INT DEFAULT 0,
  AddUserName TEXT,
  IsDel INT DEFAULT 0,
  IsLock INT DEFAULT 0,
  IsLockText TEXT,
  IsSystem INT DEFAULT 0,
  LastLoginTime DATETIME,
  LoginCount INT DEFAULT 0,
  LoginName TEXT,
  PsnID INT DEFAULT 0,
  PsnName TEXT,
  PsnNo TEXT,
  Pwd TEXT,
  Remark TEXT,
  UpdateTime DATETIME,
  UpdateUserID INT DEFAULT 0,
  UpdateUserName TEXT
);

-- ==================================================================== views (saved queries)

-- CommonData rows; callers filter DataType
CREATE VIEW V_CommonData AS
SELECT c.ID, c.FValue, c.FNo, c.FName, c.NamePinYin, c.DataType, c.Remark, c.RIndex, c.IsDef, c.IsSystem,
       c.IsSystemText, c.IsLock, c.IsLockText, c.AddTime, c.AddUserID, c.AddUserName, c.UpdateTime, c.UpdateUserID,
       c.UpdateUserName, c.IsDel
FROM CommonData c;

-- goods (Goods without the second unit)
CREATE VIEW V_Goods AS
SELECT g.ID, g.FNo, g.FName, g.NamePinYin, g.GoodsTypeID, g.GoodsTypeName, g.BrandID, g.BrandName, g.FModel,
       g.Specifications, g.ItemNo, g.Barcode, g.SerialNumberID, g.SerialNumberName, g.Materials, g.FVersion, g.UnitID,
       g.UnitName, g.ColorID, g.ColorName, g.BuyInReferPrice, g.SaleOutReferPrice, g.PictureID, g.InRoadDay,
       g.StockDay, g.LowStockNum, g.HighStockNum, g.LowStockWarning, g.HighStockWarning, g.InRoadDayWarning,
       g.OriginID, g.OriginText, g.DefaultPlace, g.Remark, g.RIndex, g.IsLock, g.IsLockText, g.AddTime, g.AddUserID,
       g.AddUserName, g.UpdateTime, g.UpdateUserID, g.UpdateUserName, g.IsDel
FROM Goods g;

-- members
CREATE VIEW V_Members AS
SELECT m.ID, m.FNo, m.FName, m.NamePinYin, m.Sex, m.SexText, m.Birthday, m.IDCard, m.DriverCard, m.Tel, m.Phone,
       m.Address, m.MemberTypeID, m.MemberTypeName, m.Remark, m.IsLock, m.IsLockText, m.RegisteDate, m.MaturityDate,
       m.PictureID, m.PicturePath, m.CPoints, m.CAccountMoney, m.SaleMoneyAmount, m.OutStockMoneyAmount,
       m.BackStockMoneyAmount, m.BackInStockMoneyAmount, m.PaySaleMoneyAmount, m.BackPaySaleMoneyAmount,
       m.ReturnInAccountMoneyAmount, m.InAcountMoneyAmount, m.SaleOutAccountMoneyAmount, m.OtherOutAccountMoneyAmount,
       m.AddTime, m.AddUserID, m.AddUserName, m.UpdateTime, m.UpdateUserID, m.UpdateUserName, m.IsDel
FROM Members m;

-- employees
CREATE VIEW V_Psn AS
SELECT p.ID, p.FNo, p.FName, p.NamePinYin, p.Sex, p.SexText, p.Birthday, p.IDCard, p.DriverCard, p.Tel, p.Phone,
       p.Address, p.Remark, p.IsLock, p.IsLockText, p.RegisteDate, p.MaturityDate, p.PictureID, p.IsSystem, p.AddTime,
       p.AddUserID, p.AddUserName, p.UpdateTime, p.UpdateUserID, p.UpdateUserName, p.IsDel
FROM Psn p;

-- pictures
CREATE VIEW V_Picture AS
SELECT p.ID, p.PicturePath, p.PictureGroup, p.SizeMode, p.Remark, p.AddUserID, p.AddUserName, p.AddTime, p.UpdateTime,
       p.UpdateUserID, p.UpdateUserName, p.IsDel
FROM Picture p;

-- warehouses
CREATE VIEW V_Stock AS
SELECT s.ID, s.FName, s.NamePinYin, s.ManagerID, s.ManagerName, s.Tel, s.Address, s.Remark, s.IsLock, s.IsLockText,
       s.RIndex, s.IsDef, s.AddTime, s.AddUserID, s.AddUserName, s.UpdateTime, s.UpdateUserID, s.UpdateUserName,
       s.IsDel
FROM Stock s;

-- suppliers
CREATE VIEW V_Providers AS
SELECT p.ID, p.FNo, p.FName, p.NamePinYin, p.ProvincesID, p.ProvincesText, p.ProviderTypeID, p.ProviderTypeName,
       p.BankID, p.BankName, p.BankAccount, p.Contact, p.Address, p.Tel, p.Phone, p.Fax, p.EMail, p.Remark,
       p.InitMoney, p.PurchaseMoneyAmount, p.PayPurchaseMoneyAmount, p.CostMoneyAmount, p.PayCostMoneyAmount,
       p.SaleCostMoneyAmount, p.PaySaleCostMoneyAmount, p.InStockMoneyAmount, p.PurchaseReturnMoneyAmount,
       p.ReturnOutStockMoney, p.ReturnPayMoneyAmount, p.AccountMoney, p.IsLock, p.IsLockText, p.IsDef, p.RIndex,
       p.AddUserID, p.AddUserName, p.AddTime, p.UpdateTime, p.UpdateUserID, p.UpdateUserName, p.IsDel
FROM Providers p;

-- purchase costs
CREATE VIEW V_PurchaseCost AS
SELECT c.ID, c.FNo, c.BillType, c.PurchaseOrderID, c.PurchaseOrderNo, c.ProviderID, c.ProviderName,
       c.PurchaseCostTypeID, c.PurchaseCostTypeName, c.ActPsnID, c.ActPsnName, c.ActDate, c.ActMoney, c.HavePayMoney,
       c.PaymentProcess, c.PaymentProcessText, c.Remark, c.AddTime, c.AddUserID, c.AddUserName, c.UpdateTime,
       c.UpdateUserID, c.UpdateUserName, c.IsDel
FROM PurchaseCost c
WHERE c.BillType IN ('PurchaseCost', 'paymentCost');

-- login users with their person (login checks PsnIsLock)
CREATE VIEW V_Sys_Users AS
SELECT u.ID, u.PsnID, u.PsnNo, u.PsnName, u.LoginName, u.Pwd, u.IsLock, u.IsLockText, u.IsSystem, u.LoginCount,
       u.LastLoginTime, u.Remark, u.AddTime, u.AddUserID, u.AddUserName, u.UpdateTime, u.UpdateUserID,
       u.UpdateUserName, u.IsDel, p.Sex, p.SexText, p.Birthday, p.IDCard, p.DriverCard, p.Tel, p.Phone, p.Address,
       p.RegisteDate, p.MaturityDate, p.IsLock AS PsnIsLock, p.IsLockText AS PsnIsLockText
FROM Sys_Users u LEFT JOIN Psn p ON p.ID = u.PsnID;

-- pay-slip lines of sale payments
CREATE VIEW V_PaySaleOrderDetail AS
SELECT d.ID, d.FNo, d.PayTypeID, d.PayTypeText, d.SaleOrderID, d.ActMoney, d.IsDel
FROM PaySaleOrderDetail d;

-- bills of the PurchaseOrder table; the lists filter BillType
CREATE VIEW V_PurchaseOrder AS
SELECT o.ID, o.SourceBillID, o.FNo, o.ActDate, o.ActPsnID, o.ActPsnName, o.ProviderID, o.ProviderName, o.PayTypeID,
       o.PayTypeText, o.ContactPsn, o.ContactType, o.DeliveryType, o.DeliveryAddress, o.BillType, o.Remark,
       o.TotalMoney, o.InStockMoney, o.HavePayMoney, o.PurchaseCostMoney, o.InStockProcess, o.InStockProcessText,
       o.PaymentProcess, o.PaymentProcessText, o.IsClose, o.IsCloseText, o.AddTime, o.AddUserID, o.AddUserName,
       o.UpdateTime, o.UpdateUserID, o.UpdateUserName, o.IsDel
FROM PurchaseOrder o;

-- purchase orders offered for payment
CREATE VIEW VA_PayPurchaseOrderDetail AS
SELECT o.ActDate, o.ActPsnID, o.ActPsnName, o.AddTime, o.AddUserID, o.AddUserName, o.BillType, o.ContactPsn,
       o.ContactType, o.DeliveryAddress, o.DeliveryType, o.HavePayMoney, o.FNo, o.ID, o.InStockMoney,
       o.InStockProcess, o.InStockProcessText, o.IsClose, o.IsDel, o.PaymentProcess, o.PaymentProcessText,
       o.PayTypeID, o.PayTypeText, o.ProviderName, o.ProviderID, o.Remark, o.SourceBillID, o.TotalMoney, o.UpdateTime,
       o.UpdateUserID, o.UpdateUserName
FROM PurchaseOrder o
WHERE o.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- stock transfers: PayTypeID/Text hold the out warehouse, ProviderID/Name the in warehouse (ChangeStock.cs)
CREATE VIEW V_ChangeStock AS
SELECT o.ID, o.SourceBillID, o.FNo, o.ActDate, o.ActPsnID, o.ActPsnName, o.ProviderID, o.ProviderName, o.PayTypeID,
       o.PayTypeText, o.ContactPsn, o.ContactType, o.DeliveryType, o.DeliveryAddress, o.BillType, o.Remark,
       o.TotalMoney, o.InStockMoney, o.HavePayMoney, o.InStockProcess, o.InStockProcessText, o.PaymentProcess,
       o.PaymentProcessText, o.IsClose, o.AddTime, o.AddUserID, o.AddUserName, o.UpdateTime, o.UpdateUserID,
       o.UpdateUserName, o.IsDel, o.PayTypeID AS OutStockID, o.ProviderID AS InStockID, o.PayTypeText AS OutStockName,
       o.ProviderName AS InStockName
FROM PurchaseOrder o
WHERE o.BillType IN ('Change');

-- quality changes: PayTypeID/Text hold the warehouse (QualityChangeBLL.cs)
CREATE VIEW V_QualityChange AS
SELECT o.ID, o.SourceBillID, o.FNo, o.ActDate, o.ActPsnID, o.ActPsnName, o.ProviderID, o.ProviderName, o.PayTypeID,
       o.PayTypeText, o.ContactPsn, o.ContactType, o.DeliveryType, o.DeliveryAddress, o.BillType, o.Remark,
       o.TotalMoney, o.InStockMoney, o.HavePayMoney, o.InStockProcess, o.InStockProcessText, o.PaymentProcess,
       o.PaymentProcessText, o.IsClose, o.AddTime, o.AddUserID, o.AddUserName, o.UpdateTime, o.UpdateUserID,
       o.UpdateUserName, o.IsDel, o.PayTypeID AS StockID, o.PayTypeText AS StockName
FROM PurchaseOrder o
WHERE o.BillType IN ('PurchaseQualityChange');

-- lend returns: ContactPsn/ContactType hold the out-stock no./date, DeliveryType/DeliveryAddress the requisition no./id, ProviderID/Name the requisitioner, PayTypeID/Text the user (OperateRequstReturnModify.cs)
CREATE VIEW V_OperateRequstReturn AS
SELECT o.ID, o.SourceBillID, o.FNo, o.ActDate, o.ActPsnID, o.ActPsnName, o.ProviderID, o.ProviderName, o.PayTypeID,
       o.PayTypeText, o.ContactPsn, o.ContactType, o.DeliveryType, o.DeliveryAddress, o.BillType, o.Remark,
       o.TotalMoney, o.InStockMoney, o.HavePayMoney, o.InStockProcess, o.InStockProcessText, o.PaymentProcess,
       o.PaymentProcessText, o.IsClose, o.IsCloseText, o.AddTime, o.AddUserID, o.AddUserName, o.UpdateTime,
       o.UpdateUserID, o.UpdateUserName, o.IsDel, o.PayTypeID AS UsePsnID, o.PayTypeText AS UsePsnName,
       o.ProviderID AS RequstPsnID, o.ProviderName AS RequstPsnName, o.ContactPsn AS OutStockNo,
       o.ContactType AS OutStockDate, o.DeliveryType AS RequstNo, o.DeliveryAddress AS RequstID
FROM PurchaseOrder o;

-- lines of the PurchaseOrder table; with the order columns (not in the Model) that the grid and query panel of PurchaseOrder.DetailList use
CREATE VIEW V_PurchaseOrderDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel, ifnull(o.ID, 0) AS OrderID, o.ActDate,
       ifnull(o.ProviderID, 0) AS ProviderID, o.ProviderName, ifnull(o.ActPsnID, 0) AS ActPsnID,
       ifnull(o.PayTypeID, 0) AS PayTypeID, o.AddTime, ifnull(o.InStockProcess, 0) AS OrderInStockProcess
FROM PurchaseOrderDetail d LEFT JOIN PurchaseOrder o ON o.FNo = d.FNo AND o.BillType = d.BillType;

-- purchase lines
CREATE VIEW VA_PurchaseReturnDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel
FROM PurchaseOrderDetail d;

-- transfer lines: PurchaseGoodsTypeID holds the quality; InOutStockDetailID is the out line
CREATE VIEW V_ChangeStockDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel, d.PurchaseGoodsTypeID AS QualityID,
       ifnull((SELECT min(i.ID) FROM InOutStockDetail i WHERE i.SourceBillDetailID = d.ID AND i.FNo = d.FNo AND i.AddOrMinus = -1 AND i.IsDel = d.IsDel), 0) AS InOutStockDetailID
FROM PurchaseOrderDetail d;

-- stock-take lines: Quantity is the old, NewPrice the counted quantity, PurchaseGoodsTypeID the quality (InventoryStockBLL.cs)
CREATE VIEW V_InventoryStockDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel, d.NewPrice AS NewQuantity, d.PurchaseGoodsTypeID AS QualityID,
       d.NewPrice - d.Quantity AS QuantityDif,
       ifnull((SELECT min(i.ID) FROM InOutStockDetail i WHERE i.SourceBillDetailID = d.ID AND i.FNo = d.FNo AND i.IsDel = d.IsDel), 0) AS InOutStockDetailID
FROM PurchaseOrderDetail d;

-- quality-change lines: NewPrice holds the old price, HighPrice the old quality, LowPrice the stock quantity, PurchaseGoodsTypeID/Text the new quality (QualityChangeBLL.cs)
CREATE VIEW V_QualityChangeDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel, d.NewPrice AS OldSinglePrice, d.HighPrice AS OldQualityID,
       d.LowPrice AS StockQuantity, d.PurchaseGoodsTypeID AS NewQualityID, d.PurchaseGoodsTypeText AS NewQualityName,
       ifnull(i.ID, 0) AS InOutStockDetailID, i.QualityName AS OldQualityName
FROM PurchaseOrderDetail d LEFT JOIN InOutStockDetail i ON i.ID = (SELECT min(i.ID) FROM InOutStockDetail i WHERE i.SourceBillDetailID = d.ID AND i.FNo = d.FNo AND i.AddOrMinus = -1 AND i.IsDel = d.IsDel);

-- quality-change lines with their bill
CREATE VIEW VV_QualityChangeDetail AS
SELECT o.ID AS QualityChangeID, o.ActDate, o.ActPsnID, o.ActPsnName, o.TotalMoney, o.InStockMoney, d.ID, d.FNo,
       d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo, d.GoodsName, d.FModel,
       d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName, d.Materials, d.FVersion,
       d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID, d.OriginName,
       d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity, d.MoneyAmount,
       d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark, d.InStockProcess,
       d.InStockProcessText, d.IsDel, d.OldSinglePrice, d.OldQualityID, d.StockQuantity, d.NewQualityID,
       d.NewQualityName, d.InOutStockDetailID, d.OldQualityName
FROM V_QualityChangeDetail d INNER JOIN PurchaseOrder o ON o.FNo = d.FNo AND o.BillType = d.BillType;

-- purchase-order lines with the quantity still to take in
CREATE VIEW VA_PurchaseInStockDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel, d.ID AS PurchaseOrderDetailID, d.Quantity AS PurchaseQuantity
FROM PurchaseOrderDetail d
WHERE d.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- purchase-order lines with the in-stock line taken on them
CREATE VIEW V_PurchaseInStockDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel, ifnull(i.Quantity, 0) AS InQuantity,
       ifnull(i.PriceCount, 0) AS InPriceCount, ifnull(i.StockID, 0) AS InStockID, i.StockName AS InStockName,
       ifnull(i.QualityID, 0) AS InQualityID, i.QualityName AS InQualityName
FROM PurchaseOrderDetail d LEFT JOIN InOutStockDetail i ON i.SourceBillDetailID = d.ID AND i.BillType = d.BillType AND i.AddOrMinus = 1 AND i.IsDel = 0
WHERE d.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- in-stock lines of purchase orders with the ordered quantity
CREATE VIEW VM_PurchaseInStockDetail AS
SELECT d.FNo AS PurchaseOrderDetailNo, d.GoodsID, d.GoodsNo, d.GoodsName, d.FModel, d.Specifications, d.ItemNo,
       d.Barcode, d.SerialNumberID, d.Materials, d.FVersion, d.ColorID, d.BrandID, d.UnitID, d.OriginID,
       d.PurchaseGoodsTypeID, i.SinglePrice, d.Quantity AS PurchaseQuantity, d.BrandName, d.SerialNumberName,
       d.UnitName, d.ColorName, d.OriginName, d.GoodsTypeID, d.GoodsTypeName, i.ID, d.ID AS PurchaseDetailID,
       i.Quantity, i.QualityID, i.Remark, i.FNo, d.PlanArriveDate, i.Quantity AS InStockQty, i.StockID,
       d.PurchaseGoodsTypeText
FROM InOutStockDetail i INNER JOIN PurchaseOrderDetail d ON d.ID = i.SourceBillDetailID AND d.BillType = i.BillType
WHERE i.IsDel = 0 AND i.AddOrMinus = 1 AND d.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- purchase-order lines with their order
CREATE VIEW VV_PurchaseOrderDetail AS
SELECT o.ID AS OrderID, o.ActDate, o.ActPsnID, o.ActPsnName, o.ProviderID, o.ProviderName, o.PayTypeID, o.PayTypeText,
       o.ContactPsn, o.ContactType, o.DeliveryType, o.DeliveryAddress, o.BillType AS OrderBillType,
       o.Remark AS OrderRemark, o.InStockProcess AS OrderInStockProcess, o.AddTime, o.AddUserID,
       o.IsDel AS OrderIsDel, o.UpdateTime, o.UpdateUserID, o.InStockProcessText AS OrderInStockProcessText,
       o.AddUserName, o.UpdateUserName, o.IsClose, o.IsCloseText, o.PaymentProcess, o.PaymentProcessText,
       o.TotalMoney, d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID,
       d.GoodsNo, d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.BuyInReferPrice, d.SinglePrice, d.Quantity,
       d.MoneyAmount, d.InStockQuantity, d.HighPrice, d.LowPrice, d.NewPrice, d.PlanArriveDate, d.Remark,
       d.InStockProcess, d.InStockProcessText, d.IsDel
FROM PurchaseOrderDetail d INNER JOIN PurchaseOrder o ON o.FNo = d.FNo AND o.BillType = d.BillType;

-- sale orders
CREATE VIEW V_SaleOrder AS
SELECT s.ID, s.SourceBillID, s.BillType, s.FNo, s.ActDate, s.ActPsnID, s.ActPsnName, s.MemberID, s.MemberNo,
       s.MemberName, s.MemberTypeID, s.MemberTypeName, s.PriceAmount, s.DiscountRate, s.PremiumMoney, s.FinalMoney,
       s.HavePayMoney, s.OutStockMoney, s.SaleCostMoney, s.Remark, s.PaymentProcess, s.PaymentProcessText,
       s.OutStockProcess, s.OutStockProcessText, s.IsClose, s.IsCloseText, s.AddTime, s.AddUserID, s.AddUserName,
       s.UpdateTime, s.UpdateUserID, s.UpdateUserName, s.IsDel
FROM SaleOrder s
WHERE s.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- sale orders with the order amount
CREATE VIEW V_MemberSale AS
SELECT s.FinalMoney AS SaleOrderMoney, s.ID, s.SourceBillID, s.BillType, s.FNo, s.ActDate, s.ActPsnID, s.ActPsnName,
       s.MemberID, s.MemberNo, s.MemberName, s.MemberTypeID, s.MemberTypeName, s.PriceAmount, s.DiscountRate,
       s.PremiumMoney, s.FinalMoney, s.HavePayMoney, s.OutStockMoney, s.Remark, s.PaymentProcess,
       s.PaymentProcessText, s.OutStockProcess, s.OutStockProcessText, s.IsClose, s.IsCloseText, s.AddTime,
       s.AddUserID, s.AddUserName, s.UpdateTime, s.UpdateUserID, s.UpdateUserName, s.IsDel
FROM SaleOrder s
WHERE s.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- amounts of each sale order
CREATE VIEW V_SaleOrderFinalPrice AS
SELECT s.ID, s.FNo, s.PriceAmount, s.PriceAmount - s.FinalMoney AS DiscountPrice, s.FinalMoney AS FinalPrice,
       s.OutStockMoney AS OutStockPrice, s.HavePayMoney AS HavePayAmount
FROM SaleOrder s
WHERE s.IsDel = 0 AND s.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- requisitions: the requisitioner is ActPsn, the user is the member; PaymentProcess holds the return progress (SaleOrderBLL.UpdateRequstHaveReturnProcess)
CREATE VIEW V_OperateRequst AS
SELECT s.ID, s.SourceBillID, s.BillType, s.FNo, s.ActDate, s.ActPsnID, s.ActPsnName, s.MemberID, s.MemberNo,
       s.MemberName, s.MemberTypeID, s.MemberTypeName, s.PriceAmount, s.DiscountRate, s.PremiumMoney, s.FinalMoney,
       s.HavePayMoney, s.OutStockMoney, s.Remark, s.PaymentProcess, s.PaymentProcessText, s.OutStockProcess,
       s.OutStockProcessText, s.IsClose, s.IsCloseText, s.AddTime, s.AddUserID, s.AddUserName, s.UpdateTime,
       s.UpdateUserID, s.UpdateUserName, s.IsDel, s.ActPsnID AS RequstPsnID, s.ActPsnName AS RequstPsnName,
       s.IsClose AS RequstOrderIsClose, s.IsCloseText AS RequstOrderIsCloseText,
       s.PaymentProcess AS RequstReturnProcess, s.PaymentProcessText AS RequstReturnProcessText,
       s.IsCloseText AS ReturnCancel
FROM SaleOrder s;

-- sale orders with what has been returned on them
CREATE VIEW VA_SaleGoodsReturn AS
SELECT ifnull((SELECT sum(r.ReturnMoney) FROM SaleOrderReturn r WHERE r.SaleOrderID = s.ID AND r.IsDel = 0), 0) AS HaveReturnPrice,
       ifnull((SELECT sum(r.MinusPoints) FROM SaleOrderReturn r WHERE r.SaleOrderID = s.ID AND r.IsDel = 0), 0) AS HaveMinusPoints,
       s.ID, s.SourceBillID, s.BillType, s.FNo, s.ActDate, s.ActPsnID, s.ActPsnName, s.MemberID, s.MemberNo,
       s.MemberName, s.DiscountRate, s.PremiumMoney AS PremiumPrice, s.FinalMoney AS FinalPriceAmount, s.Remark,
       s.PaymentProcess, s.OutStockProcess, s.IsClose, s.AddTime, s.AddUserID, s.AddUserName, s.UpdateTime,
       s.UpdateUserID, s.UpdateUserName, s.IsDel
FROM SaleOrder s
WHERE s.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- purchase returns: a SaleOrder row whose member is the supplier and whose SourceBillID is the purchase in-stock bill (PurchaseReturnModify.cs)
CREATE VIEW V_PurchaseReturn AS
SELECT s.ID, s.SourceBillID, s.BillType, s.FNo, s.ActDate, s.ActPsnID, s.ActPsnName, s.MemberID, s.MemberNo,
       s.MemberName, s.MemberTypeID, s.MemberTypeName, s.PriceAmount, s.DiscountRate, s.PremiumMoney, s.FinalMoney,
       s.HavePayMoney, s.OutStockMoney, s.Remark, s.PaymentProcess, s.PaymentProcessText, s.OutStockProcess,
       s.OutStockProcessText, s.IsClose, s.IsCloseText, s.AddTime, s.AddUserID, s.AddUserName, s.UpdateTime,
       s.UpdateUserID, s.UpdateUserName, s.IsDel, o.FNo AS PurchaseOrderNo, o.ActDate AS PurchaseDate,
       ifnull(o.ActPsnID, 0) AS PurchasePsnID, o.ActPsnName AS PurchasePsnName, s.MemberID AS ProviderID,
       s.MemberName AS ProviderName, ifnull(o.ID, 0) AS PurchaseOrderID,
       ifnull(o.HavePayMoney, 0) AS PurchaseOrderPayMoney, ifnull(i.ID, 0) AS PurchaseInStockID,
       i.FNo AS PurchaseInStockNo, i.ActDate AS PurchaseInStockActDate,
       ifnull(i.ActPsnID, 0) AS PurchaseInStockActPsnID, i.ActPsnName AS PurchaseInStockActPsnName
FROM SaleOrder s LEFT JOIN InOutStock i ON i.ID = s.SourceBillID LEFT JOIN PurchaseOrder o ON o.ID = i.SourceBillID
WHERE s.BillType IN ('PurchaseReturn', 'PurchaseReturnOutStock', 'SaleReturnOrder', 'SaleReturnEditPage');

-- lines of the SaleOrder table
CREATE VIEW V_SaleOrderDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.SinglePrice, d.Quantity,
       d.DiscountRate, d.FinalPrice, d.PriceCount, d.StockID, d.StockName, d.QualityID, d.QualityName,
       d.OutStockQuantity, d.OutStockProcess, d.OutStockProcessText, d.Remark, d.IsDel
FROM SaleOrderDetail d;

-- requisition lines
CREATE VIEW V_OperateRequstDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.SinglePrice, d.Quantity,
       d.DiscountRate, d.FinalPrice, d.PriceCount, d.StockID, d.StockName, d.QualityID, d.QualityName,
       d.OutStockQuantity, d.OutStockProcess, d.OutStockProcessText, d.Remark, d.IsDel
FROM SaleOrderDetail d;

-- sale-order lines to take out of stock
CREATE VIEW VA_SaleOutStockDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.SinglePrice, d.DiscountRate,
       d.FinalPrice, d.StockID, d.StockName, d.QualityID, d.QualityName, d.Quantity, d.PriceCount, d.OutStockQuantity,
       d.Remark, d.OutStockProcess, d.OutStockProcessText, d.IsDel
FROM SaleOrderDetail d;

-- sale-order lines
CREATE VIEW VM_SaleOrderDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.SinglePrice, d.Quantity,
       d.DiscountRate, d.FinalPrice, d.PriceCount, d.StockID, d.StockName, d.QualityID, d.QualityName,
       d.OutStockQuantity, d.OutStockProcess, d.OutStockProcessText, d.Remark, d.IsDel
FROM SaleOrderDetail d;

-- sale-order lines with the quantity already returned
CREATE VIEW VA_SaleGoodsReturnDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.SinglePrice, d.Quantity,
       d.DiscountRate, d.FinalPrice, d.PriceCount, d.StockID, d.StockName, d.QualityID, d.QualityName,
       d.OutStockQuantity, d.OutStockProcess, d.OutStockProcessText, d.Remark, d.IsDel,
       ifnull((SELECT sum(r.ReturnQuantity) FROM SaleOrderReturnDetail r INNER JOIN InOutStockDetail i ON i.ID = r.SaleOutStockDetailID WHERE i.SourceBillDetailID = d.ID AND r.IsDel = 0), 0) AS HaveReturnQuantity
FROM SaleOrderDetail d;

-- purchase-return lines: SourceBillDetailID is the purchase in-stock line (PurchaseReturnModify.cs)
CREATE VIEW V_PurchaseReturnDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.SinglePrice, d.Quantity,
       d.DiscountRate, d.FinalPrice, d.PriceCount, d.StockID, d.StockName, d.QualityID, d.QualityName,
       d.OutStockQuantity, d.OutStockProcess, d.OutStockProcessText, d.Remark, d.IsDel,
       ifnull((SELECT sum(o.Quantity) FROM InOutStockDetail o WHERE o.SourceBillDetailID = d.ID AND o.AddOrMinus = -1 AND o.IsDel = 0 AND o.BillType IN ('PurchaseReturn', 'PurchaseReturnOutStock', 'SaleReturnOrder', 'SaleReturnEditPage')), 0) AS HaveOutStockQuantity,
       ifnull(i.Quantity, 0) AS InStockQuantity, ifnull(p.PurchaseGoodsTypeID, 0) AS PurchaseGoodsTypeID
FROM SaleOrderDetail d LEFT JOIN InOutStockDetail i ON i.ID = d.SourceBillDetailID LEFT JOIN PurchaseOrderDetail p ON p.ID = i.SourceBillDetailID;

-- sale-order lines with their order
CREATE VIEW VV_SaleOrderDetail AS
SELECT d.ID, d.FNo, d.SourceBillDetailID, d.BillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsID, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.SinglePrice, d.Quantity,
       d.DiscountRate, d.FinalPrice, d.PriceCount, d.StockID, d.StockName, d.QualityID, d.QualityName,
       d.OutStockQuantity, d.OutStockProcess, d.OutStockProcessText, d.Remark, d.IsDel, s.ID AS SaleOrderID,
       s.ActDate, s.ActPsnID, s.MemberID, s.DiscountRate AS SaleOrderDiscountRate, s.PremiumMoney,
       s.Remark AS SaleOrderRemark, s.PaymentProcess, s.OutStockProcess AS SaleOrderOutStockProcess, s.IsClose,
       s.AddTime, s.AddUserID, s.IsDel AS SaleOrderIsDel, s.UpdateTime AS SaleOrderUpdateTime,
       s.UpdateUserID AS SaleOrderUpdatePsn, s.ActPsnName, s.MemberNo, s.MemberName, s.MemberTypeID, s.MemberTypeName
FROM SaleOrderDetail d INNER JOIN SaleOrder s ON s.FNo = d.FNo AND s.BillType = d.BillType;

-- stock bills
CREATE VIEW V_InOutStock AS
SELECT i.ID, i.FNo, i.SourceBillID, i.SourceBillNo, i.BillType, i.ItemID, i.ItemNo, i.ItemName, i.StockID,
       i.StockName, i.ActPsnID, i.ActPsnName, i.ActDate, i.PriceAmount, i.Remark, i.AddTime, i.AddUserID,
       i.AddUserName, i.UpdateTime, i.UpdateUserID, i.UpdateUserName, i.IsRed, i.IsDel,
       (SELECT min(b.Remark) FROM InOutStockBillType b WHERE b.FName = i.BillType) AS BillTypeText
FROM InOutStock i;

-- purchase in-stock bills with their purchase order
CREATE VIEW V_PurchaseInStock AS
SELECT i.ID, i.FNo, i.SourceBillID, i.SourceBillNo, i.BillType, i.ItemID, i.ItemNo, i.ItemName, i.StockID,
       i.StockName, i.ActPsnID, i.ActPsnName, i.ActDate, i.PriceAmount, i.Remark, i.AddTime, i.AddUserID,
       i.AddUserName, i.UpdateTime, i.UpdateUserID, i.UpdateUserName, i.IsRed, i.IsDel,
       (SELECT min(b.Remark) FROM InOutStockBillType b WHERE b.FName = i.BillType) AS BillTypeText,
       ifnull(o.ID, 0) AS PurchaseOrderID, o.FNo AS PurchaseOrderNo, ifnull(o.ProviderID, i.ItemID) AS ProviderID,
       ifnull(o.ProviderName, i.ItemName) AS ProviderName, o.ActDate AS PurchaseActDate,
       ifnull(o.ActPsnID, 0) AS PurchaseActPsnID, o.ActPsnName AS PurchaseActPsnName,
       ifnull(o.TotalMoney, 0) AS PurchaseTotalMoney, ifnull(o.HavePayMoney, 0) AS PurchaseHavePayMoney
FROM InOutStock i LEFT JOIN PurchaseOrder o ON o.ID = i.SourceBillID
WHERE i.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- purchase in-stock amounts per supplier
CREATE VIEW V_ProviderPurchaseInStock AS
SELECT i.ID, i.FNo, i.ActDate, i.PriceAmount AS PurchaseInStockMoney, i.ItemID AS ProviderID
FROM InOutStock i
WHERE i.IsDel = 0 AND i.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- purchase orders per supplier (a closed order counts with what was taken in)
CREATE VIEW V_ProviderPurchase AS
SELECT o.ID, o.FNo, o.ActDate, o.ProviderID, o.ProviderName,
       iif(o.IsClose = 1, o.InStockMoney, o.TotalMoney) AS PurchaseMoney, o.HavePayMoney
FROM PurchaseOrder o
WHERE o.IsDel = 0 AND o.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- sale out-stock bills with their sale order
CREATE VIEW V_SaleOutStock AS
SELECT i.ID, i.FNo, i.SourceBillID, i.SourceBillNo, i.BillType, i.ItemID, i.ItemNo, i.ItemName, i.StockID,
       i.StockName, i.ActPsnID, i.ActPsnName, i.ActDate, i.PriceAmount, i.Remark, i.AddTime, i.AddUserID,
       i.AddUserName, i.UpdateTime, i.UpdateUserID, i.UpdateUserName, i.IsRed, i.IsDel,
       (SELECT min(b.Remark) FROM InOutStockBillType b WHERE b.FName = i.BillType) AS BillTypeText,
       ifnull(s.ID, 0) AS SaleOrderID, s.FNo AS SaleOrderNo, s.ActDate AS SaleDate,
       ifnull(s.MemberID, i.ItemID) AS MemberID, s.MemberNo, s.MemberName, ifnull(s.MemberTypeID, 0) AS MemberTypeID,
       s.MemberTypeName, ifnull(s.ActPsnID, 0) AS SaleOrderActPsnID, s.ActPsnName AS SaleOrderActPsnName,
       ifnull(s.FinalMoney, 0) AS SaleOrderMoney, ifnull(s.HavePayMoney, 0) AS SaleOrderHavePayMoney,
       i.PriceAmount AS SaleOutStockMoney
FROM InOutStock i LEFT JOIN SaleOrder s ON s.ID = i.SourceBillID
WHERE i.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- sale out-stock amounts per member
CREATE VIEW V_MemberSaleOutStock AS
SELECT i.ID, i.FNo, i.ActDate, i.PriceAmount, ifnull(s.MemberID, i.ItemID) AS MemberID
FROM InOutStock i LEFT JOIN SaleOrder s ON s.ID = i.SourceBillID
WHERE i.IsDel = 0 AND i.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- purchase-return out-stock bills: SourceBillID is the purchase return (SaleOrder), whose SourceBillID is the purchase in-stock bill
CREATE VIEW V_PurchaseReturnOutStock AS
SELECT i.ID, i.FNo, i.SourceBillID, i.SourceBillNo, i.BillType, i.ItemID, i.ItemNo, i.ItemName, i.StockID,
       i.StockName, i.ActPsnID, i.ActPsnName, i.ActDate, i.PriceAmount, i.Remark, i.AddTime, i.AddUserID,
       i.AddUserName, i.UpdateTime, i.UpdateUserID, i.UpdateUserName, i.IsRed, i.IsDel,
       r.ActDate AS PurchaseReturnActDate, ifnull(r.ActPsnID, 0) AS PurchaseReturnActPsnID,
       r.ActPsnName AS PurchaseReturnActPsnName, ifnull(o.ID, 0) AS PurchaseOrderID, o.FNo AS PurchaseOrderNo,
       o.ActDate AS PurchaseDate, ifnull(o.ActPsnID, 0) AS PurchasePsnID, o.ActPsnName AS PurchasePsnName
FROM InOutStock i LEFT JOIN SaleOrder r ON r.ID = i.SourceBillID LEFT JOIN InOutStock p ON p.ID = r.SourceBillID LEFT JOIN PurchaseOrder o ON o.ID = p.SourceBillID
WHERE i.BillType IN ('PurchaseReturn', 'PurchaseReturnOutStock', 'SaleReturnOrder', 'SaleReturnEditPage');

-- requisition out-stock bills: ItemID/ItemNo hold the requisitioner, ItemName the user (OperateRequstOutModify.cs)
CREATE VIEW V_OperateRequstOutStock AS
SELECT i.ID, i.FNo, i.SourceBillID, i.SourceBillNo, i.BillType, i.ItemID, i.ItemNo, i.ItemName, i.StockID,
       i.StockName, i.ActPsnID, i.ActPsnName, i.ActDate, i.PriceAmount, i.Remark, i.AddTime, i.AddUserID,
       i.AddUserName, i.UpdateTime, i.UpdateUserID, i.UpdateUserName, i.IsRed, i.IsDel,
       (SELECT min(b.Remark) FROM InOutStockBillType b WHERE b.FName = i.BillType) AS BillTypeText,
       ifnull(s.ID, 0) AS OperateRequstID, ifnull(s.FNo, i.SourceBillNo) AS OperateRequstNo,
       s.ActDate AS OperateRequstDate, ifnull(s.MemberID, 0) AS UsePsnID, ifnull(i.ActDate, '') AS BackDate,
       i.ItemName AS UsePsnName, i.ItemID AS RequstPsnID, i.ItemNo AS RequstPsnName,
       ifnull(s.IsClose, 0) AS RequstOrderIsClose, s.IsCloseText AS RequstOrderIsCloseText,
       ifnull(s.PaymentProcess, 0) AS RequstReturnProcess, s.PaymentProcessText AS RequstReturnProcessText
FROM InOutStock i LEFT JOIN SaleOrder s ON s.ID = i.SourceBillID
WHERE i.BillType IN ('RequstOrder', 'OperateRequstOut', 'OperateRequstStock', '领用出库单');

-- lend-return in-stock bills with their lend return (PurchaseOrder row, see V_OperateRequstReturn)
CREATE VIEW V_OperateRequstReturnInStock AS
SELECT i.ID, i.FNo, i.SourceBillID, i.SourceBillNo, i.BillType, i.ItemID, i.ItemNo, i.ItemName, i.StockID,
       i.StockName, i.ActPsnID, i.ActPsnName, i.ActDate, i.PriceAmount, i.Remark, i.AddTime, i.AddUserID,
       i.AddUserName, i.UpdateTime, i.UpdateUserID, i.UpdateUserName, i.IsRed, i.IsDel,
       (SELECT min(b.Remark) FROM InOutStockBillType b WHERE b.FName = i.BillType) AS BillTypeText,
       ifnull(o.PayTypeID, 0) AS UsePsnID, o.PayTypeText AS UsePsnName, ifnull(o.ProviderID, 0) AS RequstPsnID,
       o.ProviderName AS RequstPsnName, o.ContactPsn AS OutStockNo, o.ContactType AS OutStockDate,
       o.DeliveryType AS RequstNo, o.DeliveryAddress AS RequstID, ifnull(o.ID, 0) AS RequstReturnID,
       o.FNo AS RequstReturnNo, o.ActDate AS RequstReturnDate, ifnull(o.ActPsnID, 0) AS RequstReturnPsnID,
       o.ActPsnName AS RequstReturnPsnName, ifnull(o.SourceBillID, 0) AS OutStockID
FROM InOutStock i LEFT JOIN PurchaseOrder o ON o.ID = i.SourceBillID
WHERE i.BillType IN ('OperateRequstReturn', '领用归还申请', '领用归还单', 'PurchaseReturnRequest', 'RequstReturn', 'ReturnPurchase');

-- sale-return in-stock bills with their sale return
CREATE VIEW V_SaleReturnInStock AS
SELECT i.ID, i.FNo, i.SourceBillID, i.BillType, i.ItemID, i.StockID, i.StockName, i.ActPsnID, i.ActPsnName, i.ActDate,
       i.PriceAmount, i.Remark, i.AddTime, i.AddUserID, i.AddUserName, i.UpdateTime, i.UpdateUserID, i.UpdateUserName,
       i.IsDel, r.FNo AS SaleOrderReturnNo, r.ActDate AS SaleOrderReturnActDate,
       ifnull(r.ActPsnID, 0) AS SaleOrderReturnActPsnID, r.ActPsnName AS SaleOrderReturnActPsnName,
       ifnull(r.MemberID, 0) AS MemberID, r.MemberNo, r.MemberName, ifnull(r.SaleOrderID, 0) AS SaleOrderID,
       r.SaleOrderNo, r.SaleOrderActDate, ifnull(r.SaleOrderActPsnID, 0) AS SaleOrderActPsnID, r.SaleOrderActPsnName
FROM InOutStock i LEFT JOIN SaleOrderReturn r ON r.ID = i.SourceBillID
WHERE i.BillType IN ('SaleReturn', 'SaleReturnInStock', 'Other');

-- sale returns with their sale out-stock bill
CREATE VIEW V_SaleReturn AS
SELECT r.ID, r.FNo, r.ActDate, r.ActPsnID, r.ActPsnName, r.MemberID, r.MemberNo, r.MemberName, r.SaleOutStockID,
       r.SaleOutStockNo, r.SaleOrderID, r.SaleOrderNo, r.SaleOrderActDate, r.SaleOrderActPsnID, r.SaleOrderActPsnName,
       r.Remark, r.OutStockMoney, r.HavePayMoney, r.InStockMoney, r.InStockProcess, r.InStockProcessText,
       r.SaleOrderActPoints, r.MinusPoints, r.ShouldReturnMoney, r.ReturnInAccountMoney, r.ReturnCash, r.ReturnMoney,
       r.AddTime, r.AddUserID, r.AddUserName, r.UpdateTime, r.UpdateUserID, r.UpdateUserName, r.IsDel,
       ifnull(o.StockID, 0) AS OutStockStockID, o.StockName AS OutStockStockName,
       ifnull(o.ActPsnID, 0) AS OutStockActPsnID, o.ActPsnName AS OutStockActPsnName, o.ActDate AS OutStockActDate,
       ifnull(o.PriceAmount, 0) AS OutStockPriceAmount
FROM SaleOrderReturn r LEFT JOIN InOutStock o ON o.ID = r.SaleOutStockID;

-- stock lines with the text of their movement type
CREATE VIEW V_InOutStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.SourceBillDetailNo, i.InOutType, i.BillType, i.ItemID, i.StockID,
       i.StockName, i.GoodsID, i.QualityID, i.QualityName, i.SinglePrice, i.Quantity, i.AddOrMinus, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime,
       i.InOutStockDetailID, i.IsRed, i.IsDel,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutTypeText
FROM InOutStockDetail i;

-- stock lines of a goods, quantity and money split into in and out
CREATE VIEW V_GoodsInOutStockDetail AS
SELECT iif(i.AddOrMinus > 0, i.Quantity, '') AS InQuantity, iif(i.AddOrMinus < 0, i.Quantity, '') AS OutQuantity,
       iif(i.AddOrMinus > 0, i.PriceCount, '') AS InMoneyAmount,
       iif(i.AddOrMinus < 0, i.PriceCount, '') AS OutMoneyAmount,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutTypeText, i.ID, i.FNo,
       i.SourceBillDetailID, i.SourceBillDetailNo, i.BillType, i.InOutType, i.ActDate, i.SinglePrice, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.IsRed, i.AddOrMinus, i.GoodsID, i.QualityID, i.QualityName, i.StockID,
       i.StockName, i.ActPsnID, i.ActPsnName
FROM InOutStockDetail i
WHERE i.IsDel = 0;

-- stock lines with their goods
CREATE VIEW VV_InOutStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.InOutStockDetailID, i.InOutType, i.BillType, i.ItemID, i.GoodsID,
       i.Quantity, i.QualityID, i.QualityName, i.SinglePrice, i.PriceCount, i.StockID, i.StockName, i.AddOrMinus,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime, i.IsDel,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutStockTypeText,
       g.FNo AS GoodsNo, g.FName AS GoodsName, g.BrandID, g.FModel, g.Specifications, g.ItemNo, g.Barcode,
       g.SerialNumberID, g.Materials, g.FVersion, g.UnitID, g.ColorID, g.BuyInReferPrice, g.SaleOutReferPrice,
       g.PictureID, g.InRoadDay, g.StockDay, g.LowStockNum, g.HighStockNum, g.LowStockWarning, g.HighStockWarning,
       g.OriginID, g.DefaultPlace
FROM InOutStockDetail i LEFT JOIN Goods g ON g.ID = i.GoodsID;

-- in-stock lines with the PurchaseOrder line they were taken in on
CREATE VIEW V_InStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.SourceBillDetailNo, i.InOutType, i.BillType, i.ItemID, i.StockID,
       i.StockName, i.GoodsID, i.QualityID, i.QualityName, i.SinglePrice, i.Quantity, i.AddOrMinus, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime,
       i.InOutStockDetailID, i.IsRed, i.IsDel,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutTypeText,
       d.FNo AS PurchaseOrderNo, d.BillType AS PurchaseOrderDetailBillType, d.GoodsTypeID, d.GoodsTypeName, d.GoodsNo,
       d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.PurchaseGoodsTypeID, d.PurchaseGoodsTypeText, d.Quantity AS PurchaseOrderDetailQuantity,
       d.MoneyAmount AS PurchaseOrderDetailMoneyAmount, d.PlanArriveDate
FROM InOutStockDetail i INNER JOIN PurchaseOrderDetail d ON d.ID = i.SourceBillDetailID
WHERE i.AddOrMinus = 1;

-- purchase in-stock lines with their bill and purchase order
CREATE VIEW VV_PurchaseInStockDetail AS
SELECT v.ID, v.FNo, v.SourceBillDetailID, v.SourceBillDetailNo, v.InOutType, v.BillType, v.ItemID, v.StockID,
       v.StockName, v.GoodsID, v.QualityID, v.QualityName, v.SinglePrice, v.Quantity, v.AddOrMinus, v.PriceCount,
       v.QuantityAmount, v.MoneyAmount, v.ActPsnID, v.ActPsnName, v.ActDate, v.Remark, v.AddTime,
       v.InOutStockDetailID, v.IsRed, v.IsDel, v.InOutTypeText, v.PurchaseOrderNo, v.PurchaseOrderDetailBillType,
       v.GoodsTypeID, v.GoodsTypeName, v.GoodsNo, v.GoodsName, v.FModel, v.Specifications, v.ItemNo, v.Barcode,
       v.SerialNumberID, v.SerialNumberName, v.Materials, v.FVersion, v.ColorID, v.ColorName, v.BrandID, v.BrandName,
       v.UnitID, v.UnitName, v.OriginID, v.OriginName, v.PurchaseGoodsTypeID, v.PurchaseGoodsTypeText,
       v.PurchaseOrderDetailQuantity, v.PurchaseOrderDetailMoneyAmount, v.PlanArriveDate,
       ifnull(h.ID, 0) AS InOutStockID, ifnull(o.ID, 0) AS PurchaseOrderID, ifnull(o.ProviderID, 0) AS ProviderID,
       o.ProviderName, v.SourceBillDetailID AS PurchaseOrderDetailID
FROM V_InStockDetail v LEFT JOIN InOutStock h ON h.FNo = v.FNo AND h.BillType = v.BillType LEFT JOIN PurchaseOrder o ON o.FNo = v.PurchaseOrderNo AND o.BillType = v.PurchaseOrderDetailBillType
WHERE v.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- sale out-stock lines with their sale-order line
CREATE VIEW V_SaleOutStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.SourceBillDetailNo, i.InOutType, i.BillType, i.ItemID, i.StockID,
       i.StockName, i.GoodsID, i.QualityID, i.QualityName, i.SinglePrice, i.Quantity, i.AddOrMinus, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime,
       i.InOutStockDetailID, i.IsRed, i.IsDel,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutTypeText,
       d.ID AS SaleOrderDetailID, d.FNo AS SaleOrderNo, d.GoodsNo, d.GoodsName, d.FModel, d.Specifications, d.ItemNo,
       d.Barcode, d.SerialNumberID, d.Materials, d.FVersion, d.ColorID, d.BrandID, d.UnitID, d.OriginID,
       d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.DiscountRate, d.Quantity AS SaleQuantity,
       d.BrandName, d.SerialNumberName, d.UnitName, d.ColorName, d.OriginName, d.GoodsTypeID, d.GoodsTypeName,
       d.OutStockProcess, d.OutStockProcessText, ifnull(s.MemberID, 0) AS MemberID, s.MemberNo, s.MemberName,
       d.OutStockQuantity,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutStockTypeText,
       d.FinalPrice AS SaleOutFinalPrice, d.FinalPrice * i.Quantity AS SaleMoneyAmount,
       d.FinalPrice * i.Quantity - i.PriceCount AS GoodsProfit
FROM InOutStockDetail i INNER JOIN SaleOrderDetail d ON d.ID = i.SourceBillDetailID LEFT JOIN SaleOrder s ON s.FNo = d.FNo AND s.BillType = d.BillType
WHERE i.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- sale out-stock lines with their bill and sale order
CREATE VIEW VV_SaleOutStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.SourceBillDetailNo, i.InOutType, i.BillType, i.ItemID, i.StockID,
       i.StockName, i.GoodsID, i.QualityID, i.QualityName, i.SinglePrice, i.Quantity, i.AddOrMinus, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime,
       i.InOutStockDetailID, i.IsRed, i.IsDel,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutTypeText,
       d.ID AS SaleOrderDetailID, d.FNo AS SaleOrderNo, d.GoodsNo, d.GoodsName, d.FModel, d.Specifications, d.ItemNo,
       d.Barcode, d.SerialNumberID, d.Materials, d.FVersion, d.ColorID, d.BrandID, d.UnitID, d.OriginID,
       d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.SaleOutReferPrice, d.DiscountRate, d.Quantity AS SaleQuantity,
       d.BrandName, d.SerialNumberName, d.UnitName, d.ColorName, d.OriginName, d.GoodsTypeID, d.GoodsTypeName,
       d.OutStockProcess, d.OutStockProcessText, ifnull(s.MemberID, 0) AS MemberID, s.MemberNo, s.MemberName,
       d.OutStockQuantity,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutStockTypeText,
       d.FinalPrice AS SaleOutFinalPrice, d.FinalPrice * i.Quantity AS SaleOutPriceCount,
       ifnull(h.ID, 0) AS InOutStockID, ifnull(s.ID, 0) AS SaleOrderID
FROM InOutStockDetail i INNER JOIN SaleOrderDetail d ON d.ID = i.SourceBillDetailID LEFT JOIN SaleOrder s ON s.FNo = d.FNo AND s.BillType = d.BillType LEFT JOIN InOutStock h ON h.FNo = i.FNo AND h.BillType = i.BillType
WHERE i.BillType IN ('SaleOrder', 'Sales', 'Sale', 'ManualSale', 'InStock', 'OutStock', 'SaleOutStock', '出库');

-- requisition out-stock lines with their requisition line
CREATE VIEW V_OperateRequstOutStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.SourceBillDetailNo, i.InOutType, i.BillType, i.ItemID, i.StockID,
       i.StockName, i.GoodsID, i.QualityID, i.QualityName, i.SinglePrice, i.Quantity, i.AddOrMinus, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime,
       i.InOutStockDetailID, i.IsRed, i.IsDel,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutTypeText,
       d.ID AS OperateRequstDetailID, d.FNo AS OperateRequstNo, d.GoodsNo, d.GoodsName, d.FModel, d.Specifications,
       d.ItemNo, d.Barcode, d.SerialNumberID, d.Materials, d.FVersion, d.ColorID, d.BrandID, d.UnitID, d.OriginID,
       d.SaleGoodsTypeID, d.SaleGoodsTypeText, d.Quantity AS RequstQuantity, d.BrandName, d.SerialNumberName,
       d.UnitName, d.ColorName, d.OriginName, d.GoodsTypeID, d.GoodsTypeName, d.OutStockProcess,
       d.OutStockProcessText, d.OutStockQuantity,
       (SELECT min(t.Remark) FROM InOutStockType t WHERE t.FName = i.InOutType) AS InOutStockTypeText
FROM InOutStockDetail i INNER JOIN SaleOrderDetail d ON d.ID = i.SourceBillDetailID
WHERE i.BillType IN ('RequstOrder', 'OperateRequstOut', 'OperateRequstStock', '领用出库单');

-- purchase-return out-stock lines with their purchase-return line (SaleOrderDetail)
CREATE VIEW V_PurchaseReturnOutStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.SourceBillDetailNo, i.InOutType, i.BillType, i.ItemID, i.StockID,
       i.StockName, i.GoodsID, i.QualityID, i.QualityName, i.SinglePrice, i.Quantity, i.AddOrMinus, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime,
       i.InOutStockDetailID, i.IsRed, i.IsDel, d.GoodsTypeID, d.GoodsTypeName, d.GoodsNo, d.GoodsName, d.FModel,
       d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName, d.Materials, d.FVersion,
       d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID, d.OriginName,
       d.SaleGoodsTypeID AS PurchaseGoodsTypeID, d.SaleGoodsTypeText AS PurchaseGoodsTypeText,
       d.Quantity AS PurchaseReturnQuantity
FROM InOutStockDetail i INNER JOIN SaleOrderDetail d ON d.ID = i.SourceBillDetailID
WHERE i.BillType IN ('PurchaseReturn', 'PurchaseReturnOutStock', 'SaleReturnOrder', 'SaleReturnEditPage');

-- purchase-return out-stock lines with their bill, purchase return, purchase in-stock bill and purchase order
CREATE VIEW VV_PurchaseReturnOutStockDetail AS
SELECT ifnull(h.ID, 0) AS PurchaseReturnOutStockID, r.ActDate AS PurchaseReturnActDate,
       ifnull(r.ActPsnID, 0) AS PurchaseReturnActPsnID, r.ActPsnName AS PurchaseReturnActPsnName,
       ifnull(o.ID, 0) AS PurchaseOrderID, o.FNo AS PurchaseOrderNo, o.ActDate AS PurchaseDate,
       ifnull(o.ActPsnID, 0) AS PurchasePsnID, o.ActPsnName AS PurchasePsnName, ifnull(r.MemberID, 0) AS ProviderID,
       pv.FNo AS ProviderNo, r.MemberName AS ProviderName, ifnull(r.ID, 0) AS PurchaseReturnID,
       r.FNo AS PurchaseReturnNo, v.ID, v.FNo, v.SourceBillDetailID, v.SourceBillDetailNo, v.InOutType, v.BillType,
       v.ItemID, v.StockID, v.StockName, v.GoodsID, v.QualityID, v.QualityName, v.SinglePrice, v.Quantity,
       v.AddOrMinus, v.PriceCount, v.QuantityAmount, v.MoneyAmount, v.ActPsnID, v.ActPsnName, v.ActDate, v.Remark,
       v.AddTime, v.InOutStockDetailID, v.IsRed, v.IsDel, v.GoodsTypeID, v.GoodsTypeName, v.GoodsNo, v.GoodsName,
       v.FModel, v.Specifications, v.ItemNo, v.Barcode, v.SerialNumberID, v.SerialNumberName, v.Materials, v.FVersion,
       v.ColorID, v.ColorName, v.BrandID, v.BrandName, v.UnitID, v.UnitName, v.OriginID, v.OriginName,
       v.PurchaseGoodsTypeID, v.PurchaseGoodsTypeText, v.PurchaseReturnQuantity, h.SourceBillNo
FROM V_PurchaseReturnOutStockDetail v LEFT JOIN InOutStock h ON h.FNo = v.FNo AND h.BillType = v.BillType LEFT JOIN SaleOrder r ON r.ID = h.SourceBillID LEFT JOIN InOutStock p ON p.ID = r.SourceBillID LEFT JOIN PurchaseOrder o ON o.ID = p.SourceBillID LEFT JOIN Providers pv ON pv.ID = o.ProviderID;

-- sale-return lines with the sale out-stock line and sale-order line they return
CREATE VIEW V_SaleReturnDetail AS
SELECT r.ID, r.FNo, r.SaleOutStockDetailID, r.ReturnQuantity, r.ReturnMoneyCount, r.HaveReturnMoney,
       r.InStockQuantity, r.ReturnGoodsQualityID, r.ReturnGoodsQualityName, r.Remark, r.InStockProcess,
       r.InStockProcessText, r.IsDel, i.FNo AS OutStockNo, i.StockID AS OutStockStockID,
       i.StockName AS OutStockStockName, i.QualityID AS OutStockQualityID, i.QualityName AS OutStockQualityName,
       i.SinglePrice AS OutStockSinglePrice, i.Quantity AS OutStockQuantity, i.PriceCount AS OutStockPriceCount,
       ifnull(d.ID, 0) AS SaleOrderDetailID, d.FNo AS SaleOrderFNo, d.GoodsTypeID, d.GoodsTypeName, i.GoodsID,
       d.GoodsNo, d.GoodsName, d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName,
       d.Materials, d.FVersion, d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID,
       d.OriginName, d.SaleGoodsTypeID, d.SaleGoodsTypeText, ifnull(d.Quantity, 0) AS SaleQuantity,
       ifnull(d.FinalPrice, 0) AS SaleFinalPrice, ifnull(d.PriceCount, 0) AS SalePriceCount
FROM SaleOrderReturnDetail r INNER JOIN InOutStockDetail i ON i.ID = r.SaleOutStockDetailID LEFT JOIN SaleOrderDetail d ON d.ID = i.SourceBillDetailID;

-- sale-return in-stock lines with their sale-return line and sale-order line
CREATE VIEW V_SaleReturnInStockDetail AS
SELECT i.ID, i.FNo, i.SourceBillDetailID, i.SourceBillDetailNo, i.InOutType, i.BillType, i.ItemID, i.StockID,
       i.StockName, i.GoodsID, i.QualityID, i.QualityName, i.SinglePrice, i.Quantity, i.AddOrMinus, i.PriceCount,
       i.QuantityAmount, i.MoneyAmount, i.ActPsnID, i.ActPsnName, i.ActDate, i.Remark, i.AddTime,
       i.InOutStockDetailID, i.IsRed, i.IsDel, r.ReturnQuantity, r.ReturnMoneyCount, r.InStockQuantity,
       r.ReturnGoodsQualityID, r.ReturnGoodsQualityName, d.GoodsTypeID, d.GoodsTypeName, d.GoodsNo, d.GoodsName,
       d.FModel, d.Specifications, d.ItemNo, d.Barcode, d.SerialNumberID, d.SerialNumberName, d.Materials, d.FVersion,
       d.ColorID, d.ColorName, d.BrandID, d.BrandName, d.UnitID, d.UnitName, d.OriginID, d.OriginName,
       d.SaleGoodsTypeID, d.SaleGoodsTypeText, ifnull(d.FinalPrice, 0) AS SaleFinalPrice,
       ifnull(d.Quantity, 0) AS SaleQuantity, r.FNo AS SaleReturnNo
FROM InOutStockDetail i INNER JOIN SaleOrderReturnDetail r ON r.ID = i.SourceBillDetailID LEFT JOIN InOutStockDetail o ON o.ID = r.SaleOutStockDetailID LEFT JOIN SaleOrderDetail d ON d.ID = o.SourceBillDetailID
WHERE i.BillType IN ('SaleReturn', 'SaleReturnInStock', 'Other');

-- highest and lowest purchase-in price of each goods (of the purchase goods type and quality chosen in SetHightLowPrice, when chosen)
CREATE VIEW V_PurchaseInLowHightPrice AS
SELECT i.GoodsID, max(i.SinglePrice) AS HighPrice, min(i.SinglePrice) AS LowPrice
FROM InOutStockDetail i LEFT JOIN PurchaseOrderDetail d ON d.ID = i.SourceBillDetailID LEFT JOIN Sys_Setting st ON st.DataType = 'InStockHightLowPrice' AND st.FKey = 'PurchseGoodsTypeID' LEFT JOIN Sys_Setting sq ON sq.DataType = 'InStockHightLowPrice' AND sq.FKey = 'QualityID'
WHERE i.IsDel = 0 AND i.InOutType IN ('采购进货', 'PurchaseInStock', 'IN') AND (ifnull(st.FValue, '') = '' OR d.PurchaseGoodsTypeID = st.FValue) AND (ifnull(sq.FValue, '') = '' OR i.QualityID = sq.FValue)
GROUP BY i.GoodsID;

-- latest purchase-in price of each goods (same choice as V_PurchaseInLowHightPrice)
CREATE VIEW V_PurchaseInNewPrice AS
SELECT i.GoodsID, i.SinglePrice AS NewPrice
FROM InOutStockDetail i LEFT JOIN PurchaseOrderDetail d ON d.ID = i.SourceBillDetailID LEFT JOIN Sys_Setting st ON st.DataType = 'InStockHightLowPrice' AND st.FKey = 'PurchseGoodsTypeID' LEFT JOIN Sys_Setting sq ON sq.DataType = 'InStockHightLowPrice' AND sq.FKey = 'QualityID'
WHERE i.IsDel = 0 AND i.InOutType IN ('采购进货', 'PurchaseInStock', 'IN') AND (ifnull(st.FValue, '') = '' OR d.PurchaseGoodsTypeID = st.FValue) AND (ifnull(sq.FValue, '') = '' OR i.QualityID = sq.FValue) AND i.ID = (SELECT j.ID FROM InOutStockDetail j WHERE j.GoodsID = i.GoodsID AND j.IsDel = 0 AND j.InOutType = i.InOutType ORDER BY j.ActDate DESC, j.ID DESC LIMIT 1);

-- highest and lowest purchase-in price per goods, warehouse and quality
CREATE VIEW V_InStockLowHightPrice AS
SELECT i.GoodsID, i.StockID, i.QualityID, max(i.SinglePrice) AS HighPrice, min(i.SinglePrice) AS LowPrice
FROM InOutStockDetail i
WHERE i.IsDel = 0 AND i.InOutType IN ('采购进货', 'PurchaseInStock', 'IN')
GROUP BY i.GoodsID, i.StockID, i.QualityID;

-- latest purchase-in price per goods, warehouse and quality
CREATE VIEW V_InStockNewPrice AS
SELECT i.GoodsID, i.StockID, i.QualityID, i.SinglePrice AS NewPrice, i.ActDate
FROM InOutStockDetail i
WHERE i.IsDel = 0 AND i.InOutType IN ('采购进货', 'PurchaseInStock', 'IN') AND i.ID = (SELECT j.ID FROM InOutStockDetail j WHERE j.GoodsID = i.GoodsID AND j.StockID = i.StockID AND j.QualityID = i.QualityID AND j.IsDel = 0 AND j.InOutType IN ('采购进货', 'PurchaseInStock', 'IN') ORDER BY j.ActDate DESC, j.ID DESC LIMIT 1);

-- goods with their purchase prices
CREATE VIEW V_GoodsWithPrice AS
SELECT g.ID, g.FNo, g.FName, g.GoodsTypeID, g.GoodsTypeName, g.BrandID, g.BrandName, g.FModel, g.Specifications,
       g.ItemNo, g.Barcode, g.SerialNumberID, g.SerialNumberName, g.Materials, g.FVersion, g.UnitID, g.UnitName,
       g.ColorID, g.ColorName, g.BuyInReferPrice, g.SaleOutReferPrice, g.PictureID, g.InRoadDay, g.StockDay,
       g.LowStockNum, g.HighStockNum, g.LowStockWarning, g.HighStockWarning, g.InRoadDayWarning, g.OriginID,
       g.OriginText, g.DefaultPlace, g.Remark, g.RIndex, g.IsLock, g.IsLockText, g.AddTime, g.AddUserID,
       g.AddUserName, g.UpdateTime, g.UpdateUserID, g.UpdateUserName, g.IsDel, g.NamePinYin, ifnull(h.HighPrice, 0) AS HighPrice,
       ifnull(h.LowPrice, 0) AS LowPrice, ifnull(n.NewPrice, 0) AS NewPrice
FROM Goods g LEFT JOIN V_PurchaseInLowHightPrice h ON h.GoodsID = g.ID LEFT JOIN V_PurchaseInNewPrice n ON n.GoodsID = g.ID;

-- stock on hand with the goods; LargerQuantity/LessQuantity: how far above the high or below the low stock limit
CREATE VIEW V_ImmediateStock AS
SELECT s.ID, s.GoodsID, s.StockID, s.StockName, s.QualityID, s.QualityName, s.QuantityAmount, s.PriceAmount,
       s.BalancePrice, s.HighPrice, s.LowPrice, s.NewPrice, s.InitStockDate, g.FNo, g.FName, g.GoodsTypeID,
       g.GoodsTypeName, g.BrandID, g.BrandName, g.FModel, g.Specifications, g.ItemNo, g.Barcode, g.SerialNumberID,
       g.SerialNumberName, g.Materials, g.FVersion, g.UnitID, g.UnitName, g.ColorID, g.ColorName, g.BuyInReferPrice,
       g.SaleOutReferPrice, g.PictureID, g.InRoadDay, g.StockDay, g.HighStockNum, g.LowStockNum, g.LowStockWarning,
       g.HighStockWarning, g.InRoadDayWarning, g.OriginID, g.OriginText, g.DefaultPlace, g.Remark, g.IsLock,
       g.IsLockText, s.QuantityAmount - g.HighStockNum AS LargerQuantity,
       g.LowStockNum - s.QuantityAmount AS LessQuantity
FROM ImmediateStock s INNER JOIN Goods g ON g.ID = s.GoodsID;

-- sale profit per goods and quality, from the sale out-stock lines
CREATE VIEW V_GoodsProfit AS
SELECT v.GoodsTypeID, v.GoodsTypeName, v.GoodsID, v.GoodsNo, v.GoodsName, v.FModel, v.Specifications, v.ItemNo,
       v.Barcode, v.SerialNumberID, v.SerialNumberName, v.Materials, v.FVersion, v.ColorID, v.ColorName, v.BrandID,
       v.BrandName, v.UnitID, v.UnitName, v.OriginID, v.OriginName, v.QualityID, v.QualityName,
       sum(v.SaleMoneyAmount) AS MoneyAmount, sum(v.Quantity) AS QuantityAmount, sum(v.PriceCount) AS OutStockMoney
FROM V_SaleOutStockDetail v
WHERE v.IsDel = 0
GROUP BY v.GoodsID, v.QualityID;

-- sale payments with their sale order
CREATE VIEW V_PaySaleOrder AS
SELECT p.ID, p.FNo, p.SourceBillID, p.MemberID, p.MemberNo, p.MemberName, p.ActPsnID, p.ActPsnName, p.ActDate,
       p.Remark, p.MemberTypeID, p.MemberTypeName, p.OutStockMoney, p.HavePayMoney, p.ColMoney, p.AccountMoney,
       p.AccountMinus, p.PayMoneyAmount, p.ActPoints, p.PointsAmount, p.AddTime, p.AddUserID, p.AddUserName,
       p.UpdateUserID, p.UpdateTime, p.UpdateUserName, p.IsDel, s.FNo AS SaleOrderNo, s.ActDate AS SaleOrderActDate,
       ifnull(s.FinalMoney, 0) AS SaleOrderMoney, ifnull(s.ActPsnID, 0) AS SaleOrderActPsnID,
       s.ActPsnName AS SaleOrderActPsnName
FROM PaySaleOrder p LEFT JOIN SaleOrder s ON s.ID = p.SourceBillID;

-- sale payments with the order amount and the sum of their pay-slip lines
CREATE VIEW VM_PaySaleOrder AS
SELECT p.ID, p.FNo, p.SourceBillID, p.MemberID, p.MemberNo, p.MemberName, p.ActPsnID, p.ActPsnName, p.ActDate,
       p.Remark, p.MemberTypeID, p.MemberTypeName, ifnull(s.FinalMoney, 0) AS FinalMoney,
       ifnull((SELECT sum(l.ActMoney) FROM PaySaleOrderDetail l WHERE l.FNo = p.FNo AND l.IsDel = 0), 0) AS ActMoneyAmount,
       p.HavePayMoney, p.ActPoints, p.AccountMoney, p.PointsAmount, p.AddTime, p.AddUserID, p.AddUserName,
       p.UpdateUserID, p.UpdateTime, p.UpdateUserName, p.IsDel
FROM PaySaleOrder p LEFT JOIN SaleOrder s ON s.ID = p.SourceBillID;

-- sale pay-slip lines with their payment
CREATE VIEW VV_PaySaleOrderDetail AS
SELECT d.ID, d.FNo, d.PayTypeID, d.PayTypeText, d.SaleOrderID, d.ActMoney, d.IsDel, p.ID AS PaySaleOrderID,
       p.MemberID, p.SourceBillID, p.ActDate, p.Remark, p.AddTime, p.AddUserID, p.MemberNo, p.MemberName,
       p.AddUserName, p.UpdateUserName
FROM PaySaleOrderDetail d INNER JOIN PaySaleOrder p ON p.FNo = d.FNo;

-- payments of purchase orders
CREATE VIEW V_PayPurchaseOrder AS
SELECT p.ID, p.FNo, p.ProviderID, p.ProviderName, p.ActPsnID, p.ActPsnName, p.ActDate, p.ActMoneyAmount,
       p.InStockMoneyAmount, p.HavePayMoneyAmount, p.BillType, p.Remark, p.AddTime, p.AddUserID, p.AddUserName,
       p.UpdateTime, p.UpdateUserID, p.UpdateUserName, p.IsDel
FROM PayPurchaseOrder p
WHERE p.BillType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- payments of purchase costs
CREATE VIEW V_PayPurchaseCost AS
SELECT p.ID, p.FNo, p.ProviderID, p.ProviderName, p.ActPsnID, p.ActPsnName, p.ActDate, p.ActMoneyAmount,
       p.InStockMoneyAmount, p.HavePayMoneyAmount, p.BillType, p.Remark, p.AddTime, p.AddUserID, p.AddUserName,
       p.UpdateTime, p.UpdateUserID, p.UpdateUserName, p.IsDel
FROM PayPurchaseOrder p
WHERE p.BillType IN ('PurchaseCost', 'paymentCost');

-- payments of sale costs
CREATE VIEW V_PaySaleCost AS
SELECT p.ID, p.FNo, p.ProviderID, p.ProviderName, p.ActPsnID, p.ActPsnName, p.ActDate, p.ActMoneyAmount,
       p.InStockMoneyAmount, p.HavePayMoneyAmount, p.BillType, p.Remark, p.AddTime, p.AddUserID, p.AddUserName,
       p.UpdateTime, p.UpdateUserID, p.UpdateUserName, p.IsDel
FROM PayPurchaseOrder p
WHERE p.BillType IN ('SaleCost', 'PayCost', 'SaleOtherExpenses');

-- payment lines of purchase orders with the order
CREATE VIEW V_PayPurchaseOrderDetail AS
SELECT d.ID, d.FNo, d.SourceBillID, d.DataType, d.BillType, d.PayTypeID, d.PayTypeText, d.ActMoney, d.InStockMoney,
       d.HavePayMoney, d.IsDel, o.FNo AS PurchaseOrderNo, o.ActDate AS PurchaseOrderActDate,
       ifnull(o.ActPsnID, 0) AS PurchaseOrderActPsnID, o.ActPsnName AS PurchaseOrderActPsnName,
       ifnull(o.ProviderID, 0) AS ProviderID, o.ProviderName, o.ContactPsn, o.ContactType, o.DeliveryType,
       o.DeliveryAddress, ifnull(o.TotalMoney, 0) AS PurchaseOrderTotalMoney,
       ifnull(o.InStockMoney, 0) AS PurchaseOrderInStockMoney, ifnull(o.HavePayMoney, 0) AS PurchaseOrderHavePayMoney,
       ifnull(o.InStockProcess, 0) AS InStockProcess, o.InStockProcessText,
       ifnull(o.PaymentProcess, 0) AS PaymentProcess, o.PaymentProcessText, ifnull(o.IsClose, 0) AS IsClose,
       o.IsCloseText
FROM PayPurchaseOrderDetail d LEFT JOIN PurchaseOrder o ON o.ID = d.SourceBillID
WHERE d.DataType IN ('PurchaseOrder', '采购单', '进货单', 'Order', 'Purchase', 'Buy', 'PurchaseInStock', 'PurchaseIn', 'Entering', 'PayPurchase');

-- payment lines of purchase costs with the cost
CREATE VIEW V_PayPurchaseCostDetail AS
SELECT d.ID, d.FNo, d.SourceBillID, d.DataType, d.BillType, d.PayTypeID, d.PayTypeText, d.ActMoney, d.InStockMoney,
       d.HavePayMoney, d.IsDel, c.FNo AS PurchaseCostFNo, ifnull(c.PurchaseOrderID, 0) AS PurchaseOrderID,
       c.PurchaseOrderNo, ifnull(c.ProviderID, 0) AS ProviderID, c.ProviderName,
       ifnull(c.PurchaseCostTypeID, 0) AS PurchaseCostTypeID, c.PurchaseCostTypeName,
       ifnull(c.ActPsnID, 0) AS PurchaseCostActPsnID, c.ActPsnName AS PurchaseCostActPsnName,
       c.ActDate AS PurchaseCostActDate, ifnull(c.ActMoney, 0) AS PurchaseCostActMoney,
       ifnull(c.HavePayMoney, 0) AS PurchaseCostHavePayMoney,
       ifnull(c.PaymentProcess, 0) AS PurchaseCostPaymentProcess,
       c.PaymentProcessText AS PurchaseCostPaymentProcessText
FROM PayPurchaseOrderDetail d LEFT JOIN PurchaseCost c ON c.ID = d.SourceBillID
WHERE d.DataType IN ('PurchaseCost', 'paymentCost');

-- payment lines of sale costs with the cost (its PurchaseOrderID/No are the sale order)
CREATE VIEW V_PaySaleCostDetail AS
SELECT d.ID, d.FNo, d.SourceBillID, d.DataType, d.BillType, d.PayTypeID, d.PayTypeText, d.ActMoney, d.InStockMoney,
       d.HavePayMoney, d.IsDel, c.FNo AS SaleCostFNo, ifnull(c.PurchaseOrderID, 0) AS SaleOrderID,
       c.PurchaseOrderNo AS SaleOrderNo, ifnull(c.ProviderID, 0) AS ProviderID, c.ProviderName,
       ifnull(c.PurchaseCostTypeID, 0) AS PurchaseCostTypeID, c.PurchaseCostTypeName,
       ifnull(c.ActPsnID, 0) AS SaleCostActPsnID, c.ActPsnName AS SaleCostActPsnName, c.ActDate AS SaleCostActDate,
       ifnull(c.ActMoney, 0) AS SaleCostActMoney, ifnull(c.HavePayMoney, 0) AS SaleCostHavePayMoney,
       ifnull(c.PaymentProcess, 0) AS SaleCostPaymentProcess, c.PaymentProcessText AS SaleCostPaymentProcessText
FROM PayPurchaseOrderDetail d LEFT JOIN PurchaseCost c ON c.ID = d.SourceBillID
WHERE d.DataType IN ('SaleCost', 'PayCost', 'SaleOtherExpenses');

-- purchase-cost payment lines with their payment
CREATE VIEW VV_PayPurchaseCostDetail AS
SELECT v.ID, v.FNo, v.SourceBillID, v.DataType, v.BillType, v.PayTypeID, v.PayTypeText, v.ActMoney, v.InStockMoney,
       v.HavePayMoney, v.IsDel, v.PurchaseCostFNo, v.PurchaseOrderID, v.PurchaseOrderNo, v.ProviderID, v.ProviderName,
       v.PurchaseCostTypeID, v.PurchaseCostTypeName, v.PurchaseCostActPsnID, v.PurchaseCostActPsnName,
       v.PurchaseCostActDate, v.PurchaseCostActMoney, v.PurchaseCostHavePayMoney, v.PurchaseCostPaymentProcess,
       v.PurchaseCostPaymentProcessText, p.ID AS PayPurchaseCostID, p.ActPsnID, p.ActPsnName, p.ActDate,
       p.ActMoneyAmount, p.InStockMoneyAmount, p.HavePayMoneyAmount, p.BillType AS PayPurchaseCostBillType,
       p.Remark AS PayPurchaseCostRemark, p.AddTime, p.AddUserID, p.AddUserName, p.UpdateTime, p.UpdateUserID,
       p.UpdateUserName
FROM V_PayPurchaseCostDetail v INNER JOIN PayPurchaseOrder p ON p.FNo = v.FNo AND p.BillType = v.BillType;

-- sale-cost payment lines with their payment
CREATE VIEW VV_PaySaleCostDetail AS
SELECT v.ID, v.FNo, v.SourceBillID, v.DataType, v.BillType, v.PayTypeID, v.PayTypeText, v.ActMoney, v.InStockMoney,
       v.HavePayMoney, v.IsDel, v.SaleCostFNo, v.SaleOrderID, v.SaleOrderNo, v.ProviderID, v.ProviderName,
       v.PurchaseCostTypeID, v.PurchaseCostTypeName, v.SaleCostActPsnID, v.SaleCostActPsnName, v.SaleCostActDate,
       v.SaleCostActMoney, v.SaleCostHavePayMoney, v.SaleCostPaymentProcess, v.SaleCostPaymentProcessText,
       p.ID AS PaySaleCostID, p.ActPsnID, p.ActPsnName, p.ActDate, p.ActMoneyAmount, p.InStockMoneyAmount,
       p.HavePayMoneyAmount, p.BillType AS PaySaleCostBillType, p.Remark AS PaySaleCostRemark, p.AddTime, p.AddUserID,
       p.AddUserName, p.UpdateTime, p.UpdateUserID, p.UpdateUserName
FROM V_PaySaleCostDetail v INNER JOIN PayPurchaseOrder p ON p.FNo = v.FNo AND p.BillType = v.BillType;

-- purchase-order payment lines with their payment
CREATE VIEW VV_PayPurchaseOrderDetail AS
SELECT v.ID, v.FNo, v.SourceBillID, v.DataType, v.BillType, v.PayTypeID, v.PayTypeText, v.ActMoney, v.InStockMoney,
       v.HavePayMoney, v.IsDel, v.PurchaseOrderNo, v.PurchaseOrderActDate, v.PurchaseOrderActPsnID,
       v.PurchaseOrderActPsnName, v.ProviderID, v.ProviderName, v.ContactPsn, v.ContactType, v.DeliveryType,
       v.DeliveryAddress, v.PurchaseOrderTotalMoney, v.PurchaseOrderInStockMoney, v.PurchaseOrderHavePayMoney,
       v.InStockProcess, v.InStockProcessText, v.PaymentProcess, v.PaymentProcessText, v.IsClose, v.IsCloseText,
       p.ActPsnID, p.ActDate, p.AddTime, p.AddUserID, p.AddUserName, p.UpdateUserName, p.ActPsnName,
       p.ID AS PayPurchaseOrderID
FROM V_PayPurchaseOrderDetail v INNER JOIN PayPurchaseOrder p ON p.FNo = v.FNo AND p.BillType = v.BillType;

-- sale costs (PurchaseCost rows whose PurchaseOrderID is the sale order) with the sale order
CREATE VIEW V_SaleCost AS
SELECT c.ID, c.FNo, c.BillType, c.PurchaseOrderID, c.PurchaseOrderNo, c.ProviderID, c.ProviderName,
       c.PurchaseCostTypeID, c.PurchaseCostTypeName, c.ActPsnID, c.ActPsnName, c.ActDate, c.ActMoney, c.HavePayMoney,
       c.PaymentProcess, c.PaymentProcessText, c.Remark, c.AddTime, c.AddUserID, c.AddUserName, c.UpdateTime,
       c.UpdateUserID, c.UpdateUserName, c.IsDel, ifnull(s.ID, 0) AS SaleOrderID, s.FNo AS SaleOrderNo,
       s.ActDate AS SaleOrderDate, ifnull(s.ActPsnID, 0) AS SaleOrderActPsnID, s.ActPsnName AS SaleOrderActPsnName,
       ifnull(s.MemberID, 0) AS MemberID, s.MemberNo, s.MemberName, ifnull(s.MemberTypeID, 0) AS MemberTypeID,
       s.MemberTypeName
FROM PurchaseCost c LEFT JOIN SaleOrder s ON s.ID = c.PurchaseOrderID
WHERE c.BillType IN ('SaleCost', 'PayCost', 'SaleOtherExpenses');

-- member account movements with the member
CREATE VIEW V_MemberAccount AS
SELECT a.ID, a.BatchInID, a.FNo, a.MemberTypeID, a.MemberTypeName, a.MemberID, a.MemberNo, a.MemberName,
       a.SourceBillID, a.SourceBillNo, a.BillType, a.BillTypeText, a.ActDate, a.AddMoney, a.MinusMoney, a.ActMoney,
       a.MoneyAmount, a.Remark, a.AddTime, a.AddUserID, a.AddUserName, a.UpdateTime, a.UpdateUserID, a.UpdateUserName,
       a.IsDel, m.IsLock, m.IsLockText, m.RegisteDate, m.MaturityDate, m.CPoints, m.CAccountMoney
FROM MemberAccount a LEFT JOIN Members m ON m.ID = a.MemberID;

-- member point movements with the member
CREATE VIEW V_MemberPoint AS
SELECT a.ID, a.FNo, a.MemberTypeID, a.MemberTypeName, a.MemberID, a.MemberNo, a.MemberName, a.SourceBillID,
       a.SourceBillNo, a.BillType, a.BillTypeText, a.ActDate, a.AddPoints, a.MinusPoints, a.ActPoints, a.PointsAmount,
       a.Remark, a.AddUserID, a.AddUserName, a.AddTime, a.UpdateTime, a.UpdateUserID, a.UpdateUserName, a.IsDel,
       m.IsLock, m.RegisteDate, m.MaturityDate, m.CPoints, m.CAccountMoney
FROM MemberPoint a LEFT JOIN Members m ON m.ID = a.MemberID;

-- supplier account movements with the text of their kind
CREATE VIEW V_ProviderAccount AS
SELECT a.ID, a.FNo, a.ProviderTypeID, a.ProviderTypeText, a.ProviderID, a.ProviderNo, a.ProviderName, a.SourceBillID,
       a.SourceBillNo, a.BillType, a.ActDate, a.ActPsnID, a.ActPsnName, a.PayTypeID, a.PayTypeName, a.BankID,
       a.BankName, a.BankAccount, a.ActMoney, a.AddMoney, a.MinusMoney, a.MoneyAmount, a.Remark, a.AddTime,
       a.AddUserID, a.AddUserName, a.UpdateTime, a.UpdateUserID, a.UpdateUserName, a.IsDel,
       (SELECT min(t.BillTypeText) FROM ProviderAccountDataType t WHERE t.FValue = a.BillType) AS BillTypeText
FROM ProviderAccount a;

-- supplier account movements of purchase returns: SourceBillID is the purchase return (SaleOrder), whose SourceBillID is the purchase in-stock bill
CREATE VIEW V_PurchaseReturnMoney AS
SELECT a.ID, a.FNo, a.ProviderTypeID, a.ProviderTypeText, a.ProviderID, a.ProviderNo, a.ProviderName, a.SourceBillID,
       a.SourceBillNo, a.BillType, a.ActDate, a.ActPsnID, a.ActPsnName, a.PayTypeID, a.PayTypeName, a.BankID,
       a.BankName, a.BankAccount, a.ActMoney, a.AddMoney, a.MinusMoney, a.MoneyAmount, a.Remark, a.AddTime,
       a.AddUserID, a.AddUserName, a.UpdateTime, a.UpdateUserID, a.UpdateUserName, a.IsDel,
       (SELECT min(t.BillTypeText) FROM ProviderAccountDataType t WHERE t.FValue = a.BillType) AS BillTypeText,
       ifnull(o.ID, 0) AS PurchaseOrderID, o.FNo AS PurchaseOrderNo, o.ActDate AS PurchaseOrderDate,
       ifnull(o.ActPsnID, 0) AS PurchaseOrderActPsnID, o.ActPsnName AS PurchaseOrderActPsnName,
       ifnull(o.HavePayMoney, 0) AS PurchaseOrderPayMoney, ifnull(r.FinalMoney, 0) AS PriceAmount
FROM ProviderAccount a LEFT JOIN SaleOrder r ON r.ID = a.SourceBillID LEFT JOIN InOutStock p ON p.ID = r.SourceBillID LEFT JOIN PurchaseOrder o ON o.ID = p.SourceBillID;

-- ==================================================================== other names the code uses as tables

-- The code names tables through the VELRODEX.Core.DBTables enum (member name = SQL name) and in literal SQL.
-- Names that are not a Model's table or view are views over the table or view they stand for; where the code
-- updates or deletes through such a name, INSTEAD OF triggers pass that on to the table.

-- ---- per-kind CommonData lists (the import BLLs look names up in them: update X, CommonDataType_Brand set X.BrandID = CommonDataType_Brand.FValue ...)

-- CommonData of one kind
CREATE VIEW CommonDataType_GoodsType AS
SELECT ID, FValue, FNo, FName AS GoodsTypeName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('GoodsType', 'CommonDataType_GoodsType');

-- CommonData of one kind
CREATE VIEW CommonDataType_Brand AS
SELECT ID, FValue, FNo, FName AS BrandName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('Brand', 'CommonDataType_Brand');

-- CommonData of one kind
CREATE VIEW CommonDataType_Serial AS
SELECT ID, FValue, FNo, FName AS SerialNumberName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('SerialNumber', 'CommonDataType_Serial');

-- CommonData of one kind
CREATE VIEW CommonDataType_Unit AS
SELECT ID, FValue, FNo, FName AS UnitName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('Unit', 'CommonDataType_Unit');

-- CommonData of one kind
CREATE VIEW CommonDataType_Color AS
SELECT ID, FValue, FNo, FName AS ColorName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('Color', 'CommonDataType_Color');

-- CommonData of one kind
CREATE VIEW CommonDataType_Citys AS
SELECT ID, FValue, FNo, FName AS CitysName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('Citys', 'Cities', 'Origin', 'CommonDataType_Citys');

-- CommonData of one kind
CREATE VIEW CommonDataType_Provinces AS
SELECT ID, FValue, FNo, FName AS ProvincesName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('Provinces', 'ClientProvince', 'CommonDataType_Provinces');

-- CommonData of one kind
CREATE VIEW CommonDataType_PurchaseGoodsType AS
SELECT ID, FValue, FNo, FName AS PurchaseGoodsTypeName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('PurchaseGoodsType', 'purchaseGoodsType', '进货物品类型');

-- CommonData of one kind
CREATE VIEW CommonDataType_GoodsQuality AS
SELECT ID, FValue, FNo, FName AS GoodsQualityName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('GoodsQuality', 'Quality', 'QUALITY', 'QualityName', 'QualityType', 'ProductQuality', 'PurchaseQuality', 'QuanityTypes', '物品质量');

-- CommonData of one kind
CREATE VIEW CommonDataType_ProviderType AS
SELECT ID, FValue, FNo, FName AS ProviderTypeName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('ProviderType', 'ProductType', 'Provider');

-- CommonData of one kind
CREATE VIEW CommonDataType_Bank AS
SELECT ID, FValue, FNo, FName AS BankName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('Bank');

-- CommonData of one kind
CREATE VIEW CommonData_MemberType AS
SELECT ID, FValue, FNo, FName AS MemberTypeName, DataType, IsLock, IsDel
FROM CommonData
WHERE IsDel = 0 AND DataType IN ('MemberType', 'EveryTypeOfMembers', 'MName');


-- ---- other names of the tables

-- stock lines (SaleOutModify)
CREATE VIEW [Bill_InOutStockDetail] AS SELECT * FROM InOutStockDetail;
CREATE TRIGGER [Bill_InOutStockDetail_update] INSTEAD OF UPDATE ON [Bill_InOutStockDetail] BEGIN
  UPDATE InOutStockDetail SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName,
    AddOrMinus = NEW.AddOrMinus, AddTime = NEW.AddTime, BillType = NEW.BillType, FNo = NEW.FNo,
    GoodsID = NEW.GoodsID, InOutStockDetailID = NEW.InOutStockDetailID, InOutType = NEW.InOutType,
    IsDel = NEW.IsDel, IsRed = NEW.IsRed, ItemID = NEW.ItemID, MoneyAmount = NEW.MoneyAmount,
    PriceCount = NEW.PriceCount, QualityID = NEW.QualityID, QualityName = NEW.QualityName,
    Quantity = NEW.Quantity, QuantityAmount = NEW.QuantityAmount, Remark = NEW.Remark,
    SinglePrice = NEW.SinglePrice, SourceBillDetailID = NEW.SourceBillDetailID,
    SourceBillDetailNo = NEW.SourceBillDetailNo, StockID = NEW.StockID, StockName = NEW.StockName
  WHERE ID = OLD.ID;
END;

-- stock bills (SaleOutModify)
CREATE VIEW [Bill_OutStock] AS SELECT * FROM InOutStock;

-- stock bills (PurchaseOrder.Modify)
CREATE VIEW [dt_InOutStock] AS SELECT * FROM InOutStock;

-- stock bills (InventoryStockBLL)
CREATE VIEW [InOutStockBill] AS SELECT * FROM InOutStock;
CREATE TRIGGER [InOutStockBill_update] INSTEAD OF UPDATE ON [InOutStockBill] BEGIN
  UPDATE InOutStock SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BillType = NEW.BillType, FNo = NEW.FNo,
    IsDel = NEW.IsDel, IsRed = NEW.IsRed, ItemID = NEW.ItemID, ItemName = NEW.ItemName,
    ItemNo = NEW.ItemNo, PriceAmount = NEW.PriceAmount, Remark = NEW.Remark,
    SourceBillID = NEW.SourceBillID, SourceBillNo = NEW.SourceBillNo, StockID = NEW.StockID,
    StockName = NEW.StockName, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [InOutStockBill_delete] INSTEAD OF DELETE ON [InOutStockBill] BEGIN DELETE FROM InOutStock WHERE ID = OLD.ID; END;

-- stock bills (OperateRequstReturnInStockModify)
CREATE VIEW [InOutStockMain] AS SELECT * FROM InOutStock;

-- stock bills (InitStockModify)
CREATE VIEW [InStock] AS SELECT * FROM InOutStock;

-- stock bills (ChangeStock)
CREATE VIEW [InStockBill] AS SELECT * FROM InOutStock;
CREATE TRIGGER [InStockBill_update] INSTEAD OF UPDATE ON [InStockBill] BEGIN
  UPDATE InOutStock SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BillType = NEW.BillType, FNo = NEW.FNo,
    IsDel = NEW.IsDel, IsRed = NEW.IsRed, ItemID = NEW.ItemID, ItemName = NEW.ItemName,
    ItemNo = NEW.ItemNo, PriceAmount = NEW.PriceAmount, Remark = NEW.Remark,
    SourceBillID = NEW.SourceBillID, SourceBillNo = NEW.SourceBillNo, StockID = NEW.StockID,
    StockName = NEW.StockName, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [InStockBill_delete] INSTEAD OF DELETE ON [InStockBill] BEGIN DELETE FROM InOutStock WHERE ID = OLD.ID; END;

-- stock bills (PurchaseReturnModify)
CREATE VIEW [NGUStorageOutStockBill] AS SELECT * FROM InOutStock;

-- PurchaseOrder bills (PurchaseOrder.Modify)
CREATE VIEW [DT_PurchaseOrder] AS SELECT * FROM PurchaseOrder;

-- stock bills (InventoryStockModify: its ShowInfo and InventoryStockInfo read V_InOutStock by this ID)
CREATE VIEW [InventoryStock] AS SELECT * FROM InOutStock;

-- PurchaseOrder bills (ChangeStockModify)
CREATE VIEW [TBL_ChangeStock] AS SELECT * FROM PurchaseOrder;

-- PurchaseOrder lines (PurchaseOrder.Modify)
CREATE VIEW [DT_PurchaseOrderDetail] AS SELECT * FROM PurchaseOrderDetail;
CREATE TRIGGER [DT_PurchaseOrderDetail_update] INSTEAD OF UPDATE ON [DT_PurchaseOrderDetail] BEGIN
  UPDATE PurchaseOrderDetail SET Barcode = NEW.Barcode, BillType = NEW.BillType, BrandID = NEW.BrandID, BrandName = NEW.BrandName,
    BuyInReferPrice = NEW.BuyInReferPrice, ColorID = NEW.ColorID, ColorName = NEW.ColorName,
    FModel = NEW.FModel, FNo = NEW.FNo, FVersion = NEW.FVersion, GoodsID = NEW.GoodsID,
    GoodsName = NEW.GoodsName, GoodsNo = NEW.GoodsNo, GoodsTypeID = NEW.GoodsTypeID,
    GoodsTypeName = NEW.GoodsTypeName, HighPrice = NEW.HighPrice, InStockProcess = NEW.InStockProcess,
    InStockProcessText = NEW.InStockProcessText, InStockQuantity = NEW.InStockQuantity,
    IsDel = NEW.IsDel, ItemNo = NEW.ItemNo, LowPrice = NEW.LowPrice, Materials = NEW.Materials,
    MoneyAmount = NEW.MoneyAmount, NewPrice = NEW.NewPrice, OriginID = NEW.OriginID,
    OriginName = NEW.OriginName, PlanArriveDate = NEW.PlanArriveDate,
    PurchaseGoodsTypeID = NEW.PurchaseGoodsTypeID, PurchaseGoodsTypeText = NEW.PurchaseGoodsTypeText,
    Quantity = NEW.Quantity, Remark = NEW.Remark, SerialNumberID = NEW.SerialNumberID,
    SerialNumberName = NEW.SerialNumberName, SinglePrice = NEW.SinglePrice,
    SourceBillDetailID = NEW.SourceBillDetailID, Specifications = NEW.Specifications,
    UnitID = NEW.UnitID, UnitName = NEW.UnitName
  WHERE ID = OLD.ID;
END;

-- lend-return lines (OperateRequstReturnModify)
CREATE VIEW [领用归还单明细] AS SELECT * FROM PurchaseOrderDetail;
CREATE TRIGGER [领用归还单明细_update] INSTEAD OF UPDATE ON [领用归还单明细] BEGIN
  UPDATE PurchaseOrderDetail SET Barcode = NEW.Barcode, BillType = NEW.BillType, BrandID = NEW.BrandID, BrandName = NEW.BrandName,
    BuyInReferPrice = NEW.BuyInReferPrice, ColorID = NEW.ColorID, ColorName = NEW.ColorName,
    FModel = NEW.FModel, FNo = NEW.FNo, FVersion = NEW.FVersion, GoodsID = NEW.GoodsID,
    GoodsName = NEW.GoodsName, GoodsNo = NEW.GoodsNo, GoodsTypeID = NEW.GoodsTypeID,
    GoodsTypeName = NEW.GoodsTypeName, HighPrice = NEW.HighPrice, InStockProcess = NEW.InStockProcess,
    InStockProcessText = NEW.InStockProcessText, InStockQuantity = NEW.InStockQuantity,
    IsDel = NEW.IsDel, ItemNo = NEW.ItemNo, LowPrice = NEW.LowPrice, Materials = NEW.Materials,
    MoneyAmount = NEW.MoneyAmount, NewPrice = NEW.NewPrice, OriginID = NEW.OriginID,
    OriginName = NEW.OriginName, PlanArriveDate = NEW.PlanArriveDate,
    PurchaseGoodsTypeID = NEW.PurchaseGoodsTypeID, PurchaseGoodsTypeText = NEW.PurchaseGoodsTypeText,
    Quantity = NEW.Quantity, Remark = NEW.Remark, SerialNumberID = NEW.SerialNumberID,
    SerialNumberName = NEW.SerialNumberName, SinglePrice = NEW.SinglePrice,
    SourceBillDetailID = NEW.SourceBillDetailID, Specifications = NEW.Specifications,
    UnitID = NEW.UnitID, UnitName = NEW.UnitName
  WHERE ID = OLD.ID;
END;

-- SaleOrder bills: purchase returns (PurchaseReturnModify)
CREATE VIEW [NGUPurchasePurchaseOrderMaster] AS SELECT * FROM SaleOrder;

-- SaleOrder lines: purchase-return lines (PurchaseReturnModify)
CREATE VIEW [NGUPurchasePurchaseOrderDetail] AS SELECT * FROM SaleOrderDetail;
CREATE TRIGGER [NGUPurchasePurchaseOrderDetail_update] INSTEAD OF UPDATE ON [NGUPurchasePurchaseOrderDetail] BEGIN
  UPDATE SaleOrderDetail SET Barcode = NEW.Barcode, BillType = NEW.BillType, BrandID = NEW.BrandID, BrandName = NEW.BrandName,
    ColorID = NEW.ColorID, ColorName = NEW.ColorName, DiscountRate = NEW.DiscountRate,
    FinalPrice = NEW.FinalPrice, FModel = NEW.FModel, FNo = NEW.FNo, FVersion = NEW.FVersion,
    GoodsID = NEW.GoodsID, GoodsName = NEW.GoodsName, GoodsNo = NEW.GoodsNo,
    GoodsTypeID = NEW.GoodsTypeID, GoodsTypeName = NEW.GoodsTypeName, IsDel = NEW.IsDel,
    ItemNo = NEW.ItemNo, Materials = NEW.Materials, OriginID = NEW.OriginID, OriginName = NEW.OriginName,
    OutStockProcess = NEW.OutStockProcess, OutStockProcessText = NEW.OutStockProcessText,
    OutStockQuantity = NEW.OutStockQuantity, PriceCount = NEW.PriceCount, QualityID = NEW.QualityID,
    QualityName = NEW.QualityName, Quantity = NEW.Quantity, Remark = NEW.Remark,
    SaleGoodsTypeID = NEW.SaleGoodsTypeID, SaleGoodsTypeText = NEW.SaleGoodsTypeText,
    SaleOutReferPrice = NEW.SaleOutReferPrice, SerialNumberID = NEW.SerialNumberID,
    SerialNumberName = NEW.SerialNumberName, SinglePrice = NEW.SinglePrice,
    SourceBillDetailID = NEW.SourceBillDetailID, Specifications = NEW.Specifications,
    StockID = NEW.StockID, StockName = NEW.StockName, UnitID = NEW.UnitID, UnitName = NEW.UnitName
  WHERE ID = OLD.ID;
END;

-- sale returns (ReturnGoodsModify)
CREATE VIEW [SaleReturnOrder] AS SELECT * FROM SaleOrderReturn;

-- sale returns summed per member (MembersBLL)
CREATE VIEW [MembersFund] AS SELECT * FROM SaleOrderReturn;

-- sale returns summed per day (SaleIncomeReportBLL)
CREATE VIEW [SaleReturnDetail] AS SELECT * FROM SaleOrderReturn;

-- sale-return lines (ReturnGoodsModify)
CREATE VIEW [SaleReturnOrderDetail] AS SELECT * FROM SaleOrderReturnDetail;
CREATE TRIGGER [SaleReturnOrderDetail_update] INSTEAD OF UPDATE ON [SaleReturnOrderDetail] BEGIN
  UPDATE SaleOrderReturnDetail SET FNo = NEW.FNo, HaveReturnMoney = NEW.HaveReturnMoney, InStockProcess = NEW.InStockProcess,
    InStockProcessText = NEW.InStockProcessText, InStockQuantity = NEW.InStockQuantity,
    IsDel = NEW.IsDel, Remark = NEW.Remark, ReturnGoodsQualityID = NEW.ReturnGoodsQualityID,
    ReturnGoodsQualityName = NEW.ReturnGoodsQualityName, ReturnMoneyCount = NEW.ReturnMoneyCount,
    ReturnQuantity = NEW.ReturnQuantity, SaleOutStockDetailID = NEW.SaleOutStockDetailID
  WHERE ID = OLD.ID;
END;

-- member account (InMoneyBatchModify)
CREATE VIEW [Bztw_Membersaccount] AS SELECT * FROM MemberAccount;

-- member account (InMoneyModify)
CREATE VIEW [T_MemberAccount] AS SELECT * FROM MemberAccount;

-- member account (MemberCostReportBLL, SaleOrderReturnBLL)
CREATE VIEW [MemberAccountDetail] AS SELECT * FROM MemberAccount;
CREATE TRIGGER [MemberAccountDetail_update] INSTEAD OF UPDATE ON [MemberAccountDetail] BEGIN
  UPDATE MemberAccount SET FNo = NEW.FNo, BillType = NEW.BillType, BillTypeText = NEW.BillTypeText, MemberID = NEW.MemberID,
    MemberNo = NEW.MemberNo, MemberName = NEW.MemberName, MemberTypeID = NEW.MemberTypeID,
    MemberTypeName = NEW.MemberTypeName, ActMoney = NEW.ActMoney, MoneyAmount = NEW.MoneyAmount,
    AddMoney = NEW.AddMoney, MinusMoney = NEW.MinusMoney, ActDate = NEW.ActDate, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, UpdateTime = NEW.UpdateTime,
    UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName, IsDel = NEW.IsDel,
    Remark = NEW.Remark, SourceBillID = NEW.SourceBillID, SourceBillNo = NEW.SourceBillNo,
    BatchInID = NEW.BatchInID
  WHERE ID = OLD.ID;
END;

-- member account (PaySaleOrderBLL)
CREATE VIEW [MemberAccountTemp] AS SELECT * FROM MemberAccount;
CREATE TRIGGER [MemberAccountTemp_delete] INSTEAD OF DELETE ON [MemberAccountTemp] BEGIN DELETE FROM MemberAccount WHERE ID = OLD.ID; END;

-- member points (SaleOrderReturnBLL)
CREATE VIEW [MemberPointsDetail] AS SELECT * FROM MemberPoint;
CREATE TRIGGER [MemberPointsDetail_update] INSTEAD OF UPDATE ON [MemberPointsDetail] BEGIN
  UPDATE MemberPoint SET FNo = NEW.FNo, BillType = NEW.BillType, BillTypeText = NEW.BillTypeText, MemberID = NEW.MemberID,
    MemberNo = NEW.MemberNo, MemberName = NEW.MemberName, MemberTypeID = NEW.MemberTypeID,
    MemberTypeName = NEW.MemberTypeName, PointsAmount = NEW.PointsAmount, ActPoints = NEW.ActPoints,
    AddPoints = NEW.AddPoints, MinusPoints = NEW.MinusPoints, ActDate = NEW.ActDate,
    AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName,
    IsDel = NEW.IsDel, Remark = NEW.Remark, SourceBillID = NEW.SourceBillID,
    SourceBillNo = NEW.SourceBillNo
  WHERE ID = OLD.ID;
END;

-- member points (ReturnGoodsModify)
CREATE VIEW [MemberPointSource] AS SELECT * FROM MemberPoint;

-- members (DataTypeBLL, member reports)
CREATE VIEW [Member] AS SELECT * FROM Members;

-- sale payments (MemberCostReportBLL)
CREATE VIEW [MemberAccountPayDetail] AS SELECT * FROM PaySaleOrder;

-- sale pay-slip lines (DataTypeBLL)
CREATE VIEW [MemberColPay] AS SELECT * FROM PaySaleOrderDetail;

-- sale pay-slip lines (PaySaleOrderBLL)
CREATE VIEW [PaySaleOrderGoods] AS SELECT * FROM PaySaleOrderDetail;
CREATE TRIGGER [PaySaleOrderGoods_update] INSTEAD OF UPDATE ON [PaySaleOrderGoods] BEGIN
  UPDATE PaySaleOrderDetail SET ActMoney = NEW.ActMoney, FNo = NEW.FNo, IsDel = NEW.IsDel, PayTypeID = NEW.PayTypeID,
    PayTypeText = NEW.PayTypeText, SaleOrderID = NEW.SaleOrderID
  WHERE ID = OLD.ID;
END;

-- payments (PayPurchaseOrderBLL)
CREATE VIEW [PayablePurchase] AS SELECT * FROM PayPurchaseOrder;
CREATE TRIGGER [PayablePurchase_update] INSTEAD OF UPDATE ON [PayablePurchase] BEGIN
  UPDATE PayPurchaseOrder SET ActDate = NEW.ActDate, ActMoneyAmount = NEW.ActMoneyAmount, ActPsnID = NEW.ActPsnID,
    ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime, AddUserID = NEW.AddUserID,
    AddUserName = NEW.AddUserName, BillType = NEW.BillType, FNo = NEW.FNo,
    HavePayMoneyAmount = NEW.HavePayMoneyAmount, InStockMoneyAmount = NEW.InStockMoneyAmount,
    IsDel = NEW.IsDel, ProviderID = NEW.ProviderID, ProviderName = NEW.ProviderName, Remark = NEW.Remark,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;

-- payments (PayMoneyModify)
CREATE VIEW [T_PayPurchaseOrder] AS SELECT * FROM PayPurchaseOrder;

-- payments (SaleCostModify)
CREATE VIEW [十_付款] AS SELECT * FROM PayPurchaseOrder;

-- payment lines (PayPurchaseOrderBLL)
CREATE VIEW [PayablePurchaseDetail] AS SELECT * FROM PayPurchaseOrderDetail;
CREATE TRIGGER [PayablePurchaseDetail_update] INSTEAD OF UPDATE ON [PayablePurchaseDetail] BEGIN
  UPDATE PayPurchaseOrderDetail SET FNo = NEW.FNo, PayTypeID = NEW.PayTypeID, PayTypeText = NEW.PayTypeText, BillType = NEW.BillType,
    SourceBillID = NEW.SourceBillID, DataType = NEW.DataType, InStockMoney = NEW.InStockMoney,
    ActMoney = NEW.ActMoney, HavePayMoney = NEW.HavePayMoney, IsDel = NEW.IsDel
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [PayablePurchaseDetail_delete] INSTEAD OF DELETE ON [PayablePurchaseDetail] BEGIN DELETE FROM PayPurchaseOrderDetail WHERE ID = OLD.ID; END;

-- payment lines (PayMoneyModify)
CREATE VIEW [T_PayPurchaseOrderDetail] AS SELECT * FROM PayPurchaseOrderDetail;
CREATE TRIGGER [T_PayPurchaseOrderDetail_update] INSTEAD OF UPDATE ON [T_PayPurchaseOrderDetail] BEGIN
  UPDATE PayPurchaseOrderDetail SET FNo = NEW.FNo, PayTypeID = NEW.PayTypeID, PayTypeText = NEW.PayTypeText, BillType = NEW.BillType,
    SourceBillID = NEW.SourceBillID, DataType = NEW.DataType, InStockMoney = NEW.InStockMoney,
    ActMoney = NEW.ActMoney, HavePayMoney = NEW.HavePayMoney, IsDel = NEW.IsDel
  WHERE ID = OLD.ID;
END;

-- payment lines (PurchaseCostBLL)
CREATE VIEW [GatheringPay] AS SELECT * FROM PayPurchaseOrderDetail;

-- payment lines (PurchaseOrderBLL)
CREATE VIEW [MoneyInOut] AS SELECT * FROM PayPurchaseOrderDetail;

-- costs (PurchaseOrderBLL)
CREATE VIEW [Expense] AS SELECT * FROM PurchaseCost;

-- costs (DataTypeBLL)
CREATE VIEW [PurchaseOrderCost] AS SELECT * FROM PurchaseCost;

-- costs (SaleOrderBLL)
CREATE VIEW [SaleOtherExpenses] AS SELECT * FROM PurchaseCost;

-- costs (SaleCostModify)
CREATE VIEW [十_销售费用] AS SELECT * FROM PurchaseCost;
CREATE TRIGGER [十_销售费用_update] INSTEAD OF UPDATE ON [十_销售费用] BEGIN
  UPDATE PurchaseCost SET ActDate = NEW.ActDate, ActMoney = NEW.ActMoney, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName,
    AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    BillType = NEW.BillType, FNo = NEW.FNo, HavePayMoney = NEW.HavePayMoney, IsDel = NEW.IsDel,
    PaymentProcess = NEW.PaymentProcess, PaymentProcessText = NEW.PaymentProcessText,
    ProviderID = NEW.ProviderID, ProviderName = NEW.ProviderName,
    PurchaseCostTypeID = NEW.PurchaseCostTypeID, PurchaseCostTypeName = NEW.PurchaseCostTypeName,
    PurchaseOrderID = NEW.PurchaseOrderID, PurchaseOrderNo = NEW.PurchaseOrderNo, Remark = NEW.Remark,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;

-- supplier account (PurchaseReturnModify)
CREATE VIEW [NGUPurchaseProvidersAccount] AS SELECT * FROM ProviderAccount;

-- supplier account (ProviderAccountBLL)
CREATE VIEW [ProviderAmount] AS SELECT * FROM ProviderAccount;

-- supplier account (ReturnPayMoneyModify)
CREATE VIEW [财务_供应商账款] AS SELECT * FROM ProviderAccount;

-- suppliers (ProvidersBLL; Sys_RedundancyField.SourceTable)
CREATE VIEW [Provider] AS SELECT * FROM Providers;
CREATE TRIGGER [Provider_update] INSTEAD OF UPDATE ON [Provider] BEGIN
  UPDATE Providers SET AccountMoney = NEW.AccountMoney, Address = NEW.Address, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BankAccount = NEW.BankAccount,
    BankID = NEW.BankID, BankName = NEW.BankName, Contact = NEW.Contact,
    CostMoneyAmount = NEW.CostMoneyAmount, EMail = NEW.EMail, Fax = NEW.Fax, FName = NEW.FName,
    FNo = NEW.FNo, InitMoney = NEW.InitMoney, InStockMoneyAmount = NEW.InStockMoneyAmount,
    IsDef = NEW.IsDef, IsDel = NEW.IsDel, IsLock = NEW.IsLock, IsLockText = NEW.IsLockText,
    NamePinYin = NEW.NamePinYin, PayCostMoneyAmount = NEW.PayCostMoneyAmount,
    PayPurchaseMoneyAmount = NEW.PayPurchaseMoneyAmount,
    PaySaleCostMoneyAmount = NEW.PaySaleCostMoneyAmount, Phone = NEW.Phone,
    ProviderTypeID = NEW.ProviderTypeID, ProviderTypeName = NEW.ProviderTypeName,
    ProvincesID = NEW.ProvincesID, ProvincesText = NEW.ProvincesText,
    PurchaseMoneyAmount = NEW.PurchaseMoneyAmount,
    PurchaseReturnMoneyAmount = NEW.PurchaseReturnMoneyAmount, Remark = NEW.Remark,
    ReturnOutStockMoney = NEW.ReturnOutStockMoney, ReturnPayMoneyAmount = NEW.ReturnPayMoneyAmount,
    RIndex = NEW.RIndex, SaleCostMoneyAmount = NEW.SaleCostMoneyAmount, Tel = NEW.Tel,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;

-- suppliers (Providers.List: grid, default supplier)
CREATE VIEW [T_Providers] AS SELECT * FROM Providers;
CREATE TRIGGER [T_Providers_update] INSTEAD OF UPDATE ON [T_Providers] BEGIN
  UPDATE Providers SET AccountMoney = NEW.AccountMoney, Address = NEW.Address, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BankAccount = NEW.BankAccount,
    BankID = NEW.BankID, BankName = NEW.BankName, Contact = NEW.Contact,
    CostMoneyAmount = NEW.CostMoneyAmount, EMail = NEW.EMail, Fax = NEW.Fax, FName = NEW.FName,
    FNo = NEW.FNo, InitMoney = NEW.InitMoney, InStockMoneyAmount = NEW.InStockMoneyAmount,
    IsDef = NEW.IsDef, IsDel = NEW.IsDel, IsLock = NEW.IsLock, IsLockText = NEW.IsLockText,
    NamePinYin = NEW.NamePinYin, PayCostMoneyAmount = NEW.PayCostMoneyAmount,
    PayPurchaseMoneyAmount = NEW.PayPurchaseMoneyAmount,
    PaySaleCostMoneyAmount = NEW.PaySaleCostMoneyAmount, Phone = NEW.Phone,
    ProviderTypeID = NEW.ProviderTypeID, ProviderTypeName = NEW.ProviderTypeName,
    ProvincesID = NEW.ProvincesID, ProvincesText = NEW.ProvincesText,
    PurchaseMoneyAmount = NEW.PurchaseMoneyAmount,
    PurchaseReturnMoneyAmount = NEW.PurchaseReturnMoneyAmount, Remark = NEW.Remark,
    ReturnOutStockMoney = NEW.ReturnOutStockMoney, ReturnPayMoneyAmount = NEW.ReturnPayMoneyAmount,
    RIndex = NEW.RIndex, SaleCostMoneyAmount = NEW.SaleCostMoneyAmount, Tel = NEW.Tel,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;

-- suppliers (DataTypeBLL)
CREATE VIEW [CustomerCol] AS SELECT * FROM Providers;

-- goods import rows (DataTypeBLL)
CREATE VIEW [ImportGoods] AS SELECT * FROM InportGoodsTempTable;

-- CommonData (CommonData.Modify)
CREATE VIEW [Sys_制作组] AS SELECT * FROM CommonData;
CREATE TRIGGER [Sys_制作组_update] INSTEAD OF UPDATE ON [Sys_制作组] BEGIN
  UPDATE CommonData SET AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    DataType = NEW.DataType, FName = NEW.FName, FNo = NEW.FNo, FValue = NEW.FValue, IsDef = NEW.IsDef,
    IsDel = NEW.IsDel, IsLock = NEW.IsLock, IsLockText = NEW.IsLockText, IsSystem = NEW.IsSystem,
    IsSystemText = NEW.IsSystemText, NamePinYin = NEW.NamePinYin, Remark = NEW.Remark,
    RIndex = NEW.RIndex, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;

-- barcode templates (Barcode.List grid)
CREATE VIEW [Bar_Order] AS SELECT * FROM BarcodeSet;

-- employees (Person.List: order through RIndex)
CREATE VIEW [SeedMember] AS SELECT * FROM Psn;
CREATE TRIGGER [SeedMember_update] INSTEAD OF UPDATE ON [SeedMember] BEGIN
  UPDATE Psn SET Address = NEW.Address, AddTime = NEW.AddTime, AddUserID = NEW.AddUserID,
    AddUserName = NEW.AddUserName, Birthday = NEW.Birthday, DriverCard = NEW.DriverCard,
    FName = NEW.FName, FNo = NEW.FNo, IDCard = NEW.IDCard, IsDel = NEW.IsDel, IsLock = NEW.IsLock,
    IsLockText = NEW.IsLockText, IsSystem = NEW.IsSystem, MaturityDate = NEW.MaturityDate,
    NamePinYin = NEW.NamePinYin, Phone = NEW.Phone, PictureID = NEW.PictureID,
    RegisteDate = NEW.RegisteDate, Remark = NEW.Remark, Sex = NEW.Sex, SexText = NEW.SexText,
    Tel = NEW.Tel, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName, RIndex = NEW.RIndex
  WHERE ID = OLD.ID;
END;

-- employees (Person.List grid, no deleted rows: its where clause leaves IsDel out)
CREATE VIEW [Person] AS SELECT * FROM Psn WHERE IsDel = 0;

-- InitSystemBLL.ClearBills: stock bills
CREATE VIEW [TB_StockBill] AS SELECT * FROM InOutStock;
CREATE TRIGGER [TB_StockBill_update] INSTEAD OF UPDATE ON [TB_StockBill] BEGIN
  UPDATE InOutStock SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BillType = NEW.BillType, FNo = NEW.FNo,
    IsDel = NEW.IsDel, IsRed = NEW.IsRed, ItemID = NEW.ItemID, ItemName = NEW.ItemName,
    ItemNo = NEW.ItemNo, PriceAmount = NEW.PriceAmount, Remark = NEW.Remark,
    SourceBillID = NEW.SourceBillID, SourceBillNo = NEW.SourceBillNo, StockID = NEW.StockID,
    StockName = NEW.StockName, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_StockBill_delete] INSTEAD OF DELETE ON [TB_StockBill] BEGIN DELETE FROM InOutStock WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: stock lines
CREATE VIEW [TB_StockBillItem] AS SELECT * FROM InOutStockDetail;
CREATE TRIGGER [TB_StockBillItem_update] INSTEAD OF UPDATE ON [TB_StockBillItem] BEGIN
  UPDATE InOutStockDetail SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName,
    AddOrMinus = NEW.AddOrMinus, AddTime = NEW.AddTime, BillType = NEW.BillType, FNo = NEW.FNo,
    GoodsID = NEW.GoodsID, InOutStockDetailID = NEW.InOutStockDetailID, InOutType = NEW.InOutType,
    IsDel = NEW.IsDel, IsRed = NEW.IsRed, ItemID = NEW.ItemID, MoneyAmount = NEW.MoneyAmount,
    PriceCount = NEW.PriceCount, QualityID = NEW.QualityID, QualityName = NEW.QualityName,
    Quantity = NEW.Quantity, QuantityAmount = NEW.QuantityAmount, Remark = NEW.Remark,
    SinglePrice = NEW.SinglePrice, SourceBillDetailID = NEW.SourceBillDetailID,
    SourceBillDetailNo = NEW.SourceBillDetailNo, StockID = NEW.StockID, StockName = NEW.StockName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_StockBillItem_delete] INSTEAD OF DELETE ON [TB_StockBillItem] BEGIN DELETE FROM InOutStockDetail WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: stock on hand
CREATE VIEW [TB_StockCheckBill] AS SELECT * FROM ImmediateStock;
CREATE TRIGGER [TB_StockCheckBill_update] INSTEAD OF UPDATE ON [TB_StockCheckBill] BEGIN
  UPDATE ImmediateStock SET BalancePrice = NEW.BalancePrice, GoodsID = NEW.GoodsID, HighPrice = NEW.HighPrice,
    InitStockDate = NEW.InitStockDate, LowPrice = NEW.LowPrice, NewPrice = NEW.NewPrice,
    PriceAmount = NEW.PriceAmount, QualityID = NEW.QualityID, QualityName = NEW.QualityName,
    QuantityAmount = NEW.QuantityAmount, StockID = NEW.StockID, StockName = NEW.StockName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_StockCheckBill_delete] INSTEAD OF DELETE ON [TB_StockCheckBill] BEGIN DELETE FROM ImmediateStock WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: sale returns
CREATE VIEW [TB_BillRemind] AS SELECT * FROM SaleOrderReturn;
CREATE TRIGGER [TB_BillRemind_update] INSTEAD OF UPDATE ON [TB_BillRemind] BEGIN
  UPDATE SaleOrderReturn SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, FNo = NEW.FNo,
    HavePayMoney = NEW.HavePayMoney, InStockMoney = NEW.InStockMoney,
    InStockProcess = NEW.InStockProcess, InStockProcessText = NEW.InStockProcessText, IsDel = NEW.IsDel,
    MemberID = NEW.MemberID, MemberName = NEW.MemberName, MemberNo = NEW.MemberNo,
    MinusPoints = NEW.MinusPoints, OutStockMoney = NEW.OutStockMoney, Remark = NEW.Remark,
    ReturnCash = NEW.ReturnCash, ReturnInAccountMoney = NEW.ReturnInAccountMoney,
    ReturnMoney = NEW.ReturnMoney, SaleOrderActDate = NEW.SaleOrderActDate,
    SaleOrderActPoints = NEW.SaleOrderActPoints, SaleOrderActPsnID = NEW.SaleOrderActPsnID,
    SaleOrderActPsnName = NEW.SaleOrderActPsnName, SaleOrderID = NEW.SaleOrderID,
    SaleOrderNo = NEW.SaleOrderNo, SaleOutStockID = NEW.SaleOutStockID,
    SaleOutStockNo = NEW.SaleOutStockNo, ShouldReturnMoney = NEW.ShouldReturnMoney,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_BillRemind_delete] INSTEAD OF DELETE ON [TB_BillRemind] BEGIN DELETE FROM SaleOrderReturn WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: sale-return lines
CREATE VIEW [TB_BillRemindSubItem] AS SELECT * FROM SaleOrderReturnDetail;
CREATE TRIGGER [TB_BillRemindSubItem_update] INSTEAD OF UPDATE ON [TB_BillRemindSubItem] BEGIN
  UPDATE SaleOrderReturnDetail SET FNo = NEW.FNo, HaveReturnMoney = NEW.HaveReturnMoney, InStockProcess = NEW.InStockProcess,
    InStockProcessText = NEW.InStockProcessText, InStockQuantity = NEW.InStockQuantity,
    IsDel = NEW.IsDel, Remark = NEW.Remark, ReturnGoodsQualityID = NEW.ReturnGoodsQualityID,
    ReturnGoodsQualityName = NEW.ReturnGoodsQualityName, ReturnMoneyCount = NEW.ReturnMoneyCount,
    ReturnQuantity = NEW.ReturnQuantity, SaleOutStockDetailID = NEW.SaleOutStockDetailID
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_BillRemindSubItem_delete] INSTEAD OF DELETE ON [TB_BillRemindSubItem] BEGIN DELETE FROM SaleOrderReturnDetail WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: sale orders, requisitions, purchase returns
CREATE VIEW [TB_POS] AS SELECT * FROM SaleOrder;
CREATE TRIGGER [TB_POS_update] INSTEAD OF UPDATE ON [TB_POS] BEGIN
  UPDATE SaleOrder SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BillType = NEW.BillType,
    DiscountRate = NEW.DiscountRate, FinalMoney = NEW.FinalMoney, FNo = NEW.FNo,
    HavePayMoney = NEW.HavePayMoney, IsClose = NEW.IsClose, IsCloseText = NEW.IsCloseText,
    IsDel = NEW.IsDel, MemberID = NEW.MemberID, MemberName = NEW.MemberName, MemberNo = NEW.MemberNo,
    MemberTypeID = NEW.MemberTypeID, MemberTypeName = NEW.MemberTypeName,
    OutStockMoney = NEW.OutStockMoney, OutStockProcess = NEW.OutStockProcess,
    OutStockProcessText = NEW.OutStockProcessText, PaymentProcess = NEW.PaymentProcess,
    PaymentProcessText = NEW.PaymentProcessText, PremiumMoney = NEW.PremiumMoney,
    PriceAmount = NEW.PriceAmount, Remark = NEW.Remark, SaleCostMoney = NEW.SaleCostMoney,
    SourceBillID = NEW.SourceBillID, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_POS_delete] INSTEAD OF DELETE ON [TB_POS] BEGIN DELETE FROM SaleOrder WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: their lines
CREATE VIEW [TB_POSItem] AS SELECT * FROM SaleOrderDetail;
CREATE TRIGGER [TB_POSItem_update] INSTEAD OF UPDATE ON [TB_POSItem] BEGIN
  UPDATE SaleOrderDetail SET Barcode = NEW.Barcode, BillType = NEW.BillType, BrandID = NEW.BrandID, BrandName = NEW.BrandName,
    ColorID = NEW.ColorID, ColorName = NEW.ColorName, DiscountRate = NEW.DiscountRate,
    FinalPrice = NEW.FinalPrice, FModel = NEW.FModel, FNo = NEW.FNo, FVersion = NEW.FVersion,
    GoodsID = NEW.GoodsID, GoodsName = NEW.GoodsName, GoodsNo = NEW.GoodsNo,
    GoodsTypeID = NEW.GoodsTypeID, GoodsTypeName = NEW.GoodsTypeName, IsDel = NEW.IsDel,
    ItemNo = NEW.ItemNo, Materials = NEW.Materials, OriginID = NEW.OriginID, OriginName = NEW.OriginName,
    OutStockProcess = NEW.OutStockProcess, OutStockProcessText = NEW.OutStockProcessText,
    OutStockQuantity = NEW.OutStockQuantity, PriceCount = NEW.PriceCount, QualityID = NEW.QualityID,
    QualityName = NEW.QualityName, Quantity = NEW.Quantity, Remark = NEW.Remark,
    SaleGoodsTypeID = NEW.SaleGoodsTypeID, SaleGoodsTypeText = NEW.SaleGoodsTypeText,
    SaleOutReferPrice = NEW.SaleOutReferPrice, SerialNumberID = NEW.SerialNumberID,
    SerialNumberName = NEW.SerialNumberName, SinglePrice = NEW.SinglePrice,
    SourceBillDetailID = NEW.SourceBillDetailID, Specifications = NEW.Specifications,
    StockID = NEW.StockID, StockName = NEW.StockName, UnitID = NEW.UnitID, UnitName = NEW.UnitName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_POSItem_delete] INSTEAD OF DELETE ON [TB_POSItem] BEGIN DELETE FROM SaleOrderDetail WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: bill numbering. Not Sys_Items: that keeps each number's prefix and format (the numbers of
-- the goods, members and suppliers it keeps too), and a cleared kind of bill starts again from 1 by itself
CREATE TABLE TB_BillNo (ID INTEGER PRIMARY KEY AUTOINCREMENT);

-- InitSystemBLL.ClearBills: sale payments
CREATE VIEW [TB_BillPayRecord] AS SELECT * FROM PaySaleOrder;
CREATE TRIGGER [TB_BillPayRecord_update] INSTEAD OF UPDATE ON [TB_BillPayRecord] BEGIN
  UPDATE PaySaleOrder SET AccountMinus = NEW.AccountMinus, AccountMoney = NEW.AccountMoney, ActDate = NEW.ActDate,
    ActPoints = NEW.ActPoints, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName,
    AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    ColMoney = NEW.ColMoney, FNo = NEW.FNo, HavePayMoney = NEW.HavePayMoney, IsDel = NEW.IsDel,
    MemberID = NEW.MemberID, MemberName = NEW.MemberName, MemberNo = NEW.MemberNo,
    MemberTypeID = NEW.MemberTypeID, MemberTypeName = NEW.MemberTypeName,
    OutStockMoney = NEW.OutStockMoney, PayMoneyAmount = NEW.PayMoneyAmount,
    PointsAmount = NEW.PointsAmount, Remark = NEW.Remark, SourceBillID = NEW.SourceBillID,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_BillPayRecord_delete] INSTEAD OF DELETE ON [TB_BillPayRecord] BEGIN DELETE FROM PaySaleOrder WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: sale pay-slip lines
CREATE VIEW [TB_BillPayRecordItem] AS SELECT * FROM PaySaleOrderDetail;
CREATE TRIGGER [TB_BillPayRecordItem_update] INSTEAD OF UPDATE ON [TB_BillPayRecordItem] BEGIN
  UPDATE PaySaleOrderDetail SET ActMoney = NEW.ActMoney, FNo = NEW.FNo, IsDel = NEW.IsDel, PayTypeID = NEW.PayTypeID,
    PayTypeText = NEW.PayTypeText, SaleOrderID = NEW.SaleOrderID
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_BillPayRecordItem_delete] INSTEAD OF DELETE ON [TB_BillPayRecordItem] BEGIN DELETE FROM PaySaleOrderDetail WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: costs
CREATE VIEW [TB_CostBill] AS SELECT * FROM PurchaseCost;
CREATE TRIGGER [TB_CostBill_update] INSTEAD OF UPDATE ON [TB_CostBill] BEGIN
  UPDATE PurchaseCost SET ActDate = NEW.ActDate, ActMoney = NEW.ActMoney, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName,
    AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    BillType = NEW.BillType, FNo = NEW.FNo, HavePayMoney = NEW.HavePayMoney, IsDel = NEW.IsDel,
    PaymentProcess = NEW.PaymentProcess, PaymentProcessText = NEW.PaymentProcessText,
    ProviderID = NEW.ProviderID, ProviderName = NEW.ProviderName,
    PurchaseCostTypeID = NEW.PurchaseCostTypeID, PurchaseCostTypeName = NEW.PurchaseCostTypeName,
    PurchaseOrderID = NEW.PurchaseOrderID, PurchaseOrderNo = NEW.PurchaseOrderNo, Remark = NEW.Remark,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_CostBill_delete] INSTEAD OF DELETE ON [TB_CostBill] BEGIN DELETE FROM PurchaseCost WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: purchase orders, transfers, stock-takes, quality changes, lend returns
CREATE VIEW [TB_OrderBill] AS SELECT * FROM PurchaseOrder;
CREATE TRIGGER [TB_OrderBill_update] INSTEAD OF UPDATE ON [TB_OrderBill] BEGIN
  UPDATE PurchaseOrder SET ActDate = NEW.ActDate, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BillType = NEW.BillType,
    ContactPsn = NEW.ContactPsn, ContactType = NEW.ContactType, DeliveryAddress = NEW.DeliveryAddress,
    DeliveryType = NEW.DeliveryType, FNo = NEW.FNo, HavePayMoney = NEW.HavePayMoney,
    InStockMoney = NEW.InStockMoney, InStockProcess = NEW.InStockProcess,
    InStockProcessText = NEW.InStockProcessText, IsClose = NEW.IsClose, IsCloseText = NEW.IsCloseText,
    IsDel = NEW.IsDel, PaymentProcess = NEW.PaymentProcess, PaymentProcessText = NEW.PaymentProcessText,
    PayTypeID = NEW.PayTypeID, PayTypeText = NEW.PayTypeText, ProviderID = NEW.ProviderID,
    ProviderName = NEW.ProviderName, PurchaseCostMoney = NEW.PurchaseCostMoney, Remark = NEW.Remark,
    SourceBillID = NEW.SourceBillID, TotalMoney = NEW.TotalMoney, UpdateTime = NEW.UpdateTime,
    UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_OrderBill_delete] INSTEAD OF DELETE ON [TB_OrderBill] BEGIN DELETE FROM PurchaseOrder WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: their lines
CREATE VIEW [TB_OrderBillItem] AS SELECT * FROM PurchaseOrderDetail;
CREATE TRIGGER [TB_OrderBillItem_update] INSTEAD OF UPDATE ON [TB_OrderBillItem] BEGIN
  UPDATE PurchaseOrderDetail SET Barcode = NEW.Barcode, BillType = NEW.BillType, BrandID = NEW.BrandID, BrandName = NEW.BrandName,
    BuyInReferPrice = NEW.BuyInReferPrice, ColorID = NEW.ColorID, ColorName = NEW.ColorName,
    FModel = NEW.FModel, FNo = NEW.FNo, FVersion = NEW.FVersion, GoodsID = NEW.GoodsID,
    GoodsName = NEW.GoodsName, GoodsNo = NEW.GoodsNo, GoodsTypeID = NEW.GoodsTypeID,
    GoodsTypeName = NEW.GoodsTypeName, HighPrice = NEW.HighPrice, InStockProcess = NEW.InStockProcess,
    InStockProcessText = NEW.InStockProcessText, InStockQuantity = NEW.InStockQuantity,
    IsDel = NEW.IsDel, ItemNo = NEW.ItemNo, LowPrice = NEW.LowPrice, Materials = NEW.Materials,
    MoneyAmount = NEW.MoneyAmount, NewPrice = NEW.NewPrice, OriginID = NEW.OriginID,
    OriginName = NEW.OriginName, PlanArriveDate = NEW.PlanArriveDate,
    PurchaseGoodsTypeID = NEW.PurchaseGoodsTypeID, PurchaseGoodsTypeText = NEW.PurchaseGoodsTypeText,
    Quantity = NEW.Quantity, Remark = NEW.Remark, SerialNumberID = NEW.SerialNumberID,
    SerialNumberName = NEW.SerialNumberName, SinglePrice = NEW.SinglePrice,
    SourceBillDetailID = NEW.SourceBillDetailID, Specifications = NEW.Specifications,
    UnitID = NEW.UnitID, UnitName = NEW.UnitName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_OrderBillItem_delete] INSTEAD OF DELETE ON [TB_OrderBillItem] BEGIN DELETE FROM PurchaseOrderDetail WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: other income and expenses
CREATE VIEW [TB_BillPayRecordExtend] AS SELECT * FROM F_DailyBill;
CREATE TRIGGER [TB_BillPayRecordExtend_update] INSTEAD OF UPDATE ON [TB_BillPayRecordExtend] BEGIN
  UPDATE F_DailyBill SET ActDate = NEW.ActDate, ActMoney = NEW.ActMoney, AddOrMinus = NEW.AddOrMinus, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BillID = NEW.BillID,
    BillType = NEW.BillType, F_CommunionID = NEW.F_CommunionID, IsDel = NEW.IsDel, IsInit = NEW.IsInit,
    Remark = NEW.Remark, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_BillPayRecordExtend_delete] INSTEAD OF DELETE ON [TB_BillPayRecordExtend] BEGIN DELETE FROM F_DailyBill WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: payments
CREATE VIEW [TB_BillPayConvert] AS SELECT * FROM PayPurchaseOrder;
CREATE TRIGGER [TB_BillPayConvert_update] INSTEAD OF UPDATE ON [TB_BillPayConvert] BEGIN
  UPDATE PayPurchaseOrder SET ActDate = NEW.ActDate, ActMoneyAmount = NEW.ActMoneyAmount, ActPsnID = NEW.ActPsnID,
    ActPsnName = NEW.ActPsnName, AddTime = NEW.AddTime, AddUserID = NEW.AddUserID,
    AddUserName = NEW.AddUserName, BillType = NEW.BillType, FNo = NEW.FNo,
    HavePayMoneyAmount = NEW.HavePayMoneyAmount, InStockMoneyAmount = NEW.InStockMoneyAmount,
    IsDel = NEW.IsDel, ProviderID = NEW.ProviderID, ProviderName = NEW.ProviderName, Remark = NEW.Remark,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_BillPayConvert_delete] INSTEAD OF DELETE ON [TB_BillPayConvert] BEGIN DELETE FROM PayPurchaseOrder WHERE ID = OLD.ID; END;

-- InitSystemBLL.ClearBills: payment lines
CREATE VIEW [TB_BillPayConvertSubItem] AS SELECT * FROM PayPurchaseOrderDetail;
CREATE TRIGGER [TB_BillPayConvertSubItem_update] INSTEAD OF UPDATE ON [TB_BillPayConvertSubItem] BEGIN
  UPDATE PayPurchaseOrderDetail SET FNo = NEW.FNo, PayTypeID = NEW.PayTypeID, PayTypeText = NEW.PayTypeText, BillType = NEW.BillType,
    SourceBillID = NEW.SourceBillID, DataType = NEW.DataType, InStockMoney = NEW.InStockMoney,
    ActMoney = NEW.ActMoney, HavePayMoney = NEW.HavePayMoney, IsDel = NEW.IsDel
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_BillPayConvertSubItem_delete] INSTEAD OF DELETE ON [TB_BillPayConvertSubItem] BEGIN DELETE FROM PayPurchaseOrderDetail WHERE ID = OLD.ID; END;

-- InitSystemBLL: members
CREATE VIEW [TB_Member] AS SELECT * FROM Members;
CREATE TRIGGER [TB_Member_update] INSTEAD OF UPDATE ON [TB_Member] BEGIN
  UPDATE Members SET FNo = NEW.FNo, FName = NEW.FName, NamePinYin = NEW.NamePinYin, MemberTypeID = NEW.MemberTypeID,
    MemberTypeName = NEW.MemberTypeName, DriverCard = NEW.DriverCard, Sex = NEW.Sex,
    SexText = NEW.SexText, Birthday = NEW.Birthday, IDCard = NEW.IDCard, Phone = NEW.Phone,
    Tel = NEW.Tel, Address = NEW.Address, RegisteDate = NEW.RegisteDate, MaturityDate = NEW.MaturityDate,
    PictureID = NEW.PictureID, PicturePath = NEW.PicturePath, CAccountMoney = NEW.CAccountMoney,
    CPoints = NEW.CPoints, IsLock = NEW.IsLock, IsLockText = NEW.IsLockText,
    SaleMoneyAmount = NEW.SaleMoneyAmount, BackStockMoneyAmount = NEW.BackStockMoneyAmount,
    PaySaleMoneyAmount = NEW.PaySaleMoneyAmount, BackPaySaleMoneyAmount = NEW.BackPaySaleMoneyAmount,
    InAcountMoneyAmount = NEW.InAcountMoneyAmount,
    SaleOutAccountMoneyAmount = NEW.SaleOutAccountMoneyAmount,
    ReturnInAccountMoneyAmount = NEW.ReturnInAccountMoneyAmount,
    OtherOutAccountMoneyAmount = NEW.OtherOutAccountMoneyAmount,
    BackInStockMoneyAmount = NEW.BackInStockMoneyAmount, OutStockMoneyAmount = NEW.OutStockMoneyAmount,
    AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName,
    IsDel = NEW.IsDel, Remark = NEW.Remark
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_Member_delete] INSTEAD OF DELETE ON [TB_Member] BEGIN DELETE FROM Members WHERE ID = OLD.ID; END;

-- InitSystemBLL: member points
CREATE VIEW [TB_MemberPoints] AS SELECT * FROM MemberPoint;
CREATE TRIGGER [TB_MemberPoints_update] INSTEAD OF UPDATE ON [TB_MemberPoints] BEGIN
  UPDATE MemberPoint SET FNo = NEW.FNo, BillType = NEW.BillType, BillTypeText = NEW.BillTypeText, MemberID = NEW.MemberID,
    MemberNo = NEW.MemberNo, MemberName = NEW.MemberName, MemberTypeID = NEW.MemberTypeID,
    MemberTypeName = NEW.MemberTypeName, PointsAmount = NEW.PointsAmount, ActPoints = NEW.ActPoints,
    AddPoints = NEW.AddPoints, MinusPoints = NEW.MinusPoints, ActDate = NEW.ActDate,
    AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName,
    IsDel = NEW.IsDel, Remark = NEW.Remark, SourceBillID = NEW.SourceBillID,
    SourceBillNo = NEW.SourceBillNo
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_MemberPoints_delete] INSTEAD OF DELETE ON [TB_MemberPoints] BEGIN DELETE FROM MemberPoint WHERE ID = OLD.ID; END;

-- InitSystemBLL: member account
CREATE VIEW [TB_MemberAccountBill] AS SELECT * FROM MemberAccount;
CREATE TRIGGER [TB_MemberAccountBill_update] INSTEAD OF UPDATE ON [TB_MemberAccountBill] BEGIN
  UPDATE MemberAccount SET FNo = NEW.FNo, BillType = NEW.BillType, BillTypeText = NEW.BillTypeText, MemberID = NEW.MemberID,
    MemberNo = NEW.MemberNo, MemberName = NEW.MemberName, MemberTypeID = NEW.MemberTypeID,
    MemberTypeName = NEW.MemberTypeName, ActMoney = NEW.ActMoney, MoneyAmount = NEW.MoneyAmount,
    AddMoney = NEW.AddMoney, MinusMoney = NEW.MinusMoney, ActDate = NEW.ActDate, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, UpdateTime = NEW.UpdateTime,
    UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName, IsDel = NEW.IsDel,
    Remark = NEW.Remark, SourceBillID = NEW.SourceBillID, SourceBillNo = NEW.SourceBillNo,
    BatchInID = NEW.BatchInID
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_MemberAccountBill_delete] INSTEAD OF DELETE ON [TB_MemberAccountBill] BEGIN DELETE FROM MemberAccount WHERE ID = OLD.ID; END;

-- InitSystemBLL: suppliers
CREATE VIEW [TB_Provider] AS SELECT * FROM Providers;
CREATE TRIGGER [TB_Provider_update] INSTEAD OF UPDATE ON [TB_Provider] BEGIN
  UPDATE Providers SET AccountMoney = NEW.AccountMoney, Address = NEW.Address, AddTime = NEW.AddTime,
    AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, BankAccount = NEW.BankAccount,
    BankID = NEW.BankID, BankName = NEW.BankName, Contact = NEW.Contact,
    CostMoneyAmount = NEW.CostMoneyAmount, EMail = NEW.EMail, Fax = NEW.Fax, FName = NEW.FName,
    FNo = NEW.FNo, InitMoney = NEW.InitMoney, InStockMoneyAmount = NEW.InStockMoneyAmount,
    IsDef = NEW.IsDef, IsDel = NEW.IsDel, IsLock = NEW.IsLock, IsLockText = NEW.IsLockText,
    NamePinYin = NEW.NamePinYin, PayCostMoneyAmount = NEW.PayCostMoneyAmount,
    PayPurchaseMoneyAmount = NEW.PayPurchaseMoneyAmount,
    PaySaleCostMoneyAmount = NEW.PaySaleCostMoneyAmount, Phone = NEW.Phone,
    ProviderTypeID = NEW.ProviderTypeID, ProviderTypeName = NEW.ProviderTypeName,
    ProvincesID = NEW.ProvincesID, ProvincesText = NEW.ProvincesText,
    PurchaseMoneyAmount = NEW.PurchaseMoneyAmount,
    PurchaseReturnMoneyAmount = NEW.PurchaseReturnMoneyAmount, Remark = NEW.Remark,
    ReturnOutStockMoney = NEW.ReturnOutStockMoney, ReturnPayMoneyAmount = NEW.ReturnPayMoneyAmount,
    RIndex = NEW.RIndex, SaleCostMoneyAmount = NEW.SaleCostMoneyAmount, Tel = NEW.Tel,
    UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_Provider_delete] INSTEAD OF DELETE ON [TB_Provider] BEGIN DELETE FROM Providers WHERE ID = OLD.ID; END;

-- InitSystemBLL: supplier account
CREATE VIEW [TB_ProviderAccountBill] AS SELECT * FROM ProviderAccount;
CREATE TRIGGER [TB_ProviderAccountBill_update] INSTEAD OF UPDATE ON [TB_ProviderAccountBill] BEGIN
  UPDATE ProviderAccount SET ActDate = NEW.ActDate, ActMoney = NEW.ActMoney, ActPsnID = NEW.ActPsnID, ActPsnName = NEW.ActPsnName,
    AddMoney = NEW.AddMoney, AddTime = NEW.AddTime, AddUserID = NEW.AddUserID,
    AddUserName = NEW.AddUserName, BankAccount = NEW.BankAccount, BankID = NEW.BankID,
    BankName = NEW.BankName, BillType = NEW.BillType, FNo = NEW.FNo, IsDel = NEW.IsDel,
    MinusMoney = NEW.MinusMoney, MoneyAmount = NEW.MoneyAmount, PayTypeID = NEW.PayTypeID,
    PayTypeName = NEW.PayTypeName, ProviderID = NEW.ProviderID, ProviderName = NEW.ProviderName,
    ProviderNo = NEW.ProviderNo, ProviderTypeID = NEW.ProviderTypeID,
    ProviderTypeText = NEW.ProviderTypeText, Remark = NEW.Remark, SourceBillID = NEW.SourceBillID,
    SourceBillNo = NEW.SourceBillNo, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_ProviderAccountBill_delete] INSTEAD OF DELETE ON [TB_ProviderAccountBill] BEGIN DELETE FROM ProviderAccount WHERE ID = OLD.ID; END;

-- InitSystemBLL: goods
CREATE VIEW [TB_GOODS] AS SELECT * FROM Goods;
CREATE TRIGGER [TB_GOODS_update] INSTEAD OF UPDATE ON [TB_GOODS] BEGIN
  UPDATE Goods SET AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    Barcode = NEW.Barcode, BrandID = NEW.BrandID, BrandName = NEW.BrandName,
    BuyInReferPrice = NEW.BuyInReferPrice, ColorID = NEW.ColorID, ColorName = NEW.ColorName,
    DefaultPlace = NEW.DefaultPlace, FModel = NEW.FModel, FName = NEW.FName, FNo = NEW.FNo,
    FVersion = NEW.FVersion, GoodsTypeID = NEW.GoodsTypeID, GoodsTypeName = NEW.GoodsTypeName,
    HighStockNum = NEW.HighStockNum, HighStockWarning = NEW.HighStockWarning, InRoadDay = NEW.InRoadDay,
    InRoadDayWarning = NEW.InRoadDayWarning, IsDel = NEW.IsDel, IsLock = NEW.IsLock,
    IsLockText = NEW.IsLockText, IsUseUnit2 = NEW.IsUseUnit2, ItemNo = NEW.ItemNo,
    LowStockNum = NEW.LowStockNum, LowStockWarning = NEW.LowStockWarning, Materials = NEW.Materials,
    NamePinYin = NEW.NamePinYin, OriginID = NEW.OriginID, OriginText = NEW.OriginText,
    PictureID = NEW.PictureID, Remark = NEW.Remark, RIndex = NEW.RIndex,
    SaleOutReferPrice = NEW.SaleOutReferPrice, SerialNumberID = NEW.SerialNumberID,
    SerialNumberName = NEW.SerialNumberName, Specifications = NEW.Specifications,
    StockDay = NEW.StockDay, Unit1_2 = NEW.Unit1_2, Unit2ID = NEW.Unit2ID, Unit2Name = NEW.Unit2Name,
    UnitID = NEW.UnitID, UnitName = NEW.UnitName, UpdateTime = NEW.UpdateTime,
    UpdateUserID = NEW.UpdateUserID, UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_GOODS_delete] INSTEAD OF DELETE ON [TB_GOODS] BEGIN DELETE FROM Goods WHERE ID = OLD.ID; END;

-- InitSystemBLL: pictures
CREATE VIEW [TB_PICTURE] AS SELECT * FROM Picture;
CREATE TRIGGER [TB_PICTURE_update] INSTEAD OF UPDATE ON [TB_PICTURE] BEGIN
  UPDATE Picture SET AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName, IsDel = NEW.IsDel,
    PictureGroup = NEW.PictureGroup, PicturePath = NEW.PicturePath, Remark = NEW.Remark,
    SizeMode = NEW.SizeMode, UpdateTime = NEW.UpdateTime, UpdateUserID = NEW.UpdateUserID,
    UpdateUserName = NEW.UpdateUserName
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_PICTURE_delete] INSTEAD OF DELETE ON [TB_PICTURE] BEGIN DELETE FROM Picture WHERE ID = OLD.ID; END;

-- InitSystemBLL: grid column layout
CREATE VIEW [TB_COLUMNINFO] AS SELECT * FROM Sys_ShowColumn;
CREATE TRIGGER [TB_COLUMNINFO_update] INSTEAD OF UPDATE ON [TB_COLUMNINFO] BEGIN
  UPDATE Sys_ShowColumn SET AddTime = NEW.AddTime, AddUserID = NEW.AddUserID, AddUserName = NEW.AddUserName,
    ClassFullName = NEW.ClassFullName, ColIndex = NEW.ColIndex, ColName = NEW.ColName,
    ColText = NEW.ColText, ColWidth = NEW.ColWidth, IsShow = NEW.IsShow
  WHERE ID = OLD.ID;
END;
CREATE TRIGGER [TB_COLUMNINFO_delete] INSTEAD OF DELETE ON [TB_COLUMNINFO] BEGIN DELETE FROM Sys_ShowColumn WHERE ID = OLD.ID; END;

-- InOutStockBillTypeBLL: kinds of stock bill
CREATE VIEW [TB_InOutStockBillType] AS SELECT * FROM InOutStockBillType;

-- InitSystemBLL.ClearBills: no table of this program keeps cost-bill items
CREATE TABLE TB_CostBillItem (ID INTEGER PRIMARY KEY AUTOINCREMENT);

-- cost and return sums of SaleIncomeReportBLL
CREATE VIEW SaleCost AS SELECT * FROM V_SaleCost;
CREATE VIEW PaySaleCostMoney AS SELECT * FROM V_PaySaleCost;
CREATE VIEW PurchaseReturn AS SELECT * FROM V_PurchaseReturn;


-- ---- grid sources (new SelectDataSQL(DBTables.X)): the view whose columns the grid shows; the lists of suppliers'
-- balances, members' accounts and points, employees and login users show no deleted rows (their forms' where clauses
-- leave IsDel out)

CREATE VIEW [Account_Provider] AS SELECT * FROM V_Providers WHERE IsDel = 0;

CREATE VIEW [AmtBillMast] AS SELECT * FROM V_SaleOrder WHERE IsDel = 0;

CREATE VIEW [B_SaleOutView] AS SELECT * FROM V_SaleOutStock WHERE IsDel = 0;

CREATE VIEW [BOSS_XL_DTL_Sale] AS SELECT * FROM VV_SaleOrderDetail WHERE IsDel = 0;

CREATE VIEW [Member_VW_CPoints] AS SELECT * FROM V_Members WHERE IsDel = 0;

CREATE VIEW [OperateRequst] AS SELECT * FROM V_OperateRequst;

CREATE VIEW [OperateRequstOut] AS SELECT * FROM V_OperateRequstOutStock;

CREATE VIEW [PIN] AS SELECT * FROM VV_PurchaseInStockDetail;

CREATE VIEW [PrimaryTable] AS SELECT * FROM V_PaySaleOrder WHERE IsDel = 0;

CREATE VIEW [PurchaseIn] AS SELECT * FROM V_PurchaseInStock;

CREATE VIEW [PurchaseOrderDetailView] AS SELECT * FROM VV_PurchaseOrderDetail;

CREATE VIEW [PurchaseReturnItemOutIndex] AS SELECT * FROM VV_PurchaseReturnOutStockDetail;

CREATE VIEW [ReturnPayMoney] AS SELECT * FROM V_PurchaseReturnMoney WHERE BillType = 'PurchaseReturn' AND IsDel = 0;

CREATE VIEW [SaleReturnIn] AS SELECT * FROM V_SaleReturnInStock WHERE IsDel = 0;

CREATE VIEW [SaleReturnList] AS SELECT * FROM V_SaleReturn WHERE IsDel = 0;

CREATE VIEW [t_Lcd_OperateRequstReturn] AS SELECT * FROM V_OperateRequstReturnInStock;

CREATE VIEW [V_BizPayPurchaseCost] AS SELECT * FROM VV_PayPurchaseCostDetail;

CREATE VIEW [V_CurrentStock] AS SELECT * FROM V_ImmediateStock;

CREATE VIEW [V_GoodsStock] AS SELECT * FROM V_ImmediateStock;

CREATE VIEW [View_Stock_QueryBalance] AS SELECT * FROM V_ImmediateStock;

CREATE VIEW [V_Member] AS SELECT * FROM V_Members WHERE IsDel = 0;

CREATE VIEW [V_MemberAccountDetail] AS SELECT * FROM V_MemberAccount WHERE IsDel = 0;

CREATE VIEW [VMemberInitAccount] AS SELECT * FROM V_MemberAccount WHERE IsDel = 0;

CREATE VIEW [V_PurchaseReturnOut] AS SELECT * FROM V_PurchaseReturnOutStock;

CREATE VIEW [V_SaleOutOrder] AS SELECT * FROM V_SaleOutStock WHERE IsDel = 0;

CREATE VIEW [V_User] AS SELECT * FROM V_Sys_Users WHERE IsDel = 0;

CREATE VIEW [VHMembersPoint] AS SELECT * FROM V_MemberPoint WHERE IsDel = 0;

CREATE VIEW [View_PayMoney] AS SELECT * FROM VV_PayPurchaseOrderDetail;

CREATE VIEW [View_PurchaseIn] AS SELECT * FROM V_PurchaseInStock;

CREATE VIEW [view_SaleOrderReturnList] AS SELECT * FROM V_SaleReturn WHERE IsDel = 0;

CREATE VIEW [vSaleOrder] AS SELECT * FROM V_SaleOrder WHERE IsDel = 0;

CREATE VIEW [XL_VIEW_SALECOST_PAY] AS SELECT * FROM VV_PaySaleCostDetail WHERE IsDel = 0;

CREATE VIEW [领用归还单] AS SELECT * FROM V_OperateRequstReturn;

-- transfers (ChangeStockList also filters on AddDate)
CREATE VIEW ChangeStock AS SELECT *, AddTime AS AddDate FROM V_ChangeStock;

-- sale out-stock lines with their bill id (SaleOutDetailList opens the bill of a line)
CREATE VIEW [销售出库明细表] AS
SELECT v.*, x.InOutStockID, x.SaleOrderID, x.SaleOutPriceCount
FROM V_SaleOutStockDetail v INNER JOIN VV_SaleOutStockDetail x ON x.ID = v.ID;

-- in-stock bills of every kind (InStockList; the kinds with FIn = 1 in InOutStockBillType)
CREATE VIEW dbo_view_InStockSummary AS
SELECT i.ID, i.FNo, i.BillType, b.Remark AS BillTypeName, i.SourceBillID AS SourseBillID, i.SourceBillNo AS PurchaseOrderNo, i.StockID,
       i.StockName, i.ActDate, i.ActPsnID, i.ActPsnName, i.AddTime AS AddDate, i.Remark, i.IsDel
FROM InOutStock i INNER JOIN InOutStockBillType b ON b.FName = i.BillType AND b.FIn = 1
WHERE i.IsDel = 0;


-- ---- tables of another program that PsnBLL still names (renaming a person, IsBeUsed); kept empty

CREATE TABLE AccessInterface (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE Access (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE AccessRecord (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE AccessRecordBackUp (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE AccessWifi (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE DeptAttendance (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE DeptBudget (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE Dept (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE Document (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE DeptSchedulingItem (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE FKRecord (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE AttendanceFK (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE FKOrder (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE Attendance (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE DeptWifi (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE FK (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE Reservation (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, ManagerID INT DEFAULT 0, ManagerName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE RoomAllocatitem (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE InAccessDirphoto (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE ItemSelectType (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE Pendency (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

CREATE TABLE InAccessHandPhoto (ID INTEGER PRIMARY KEY AUTOINCREMENT, ActPsnID INT DEFAULT 0, ActPsnName TEXT, AddUserID INT DEFAULT 0, AddUserName TEXT, UpdateUserID INT DEFAULT 0, UpdateUserName TEXT, IsDel INT DEFAULT 0);

-- ==================================================================== rows the program needs before first use

-- ---- login: the administrator (LoginName = the person's FNo, as PsnBLL makes accounts; the password is the
-- program's default password SystemConfig.DefaultPwd "888888", stored as the MD5 hex of PwdManager.MD5ForWord)
INSERT INTO Psn (ID, FNo, FName, NamePinYin, Sex, SexText, Birthday, RegisteDate, MaturityDate, IsLock, IsLockText, IsSystem,
                 PictureID, Remark, AddTime, AddUserID, AddUserName, UpdateTime, UpdateUserID, UpdateUserName, IsDel)
VALUES (1, 'admin', '管理员', 'GLY', 1, '男', '2000-01-01 00:00:00', datetime('now', 'localtime'), '2099-12-31 00:00:00', 0, '否', 1,
        0, '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0);
INSERT INTO Sys_Users (ID, PsnID, PsnNo, PsnName, LoginName, Pwd, IsLock, IsLockText, IsSystem, LoginCount, Remark,
                       AddTime, AddUserID, AddUserName, UpdateTime, UpdateUserID, UpdateUserName, IsDel)
VALUES (1, 1, 'admin', '管理员', 'admin', '21218cca77804d2ba1922c33e0151105', 0, '否', 1, 0, '',
        datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0);

-- ---- a warehouse: every stock bill names one
INSERT INTO Stock (FName, NamePinYin, ManagerID, ManagerName, Tel, Address, Remark, IsLock, IsLockText, RIndex, IsDef,
                   AddTime, AddUserID, AddUserName, UpdateTime, UpdateUserID, UpdateUserName, IsDel)
VALUES ('默认仓库', 'MRCK', 1, '管理员', '', '', '', 0, '否', 1, 1,
        datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0);

-- ---- the shop
INSERT INTO Sys_ShopInfo (FName, BossName, Address, BankName, BankNo, IDCard, AddDate, Remark, AddTime, AddUserID, AddUserName)
VALUES ('我的店铺', '', '', '', '', '', date('now', 'localtime') || ' 00:00:00', '', datetime('now', 'localtime'), 1, '管理员');

-- ---- settings (Sys_SettingBLL.GetValue(DataType, FKey)): the values the readers take when a key is missing
INSERT INTO Sys_Setting (DataType, FKey, FValue) VALUES
  ('AddSaleOrderDefaultData', 'DiscountRate', '100'),
  ('AddSaleOrderDefaultData', 'QuantityAdd1WhenGoodsInList', '1'),
  ('AddSaleOrderDefaultData', 'AutoUpdateAccountMinus', '0'),
  ('AddSaleOrderDefaultData', 'VoicePayMoney', '0'),
  ('AddSaleOrderDefaultData', 'VoiceChangeMoney', '0'),
  ('QuickSaleOrderPay', 'QuickPay', '0'),
  ('QuickSaleOrderPay', 'PrintBill', '0'),
  ('AddMoneyAddPoints', 'AddMoney', '1'),      -- 充值/消费积分比率：默认 1 元 1 分 (SysSettingDataType.AddMoneyAddPoints)
  ('AddMoneyAddPoints', 'AddPoints', '1'),
  ('AddMoneyAddPoints', 'MinusMoney', '0'),
  ('AddMoneyAddPoints', 'MinusPoints', '0'),
  ('SluggishStockConfig', 'Days', '180'),
  ('SluggishStockConfig', 'Quantity', '0');


-- ---- kinds of stock movement: stock lines take InOutType = FName and AddOrMinus (+1 in, -1 out) from here
-- (InOutStockTypeBLL.GetInOutType); ID and FValue = the VELRODEX.Core.InOutStockTypes value, FName = its stored name
INSERT INTO InOutStockType (ID, FValue, FName, AddOrMinus, Remark) VALUES
  (1, 1, '采购进货', 1, '进货入库'),
  (2, 2, 'SaleOut', -1, '销售出库'),
  (3, 3, 'PurchaseReturnOutStock', -1, '进货退货出库'),
  (4, 4, 'OperateRequstOut', -1, '领用出库'),
  (5, 5, 'RequstReturnInStock', 1, '领用归还入库'),
  (6, 6, 'SaleReturnInStock', 1, '销售退货入库'),
  (7, 7, 'ChangeOut', -1, '转仓出库'),
  (8, 8, 'ChangeIn', 1, '转仓入库'),
  (9, 9, 'PurchaseIn', 1, '期初入库、盘盈'),
  (10, 10, 'PurchaseOut', -1, '盘亏'),
  (11, 11, 'OutQualityChange', -1, '质量变更出库'),
  (12, 12, 'InQualityChange', 1, '质量变更入库'),
  (13, 13, 'DAIJCK', -1, '待检出库'),
  (14, 14, 'REJ', -1, '不良品出库'),
  (15, 15, 'B', -1, '其他出库'),
  (16, 16, 'OEM', 1, 'OEM入库');


-- ---- kinds of stock bill (V_InOutStock.BillTypeText; the in-stock kinds of InStockList): FName = the stored
-- VELRODEX.Core.BillTypes name, FValue = its value
INSERT INTO InOutStockBillType (FValue, FName, Remark, FIn, FOut) VALUES
  (1, 'PurchaseOrder', '进货', 1, 0),
  (2, 'SaleOrder', '销售', 0, 1),
  (3, 'PurchaseReturn', '进货退货', 0, 1),
  (4, 'SaleReturn', '销售退货', 1, 0),
  (5, 'RequstOrder', '领用', 0, 1),
  (6, 'OperateRequstReturn', '领用归还', 1, 0),
  (7, 'Change', '转仓', 1, 1),
  (8, 'Init', '期初库存', 1, 0),
  (9, 'PurchaseQualityChange', '质量变更', 1, 1),
  (19, 'InventoryStock', '盘点', 1, 1);


-- kinds of member account movement (BillTypeText of MemberAccount): every name of a VELRODEX.Core.MemberAccountBillTypes value
INSERT INTO MemberAccountDataType (FValue, BillTypeText, AddOrMinus, HideInMoidfy) VALUES
  ('Init', '期初金额', 1, 1),
  ('None', '期初金额', 1, 1),
  ('InitMoney', '期初金额', 1, 1),
  ('Sale', '销售扣款', -1, 1),
  ('PaySaleOrder', '销售扣款', -1, 1),
  ('In', '会员充值', 1, 0),
  ('会员充值', '会员充值', 1, 0),
  ('Give', '余额赠送', 1, 0),
  ('余额赠送', '余额赠送', 1, 0),
  ('销售退货单', '销售退货', 1, 1),
  ('SaleOrderReturn', '销售退货', 1, 1);


-- kinds of member point movement: every name of a VELRODEX.Core.MemberPointTypes value
INSERT INTO MemberPointType (FValue, BillTypeText, AddOrMinus, HideInMoidfy) VALUES
  ('Init', '期初积分', 1, 1),
  ('None', '期初积分', 1, 1),
  ('Ini', '期初积分', 1, 1),
  ('SaleOrder', '销售积分', 1, 1),
  ('销售退货单', '销售退货', -1, 1),
  ('SaleReturn', '销售退货', -1, 1);


-- kinds of supplier account movement: every name of a VELRODEX.Core.ProviderAccountBillTypes value
INSERT INTO ProviderAccountDataType (FValue, BillTypeText, AddOrMinus, HideInMoidfy) VALUES
  ('BeforeAmount', '期初欠款', 1, 1),
  ('None', '期初欠款', 1, 1),
  ('InitMoney', '期初欠款', 1, 1),
  ('PurchaseReturn', '进货退货', -1, 1),
  ('退回货款', '退回货款', 1, 1);


-- ---- kinds of common data: FName = the stored VELRODEX.Core.CommonDataTypes name, FValue = its value, Remark = the
-- caption (window titles, CommonDataTypeBLL.GetRemark), HaveNo = 1 where the entries carry a number prefix (ModifyWithNo)
INSERT INTO CommonDataType (FValue, FName, Remark, HaveNo) VALUES
  (1, 'GoodsType', '商品类别', 1),
  (2, 'Brand', '品牌', 0),
  (3, 'Color', '颜色', 0),
  (4, 'SerialNumber', '系列', 0),
  (5, 'Unit', '单位', 0),
  (6, 'Citys', '城市', 0),
  (7, 'Provinces', '省份', 0),
  (8, 'Quality', '商品质量', 0),
  (9, 'PurchaseGoodsType', '进货类型', 0),
  (10, 'SaleGoodsType', '销售类型', 0),
  (11, 'MemberType', '会员类型', 0),
  (12, 'ProviderType', '供应商类型', 1),
  (13, 'Bank', '银行', 0),
  (14, 'PayType', '付款方式', 0),
  (15, 'CostType', '费用类型', 0);


-- ---- common data that entering goods, bills and payments needs: DataType = stored kind name, FValue = the code the
-- bills store (PayType 1 = cash, 2 = card as UCPaySaleOrderMoney takes them), FNo = number prefix (goods, suppliers)
INSERT INTO CommonData (DataType, FValue, FNo, FName, NamePinYin, RIndex, IsDef, IsSystem, IsSystemText, IsLock, IsLockText, Remark,
                        AddTime, AddUserID, AddUserName, UpdateTime, UpdateUserID, UpdateUserName, IsDel) VALUES
  ('GoodsType', 1, '01', '默认类别', 'MRLB', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('Unit', 1, '', '个', 'G', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('Unit', 2, '', '件', 'J', 2, 0, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('Unit', 3, '', '箱', 'X', 3, 0, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('Quality', 1, '', '正品', 'ZP', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('Quality', 2, '', '次品', 'CP', 2, 0, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('PurchaseGoodsType', 1, '', '正常进货', 'ZCJH', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('SaleGoodsType', 1, '', '正常销售', 'ZCXS', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('MemberType', 1, '', '普通会员', 'PTHY', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('ProviderType', 1, '01', '默认类型', 'MRLX', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('PayType', 1, '', '现金', 'XJ', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('PayType', 2, '', '刷卡', 'SK', 2, 0, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('CostType', 1, '', '运费', 'YF', 1, 1, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0),
  ('CostType', 2, '', '其他费用', 'QTFY', 2, 0, 0, '否', 0, '否', '', datetime('now', 'localtime'), 1, '管理员', datetime('now', 'localtime'), 1, '管理员', 0);


-- ---- bill numbers (Sys_ItemsBLL.GetNewNo): a prefix for each table name and bill type the code numbers bills with, so that
-- bills of different kinds in one table never share a number (bills and their lines are joined by FNo); FNo is the last
-- number given (prefix + zeros: none yet), numbers are prefix + YYMMDD + 3 digits
INSERT INTO Sys_Items (TableName, BillType, Prefix, YYYYMMDD, NumberLength, FNo, Remark) VALUES
  ('DT_PurchaseOrder', 'PurchaseOrder', 'JH', 'YYMMDD', 3, 'JH000000000', '进货单'),
  ('PurchaseOrder', 'InventoryStock', 'PD', 'YYMMDD', 3, 'PD000000000', '盘点单'),
  ('PurchaseOrder', 'Change', 'ZC', 'YYMMDD', 3, 'ZC000000000', '转仓单'),
  ('PurchaseOrder', 'Init', 'QC', 'YYMMDD', 3, 'QC000000000', '期初库存单'),
  ('PurchaseOrder', 'PurchaseQualityChange', 'ZL', 'YYMMDD', 3, 'ZL000000000', '质量变更单'),
  ('领用归还单', 'OperateRequstReturn', 'GS', 'YYMMDD', 3, 'GS000000000', '领用归还单'),
  ('InOutStock', 'PurchaseOrder', 'JR', 'YYMMDD', 3, 'JR000000000', '进货入库单'),
  ('InOutStock', 'SaleOrder', 'XC', 'YYMMDD', 3, 'XC000000000', '销售出库单'),
  ('InOutStock', 'RequstOrder', 'LC', 'YYMMDD', 3, 'LC000000000', '领用出库单'),
  ('InOutStock', 'PurchaseReturn', 'TC', 'YYMMDD', 3, 'TC000000000', '进货退货出库单'),
  ('InOutStock', 'SaleReturn', 'TR', 'YYMMDD', 3, 'TR000000000', '销售退货入库单'),
  ('InOutStockMain', 'OperateRequstReturn', 'GR', 'YYMMDD', 3, 'GR000000000', '领用归还入库单'),
  ('InOutStock', 'OperateRequstReturn', 'GK', 'YYMMDD', 3, 'GK000000000', '领用归还入库单'),
  ('SaleOrder', 'SaleOrder', 'XS', 'YYMMDD', 3, 'XS000000000', '销售单'),
  ('SaleOrder', 'PurchaseReturn', 'TH', 'YYMMDD', 3, 'TH000000000', '进货退货单'),
  ('SaleReturnOrder', NULL, 'XT', 'YYMMDD', 3, 'XT000000000', '销售退货单'),
  ('SaleOrderReturn', NULL, 'ST', 'YYMMDD', 3, 'ST000000000', '销售退货单'),
  ('MemberAccount', NULL, 'ZH', 'YYMMDD', 3, 'ZH000000000', '会员账款'),
  ('T_MemberAccount', NULL, 'CZ', 'YYMMDD', 3, 'CZ000000000', '会员充值'),
  ('Bztw_Membersaccount', NULL, 'PC', 'YYMMDD', 3, 'PC000000000', '批量充值'),
  ('MemberPoint', NULL, 'JF', 'YYMMDD', 3, 'JF000000000', '会员积分'),
  ('MemberPointSource', NULL, 'KF', 'YYMMDD', 3, 'KF000000000', '退货扣积分'),
  ('PayablePurchase', NULL, 'PK', 'YYMMDD', 3, 'PK000000000', '付款单'),
  ('PaySaleOrder', NULL, 'SK', 'YYMMDD', 3, 'SK000000000', '销售收款'),
  ('ProviderAccount', NULL, 'GZ', 'YYMMDD', 3, 'GZ000000000', '供应商账款'),
  ('PurchaseCost', NULL, 'CF', 'YYMMDD', 3, 'CF000000000', '进货费用');


-- ---- names the bills copy, renewed when a member, supplier or warehouse is changed (Sys_RedundancyFieldBLL.RedundancyDataUpdate runs
-- update <PurposeTable>,<SourceTable> set <SetFields> where <SourceTable>.ID=<id> and <JoinOn>; {0} = SourceTable, {1} = PurposeTable).
-- SaleOrder keeps purchase returns with the supplier as member, PurchaseOrder other bills with other things in ProviderID.
INSERT INTO Sys_RedundancyField (SourceTable, PurposeTable, SetFields, JoinOn, PurposeTableHaveIsDel) VALUES
  ('Members', 'MemberAccount', '{1}.MemberNo={0}.FNo,{1}.MemberName={0}.FName,{1}.MemberTypeID={0}.MemberTypeID,{1}.MemberTypeName={0}.MemberTypeName', '{1}.MemberID={0}.ID', 1),
  ('Members', 'MemberPoint', '{1}.MemberNo={0}.FNo,{1}.MemberName={0}.FName,{1}.MemberTypeID={0}.MemberTypeID,{1}.MemberTypeName={0}.MemberTypeName', '{1}.MemberID={0}.ID', 1),
  ('Members', 'SaleOrder', '{1}.MemberNo={0}.FNo,{1}.MemberName={0}.FName,{1}.MemberTypeID={0}.MemberTypeID,{1}.MemberTypeName={0}.MemberTypeName', '{1}.MemberID={0}.ID and {1}.BillType<>''PurchaseReturn''', 1),
  ('Members', 'PaySaleOrder', '{1}.MemberNo={0}.FNo,{1}.MemberName={0}.FName,{1}.MemberTypeID={0}.MemberTypeID,{1}.MemberTypeName={0}.MemberTypeName', '{1}.MemberID={0}.ID', 1),
  ('Members', 'SaleOrderReturn', '{1}.MemberNo={0}.FNo,{1}.MemberName={0}.FName', '{1}.MemberID={0}.ID', 1),
  ('Provider', 'ProviderAccount', '{1}.ProviderNo={0}.FNo,{1}.ProviderName={0}.FName,{1}.ProviderTypeID={0}.ProviderTypeID,{1}.ProviderTypeText={0}.ProviderTypeName', '{1}.ProviderID={0}.ID', 1),
  ('Provider', 'PurchaseOrder', '{1}.ProviderName={0}.FName', '{1}.ProviderID={0}.ID and {1}.BillType=''PurchaseOrder''', 1),
  ('Provider', 'PurchaseCost', '{1}.ProviderName={0}.FName', '{1}.ProviderID={0}.ID', 1),
  ('Provider', 'PayPurchaseOrder', '{1}.ProviderName={0}.FName', '{1}.ProviderID={0}.ID', 1),
  ('Provider', 'SaleOrder', '{1}.MemberNo={0}.FNo,{1}.MemberName={0}.FName', '{1}.MemberID={0}.ID and {1}.BillType=''PurchaseReturn''', 1),
  ('Stock', 'InOutStock', '{1}.StockName={0}.FName', '{1}.StockID={0}.ID', 1),
  ('Stock', 'InOutStockDetail', '{1}.StockName={0}.FName', '{1}.StockID={0}.ID', 1),
  ('Stock', 'ImmediateStock', '{1}.StockName={0}.FName', '{1}.StockID={0}.ID', 0),
  ('Stock', 'SaleOrderDetail', '{1}.StockName={0}.FName', '{1}.StockID={0}.ID', 1);


-- ---- the menu (MainForm: left = FNo of 2 digits, middle = 4, right = 6; each row with a ClassName opens that form,
-- Params is its constructor argument). The screens no other screen opens. Function_Type 2 = folder, 1 = window; IsMenu = the
-- parent row's ID; IsShowDailog 0 = opened as a dialog, 1 = as a child window. ResolName = SystemConfig.ApplicationName and
-- FullName 'Group>...>Screen' let ControlStyle find a form's own row (ModuleCode, ParentPathName).
INSERT INTO Sys_MenuAndPermission (ID, FNo, FName, FullName, ClassName, Params, ResolName, HelpContant, Function_Type, IsMenu, IsShowDailog,
                                   IsLock, IsDel, DebugOnly, RIndex) VALUES
  (1, '01', '基础资料', '基础资料', '', '', 'PelsaLio', '', 2, 0, 1, 0, 0, 0, 1),
  (2, '0101', '商品', '基础资料>商品', '', '', 'PelsaLio', '', 2, 1, 1, 0, 0, 0, 1),
  (3, '010101', '商品资料', '基础资料>商品>商品资料', 'DRADELIN.Goods.List', '', 'PelsaLio', '', 1, 2, 1, 0, 0, 0, 1),
  (4, '010102', '条码打印', '基础资料>商品>条码打印', 'DRADELIN.Barcode.List', '', 'PelsaLio', '', 1, 2, 1, 0, 0, 0, 2),
  (5, '0102', '往来单位', '基础资料>往来单位', '', '', 'PelsaLio', '', 2, 1, 1, 0, 0, 0, 2),
  (6, '010201', '供应商', '基础资料>往来单位>供应商', 'DRADELIN.Providers.List', '', 'PelsaLio', '', 1, 5, 1, 0, 0, 0, 1),
  (7, '010202', '会员', '基础资料>往来单位>会员', 'DRADELIN.Member.List', '', 'PelsaLio', '', 1, 5, 1, 0, 0, 0, 2),
  (8, '0103', '基础数据', '基础资料>基础数据', '', '', 'PelsaLio', '', 2, 1, 1, 0, 0, 0, 3),
  (9, '010301', '商品类别', '基础资料>基础数据>商品类别', 'DRADELIN.CommonData.ModifyWithNo', 'GoodsType', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 1),
  (10, '010302', '品牌', '基础资料>基础数据>品牌', 'DRADELIN.CommonData.Modify', 'Brand', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 2),
  (11, '010303', '颜色', '基础资料>基础数据>颜色', 'DRADELIN.CommonData.Modify', 'Color', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 3),
  (12, '010304', '系列', '基础资料>基础数据>系列', 'DRADELIN.CommonData.Modify', 'SerialNumber', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 4),
  (13, '010305', '单位', '基础资料>基础数据>单位', 'DRADELIN.CommonData.Modify', 'Unit', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 5),
  (14, '010306', '城市', '基础资料>基础数据>城市', 'DRADELIN.CommonData.Modify', 'Citys', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 6),
  (15, '010307', '省份', '基础资料>基础数据>省份', 'DRADELIN.CommonData.Modify', 'Provinces', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 7),
  (16, '010308', '商品质量', '基础资料>基础数据>商品质量', 'DRADELIN.CommonData.Modify', 'Quality', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 8),
  (17, '010309', '进货类型', '基础资料>基础数据>进货类型', 'DRADELIN.CommonData.Modify', 'PurchaseGoodsType', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 9),
  (18, '010310', '销售类型', '基础资料>基础数据>销售类型', 'DRADELIN.CommonData.Modify', 'SaleGoodsType', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 10),
  (19, '010311', '会员类型', '基础资料>基础数据>会员类型', 'DRADELIN.CommonData.Modify', 'MemberType', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 11),
  (20, '010312', '供应商类型', '基础资料>基础数据>供应商类型', 'DRADELIN.CommonData.ModifyWithNo', 'ProviderType', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 12),
  (21, '010313', '银行', '基础资料>基础数据>银行', 'DRADELIN.CommonData.Modify', 'Bank', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 13),
  (22, '010314', '付款方式', '基础资料>基础数据>付款方式', 'DRADELIN.CommonData.Modify', 'PayType', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 14),
  (23, '010315', '费用类型', '基础资料>基础数据>费用类型', 'DRADELIN.CommonData.Modify', 'CostType', 'PelsaLio', '', 1, 8, 0, 0, 0, 0, 15),
  (24, '0104', '人员', '基础资料>人员', '', '', 'PelsaLio', '', 2, 1, 1, 0, 0, 0, 4),
  (25, '010401', '员工', '基础资料>人员>员工', 'DRADELIN.Person.List', '', 'PelsaLio', '', 1, 24, 1, 0, 0, 0, 1),
  (26, '010402', '登录用户', '基础资料>人员>登录用户', 'DRADELIN.UserManager.List', '', 'PelsaLio', '', 1, 24, 1, 0, 0, 0, 2),
  (27, '02', '进货管理', '进货管理', '', '', 'PelsaLio', '', 2, 0, 1, 0, 0, 0, 2),
  (28, '0201', '进货', '进货管理>进货', '', '', 'PelsaLio', '', 2, 27, 1, 0, 0, 0, 1),
  (29, '020101', '新建进货单', '进货管理>进货>新建进货单', 'DRADELIN.PurchaseOrder.Modify', '', 'PelsaLio', '', 1, 28, 1, 0, 0, 0, 1),
  (30, '020102', '进货单', '进货管理>进货>进货单', 'DRADELIN.PurchaseOrder.List', '', 'PelsaLio', '', 1, 28, 1, 0, 0, 0, 2),
  (31, '020103', '进货明细', '进货管理>进货>进货明细', 'DRADELIN.PurchaseOrder.DetailList', '', 'PelsaLio', '', 1, 28, 1, 0, 0, 0, 3),
  (32, '020104', '在途预警', '进货管理>进货>在途预警', 'DRADELIN.PurchaseOrder.InRoadWarningList', '', 'PelsaLio', '', 1, 28, 1, 0, 0, 0, 4),
  (33, '0202', '入库与退货', '进货管理>入库与退货', '', '', 'PelsaLio', '', 2, 27, 1, 0, 0, 0, 2),
  (34, '020201', '入库单查询', '进货管理>入库与退货>入库单查询', 'DRADELIN.InOutStock.InStockList', '', 'PelsaLio', '', 1, 33, 1, 0, 0, 0, 1),
  (35, '020202', '退货出库明细', '进货管理>入库与退货>退货出库明细', 'DRADELIN.InOutStock.PurchaseReturnOutDetailList', '', 'PelsaLio', '', 1, 33, 1, 0, 0, 0, 2),
  (36, '0203', '供应商账款', '进货管理>供应商账款', '', '', 'PelsaLio', '', 2, 27, 1, 0, 0, 0, 3),
  (37, '020301', '供应商账款', '进货管理>供应商账款>供应商账款', 'DRADELIN.Providers.AccountList', '', 'PelsaLio', '', 1, 36, 1, 0, 0, 0, 1),
  (38, '03', '销售管理', '销售管理', '', '', 'PelsaLio', '', 2, 0, 1, 0, 0, 0, 3),
  (39, '0301', '销售', '销售管理>销售', '', '', 'PelsaLio', '', 2, 38, 1, 0, 0, 0, 1),
  (40, '030101', '销售开单', '销售管理>销售>销售开单', 'DRADELIN.SaleOrder.Modify', '', 'PelsaLio', '', 1, 39, 1, 0, 0, 0, 1),
  (41, '030102', '销售单', '销售管理>销售>销售单', 'DRADELIN.SaleOrder.List', '', 'PelsaLio', '', 1, 39, 1, 0, 0, 0, 2),
  (42, '030103', '销售明细', '销售管理>销售>销售明细', 'DRADELIN.SaleOrder.DetailList', '', 'PelsaLio', '', 1, 39, 1, 0, 0, 0, 3),
  (43, '030104', '待结账销售单', '销售管理>销售>待结账销售单', 'DRADELIN.SaleOrder.SaleOrderForPayList', '', 'PelsaLio', '', 1, 39, 1, 0, 0, 0, 4),
  (44, '0302', '会员账户', '销售管理>会员账户', '', '', 'PelsaLio', '', 2, 38, 1, 0, 0, 0, 2),
  (45, '030201', '会员账户', '销售管理>会员账户>会员账户', 'DRADELIN.Member.AccountList', '', 'PelsaLio', '', 1, 44, 1, 0, 0, 0, 1),
  (46, '030202', '批量充值', '销售管理>会员账户>批量充值', 'DRADELIN.Member.InMoneyBatchModify', '', 'PelsaLio', '', 1, 44, 1, 0, 0, 0, 2),
  (47, '030203', '会员期初账款', '销售管理>会员账户>会员期初账款', 'DRADELIN.Member.InitAccountList', '', 'PelsaLio', '', 1, 44, 1, 0, 0, 0, 3),
  (48, '030204', '会员积分', '销售管理>会员账户>会员积分', 'DRADELIN.Member.PointList', '', 'PelsaLio', '', 1, 44, 1, 0, 0, 0, 4),
  (49, '030205', '积分规则', '销售管理>会员账户>积分规则', 'DRADELIN.Member.PointRule', '', 'PelsaLio', '', 1, 44, 0, 0, 0, 0, 5),
  (50, '030206', '导入期初积分', '销售管理>会员账户>导入期初积分', 'DRADELIN.Member.InportInitPoint', '', 'PelsaLio', '', 1, 44, 0, 0, 0, 0, 6),
  (51, '04', '库存管理', '库存管理', '', '', 'PelsaLio', '', 2, 0, 1, 0, 0, 0, 4),
  (52, '0401', '领用', '库存管理>领用', '', '', 'PelsaLio', '', 2, 51, 1, 0, 0, 0, 1),
  (53, '040101', '领用单', '库存管理>领用>领用单', 'DRADELIN.StockManage.OperateRequstList', '', 'PelsaLio', '', 1, 52, 1, 0, 0, 0, 1),
  (54, '040102', '待出库领用单', '库存管理>领用>待出库领用单', 'DRADELIN.StockManage.OperateRequstList', '1', 'PelsaLio', '', 1, 52, 1, 0, 0, 0, 2),
  (55, '040103', '领用出库单', '库存管理>领用>领用出库单', 'DRADELIN.InOutStock.OperateRequstOutList', '', 'PelsaLio', '', 1, 52, 1, 0, 0, 0, 3),
  (56, '040104', '领用归还', '库存管理>领用>领用归还', 'DRADELIN.InOutStock.OperateRequstOutList', '1', 'PelsaLio', '', 1, 52, 1, 0, 0, 0, 4),
  (57, '040105', '领用归还单', '库存管理>领用>领用归还单', 'DRADELIN.StockManage.OperateRequstReturnList', '', 'PelsaLio', '', 1, 52, 1, 0, 0, 0, 5),
  (58, '040106', '待入库归还单', '库存管理>领用>待入库归还单', 'DRADELIN.StockManage.OperateRequstReturnList', '1', 'PelsaLio', '', 1, 52, 1, 0, 0, 0, 6),
  (59, '0402', '库存查询', '库存管理>库存查询', '', '', 'PelsaLio', '', 2, 51, 1, 0, 0, 0, 2),
  (60, '040201', '即时库存', '库存管理>库存查询>即时库存', 'DRADELIN.Goods.ImmediateStock', '', 'PelsaLio', '', 1, 59, 1, 0, 0, 0, 1),
  (61, '040202', '历史库存', '库存管理>库存查询>历史库存', 'DRADELIN.Goods.StockQuery', '', 'PelsaLio', '', 1, 59, 1, 0, 0, 0, 2),
  (62, '040203', '滞销商品', '库存管理>库存查询>滞销商品', 'DRADELIN.Goods.SluggishStockQuery', '', 'PelsaLio', '', 1, 59, 1, 0, 0, 0, 3),
  (63, '040204', '库存上限预警', '库存管理>库存查询>库存上限预警', 'DRADELIN.StockManage.HighStockWarning', '', 'PelsaLio', '', 1, 59, 1, 0, 0, 0, 4),
  (64, '040205', '库存下限预警', '库存管理>库存查询>库存下限预警', 'DRADELIN.StockManage.LowStockWarning', '', 'PelsaLio', '', 1, 59, 1, 0, 0, 0, 5),
  (65, '05', '统计报表', '统计报表', '', '', 'PelsaLio', '', 2, 0, 1, 0, 0, 0, 5),
  (66, '0501', '销售报表', '统计报表>销售报表', '', '', 'PelsaLio', '', 2, 65, 1, 0, 0, 0, 1),
  (67, '050101', '销售收入', '统计报表>销售报表>销售收入', 'DRADELIN.SaleOrder.SaleIncomeReport', '', 'PelsaLio', '', 1, 66, 1, 0, 0, 0, 1),
  (68, '050102', '商品利润', '统计报表>销售报表>商品利润', 'DRADELIN.SaleOrder.GoodsProfitReport', '', 'PelsaLio', '', 1, 66, 1, 0, 0, 0, 2),
  (69, '050103', '商品利润明细', '统计报表>销售报表>商品利润明细', 'DRADELIN.SaleOrder.GoodsProfitList', '', 'PelsaLio', '', 1, 66, 1, 0, 0, 0, 3),
  (70, '050104', '销售员业绩', '统计报表>销售报表>销售员业绩', 'DRADELIN.SaleOrder.SalerReport', '', 'PelsaLio', '', 1, 66, 1, 0, 0, 0, 4),
  (71, '0502', '会员报表', '统计报表>会员报表', '', '', 'PelsaLio', '', 2, 65, 1, 0, 0, 0, 2),
  (72, '050201', '会员消费', '统计报表>会员报表>会员消费', 'DRADELIN.Member.CostReport', '', 'PelsaLio', '', 1, 71, 1, 0, 0, 0, 1),
  (73, '050202', '会员数量', '统计报表>会员报表>会员数量', 'DRADELIN.Member.CountReport', '', 'PelsaLio', '', 1, 71, 1, 0, 0, 0, 2),
  (74, '0503', '进货报表', '统计报表>进货报表', '', '', 'PelsaLio', '', 2, 65, 1, 0, 0, 0, 3),
  (75, '050301', '进货支出', '统计报表>进货报表>进货支出', 'DRADELIN.PurchaseOrder.PayMoneyReport', '', 'PelsaLio', '', 1, 74, 1, 0, 0, 0, 1),
  (76, '06', '系统设置', '系统设置', '', '', 'PelsaLio', '', 2, 0, 1, 0, 0, 0, 6),
  (77, '0601', '系统', '系统设置>系统', '', '', 'PelsaLio', '', 2, 76, 1, 0, 0, 0, 1),
  (78, '060101', '数据库设置', '系统设置>系统>数据库设置', 'DRADELIN.SystemSet.DataBaseSetting', '', 'PelsaLio', '', 1, 77, 0, 0, 0, 0, 1),
  (79, '060102', '清除单据', '系统设置>系统>清除单据', 'DRADELIN.SystemSet.ClearBills', '', 'PelsaLio', '', 1, 77, 0, 0, 0, 0, 2),
  (80, '060103', '设置中心', '系统设置>系统>设置中心', 'DRADELIN.SystemSet.HotKeySetting', '', 'PelsaLio', '', 1, 77, 0, 0, 0, 0, 3),
  (81, '060104', '联系我们', '系统设置>系统>联系我们', 'DRADELIN.SystemSet.ContactUs', '', 'PelsaLio', '', 1, 77, 0, 0, 0, 0, 4);


COMMIT;
