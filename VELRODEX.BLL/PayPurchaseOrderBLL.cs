/*
 * Builds and runs the OleDb commands that save purchase payment records to the PayPurchaseOrder
 * table, and reads those records back into models. Insert and Update pass a model through
 * GetInsertCommand or GetUpdateCommand. Each stamps a timestamp, calls GetCommand to add one
 * parameter per set field, and then attaches SQL from GetInsertSQL or GetUpdateSQL. GetData builds
 * select queries that always filter on IsDel=0, and GetModel turns the result into model arrays.
 * Inser, Update(cmdList, id) and Delete run a command batch and then call UpdatePayProcess, which
 * refreshes the payment-completion state of every source bill linked through the detail rows.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Text;

using VELRODEX.Model;
using VELRODEX.DAL;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    ///<summary>
    ///PayPurchaseOrderBLL
    ///采购付款单业务处理类
    ///</summary>
    public class PayPurchaseOrderBLL
    {
        public PayPurchaseOrderBLL()
        {
        }

        /// <summary>
        /// Runs the command from GetInsertCommand and returns its ExecuteInfo. The caller's model
        /// is changed in place, because its AddTime is overwritten first.
        /// </summary>
        public ExecuteInfo  Insert(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            return   DBManager.ExecuteNonQueryCmd( GetInsertCommand(payPurchaseOrderModel));
        }
        public ExecuteInfo  Update(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            return  DBManager.ExecuteNonQueryCmd (  GetUpdateCommand(payPurchaseOrderModel));
        }
        
        /// <summary>
        /// Returns the command without running it, so a caller can queue it in a larger batch.
        /// AddTime is set before the SQL is built, so the column list always has at least one
        /// column, and the trailing-comma trim in GetInsertSQL always removes a comma.
        /// </summary>
        public OleDbCommand  GetInsertCommand(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            payPurchaseOrderModel.AddTime = BossDateTime.Now;
            OleDbCommand  oleDbCommand = GetCommand(payPurchaseOrderModel);
            oleDbCommand.CommandText = GetInsertSQL(payPurchaseOrderModel);
            return oleDbCommand;
        }

        /// <summary>
        /// Same pattern as GetInsertCommand, but it stamps UpdateTime. That guarantees at least one
        /// SET clause, so the trim in GetUpdateSQL removes a comma and not part of "set ".
        /// </summary>
        public OleDbCommand GetUpdateCommand(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            payPurchaseOrderModel.UpdateTime = BossDateTime.Now;
            OleDbCommand oleDbCommand = GetCommand(payPurchaseOrderModel);
            oleDbCommand.CommandText = GetUpdateSQL(payPurchaseOrderModel);
            return oleDbCommand;
        }
        
        
        #region 插入更新方法
        /// <summary>
        /// A field is treated as unset, and left out of the column list, when it is null (dates,
        /// strings) or equal to int.MinValue or decimal.MinValue (numbers). These tests must stay
        /// in the same field order as in GetCommand. OleDb binds parameters by position, not by
        /// name, so any reordering would put values into the wrong columns. ID is never written
        /// here.
        /// </summary>
        private string GetInsertSQL(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            StringBuilder sb1 = new StringBuilder("INSERT INTO [PayPurchaseOrder] ( ");
            StringBuilder sb2 = new StringBuilder(" values(");
            
            if (payPurchaseOrderModel.ActDate !=null)
            {
                sb1.Append("[ActDate],");
                sb2.Append("@ActDate,");
            }
            if (payPurchaseOrderModel.ActMoneyAmount != decimal.MinValue)
            {
                sb1.Append("[ActMoneyAmount],");
                sb2.Append("@ActMoneyAmount,");
            }
            if (payPurchaseOrderModel.ActPsnID != int.MinValue)
            {
                sb1.Append("[ActPsnID],");
                sb2.Append("@ActPsnID,");
            }
            if (payPurchaseOrderModel.ActPsnName != null)
            {
                sb1.Append("[ActPsnName],");
                sb2.Append("@ActPsnName,");
            }
            if (payPurchaseOrderModel.AddTime !=null)
            {
                sb1.Append("[AddTime],");
                sb2.Append("@AddTime,");
            }
            if (payPurchaseOrderModel.AddUserID != int.MinValue)
            {
                sb1.Append("[AddUserID],");
                sb2.Append("@AddUserID,");
            }
            if (payPurchaseOrderModel.AddUserName != null)
            {
                sb1.Append("[AddUserName],");
                sb2.Append("@AddUserName,");
            }
            if (payPurchaseOrderModel.BillType != null)
            {
                sb1.Append("[BillType],");
                sb2.Append("@BillType,");
            }
            if (payPurchaseOrderModel.FNo != null)
            {
                sb1.Append("[FNo],");
                sb2.Append("@FNo,");
            }
            if (payPurchaseOrderModel.HavePayMoneyAmount != decimal.MinValue)
            {
                sb1.Append("[HavePayMoneyAmount],");
                sb2.Append("@HavePayMoneyAmount,");
            }
            if (payPurchaseOrderModel.InStockMoneyAmount != decimal.MinValue)
            {
                sb1.Append("[InStockMoneyAmount],");
                sb2.Append("@InStockMoneyAmount,");
            }
            if (payPurchaseOrderModel.IsDel != int.MinValue)
            {
                sb1.Append("[IsDel],");
                sb2.Append("@IsDel,");
            }
            if (payPurchaseOrderModel.ProviderID != int.MinValue)
            {
                sb1.Append("[ProviderID],");
                sb2.Append("@ProviderID,");
            }
            if (payPurchaseOrderModel.ProviderName != null)
            {
                sb1.Append("[ProviderName],");
                sb2.Append("@ProviderName,");
            }
            if (payPurchaseOrderModel.Remark != null)
            {
                sb1.Append("[Remark],");
                sb2.Append("@Remark,");
            }
            if (payPurchaseOrderModel.UpdateTime !=null)
            {
                sb1.Append("[UpdateTime],");
                sb2.Append("@UpdateTime,");
            }
            if (payPurchaseOrderModel.UpdateUserID != int.MinValue)
            {
                sb1.Append("[UpdateUserID],");
                sb2.Append("@UpdateUserID,");
            }
            if (payPurchaseOrderModel.UpdateUserName != null)
            {
                sb1.Append("[UpdateUserName],");
                sb2.Append("@UpdateUserName,");
            }
            // Each appended column and placeholder ends with a comma, so one trailing comma is cut
            // from each builder before they are joined. For example, if only AddTime and Remark
            // are set, the result is "INSERT INTO [PayPurchaseOrder] ( [AddTime],[Remark])
            // values(@AddTime,@Remark)".
            sb1.Remove(sb1.Length - 1, 1);
            sb2.Remove(sb2.Length - 1, 1);
            sb1.Append(")" + sb2.ToString() + ")");
            return sb1.ToString();
        }
        /// <summary>
        /// Only fields that are set get a SET clause, so unset fields keep their stored values. A
        /// model read back through GetModel has no null strings and no MinValue numbers, so
        /// updating it writes every column.
        /// </summary>
        private string GetUpdateSQL(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            StringBuilder sb1 = new StringBuilder("Update [PayPurchaseOrder] set ");
            
            if (payPurchaseOrderModel.ActDate !=null)
            {
                sb1.Append("[ActDate]=@ActDate,");
                
            }
            if (payPurchaseOrderModel.ActMoneyAmount != decimal.MinValue)
            {
                sb1.Append("[ActMoneyAmount]=@ActMoneyAmount,");
                
            }
            if (payPurchaseOrderModel.ActPsnID != int.MinValue)
            {
                sb1.Append("[ActPsnID]=@ActPsnID,");
                
            }
            if (payPurchaseOrderModel.ActPsnName != null)
            {
                sb1.Append("[ActPsnName]=@ActPsnName,");
                
            }
            if (payPurchaseOrderModel.AddTime !=null)
            {
                sb1.Append("[AddTime]=@AddTime,");
                
            }
            if (payPurchaseOrderModel.AddUserID != int.MinValue)
            {
                sb1.Append("[AddUserID]=@AddUserID,");
                
            }
            if (payPurchaseOrderModel.AddUserName != null)
            {
                sb1.Append("[AddUserName]=@AddUserName,");
                
            }
            if (payPurchaseOrderModel.BillType != null)
            {
                sb1.Append("[BillType]=@BillType,");
                
            }
            if (payPurchaseOrderModel.FNo != null)
            {
                sb1.Append("[FNo]=@FNo,");
                
            }
            if (payPurchaseOrderModel.HavePayMoneyAmount != decimal.MinValue)
            {
                sb1.Append("[HavePayMoneyAmount]=@HavePayMoneyAmount,");
                
            }
            if (payPurchaseOrderModel.InStockMoneyAmount != decimal.MinValue)
            {
                sb1.Append("[InStockMoneyAmount]=@InStockMoneyAmount,");
                
            }
            if (payPurchaseOrderModel.IsDel != int.MinValue)
            {
                sb1.Append("[IsDel]=@IsDel,");
                
            }
            if (payPurchaseOrderModel.ProviderID != int.MinValue)
            {
                sb1.Append("[ProviderID]=@ProviderID,");
                
            }
            if (payPurchaseOrderModel.ProviderName != null)
            {
                sb1.Append("[ProviderName]=@ProviderName,");
                
            }
            if (payPurchaseOrderModel.Remark != null)
            {
                sb1.Append("[Remark]=@Remark,");
                
            }
            if (payPurchaseOrderModel.UpdateTime !=null)
            {
                sb1.Append("[UpdateTime]=@UpdateTime,");
                
            }
            if (payPurchaseOrderModel.UpdateUserID != int.MinValue)
            {
                sb1.Append("[UpdateUserID]=@UpdateUserID,");
                
            }
            if (payPurchaseOrderModel.UpdateUserName != null)
            {
                sb1.Append("[UpdateUserName]=@UpdateUserName,");
                
            }
            // Cuts the trailing comma left by the last SET clause.
            sb1.Remove(sb1.Length - 1, 1);
            // With no WhereForUpdate, the row is chosen by the model's ID; for ID 15 the SQL ends
            // with " where ID=15". Otherwise the custom condition is inserted as raw text after "
            // where " and can match any number of rows.
            if (String.IsNullOrEmpty(payPurchaseOrderModel.WhereForUpdate))
            {
                sb1.Append(" where ID=" + payPurchaseOrderModel.ID);
            }
            else
            {
                sb1.Append (" where " + payPurchaseOrderModel.WhereForUpdate);
            }
            return sb1.ToString();
        }
        #endregion

        /// <summary>
        /// Adds one typed parameter per set field. It uses the same unset tests and field order as
        /// both SQL builders, so the parameter list lines up with the placeholders in either
        /// statement. The command has no connection or text yet; the callers assign CommandText,
        /// and DBManager runs it.
        /// </summary>
        protected OleDbCommand GetCommand(PayPurchaseOrderModel payPurchaseOrderModel)
        {
            OleDbCommand oleDbCommand = new OleDbCommand();
            oleDbCommand.CommandType = CommandType.Text;
            
            
            // ActDate, AddTime and UpdateTime hold BossDateTime objects. The parameter gets their
            // .Value, not the wrapper object.
            if (payPurchaseOrderModel.ActDate !=null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
                oleDbCommand.Parameters["@ActDate"].Value = payPurchaseOrderModel.ActDate.Value;
            }
            if (payPurchaseOrderModel.ActMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ActMoneyAmount", OleDbType.Decimal));
                oleDbCommand.Parameters["@ActMoneyAmount"].Value = payPurchaseOrderModel.ActMoneyAmount;
            }
            if (payPurchaseOrderModel.ActPsnID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer));
                oleDbCommand.Parameters["@ActPsnID"].Value = payPurchaseOrderModel.ActPsnID;
            }
            if (payPurchaseOrderModel.ActPsnName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar));
                oleDbCommand.Parameters["@ActPsnName"].Value = payPurchaseOrderModel.ActPsnName;
            }
            if (payPurchaseOrderModel.AddTime !=null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                oleDbCommand.Parameters["@AddTime"].Value = payPurchaseOrderModel.AddTime.Value;
            }
            if (payPurchaseOrderModel.AddUserID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                oleDbCommand.Parameters["@AddUserID"].Value = payPurchaseOrderModel.AddUserID;
            }
            if (payPurchaseOrderModel.AddUserName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                oleDbCommand.Parameters["@AddUserName"].Value = payPurchaseOrderModel.AddUserName;
            }
            if (payPurchaseOrderModel.BillType != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                oleDbCommand.Parameters["@BillType"].Value = payPurchaseOrderModel.BillType;
            }
            if (payPurchaseOrderModel.FNo != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                oleDbCommand.Parameters["@FNo"].Value = payPurchaseOrderModel.FNo;
            }
            if (payPurchaseOrderModel.HavePayMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@HavePayMoneyAmount", OleDbType.Decimal));
                oleDbCommand.Parameters["@HavePayMoneyAmount"].Value = payPurchaseOrderModel.HavePayMoneyAmount;
            }
            if (payPurchaseOrderModel.InStockMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@InStockMoneyAmount", OleDbType.Decimal));
                oleDbCommand.Parameters["@InStockMoneyAmount"].Value = payPurchaseOrderModel.InStockMoneyAmount;
            }
            if (payPurchaseOrderModel.IsDel != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                oleDbCommand.Parameters["@IsDel"].Value = payPurchaseOrderModel.IsDel;
            }
            if (payPurchaseOrderModel.ProviderID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ProviderID", OleDbType.Integer));
                oleDbCommand.Parameters["@ProviderID"].Value = payPurchaseOrderModel.ProviderID;
            }
            if (payPurchaseOrderModel.ProviderName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ProviderName", OleDbType.VarChar));
                oleDbCommand.Parameters["@ProviderName"].Value = payPurchaseOrderModel.ProviderName;
            }
            if (payPurchaseOrderModel.Remark != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                oleDbCommand.Parameters["@Remark"].Value = payPurchaseOrderModel.Remark;
            }
            if (payPurchaseOrderModel.UpdateTime !=null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                oleDbCommand.Parameters["@UpdateTime"].Value = payPurchaseOrderModel.UpdateTime.Value;
            }
            if (payPurchaseOrderModel.UpdateUserID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                oleDbCommand.Parameters["@UpdateUserID"].Value = payPurchaseOrderModel.UpdateUserID;
            }
            if (payPurchaseOrderModel.UpdateUserName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                oleDbCommand.Parameters["@UpdateUserName"].Value = payPurchaseOrderModel.UpdateUserName;
            }
            return oleDbCommand;
        }

        #region 数据集和模型转换相关方法
        /// <summary>
        /// Returns null, not an empty array, when the table has no rows, so callers must check for
        /// null, as GetModelByID does. Every listed column must exist in the table. A table from
        /// GetData with a custom field list that omits any of them will fail here.
        /// </summary>
        public PayPurchaseOrderModel[] GetModel(DataTable dt)
        {
            PayPurchaseOrderModel[] payPurchaseOrderModelArray = null;
            if (dt.Rows.Count > 0)
            {
                payPurchaseOrderModelArray = new PayPurchaseOrderModel [dt.Rows.Count ];
                DataTableReader dataTableReader = dt.CreateDataReader();
                int    i = 0;  
                 
               while (dataTableReader.Read())
               { 
                      payPurchaseOrderModelArray [i] =new PayPurchaseOrderModel  ();
                        
                        // A database null date becomes the current time, not null. Reading a
                        // record and saving it back can therefore fill a date that was empty
                        // before.
                        payPurchaseOrderModelArray [i].ActDate=dataTableReader ["ActDate"]==DBNull.Value ?  BossDateTime.Now:new BossDateTime  ( dataTableReader ["ActDate"]);
                       
                        // Decimal and integer columns have no null handling. A DBNull converts to
                        // an empty string for the Int32 fields, and the conversion then throws, as
                        // does Convert.ToDecimal on DBNull.
                        payPurchaseOrderModelArray [i].ActMoneyAmount = Convert.ToDecimal (dataTableReader["ActMoneyAmount"]);
                       
                        payPurchaseOrderModelArray [i].ActPsnID =  Convert.ToInt32 (dataTableReader ["ActPsnID"].ToString());
                       
                        // ToString on a DBNull gives an empty string, so null text columns come
                        // back as "" rather than null.
                        payPurchaseOrderModelArray [i].ActPsnName = dataTableReader ["ActPsnName"].ToString();
                       
                        payPurchaseOrderModelArray [i].AddTime=dataTableReader ["AddTime"]==DBNull.Value ?  BossDateTime.Now:new BossDateTime  ( dataTableReader ["AddTime"]);
                       
                        payPurchaseOrderModelArray [i].AddUserID =  Convert.ToInt32 (dataTableReader ["AddUserID"].ToString());
                       
                        payPurchaseOrderModelArray [i].AddUserName = dataTableReader ["AddUserName"].ToString();
                       
                        payPurchaseOrderModelArray [i].BillType = dataTableReader ["BillType"].ToString();
                       
                        payPurchaseOrderModelArray [i].FNo = dataTableReader ["FNo"].ToString();
                       
                        payPurchaseOrderModelArray [i].HavePayMoneyAmount = Convert.ToDecimal (dataTableReader["HavePayMoneyAmount"]);
                       
                        payPurchaseOrderModelArray [i].ID =  Convert.ToInt32 (dataTableReader ["ID"].ToString());
                       
                        payPurchaseOrderModelArray [i].InStockMoneyAmount = Convert.ToDecimal (dataTableReader["InStockMoneyAmount"]);
                       
                        payPurchaseOrderModelArray [i].IsDel =  Convert.ToInt32 (dataTableReader["IsDel"].ToString());
                       
                        payPurchaseOrderModelArray [i].ProviderID =  Convert.ToInt32 (dataTableReader ["ProviderID"].ToString());
                       
                        payPurchaseOrderModelArray [i].ProviderName = dataTableReader ["ProviderName"].ToString();
                       
                        payPurchaseOrderModelArray [i].Remark = dataTableReader ["Remark"].ToString();
                       
                        payPurchaseOrderModelArray [i].UpdateTime=dataTableReader ["UpdateTime"]==DBNull.Value ?  BossDateTime.Now:new BossDateTime  ( dataTableReader ["UpdateTime"]);
                       
                        payPurchaseOrderModelArray [i].UpdateUserID =  Convert.ToInt32 (dataTableReader ["UpdateUserID"].ToString());
                       
                        payPurchaseOrderModelArray [i].UpdateUserName = dataTableReader ["UpdateUserName"].ToString();
                                               
                    // The index follows the reader row by row. The array was sized from
                    // Rows.Count, so each row gets one slot.
                    i += 1;
                }
               dataTableReader.Close();
               dataTableReader.Dispose();
            }
            return payPurchaseOrderModelArray;
        }
    
        /// <summary>
        /// Shortcut that selects the default column list with the default ordering.
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// The caller's condition must not contain the word "where", because one is added here.
        /// Deleted rows (IsDel other than 0) are always excluded. For example, GetDataByID(7)
        /// passes " id=7" and gets " where IsDel=0 and  id=7".
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            if (String.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // "*" is replaced by an explicit column list that matches every column GetModel reads.
            if (sFields == "*" || String.IsNullOrEmpty(sFields))
            {
                sFields = "[ActDate],[ActMoneyAmount],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[FNo],[HavePayMoneyAmount],[ID],[InStockMoneyAmount],[IsDel],[ProviderID],[ProviderName],[Remark],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            if (String.IsNullOrEmpty(sOrder))
            {
                // The default order puts the newest ActDate first, then breaks ties by FNo and ID,
                // both descending.
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // The parts are joined into, for example, "select [ActDate],... from PayPurchaseOrder
            // where IsDel=0  order by ActDate desc,FNo desc,ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from PayPurchaseOrder {1} {2}", sFields, sWhere, sOrder));
        }
        public DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}",id));
            
        }
        /// <summary>
        /// Returns null when no record with this ID exists or the record is marked deleted, since
        /// GetData filters on IsDel=0. If several rows match, the first row in GetData's default
        /// ordering is used.
        /// </summary>
        public PayPurchaseOrderModel  GetModelByID(int id)
        {
            PayPurchaseOrderModel[] plModel = GetModel(GetDataByID (id));
            if (plModel != null)
            {
                return plModel[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据采购单ID取得累计付款额
        /// </summary>
        /// <param name="purchaseOrderID">采购单ID</param>
        /// <returns></returns>
        public double GetPayAmountByOrderID(int purchaseOrderID)
        { 
            double payAmount =0 ;
            // Sums ActMoney over detail rows that are not deleted, have DataType 'Purchase', and
            // point to this source bill. SUM over no rows gives null, and the iif/isnull wrapper
            // turns that into 0. A bill with no payments therefore returns 0 and does not fail on
            // the conversion below.
            string sql = "select iif(isnull(sum(ActMoney)),0,sum(ActMoney)) as PayAmount from PayPurchaseOrderDetail where IsDel=0 and DataType='Purchase' and SourceBillID=" + purchaseOrderID;
            System.Data.DataTable dataTable = DBManager.GetDataTable(sql);
            if (dataTable.Rows.Count > 0)
            {
                payAmount =Convert.ToDouble( dataTable.Rows[0]["PayAmount"]);
            }
            return payAmount;
        }



        /// <summary>
        /// 插入单据（在已有的CMD命令组后，加入此单据新增所需的命令）
        /// </summary>
        /// <param name="cmdList">OleDbCommandList</param>
        /// <returns>ExecuteInfo 执行对象</returns>
        public ExecuteInfo Inser(OleDbCommandList cmdList,string newNo,out int id)
        {
            // The id stays -100 when the batch fails, so the caller can tell that no record was
            // created.
            id = -100;
            // Appends a command that records newNo as the latest number for the payable purchase
            // table. It runs in the same batch as the caller's insert commands.
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.PayablePurchase, newNo));
            ExecuteInfo exi = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (exi.IsSuccessed)
            {
                // The new record's ID is taken as the table's largest ID after the batch has run.
                // Completion states are then refreshed from that record's detail rows.
                int maxID = PublicMethods.GetMaxID(DBTables.PayablePurchase);
                // On this path the returned ExecuteInfo is the one from UpdatePayProcess. id is
                // still set even if that refresh reports a failure.
                exi = UpdatePayProcess(maxID);  //更新采购单明细的 完结状态 付款完结
                id = maxID;
            }

            return exi;

        }
        /// <summary>
        /// 修改单据(修改时一般先删除所有明细）（在已有的CMD命令组后，加入此单据修改所需的命令）
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="id">修改的单据ID</param>
        /// <returns></returns>
        public ExecuteInfo Update(OleDbCommandList cmdList, int id)
        {
            ExecuteInfo exi = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (exi.IsSuccessed)
            {
                exi = UpdatePayProcess(id);
            }

            return exi;


        }

        /// <summary>
        /// 更新对应的采购单付款完结
        /// </summary>
        /// <param name="payPurchaseOrderID"></param>
        /// <returns></returns>
        public ExecuteInfo UpdatePayProcess(int payPurchaseOrderID)
        {
            ExecuteInfo exi = new ExecuteInfo();
            string sql = "select distinct SourceBillID,BillType from " + DBTables.PayablePurchaseDetail
               + " where FNo=(select FNo from " + DBTables.PayablePurchase + " where ID=" + payPurchaseOrderID + ")";
            System.Data.DataTable dataTable = DBManager.GetDataTable(sql);
            if (dataTable.Rows.Count > 0)
            {
                PurchaseCostBLL pcBLL = new PurchaseCostBLL();
                PurchaseOrderBLL poBLL = new PurchaseOrderBLL();
                // Each source bill is sent to the matching business class. Purchase cost, sale
                // cost and purchase return bills go to PurchaseCostBLL with their bill type. Any
                // other type goes to PurchaseOrderBLL. The returned ExecuteInfo is the one from
                // the last call in the loop, so results from earlier rows are replaced.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    if (dataTable.Rows[i]["BillType"].ToString() == BillTypes.PurchaseCost.ToString())
                    {
                        //采购费用
                        exi = pcBLL.UpdatePayProcess(Convert.ToInt32(dataTable.Rows[i]["SourceBillID"].ToString()), BillTypes.PurchaseCost);
                    }
                    else if (dataTable.Rows[i]["BillType"].ToString() == BillTypes.SaleCost.ToString())
                    {
                        //销售费用
                        exi = pcBLL.UpdatePayProcess(Convert.ToInt32(dataTable.Rows[i]["SourceBillID"].ToString()), BillTypes.SaleCost);
                    }
                    else if (dataTable.Rows[i]["BillType"].ToString() == BillTypes.PurchaseReturn.ToString())
                    {
                        //采购退货
                        exi = pcBLL.UpdatePayProcess(Convert.ToInt32(dataTable.Rows[i]["SourceBillID"].ToString()), BillTypes.PurchaseReturn);
                    }
                    else
                    { 
                        //采购单
                        exi = poBLL.UpdatePayProcess(Convert.ToInt32(dataTable.Rows[i]["SourceBillID"].ToString()));
                    }
                    
                }
            }
            return exi;
 
        }


        /// <summary>
        /// 根据单据编号删除单据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="fNo"></param>
        /// <param name="delUserID"></param>
        /// <param name="delUserName"></param>
        /// <returns></returns>
        public ExecuteInfo Delete(int id, string fNo, int delUserID, string delUserName)
        {
            OleDbCommandList cmdList = new OleDbCommandList();
            // Quotes in fNo are doubled because the value is placed inside a quoted SQL literal.
            // For example, "A'1" becomes "A''1" and gives the condition FNo='A''1'.
            string safeFNo = fNo == null ? null : fNo.Replace("'", "''");

            // Both commands run as one batch. The header is marked deleted by ID, with the
            // deleting user's ID and name, and its details are marked deleted by FNo.
            cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PayablePurchase, id, delUserID, delUserName));
            cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.PayablePurchaseDetail, "FNo='" + safeFNo + "'"));
            ExecuteInfo exInfo = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (exInfo.IsSuccessed)
            {
                // This must run before the detail rows are removed, because UpdatePayProcess finds
                // the affected source bills through those rows. Its result is ignored, and the
                // returned value reflects only the soft-delete batch.
                UpdatePayProcess(id);//  更新采购单

                // After the completion states are refreshed, the detail rows for this FNo are
                // deleted through PublicMethods.DeleteData. The result of this call is not
                // checked.
                PublicMethods.DeleteData(DBTables.PayablePurchaseDetail, "FNo='" + safeFNo + "'");
            }
            return exInfo;
        }
        /// <summary>
        /// 根据付款Id返回供应商ID
        /// </summary>
        /// <param name="payPurchaseOrderID"></param>
        /// <returns></returns>
        public int GetProviderID(int payPurchaseOrderID)
        {
            System.Data.DataTable receptDataTable = GetDataByID(payPurchaseOrderID);
            if (receptDataTable.Rows.Count > 0)
            {
                return Convert.ToInt32(receptDataTable.Rows[0]["ProviderID"].ToString());
            }
            return 0;
        }
        #endregion
    }

}
