/*
 * Tests the business-logic classes against the shared test database. Each test builds models with
 * small helper methods, saves them through one BLL class and reads the result back through another
 * BLL, a view or a raw SQL query. The IDs of rows just inserted are read with
 * PublicMethods.GetMaxID, so each lookup assumes no other row was added between the save and the
 * read.
 */
using System;
using System.Data;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The BLL (VELRODEX.BLL) on a database from xl.sql.</summary>
    [Collection(TestDb.Collection)]
    public class BllTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so db.Use("") runs before each
        /// test here.
        /// </summary>
        public BllTests(TestDb db)
        {
            db.Use("");
        }

        /// <summary>
        /// Builds an unsaved goods row with a fixed reference purchase price of 2.5, unlocked and
        /// not deleted, added now by user 1. Callers choose the number, name, barcode and type, and
        /// pass type 0 or an empty barcode where those don't matter.
        /// </summary>
        private static GoodsModel Goods(string fNo, string fName, string barcode, int goodsTypeID)
        {
            GoodsModel goods = new GoodsModel();
            goods.FNo = fNo;
            goods.FName = fName;
            goods.Barcode = barcode;
            goods.GoodsTypeID = goodsTypeID;
            goods.BuyInReferPrice = 2.5m;
            goods.IsLock = 0;
            goods.IsDel = 0;
            goods.AddTime = BossDateTime.Now;
            goods.AddUserID = 1;
            goods.AddUserName = "管理员";
            return goods;
        }

        [Fact]
        public void GoodsInsertedWithGoodsBLLReadsBackThroughItsViewAndUpdatesByID()
        {
            GoodsBLL bll = new GoodsBLL();
            Assert.True(bll.Insert(Goods("A001", "铅笔", "6900000000011", 0)).IsSuccessed);
            // The maximum ID is taken right after the insert as the new row's ID, which only holds
            // while nothing else adds goods in between.
            int id = PublicMethods.GetMaxID(DBTables.Goods);

            V_GoodsModel view = new V_GoodsBLL().GetModelByID(id);
            Assert.Equal("铅笔", view.FName);
            Assert.Equal("6900000000011", view.Barcode);
            Assert.Equal(2.5, view.BuyInReferPrice);

            GoodsModel goods = bll.GetModelByID(id);
            goods.FName = "红铅笔";
            Assert.True(bll.Update(goods).IsSuccessed);
            Assert.Equal("红铅笔", new V_GoodsBLL().GetModelByID(id).FName);
            // IsExistTheBarcode takes an ID to leave out. With 0, the new row's own barcode counts
            // as taken; with the row's own ID it doesn't, which is what editing that row needs.
            Assert.True(bll.IsExistTheBarcode(0, "6900000000011"));
            Assert.False(bll.IsExistTheBarcode(id, "6900000000011"));
        }

        [Fact]
        public void GoodsTypeNumbersGoodsAfterItsPrefixAndIsInUseOnceGoodsHaveIt()
        {
            CommonDataBLL types = new CommonDataBLL(CommonDataTypes.GoodsType);
            Assert.True(types.Insert("07", "文具", "", Is.No, 1, "管理员").IsSuccessed);
            int type = types.GetMaxValue();
            CommonDataType_GoodsType numbering = new CommonDataType_GoodsType();
            Assert.Equal("07001", numbering.GetDefaultNo(type));
            // The new type counts as in use only once a goods row refers to its value.
            Assert.False(types.IsBeUsed(type));

            Assert.True(new GoodsBLL().Insert(Goods("07009", "橡皮", "", type)).IsSuccessed);
            // The next number follows the highest existing one, not a count of goods. With no
            // goods the first is 07001; after a goods numbered 07009 exists, the next is 07010.
            Assert.Equal("07010", numbering.GetDefaultNo(type));
            Assert.True(types.IsBeUsed(type));
        }

        /// <summary>
        /// Wraps one stock detail line in the command list that the InOutStockBLL save methods
        /// take. GetInOutType supplies the type name and the sign that decides whether the line
        /// raises or lowers stock. Stock 1, quality 1 and a unit price of 5 are fixed, so
        /// PriceCount is the quantity times 5, for example 50 for 10.
        /// </summary>
        private static OleDbCommandList StockLines(string fNo, InOutStockTypes inOutStockType, int goodsID, decimal quantity)
        {
            InOutStockDetailBLL bll = new InOutStockDetailBLL();
            string inOutTypeName;
            int addOrMinus;
            bll.GetInOutType(inOutStockType, out inOutTypeName, out addOrMinus);
            InOutStockDetailModel line = new InOutStockDetailModel();
            line.FNo = fNo;
            line.BillType = "";
            line.InOutType = inOutTypeName;
            line.AddOrMinus = addOrMinus;
            line.GoodsID = goodsID;
            line.StockID = 1;
            line.QualityID = 1;
            line.Quantity = quantity;
            line.SinglePrice = 5;
            line.PriceCount = quantity * 5;
            line.ActDate = BossDateTime.NowDate;
            line.AddTime = BossDateTime.Now;
            line.IsDel = 0;
            OleDbCommandList list = new OleDbCommandList();
            list.Add(bll.GetInsertCommand(line));
            return list;
        }

        [Fact]
        public void StockLinesSavedThroughInOutStockBLLMoveTheImmediateStockByTheirAddOrMinus()
        {
            Assert.True(new GoodsBLL().Insert(Goods("B001", "本子", "", 0)).IsSuccessed);
            int goodsID = PublicMethods.GetMaxID(DBTables.Goods);
            InOutStockBLL bll = new InOutStockBLL();
            // Reads this goods' immediate stock in stock 1, quality 1, the same pair every
            // StockLines line uses.
            string quantity = "select QuantityAmount from ImmediateStock where StockID=1 and QualityID=1 and GoodsID=" + goodsID;

            // A purchase of 10 is expected to set stock to 10, and the sale of 3 to bring it down
            // to 7, so the sale's sign must subtract.
            Assert.True(bll.PurchaseInStockInsert(StockLines("RK-T1", InOutStockTypes.采购进货, goodsID, 10), "RK-T1", 0, 0).IsSuccessed);
            Assert.Equal(10, Convert.ToDouble(DBManager.ExecuteScalar(quantity)));

            Assert.True(bll.SaleOutStockInsert(StockLines("CK-T1", InOutStockTypes.SaleOut, goodsID, 3), 0, "CK-T1").IsSuccessed);
            Assert.Equal(7, Convert.ToDouble(DBManager.ExecuteScalar(quantity)));
        }

        [Fact]
        public void CommonDataTakesTheNextValueAndIndexOfItsOwnKindAndNeverReusesADeletedValue()
        {
            CommonDataBLL colors = new CommonDataBLL(CommonDataTypes.Color);
            CommonDataBLL brands = new CommonDataBLL(CommonDataTypes.Brand);
            Assert.True(colors.Insert("红色", "", Is.No, 1, "管理员").IsSuccessed);
            Assert.True(colors.Insert("蓝色", "", Is.Yes, 1, "管理员").IsSuccessed);
            Assert.True(brands.Insert("甲牌", "", Is.No, 1, "管理员").IsSuccessed);

            // Values and indexes are counted per DataType. The two colors give a maximum value of
            // 2 and the second color an RIndex of 2, while the only brand gets value 1.
            Assert.Equal(2, colors.GetMaxValue());
            Assert.Equal("蓝色", colors.GetNameByValue(2));
            Assert.Equal(2, colors.GetModelByValue(2).RIndex);
            Assert.Equal("甲牌", brands.GetNameByValue(1));
            // The color inserted with Is.Yes is left out, leaving only the first color.
            DataTable unlocked = colors.GetDataWithOutLock();
            Assert.Equal(1, unlocked.Rows.Count);
            Assert.Equal("红色", unlocked.Rows[0]["FName"]);

            // After value 2 is soft-deleted, its name reads as empty, yet the next value and index
            // are still 3. New values therefore follow the highest value ever used, deleted rows
            // included.
            DBManager.ExecuteNonQuerySql("update CommonData set IsDel=1 where DataType='Color' and FValue=2");
            Assert.Equal("", colors.GetNameByValue(2));
            Assert.Equal(3, colors.GetNewValue());
            Assert.Equal(3, colors.GetNewIndex());
        }

        // 没有未删除记录的表：最大ID为0，不抛出格式错误
        [Fact]
        public void TheMaxIDOfATableWithoutUndeletedRowsIsZero()
        {
            Assert.Equal(0, PublicMethods.GetMaxID(DBTables.PurchaseCost));
        }
    }
}
