/*
 * Runs the master-data jobs end to end. Records go in through BLL classes, Excel imports or the
 * WinForms windows themselves, and come back out through views, raw SQL or the windows' grids. The
 * Workbook helper writes Excel files to the temp folder, and InportExcel reads them with a sheet
 * name, a comma list of sheet headings and a matching comma list of field names. Window tests
 * reach private controls through FormAccess.Field and are marked DisplayFact. Some tests set the
 * static GlobalData.LoginUser or SystemConfig values; the picture test puts its changed path back
 * afterwards.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Model;
using Xunit;
using static DRADELIN.Tests.FormAccess;

namespace DRADELIN.Tests
{
    /// <summary>The master-data jobs: goods, lookup data, suppliers, members, staff and login users.</summary>
    [Collection(TestDb.Collection)]
    public class MasterDataJobTests : IClassFixture<TestDb>
    {
        public MasterDataJobTests(TestDb db)
        {
            db.Use("");
        }

        /// <summary>
        /// Inserts a goods row of type 1 and unit 1 and returns its ID, read back with GetMaxID.
        /// NamePinYin is filled from the name so that the name search by pinyin initials can find
        /// the goods.
        /// </summary>
        private static int NewGoods(string fNo, string fName)
        {
            GoodsModel goods = new GoodsModel();
            goods.FNo = fNo; goods.FName = fName; goods.NamePinYin = new Hanzi2Pinyin().GetPinYin(fName); goods.Barcode = ""; goods.GoodsTypeID = 1; goods.UnitID = 1;
            goods.IsLock = 0; goods.IsDel = 0; goods.AddTime = BossDateTime.Now; goods.AddUserID = 1; goods.AddUserName = "管理员";
            Assert.True(new GoodsBLL().Insert(goods).IsSuccessed);
            return PublicMethods.GetMaxID(DBTables.Goods);
        }

        // 删除的物品（IsDel=1）不再出现在物品列表里
        [DisplayFact]
        public void GoodsDeletedFromTheirFormLeaveTheGoodsList()
        {
            NewGoods("L-01", "留下");
            int gone = NewGoods("L-02", "删掉");
            Assert.True(new GoodsBLL().Delete(gone, 1, "管理员").IsSuccessed);

            using (DRADELIN.Goods.List list = new DRADELIN.Goods.List())
            {
                // The number box inside the list's query control is set to L-0, so the grid holds
                // only this test's two goods and only L-01 should be left.
                Field<Control>(Field<Control>(list, "goodsInfoForQuery"), "tNo").Text = "L-0";
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                // DataBind runs the list's query directly, so the window never has to be shown.
                Assert.True(grid.DataBind().IsSuccessed);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("L-01", grid.Rows[0].Cells["cNo"].Value);
            }
        }

        // 物品的单位停用后再修改物品：停用的单位不在下拉列表里，仍显示并保存为原单位，不换成默认单位
        [DisplayFact]
        public void AGoodsEditedAfterItsUnitWasLockedKeepsThatUnit()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "admin", "888888", "管理员", "admin");
            // Value 99 is inserted already locked. The goods row is then pointed at it by SQL,
            // since NewGoods always saves unit 1.
            VELRODEX.DAL.DBManager.ExecuteNonQuerySql("insert into CommonData (DataType,FName,FValue,IsLock,IsDel) values ('Unit','桶',99,1,0)");
            int goods = NewGoods("DW-01", "停用单位的物品");
            VELRODEX.DAL.DBManager.ExecuteNonQuerySql("update Goods set UnitID=99,UnitName='桶' where ID=" + goods);

            // Submit saves the edit window with the values it loaded; the unit read back must
            // still be 99.
            Submit(new DRADELIN.Goods.Modify(goods));
            Assert.Equal(99, new GoodsBLL().GetModelByID(goods).UnitID);
        }

        /// <summary>
        /// Writes a one-sheet workbook with the heading row first, then one row per rows argument,
        /// every cell as text, and returns the path of a uniquely named file in the temp folder.
        /// The ext "xls" picks the HSSF format; any other value picks XSSF.
        /// </summary>
        private static string Workbook(string ext, string[] head, params string[][] rows)
        {
            NPOI.SS.UserModel.IWorkbook wb = ext == "xls" ? (NPOI.SS.UserModel.IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook() : new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = wb.CreateSheet("导入");
            // The headings go to index 0 and the data rows are copied in after them, so sheet row
            // r + 1 holds rows[r].
            string[][] all = new string[rows.Length + 1][];
            all[0] = head;
            rows.CopyTo(all, 1);
            for (int r = 0; r < all.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < all[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(all[r][c]);
                }
            }
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + ext);
            using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create))
            {
                wb.Write(fs);
            }
            return path;
        }

        // 物品导入：xlsx的表按列对应导入，编号为空的按类别自动编号，没有的类别、单位、产地自动添加，添加时间为导入时
        [Fact]
        public void GoodsImportedFromAnXlsxSheetAreNumberedTypedAndDated()
        {
            string path = Workbook("xlsx", new[] { "类别", "编号", "名称", "单位", "进货参考价", "产地" },
                new[] { "导入类", "", "订书机", "台", "18", "苏州" }, new[] { "导入类", "DR-02", "订书钉", "盒", "2.5", "" });
            InportExcel excel = new InportExcel(path);
            // GetShees lists the workbook's sheets; the first row's first cell is the name
            // Workbook gave its only sheet.
            Assert.Equal("导入", excel.GetShees().Rows[0][0].ToString());

            // Headings and field names are paired by position, for example 进货参考价 with
            // BuyInReferPrice. On success, Message carries the count of imported rows, here 2.
            ExecuteInfo info = excel.InportByAddGoods("导入", "类别,编号,名称,单位,进货参考价,产地", "GoodsTypeName,FNo,FName,UnitName,BuyInReferPrice,OriginText", true, true, 1, "管理员");
            Assert.True(info.IsSuccessed, info.Message);
            Assert.Equal("2", info.Message);

            System.Data.DataTable goods = VELRODEX.DAL.DBManager.GetDataTable("select * from V_Goods where GoodsTypeName='导入类' order by FNo");
            Assert.Equal(2, goods.Rows.Count);
            Assert.Equal("订书机", goods.Rows[0]["FName"]);
            // Ordered by FNo, the automatically numbered row sorts first: the new type's first
            // number is 001, while the other row keeps DR-02.
            Assert.Equal("001", goods.Rows[0]["FNo"]);
            Assert.Equal(18, Convert.ToDouble(goods.Rows[0]["BuyInReferPrice"]));
            Assert.IsType<DateTime>(goods.Rows[0]["AddTime"]);
            Assert.Equal(10, Convert.ToDouble(goods.Rows[0]["InRoadDay"]));   // 未导入的进货周期默认10天
            Assert.Equal(new CommonDataBLL(CommonDataTypes.Origin).GetMaxValue(), Convert.ToInt32(goods.Rows[0]["OriginID"]));   // 新产地“苏州”
            Assert.Equal("DR-02", goods.Rows[1]["FNo"]);
            Assert.Equal("盒", goods.Rows[1]["UnitName"]);
            // The unit 盒 is created during the import, so only a positive ID is checked rather
            // than a fixed value.
            Assert.True(Convert.ToInt32(goods.Rows[1]["UnitID"]) > 0);
            System.IO.File.Delete(path);
        }

        /// <summary>
        /// Fills every money total of a new supplier with 0 and sets type 1, unlocked and not
        /// deleted, with add and update stamps by user 1.
        /// </summary>
        private static ProvidersModel Provider(string fNo, string fName)
        {
            // 如 Providers.Modify 新增时所填
            ProvidersModel m = new ProvidersModel();
            m.FNo = fNo; m.FName = fName; m.NamePinYin = new Hanzi2Pinyin().GetPinYin(fName); m.ProviderTypeID = 1; m.ProviderTypeName = "默认类型";
            m.AccountMoney = 0; m.CostMoneyAmount = 0; m.InitMoney = 0; m.InStockMoneyAmount = 0; m.PayCostMoneyAmount = 0;
            m.PayPurchaseMoneyAmount = 0; m.PaySaleCostMoneyAmount = 0; m.PurchaseMoneyAmount = 0; m.PurchaseReturnMoneyAmount = 0;
            m.ReturnOutStockMoney = 0; m.ReturnPayMoneyAmount = 0; m.SaleCostMoneyAmount = 0;
            m.IsDef = 0; m.IsDel = 0; m.IsLock = 0; m.IsLockText = "否";
            m.AddTime = BossDateTime.Now; m.AddUserID = 1; m.AddUserName = "管理员";
            m.UpdateTime = BossDateTime.Now; m.UpdateUserID = 1; m.UpdateUserName = "管理员";
            return m;
        }

        // 供应商：界面新增的和Excel导入（编号为空自动编号）的编号不重复，导入的期初金额即账户余额、期初欠款
        [Fact]
        public void SuppliersAddedInTheirFormAndImportedWithoutNumbersGetDistinctNumbers()
        {
            // GetNewNo gives the next free supplier number; saving a supplier under it forces the
            // import to number its row past it.
            string no = PublicMethods.GetNewNo(DBTables.Provider);
            Assert.True(new ProvidersBLL().Insert(Provider(no, "甲供应商")).IsSuccessed);

            string path = Workbook("xls", new[] { "类别", "名称", "帐户初始金额", "城市" }, new[] { "默认类型", "乙供应商", "300", "杭州" });
            // The sheet has no number column, so the import has to number the row itself. 帐户初始金额
            // maps to InitMoney and 城市 to ProvincesText.
            ExecuteInfo info = new InportExcel(path).InportByAddProviders("导入", "类别,名称,帐户初始金额,城市", "ProviderTypeName,FName,InitMoney,ProvincesText", true, true, 1, "管理员");
            Assert.True(info.IsSuccessed, info.Message);

            System.Data.DataTable imported = VELRODEX.DAL.DBManager.GetDataTable("select FNo,AccountMoney,ProvincesID from V_Providers where FName='乙供应商'");
            Assert.Equal(1, imported.Rows.Count);
            Assert.NotEqual(no, imported.Rows[0]["FNo"].ToString());
            Assert.Equal(300, Convert.ToDouble(imported.Rows[0]["AccountMoney"]));
            Assert.Equal(new CommonDataBLL(CommonDataTypes.Citys).GetMaxValue(), Convert.ToInt32(imported.Rows[0]["ProvincesID"]));   // 新城市“杭州”
            // After the import, the next free number has moved past the imported one, so it isn't
            // handed out again.
            Assert.NotEqual(imported.Rows[0]["FNo"].ToString(), PublicMethods.GetNewNo(DBTables.Provider));
            // 期初欠款（供应商期初欠款列表的“期初欠款”列）
            System.Data.DataTable opening = VELRODEX.DAL.DBManager.GetDataTable("select AddMoney,MinusMoney,ActMoney from ProviderAccount where ProviderName='乙供应商' and IsDel=0");
            // The opening entry records 300 added and 0 subtracted, with an ActMoney of 300.
            Assert.Equal(300, Convert.ToDouble(opening.Rows[0]["AddMoney"]));
            Assert.Equal(0, Convert.ToDouble(opening.Rows[0]["MinusMoney"]));
            Assert.Equal(300, Convert.ToDouble(opening.Rows[0]["ActMoney"]));
            System.IO.File.Delete(path);
        }

        // 供应商导入：编号为空的自动编号与表中已填的编号相同时不导入（不产生重复的供应商编号）
        [Fact]
        public void ASupplierImportWhoseAutomaticNumberIsAlreadyInTheSheetIsRefused()
        {
            // next is the number the import would give the unnumbered row; putting it on the other
            // row makes the two clash.
            string next = PublicMethods.GetNewNo(DBTables.Provider);
            string path = Workbook("xls", new[] { "类别", "编号", "名称" }, new[] { "默认类型", next, "丙供应商" }, new[] { "默认类型", "", "丁供应商" });
            ExecuteInfo info = new InportExcel(path).InportByAddProviders("导入", "类别,编号,名称", "ProviderTypeName,FNo,FName", true, true, 1, "管理员");
            // The whole import fails: not even the row that carried next itself is saved.
            Assert.False(info.IsSuccessed);
            Assert.Equal(0, Convert.ToInt32(VELRODEX.DAL.DBManager.ExecuteScalar("select count(*) from Providers where FNo='" + next + "'")));
            System.IO.File.Delete(path);
        }

        // 供应商账款列表：删除的供应商不再列出
        [DisplayFact]
        public void ADeletedSupplierLeavesTheSupplierBalances()
        {
            Assert.True(new ProvidersBLL().Insert(Provider("ZK-01", "留下的供应商")).IsSuccessed);
            Assert.True(new ProvidersBLL().Insert(Provider("ZK-02", "删掉的供应商")).IsSuccessed);
            // ZK-02 was inserted last, so the maximum ID is its ID.
            int gone = PublicMethods.GetMaxID(DBTables.Providers);
            Assert.True(new ProvidersBLL().DeleteProvider(gone, 1, "管理员").IsSuccessed);

            using (DRADELIN.Providers.AccountList list = new DRADELIN.Providers.AccountList())
            {
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                Assert.True(grid.DataBind().IsSuccessed);
                System.Collections.Generic.List<string> numbers = new System.Collections.Generic.List<string>();
                // Every row's number is collected, since suppliers from other steps may be listed
                // too.
                foreach (DataGridViewRow row in grid.Rows)
                {
                    numbers.Add(Convert.ToString(row.Cells["cNo"].Value));
                }
                Assert.Contains("ZK-01", numbers);
                Assert.DoesNotContain("ZK-02", numbers);
            }
        }

        // 导入供应商期初金额：正数是期初预付，在期初欠款列表的“期初预付”列
        [DisplayFact]
        public void AnImportedPositiveOpeningMoneyShowsAsPrepaidInTheOpeningList()
        {
            Assert.True(new ProvidersBLL().Insert(Provider("QC-01", "期初供应商")).IsSuccessed);
            // The sheet names an existing supplier by number and gives it an opening money of 800.
            string path = Workbook("xls", new[] { "编号", "初始金额" }, new[] { "QC-01", "800" });
            ExecuteInfo info = new InportExcel(path).InportProviderInitMoney("导入", "编号,初始金额", "FNo,InitMoney", 1, "管理员");
            Assert.True(info.IsSuccessed, info.Message);

            using (DRADELIN.Providers.InitAccountList list = new DRADELIN.Providers.InitAccountList())
            {
                Field<Control>(list, "tProviderNo").Text = "QC-01";
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                Assert.True(grid.DataBind().IsSuccessed);
                // Columns are found by header text. The opening row must show 800 as prepaid and 0
                // as owed; a header that isn't found is not checked.
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    if (column.HeaderText == "期初预付") Assert.Equal(800, Convert.ToDouble(grid.Rows[0].Cells[column.Index].Value));
                    if (column.HeaderText == "期初欠款") Assert.Equal(0, Convert.ToDouble(grid.Rows[0].Cells[column.Index].Value));
                }
            }
            System.IO.File.Delete(path);
        }

        // 员工：新增员工同时有其登录用户（默认密码）；在用户信息里停用后，用户列表显示停用，不能再登录
        [DisplayFact]
        public void AnEmployeesLoginUserLockedInItsFormShowsAsLockedAndCannotLogIn()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "admin", "888888", "管理员", "admin");
            // GlobalData.MainForm is shared, so it is built only when no earlier test set it.
            if (DRADELIN.Global.GlobalData.MainForm == null)
            {
                DRADELIN.Global.GlobalData.MainForm = new DRADELIN.MainForm();
            }
            PsnModel psn = new PsnModel();
            psn.FNo = "YG-01"; psn.FName = "店员"; psn.Sex = 1; psn.SexText = "男"; psn.IsLock = 0; psn.IsLockText = "否";
            psn.IsDel = 0; psn.IsSystem = 0; psn.AddTime = BossDateTime.Now; psn.AddUserID = 1; psn.AddUserName = "管理员";
            psn.UpdateTime = BossDateTime.Now; psn.UpdateUserID = 1; psn.UpdateUserName = "管理员";
            Assert.True(new PsnBLL().Insert(psn).IsSuccessed);
            // CheckLoginUser returns a reader, and Read() returns true when a row matched. The new
            // employee's number logs in with the default password.
            Assert.True(new V_Sys_UsersBLL().CheckLoginUser("YG-01", SystemConfig.DefaultPwd).Read());
            int userID = Convert.ToInt32(VELRODEX.DAL.DBManager.ExecuteScalar("select ID from Sys_Users where LoginName='YG-01'"));

            using (DRADELIN.UserManager.Modify form = new DRADELIN.UserManager.Modify(userID))
            {
                Field<CheckBox>(form, "chkLock").Checked = true;
                // SubmitData is the window's save handler, called with no sender and empty
                // arguments.
                form.SubmitData(null, EventArgs.Empty);
            }
            Assert.Equal("是", VELRODEX.DAL.DBManager.ExecuteScalar("select IsLockText from V_User where ID=" + userID));
            // The same login check now finds no row for the locked user.
            Assert.False(new V_Sys_UsersBLL().CheckLoginUser("YG-01", SystemConfig.DefaultPwd).Read());
        }

        // 员工编号填的就是编号前缀“N”：再新增员工时编号从1重新编起，不出异常
        [Fact]
        public void AnEmployeeNumberedAsTheNumberPrefixLeavesTheNextEmployeeANewNumber()
        {
            string first = PublicMethods.GetNewNo(DBTables.Psn);   // Person.Modify 新增时给的编号
            PsnModel psn = new PsnModel();
            psn.FNo = "N"; psn.FName = "店员N"; psn.Sex = 1; psn.SexText = "男"; psn.IsLock = 0; psn.IsLockText = "否";
            psn.IsDel = 0; psn.IsSystem = 0; psn.AddTime = BossDateTime.Now; psn.AddUserID = 1; psn.AddUserName = "管理员";
            psn.UpdateTime = BossDateTime.Now; psn.UpdateUserID = 1; psn.UpdateUserName = "管理员";
            Assert.True(new PsnBLL().Insert(psn).IsSuccessed);
            // Storing an employee whose number is only the prefix N must not move the next number
            // on, so it stays the one given before the insert.
            Assert.Equal(first, PublicMethods.GetNewNo(DBTables.Psn));
        }

        // 物品图片：图片窗口打开时接连设了几次图片路径，每次都显示出图片，不出异常
        [DisplayFact]
        public void ThePictureWindowShowsAGoodsPictureEachTimeItOpens()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "admin", "888888", "管理员", "admin");
            // A fresh temp folder holds the default picture DefalutGoods.jpg and the goods picture
            // p1.png, both 40 by 30 pixels.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            System.IO.Directory.CreateDirectory(folder);
            using (Bitmap picture = new Bitmap(40, 30))
            {
                picture.Save(folder + "DefalutGoods.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                picture.Save(folder + "p1.png", System.Drawing.Imaging.ImageFormat.Png);
            }
            string oldFolder = SystemConfig.GoodsPicturePath;
            // GoodsPicturePath is shared, so the finally block puts the old value back even when
            // an assertion fails.
            SystemConfig.GoodsPicturePath = folder;
            try
            {
                PictureModel model = new PictureModel();
                model.PicturePath = "p1.png"; model.PictureGroup = PictureGroups.Goods.ToString(); model.SizeMode = "Zoom"; model.IsDel = 0;
                model.AddTime = BossDateTime.Now; model.AddUserID = 1; model.AddUserName = "管理员";
                model.UpdateTime = BossDateTime.Now; model.UpdateUserID = 1; model.UpdateUserName = "管理员";
                Assert.True(new PictureBLL().Insert(model).IsSuccessed);
                int id = PublicMethods.GetMaxID(DBTables.Picture);
                // The window is opened five times; each new window must load the picture from the
                // folder plus PicturePath again.
                for (int i = 0; i < 5; i++)
                {
                    using (DRADELIN.Picture.Modify window = new DRADELIN.Picture.Modify(id, PictureGroups.Goods))
                    {
                        VELRODEX.Core.ControlLib.PictureBox.BossPictureBox box = Field<VELRODEX.Core.ControlLib.PictureBox.BossPictureBox>(window, "picBox");
                        Assert.Equal(folder + "p1.png", box.ImageLocation);
                        // A width of 40 shows that the image was actually loaded, not just that
                        // its location was set.
                        Assert.Equal(40, box.Image.Width);
                    }
                }
            }
            finally
            {
                SystemConfig.GoodsPicturePath = oldFolder;
            }
        }

        // 导入向导只把必填的字段标成必填色，没对应非必填的Excel列也能导入
        [DisplayFact]
        public void TheImportWizardMarksOnlyTheRequiredFieldsAsRequired()
        {
            using (DRADELIN.Providers.InportProviders wizard = new DRADELIN.Providers.InportProviders())
            {
                // Rows are checked by position: row 0 holds the required 类别 and row 4 the optional
                // 地址, and only row 0 gets the IsNotAllowNull color.
                DataGridView fields = Field<DataGridView>(wizard, "dgvInportList");
                Assert.Equal("类别", fields.Rows[0].Cells["cDBFieldName"].Value);
                Assert.Equal(SystemConfig.Colors.IsNotAllowNull, fields.Rows[0].Cells["cExcelFieldName"].Style.BackColor);
                Assert.Equal("地址", fields.Rows[4].Cells["cDBFieldName"].Value);
                Assert.NotEqual(SystemConfig.Colors.IsNotAllowNull, fields.Rows[4].Cells["cExcelFieldName"].Style.BackColor);
            }
        }

        // 会员导入：编号为空的自动编号，不与界面新增的重复；未导入的有效日期默认2030-01-01；初始积分、金额记入期初
        [Fact]
        public void MembersImportedFromExcelAreNumberedAfterOnesAddedInTheFormAndGetTheStatedDefaults()
        {
            MembersModel member = new MembersModel();
            // This member takes the number GetNewNo gives, as a form would, so the import must
            // number its own row past it.
            member.FNo = PublicMethods.GetNewNo(DBTables.Members); member.FName = "界面会员"; member.MemberTypeID = 1; member.MemberTypeName = "普通会员";
            member.IsDel = 0; member.IsLock = 0; member.AddTime = BossDateTime.Now; member.UpdateTime = BossDateTime.Now;
            member.AddUserID = 1; member.AddUserName = "管理员"; member.UpdateUserID = 1; member.UpdateUserName = "管理员";
            Assert.True(new MembersBLL().Insert(member).IsSuccessed);

            string path = Workbook("xls", new[] { "会员等级", "名称", "初始积分", "帐户初始金额" }, new[] { "普通会员", "导入会员", "100", "50" });
            // 初始积分 maps to CPoints and 帐户初始金额 to CAccountMoney. The sheet has no number or
            // maturity-date column, so both come from the import's defaults.
            ExecuteInfo info = new InportExcel(path).InportByAddMembers("导入", "会员等级,名称,初始积分,帐户初始金额", "MemberTypeName,FName,CPoints,CAccountMoney", true, true, 1, "管理员");
            Assert.True(info.IsSuccessed, info.Message);

            System.Data.DataTable imported = VELRODEX.DAL.DBManager.GetDataTable("select * from V_Members where FName='导入会员'");
            Assert.NotEqual(member.FNo, imported.Rows[0]["FNo"].ToString());
            Assert.Equal(new DateTime(2030, 1, 1), imported.Rows[0]["MaturityDate"]);
            Assert.Equal(100, Convert.ToDouble(imported.Rows[0]["CPoints"]));
            // The initial 50 is found as the ActMoney of the member's account entry with BillType
            // 'Init'.
            Assert.Equal(50, Convert.ToDouble(VELRODEX.DAL.DBManager.ExecuteScalar("select ActMoney from MemberAccount where MemberName='导入会员' and BillType='Init'")));
            System.IO.File.Delete(path);
        }

        // 会员导入：编号为空的自动编号与表中已填的编号相同时不导入（不产生重复的会员编号）
        [Fact]
        public void AMemberImportWhoseAutomaticNumberIsAlreadyInTheSheetIsRefused()
        {
            string next = PublicMethods.GetNewNo(DBTables.Members);
            // As with suppliers, the row with an explicit number takes the number the blank row
            // would get, and the import must then save neither.
            string path = Workbook("xls", new[] { "会员等级", "编号", "名称" }, new[] { "普通会员", next, "甲会员" }, new[] { "普通会员", "", "乙会员" });
            ExecuteInfo info = new InportExcel(path).InportByAddMembers("导入", "会员等级,编号,名称", "MemberTypeName,FNo,FName", true, true, 1, "管理员");
            Assert.False(info.IsSuccessed);
            Assert.Equal(0, Convert.ToInt32(VELRODEX.DAL.DBManager.ExecuteScalar("select count(*) from Members where FNo='" + next + "'")));
            System.IO.File.Delete(path);
        }

        // 物品列表按名称查询时也按名称的拼音首字母找（物品保存时写入NamePinYin）
        [DisplayFact]
        public void TheGoodsListFindsGoodsByThePinyinInitialsOfTheirName()
        {
            // Only 红铅笔 has the pinyin initials hqb; 橡皮 is added so that the search has something
            // to leave out.
            NewGoods("P-01", "红铅笔");
            NewGoods("P-02", "橡皮");

            using (DRADELIN.Goods.List list = new DRADELIN.Goods.List())
            {
                Control query = Field<Control>(list, "goodsInfoForQuery");
                Field<Control>(query, "tName").Text = "hqb";
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                Assert.True(grid.DataBind().IsSuccessed);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("红铅笔", grid.Rows[0].Cells["cName"].Value);
            }
        }

        // “列隐藏”里隐藏的物品列，在物品列表里不再显示（保存后同一次运行里就生效）
        [DisplayFact]
        public void AGoodsColumnHiddenInItsDialogIsHiddenInTheGoodsList()
        {
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
            using (DRADELIN.Goods.HideGoodsColumn dialog = new DRADELIN.Goods.HideGoodsColumn())
            {
                ListBox show = Field<ListBox>(dialog, "liShow");
                ListBox hide = Field<ListBox>(dialog, "liHide");
                // The column with ID cOriginName is moved from the shown list to the hidden list,
                // then the loop stops.
                foreach (ComboBoxItem item in show.Items)
                {
                    if (item.ID == "cOriginName")
                    {
                        show.Items.Remove(item);
                        hide.Items.Add(item);
                        break;
                    }
                }
                dialog.SubmitData(null, EventArgs.Empty);
                // SubmitData is expected to save the choice and close the dialog with OK.
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }

            using (DRADELIN.Goods.List list = new DRADELIN.Goods.List())
            {
                // Show runs the list's load before the check; cOriginName must then be hidden
                // while cUnitName stays visible.
                list.Show();
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                Assert.False(grid.Columns["cOriginName"].Visible);
                Assert.True(grid.Columns["cUnitName"].Visible);
            }
        }

        // 列表里点某行的编号链接打开的是这一行（CellClick里按选中行取ID）
        [DisplayFact]
        public void ACellClickSeesTheClickedRowAsTheSelectedRow()
        {
            using (Form form = new Form())
            {
                BossDataGridView grid = new BossDataGridView();
                grid.Dock = DockStyle.Fill;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("cNo", "编号");
                grid.Rows.Add("01001");
                grid.Rows.Add("01002");
                form.Controls.Add(grid);
                form.Show();
                // Row 0 starts selected, and -2 marks a handler that never ran, so the assertion
                // can tell whether the click changed the selection before CellClick fired.
                grid.Rows[0].Selected = true;
                int clicked = -2;
                grid.CellClick += (s, e) => clicked = grid.GetSelectedRowIndex();

                // The click lands 5 pixels inside the cell at column 0, row 1. OnMouseDown and
                // OnMouseUp are protected, so they are called by reflection, in that order, as a
                // real click would raise them.
                Rectangle cell = grid.GetCellDisplayRectangle(0, 1, false);
                MouseEventArgs down = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { down });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { down });

                // The handler must see row 1, the clicked one, as selected, not the earlier row 0.
                Assert.Equal(1, clicked);
            }
        }

        // 没有生日、有效日期的会员、员工读出后再保存：这些日期仍为空，不写成当天
        [Fact]
        public void AMemberOrEmployeeWithoutBirthdayReadAndSavedAgainKeepsItsDatesEmpty()
        {
            // Inserted by SQL without Birthday or MaturityDate, so both columns start as NULL.
            VELRODEX.DAL.DBManager.ExecuteNonQuerySql("insert into Members (FNo,FName,MemberTypeID,MemberTypeName,IsDel) values ('HY-ND','无日期会员',1,'普通会员',0)");
            int id = PublicMethods.GetMaxID(DBTables.Members);
            MembersModel member = new MembersBLL().GetModelByID(id);
            member.Remark = "读出再保存";
            // Only Remark changes, so any date written here would come from reading the model and
            // saving it again.
            Assert.True(new MembersBLL().Update(member).IsSuccessed);
            System.Data.DataTable saved = VELRODEX.DAL.DBManager.GetDataTable("select Birthday,MaturityDate from Members where ID=" + id);
            Assert.Equal(DBNull.Value, saved.Rows[0]["Birthday"]);
            Assert.Equal(DBNull.Value, saved.Rows[0]["MaturityDate"]);

            // 员工同样
            PsnModel psn = new PsnModel();
            psn.FNo = "YG-ND"; psn.FName = "无日期员工"; psn.Sex = 1; psn.SexText = "男"; psn.IsLock = 0; psn.IsLockText = "否";
            psn.IsDel = 0; psn.IsSystem = 0; psn.AddTime = BossDateTime.Now; psn.AddUserID = 1; psn.AddUserName = "管理员";
            psn.UpdateTime = BossDateTime.Now; psn.UpdateUserID = 1; psn.UpdateUserName = "管理员";
            // The employee model is saved without any dates set, so both columns start empty as
            // for the member.
            Assert.True(new PsnBLL().Insert(psn).IsSuccessed);
            id = PublicMethods.GetMaxID(DBTables.Psn);
            psn = new PsnBLL().GetModelByID(id);
            psn.Remark = "读出再保存";
            Assert.True(new PsnBLL().Update(psn).IsSuccessed);
            saved = VELRODEX.DAL.DBManager.GetDataTable("select Birthday,MaturityDate from Psn where ID=" + id);
            Assert.Equal(DBNull.Value, saved.Rows[0]["Birthday"]);
            Assert.Equal(DBNull.Value, saved.Rows[0]["MaturityDate"]);
        }
    }

    /// <summary>A test that shows a window: it runs where there is an X display (the README's command runs under xvfb-run).</summary>
    public class DisplayFactAttribute : FactAttribute
    {
        /// <summary>
        /// Setting Skip in the constructor makes xUnit report the test as skipped, instead of
        /// running it, when DISPLAY is unset or empty.
        /// </summary>
        public DisplayFactAttribute()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                Skip = "no X display";
            }
        }
    }
}
