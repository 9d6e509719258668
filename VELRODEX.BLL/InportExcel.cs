/*
 * Checks that a file path ends in an xls or xlsx extension, then serves as the entry point for
 * importing one worksheet of that workbook into goods, member, provider, opening-balance and point
 * data. Sheet and column names are listed through DBManager, and the names a caller picks are
 * passed on unchanged as excelFields and dbFields. Each import method hands the stored path and
 * its own arguments to a newly created InportGoodsTempTableBLL, InportMembersTempTableBLL or
 * InportProvidersTempTableBLL. Exceptions thrown inside the import are turned into a failed
 * ExecuteInfo carrying the exception text. The path is fixed at construction, so one instance
 * serves one workbook.
 */
using System;
using System.Data;
using VELRODEX.Core;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// Selects which goods import InportGoods runs, with each of the five members mapped to one
    /// InportGoodsTempTableBLL method; the values are the implicit 0 to 4 in declaration order.
    /// </summary>
    public enum InportGoodsTypes
    { 
        PurchaseOrder,InitStock,ChangeStock,QualityChange,InventoryStock
    }
    public class InportExcel
    {
        /// <summary>
        /// Workbook path shared by every method; it is set once in the constructor and passed
        /// unchanged to DBManager and the import classes.
        /// </summary>
        string _filePath = "";
        /// <summary>
        /// Rejects a path whose text after the last dot is not xls or xlsx, in any letter case, by
        /// throwing a plain Exception with a file-format message. A null path fails earlier with
        /// NullReferenceException from Split, and the file's existence is not checked here.
        /// </summary>
        public InportExcel(string excelFilePath)
        {
            _filePath = excelFilePath;
            // Only the last piece after splitting on dots counts, so "D:\in\stock.v2.XLSX" yields
            // "xlsx" and passes, while a path with no dot yields the whole path and fails.
            string[] fileArray = _filePath.Split('.');
            string ext =fileArray[fileArray.Length-1].ToLower();
            if (!ExcelExt.ValideExt(ext))
            {
                throw new Exception("文件格式不正确！");
            }
        }
        /// <summary>
        /// Holds the accepted extensions as public static fields together with the check against
        /// them; the fields are lowercase, so comparing after lowercasing ignores letter case.
        /// </summary>
        public struct ExcelExt
        {
            public static string xls = "xls";
            public static string xlsx = "xlsx";
            public static bool ValideExt(string ext)
            {
                // Lowercased again here so that callers other than the constructor can pass "XLS"
                // and still match.
                ext = ext.ToLower();
                if (ext == xls ||ext==xlsx)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the table DBManager builds from the workbook's sheet names; nothing here reads
        /// or filters it.
        /// </summary>
        public DataTable GetShees()
        {
            return DBManager.GetExcelSheetNameList(_filePath);
        }
        /// <summary>
        /// Takes the column list of one sheet from DBManager, which must contain a FieldName
        /// column, and adds ID and FName columns so the table can act as a list of selectable
        /// fields. Adding fails if the returned table already has a column named ID or FName.
        /// </summary>
        public DataTable GetFields(string sheetName)
        {
            DataTable dt= DBManager.GetExcelFieldNameList(_filePath, sheetName);
            dt.Columns.Add("ID");
            dt.Columns.Add("FName");
            foreach (DataRow dr in dt.Rows)
            {
                // A name is copied into ID and FName only if it contains no comma, square bracket
                // or asterisk. For example, "Qty" gets ID "Qty", while "Price[1]" keeps DBNull in
                // both new columns. Rows like that stay in the table, so callers see them with an
                // empty ID.
                if (dr["FieldName"].ToString().IndexOf(",") == -1 && dr["FieldName"].ToString().IndexOf("[") == -1 && dr["FieldName"].ToString().IndexOf("]") == -1 && dr["FieldName"].ToString().IndexOf("*") == -1)
                {
                    dr["ID"] = dr["FieldName"];
                    dr["FName"] = dr["FieldName"];
                }
            }
            return dt;
            
        }

        /// <summary>
        /// 自动添加商品，并按照条码GoodsID来处理商品资料，库存资料，进货单资料
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addGoodsType"></param>
        /// <param name="autoNo"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportByAddGoods(string sheetName, string excelFields, string dbFields,bool addGoodsType,bool autoNo, int addUserID, string addUserName)
        {
            // Each import wrapper follows this shape: build the import class inside try, forward
            // the stored path with every argument, and return its ExecuteInfo. Any exception
            // becomes ExecuteInfo(false, ex.ToString()), so the text holds the exception's type,
            // message and stack trace, and callers must check the result rather than catch.
            try
            {
                // A new instance is made on each call, so nothing carries over between imports on
                // the same InportExcel.
                InportGoodsTempTableBLL inportGoodsTempTableBLL = new InportGoodsTempTableBLL();
                return inportGoodsTempTableBLL.InportByAddGoods(_filePath, sheetName, excelFields, dbFields, addGoodsType, autoNo, addUserID, addUserName);

            }
            catch (Exception ex)
            {
                return new ExecuteInfo(false, ex.ToString());
            }
        }
        /// <summary>
        /// 自动添加会员，并按照条码GoodsID来处理会员资料，会员资料，积分变动单资料
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addMemberType"></param>
        /// <param name="autoNo"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportByAddMembers(string sheetName, string excelFields, string dbFields,bool addMemberType, bool autoNo, int addUserID, string addUserName)
        {
            try
            {      
                InportMembersTempTableBLL inportMembersTempTableBLL = new InportMembersTempTableBLL();
                // Member import goes to InportMembersTempTableBLL, the same class used by the
                // opening money, opening point and member in-money imports below.
                return inportMembersTempTableBLL.InportByAddMembers(_filePath, sheetName, excelFields, dbFields, addMemberType, autoNo, addUserID, addUserName);   
            }
            catch (Exception ex)
            {
                return new ExecuteInfo(false, ex.ToString());
            }
        }
        /// <summary>
        /// 导入会员初期欠款汇总
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportMemberInitMoney(string sheetName, string excelFields, string dbFields, int addUserID, string addUserName)
        {
            try
            {
                InportMembersTempTableBLL inportMembersTempTableBLL = new InportMembersTempTableBLL();
                return inportMembersTempTableBLL.InportMemberInitMoney(_filePath, sheetName, excelFields, dbFields, addUserID, addUserName);
            }
            catch (Exception ex)
            {
                return new ExecuteInfo(false, ex.ToString());
            }
        }
        /// <summary>
        /// 导入会员初期积分汇总
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportMemberInitPoint(string sheetName, string excelFields, string dbFields, int addUserID, string addUserName)
        {
            try
            {
                InportMembersTempTableBLL inportMembersTempTableBLL = new InportMembersTempTableBLL();
                return inportMembersTempTableBLL.InportMemberInitPoint(_filePath, sheetName, excelFields, dbFields, addUserID, addUserName);
            }
            catch (Exception ex)
            {
                return new ExecuteInfo(false, ex.ToString());
            }
        }
        /// <summary>
        /// 自动添加供应商，并按照条码GoodsID来处理供应商资料，供应商资料，积分变动单资料
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addMemberType"></param>
        /// <param name="autoNo"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportByAddProviders(string sheetName, string excelFields, string dbFields, bool addMemberType, bool autoNo, int addUserID, string addUserName)
        {
            try
            {
                InportProvidersTempTableBLL inportProvidersTempTableBLL = new InportProvidersTempTableBLL();
                // Provider import keeps the same argument order as the goods and member add
                // imports, with addMemberType in the flag position.
                return inportProvidersTempTableBLL.InportByAddProviders(_filePath, sheetName, excelFields, dbFields, addMemberType, autoNo, addUserID, addUserName);
            }
            catch (Exception ex)
            {
                return new ExecuteInfo(false, ex.ToString());
            }
        }
        /// <summary>
        /// 导入供应商初期欠款汇总
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportProviderInitMoney(string sheetName, string excelFields, string dbFields, int addUserID, string addUserName)
        {
            try
            {
                InportProvidersTempTableBLL inportProvidersTempTableBLL = new InportProvidersTempTableBLL();
                return inportProvidersTempTableBLL.InportProviderInitMoney(_filePath, sheetName, excelFields, dbFields, addUserID, addUserName);
            }
            catch (Exception ex)
            {
                return new ExecuteInfo(false, ex.ToString());
            }
        }
        /// <summary>
        /// 导入会员入款
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="inportData"></param>
        /// <returns></returns>
        public ExecuteInfo InportMemberInMoney(string sheetName, string excelFields, string dbFields,ref DataTable inportData)
        {
            // Created before the try, so unlike the wrappers above, an exception from this
            // constructor reaches the caller instead of becoming a failed ExecuteInfo.
            InportMembersTempTableBLL inportMembersTempTableBLL = new InportMembersTempTableBLL();
            ExecuteInfo returnInfo = null;
            try
            {
                // inportData is passed by ref, so whatever table the import class assigns to it is
                // seen by this method's caller.
                returnInfo = inportMembersTempTableBLL.InportInMoney(_filePath, sheetName, excelFields, dbFields, ref  inportData);
               
            }
            catch (Exception ex)
            {
                returnInfo = new ExecuteInfo(false, ex.ToString());
            }
            return returnInfo;
        }
        /// <summary>
        /// 按导入类型导入商品数据
        /// </summary>
        /// <param name="inportGoodsType"></param>
        /// <param name="sheetName"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="inportData"></param>
        /// <returns></returns>
        public ExecuteInfo InportGoods(InportGoodsTypes inportGoodsType,string sheetName,string excelFields,string dbFields,ref DataTable inportData)
        {
            // Also created before the try, with the same effect on constructor exceptions as in
            // InportMemberInMoney.
            InportGoodsTempTableBLL inportGoodsTempTableBLL = new InportGoodsTempTableBLL();
            ExecuteInfo returnInfo = null;
            try
            {
                // Each member of InportGoodsTypes picks one import method, and all five take the
                // same path, sheet, field-list and ref table arguments.
                switch (inportGoodsType)
                {
                    case InportGoodsTypes.ChangeStock:
                        returnInfo = inportGoodsTempTableBLL.InportByChangeStock(_filePath, sheetName,excelFields, dbFields, ref  inportData); 
                        break;
                    case InportGoodsTypes.InitStock:
                        returnInfo = inportGoodsTempTableBLL.InportByInitStock(_filePath, sheetName, excelFields, dbFields, ref inportData);  
                        break;
                    case InportGoodsTypes.InventoryStock:
                        returnInfo = inportGoodsTempTableBLL.InportByInventoryStock(_filePath, sheetName, excelFields, dbFields, ref inportData);
                        break;
                    case InportGoodsTypes.PurchaseOrder:
                        returnInfo = inportGoodsTempTableBLL.InportByPurchaseGoods(_filePath, sheetName, excelFields, dbFields, ref inportData);               
                        break;
                    case InportGoodsTypes.QualityChange:
                        returnInfo = inportGoodsTempTableBLL.InportByQualityChange(_filePath, sheetName, excelFields, dbFields, ref inportData);
                        break;
                    // A value outside the five named members, such as (InportGoodsTypes)9, reaches
                    // here and leaves returnInfo null, so the method returns null rather than a
                    // failed ExecuteInfo.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                returnInfo = new ExecuteInfo(false, ex.ToString());
            }
            return returnInfo;

        }
    }
}
