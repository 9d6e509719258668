/*
 * Checks that the database built from xl.sql has what the code queries. Every view Model's field
 * list and every DBTables name must select without error, the first user must pass the login
 * check, and each stock-move kind must have a row with a direction of 1 or -1. Select records
 * failures instead of throwing, so a single run lists every name that does not work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using VELRODEX.BLL;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Model;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The database of DRADELIN/DB/xl.sql: its tables and views, and the rows it starts with.</summary>
    [Collection(TestDb.Collection)]
    public class SchemaTests : IClassFixture<TestDb>
    {
        public SchemaTests(TestDb db)
        {
            db.Use("");
        }

        [Fact]
        public void EveryNameTheCodeQueriesSelectsWithTheColumnsItsModelNames()
        {
            List<string> failed = new List<string>();
            // the view Models: the view BLLs select F.AllFields from the view of the Model's name
            foreach (Type type in typeof(V_Sys_UsersModel).Assembly.GetTypes())
            {
                // Only top-level types in VELRODEX.Model named V…Model are taken; for example,
                // V_Sys_UsersModel is checked against the view V_Sys_Users.
                if (type.Namespace != "VELRODEX.Model" || !type.Name.StartsWith("V") || !type.Name.EndsWith("Model") || type.IsNested)
                {
                    continue;
                }
                Type f = type.GetNestedType("F");
                // A view Model with no F.AllFields is selected with *, so at least its view must
                // exist.
                FieldInfo allFields = f == null ? null : f.GetField("AllFields");
                Select(allFields == null ? "*" : (string)allFields.GetValue(null), type.Name.Substring(0, type.Name.Length - "Model".Length), failed);
            }
            // DBTables: the member name is the table or view the code names
            foreach (string name in Enum.GetNames(typeof(DBTables)))
            {
                // Each DBTables member name is selected as it stands; the brackets let names that
                // are not plain identifiers work.
                Select("*", name, failed);
            }
            Assert.Empty(failed);
        }

        private static void Select(string fields, string name, List<string> failed)
        {
            try
            {
                // The field list is placed in the query unchanged, so the AllFields text must
                // already be valid SQL.
                DBManager.GetDataTable("select " + fields + " from [" + name + "]");
            }
            catch (Exception ex)
            {
                failed.Add(name + ": " + ex.Message);
            }
        }

        [Fact]
        public void TheFirstUserLogsInThroughTheLoginCheck()
        {
            // The seeded admin logs in with 888888, while a wrong password gives a reader with no
            // row.
            DataTableReader r = new V_Sys_UsersBLL().CheckLoginUser("admin", "888888");
            Assert.True(r.Read());
            Assert.Equal("admin", r["LoginName"].ToString());
            // PsnID goes through ToString before Convert.ToInt32, so the check works whatever type
            // the column returns.
            Assert.Equal(1, Convert.ToInt32(r["PsnID"].ToString()));
            Assert.False(new V_Sys_UsersBLL().CheckLoginUser("admin", "123456").Read());
        }

        [Fact]
        public void StockMovesFindTheirKindUnderTheNameTheEnumStores()
        {
            // a kind whose row is missing gives AddOrMinus 0: the move would not change the stock
            foreach (InOutStockTypes type in Enum.GetValues(typeof(InOutStockTypes)))
            {
                string name;
                int addOrMinus;
                new InOutStockTypeBLL().GetInOutType(type, out name, out addOrMinus);
                // The stored name must be exactly the enum member's ToString, including members
                // with Chinese names such as 采购进货.
                Assert.Equal(type.ToString(), name);
                Assert.True(addOrMinus == 1 || addOrMinus == -1, type + ": " + addOrMinus);
            }
            // A sale takes stock out and a purchase brings it in.
            Assert.Equal(-1, InAndOut(InOutStockTypes.SaleOut));
            Assert.Equal(1, InAndOut(InOutStockTypes.采购进货));
        }

        /// <summary>
        /// Returns only the direction, so the asserts above can compare it directly.
        /// </summary>
        private static int InAndOut(InOutStockTypes type)
        {
            string name;
            int addOrMinus;
            new InOutStockTypeBLL().GetInOutType(type, out name, out addOrMinus);
            return addOrMinus;
        }
    }
}
