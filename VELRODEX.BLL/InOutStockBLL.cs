/*
 * Builds, runs and follows up database commands for InOutStock bill headers. GetInsertCommand and
 * GetUpdateCommand stamp a time, then pair the parameters from GetCommand with SQL text from
 * GetInsertSQL or GetUpdateSQL. All three apply the same "not set" checks to the model's fields,
 * so a column appears in the SQL exactly when its parameter is added. Reads go through GetData,
 * which always adds IsDel=0, a default column list and a default order; GetModel turns the rows
 * into model objects. The bill-type workflow methods run a command batch through
 * PublicMethods.ExecuteNonQueryCmd. Only when that succeeds do they recompute the detail totals
 * and refresh the progress of the source order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using VELRODEX.Core;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	/// InOutStock的业务逻辑类
	/// </summary>
	public class InOutStockBLL
	{
		/// <summary>
		/// The class keeps no fields, so a fresh instance per operation, as the workflow methods
		/// below do with the other BLL classes, carries no state between calls.
		/// </summary>
		public InOutStockBLL()
		{
		}
		
		/// <summary>
		/// 获得插入的命令
		/// </summary>
		/// <param name="inOutStockModel">InOutStockModel实体类</param>
		/// <returns></returns>
        public OleDbCommand GetInsertCommand(InOutStockModel inOutStockModel)
		{
			// The stamp must come before GetCommand and GetInsertSQL, because both skip AddTime
			// when it is null; it also guarantees at least one column in the INSERT.
			inOutStockModel.AddTime=BossDateTime.Now;
			OleDbCommand cmd =  GetCommand(inOutStockModel); 
			// The text is built from the same model state that GetCommand just read, so its
			// placeholders match the parameters already on the command, one for one and in the
			// same order.
			cmd.CommandText = GetInsertSQL(inOutStockModel);
			return cmd;
		}
		
		/// <summary>
		/// 获得更新的命令
		/// </summary>
		/// <param name="inOutStockModel">InOutStockModel实体类</param>
		/// <returns></returns>
        public OleDbCommand GetUpdateCommand(InOutStockModel inOutStockModel)
		{
			// Only UpdateTime is stamped; AddTime keeps whatever the model holds, so a model
			// loaded through GetModel rewrites its stored AddTime with the same value.
			inOutStockModel.UpdateTime=BossDateTime.Now;
			OleDbCommand cmd = GetCommand(inOutStockModel);
			cmd.CommandText = GetUpdateSQL(inOutStockModel);
			return cmd;
		}
		
		private string GetInsertSQL(InOutStockModel inOutStockModel)
		{
			StringBuilder strSql = new StringBuilder("INSERT INTO [InOutStock] ( ");
			StringBuilder strSqlValues = new StringBuilder(" values(");
			
            
			// The model's "not set" markers are null for strings and date fields, int.MinValue for
			// integer fields and decimal.MinValue for PriceAmount. The same markers are tested in
			// GetUpdateSQL and GetCommand.
			if(inOutStockModel.ActDate!=null)
			{
				strSql.Append("[ActDate],");
				strSqlValues.Append("@ActDate,");
			}
            
			// An integer field holding int.MinValue is left out entirely, so int.MinValue itself
			// can never be stored through this path.
			if(inOutStockModel.ActPsnID!=int.MinValue)
			{
				strSql.Append("[ActPsnID],");
				strSqlValues.Append("@ActPsnID,");
			}
            
			if(inOutStockModel.ActPsnName!=null)
			{
				strSql.Append("[ActPsnName],");
				strSqlValues.Append("@ActPsnName,");
			}
            
			if(inOutStockModel.AddTime!=null)
			{
				strSql.Append("[AddTime],");
				strSqlValues.Append("@AddTime,");
			}
            
			if(inOutStockModel.AddUserID!=int.MinValue)
			{
				strSql.Append("[AddUserID],");
				strSqlValues.Append("@AddUserID,");
			}
            
			if(inOutStockModel.AddUserName!=null)
			{
				strSql.Append("[AddUserName],");
				strSqlValues.Append("@AddUserName,");
			}
            
			if(inOutStockModel.BillType!=null)
			{
				strSql.Append("[BillType],");
				strSqlValues.Append("@BillType,");
			}
            
			if(inOutStockModel.FNo!=null)
			{
				strSql.Append("[FNo],");
				strSqlValues.Append("@FNo,");
			}
            
			if(inOutStockModel.IsDel!=int.MinValue)
			{
				strSql.Append("[IsDel],");
				strSqlValues.Append("@IsDel,");
			}
            
			if(inOutStockModel.IsRed!=int.MinValue)
			{
				strSql.Append("[IsRed],");
				strSqlValues.Append("@IsRed,");
			}
            
			if(inOutStockModel.ItemID!=int.MinValue)
			{
				strSql.Append("[ItemID],");
				strSqlValues.Append("@ItemID,");
			}
            
			if(inOutStockModel.ItemName!=null)
			{
				strSql.Append("[ItemName],");
				strSqlValues.Append("@ItemName,");
			}
            
			if(inOutStockModel.ItemNo!=null)
			{
				strSql.Append("[ItemNo],");
				strSqlValues.Append("@ItemNo,");
			}
            
			// decimal.MinValue is the unset marker for the amount; any other value, including 0,
			// is written.
			if(inOutStockModel.PriceAmount!=decimal.MinValue)
			{
				strSql.Append("[PriceAmount],");
				strSqlValues.Append("@PriceAmount,");
			}
            
			if(inOutStockModel.Remark!=null)
			{
				strSql.Append("[Remark],");
				strSqlValues.Append("@Remark,");
			}
            
			if(inOutStockModel.SourceBillID!=int.MinValue)
			{
				strSql.Append("[SourceBillID],");
				strSqlValues.Append("@SourceBillID,");
			}
            
			if(inOutStockModel.SourceBillNo!=null)
			{
				strSql.Append("[SourceBillNo],");
				strSqlValues.Append("@SourceBillNo,");
			}
            
			if(inOutStockModel.StockID!=int.MinValue)
			{
				strSql.Append("[StockID],");
				strSqlValues.Append("@StockID,");
			}
            
			if(inOutStockModel.StockName!=null)
			{
				strSql.Append("[StockName],");
				strSqlValues.Append("@StockName,");
			}
            
			if(inOutStockModel.UpdateTime!=null)
			{
				strSql.Append("[UpdateTime],");
				strSqlValues.Append("@UpdateTime,");
			}
            
			if(inOutStockModel.UpdateUserID!=int.MinValue)
			{
				strSql.Append("[UpdateUserID],");
				strSqlValues.Append("@UpdateUserID,");
			}
            
			if(inOutStockModel.UpdateUserName!=null)
			{
				strSql.Append("[UpdateUserName],");
				strSqlValues.Append("@UpdateUserName,");
			}
            
			// Each append ends with a comma, so the last character of each builder is a trailing
			// comma to drop. This relies on at least one field being set, which GetInsertCommand
			// ensures through AddTime.
			strSql.Remove(strSql.Length-1,1);
			strSqlValues.Remove(strSqlValues.Length-1,1);
			// Closes the column list, then joins on the values list and closes it, giving "... )
			// values(...)".
			strSql.Append(")"+strSqlValues.ToString()+")");
			return strSql.ToString();
		}
		
		private string GetUpdateSQL(InOutStockModel inOutStockModel)
		{
			StringBuilder strSql = new StringBuilder("Update [InOutStock] set ");
			
            
			// The assignment order matches the order in which GetCommand adds parameters; OLE DB
			// binds parameters by position, so reordering one side alone would mismatch the
			// values.
			if(inOutStockModel.ActDate!=null)
			{
				strSql.Append("[ActDate]=@ActDate,");
			}
            
			if(inOutStockModel.ActPsnID!=int.MinValue)
			{
				strSql.Append("[ActPsnID]=@ActPsnID,");
			}
            
			if(inOutStockModel.ActPsnName!=null)
			{
				strSql.Append("[ActPsnName]=@ActPsnName,");
			}
            
			if(inOutStockModel.AddTime!=null)
			{
				strSql.Append("[AddTime]=@AddTime,");
			}
            
			if(inOutStockModel.AddUserID!=int.MinValue)
			{
				strSql.Append("[AddUserID]=@AddUserID,");
			}
            
			if(inOutStockModel.AddUserName!=null)
			{
				strSql.Append("[AddUserName]=@AddUserName,");
			}
            
			if(inOutStockModel.BillType!=null)
			{
				strSql.Append("[BillType]=@BillType,");
			}
            
			if(inOutStockModel.FNo!=null)
			{
				strSql.Append("[FNo]=@FNo,");
			}
            
			if(inOutStockModel.IsDel!=int.MinValue)
			{
				strSql.Append("[IsDel]=@IsDel,");
			}
            
			if(inOutStockModel.IsRed!=int.MinValue)
			{
				strSql.Append("[IsRed]=@IsRed,");
			}
            
			if(inOutStockModel.ItemID!=int.MinValue)
			{
				strSql.Append("[ItemID]=@ItemID,");
			}
            
			if(inOutStockModel.ItemName!=null)
			{
				strSql.Append("[ItemName]=@ItemName,");
			}
            
			if(inOutStockModel.ItemNo!=null)
			{
				strSql.Append("[ItemNo]=@ItemNo,");
			}
            
			if(inOutStockModel.PriceAmount!=decimal.MinValue)
			{
				strSql.Append("[PriceAmount]=@PriceAmount,");
			}
            
			if(inOutStockModel.Remark!=null)
			{
				strSql.Append("[Remark]=@Remark,");
			}
            
			if(inOutStockModel.SourceBillID!=int.MinValue)
			{
				strSql.Append("[SourceBillID]=@SourceBillID,");
			}
            
			if(inOutStockModel.SourceBillNo!=null)
			{
				strSql.Append("[SourceBillNo]=@SourceBillNo,");
			}
            
			if(inOutStockModel.StockID!=int.MinValue)
			{
				strSql.Append("[StockID]=@StockID,");
			}
            
			if(inOutStockModel.StockName!=null)
			{
				strSql.Append("[StockName]=@StockName,");
			}
            
			if(inOutStockModel.UpdateTime!=null)
			{
				strSql.Append("[UpdateTime]=@UpdateTime,");
			}
            
			if(inOutStockModel.UpdateUserID!=int.MinValue)
			{
				strSql.Append("[UpdateUserID]=@UpdateUserID,");
			}
            
			if(inOutStockModel.UpdateUserName!=null)
			{
				strSql.Append("[UpdateUserName]=@UpdateUserName,");
			}
            
			// Drops the trailing comma of the last assignment. At least one field is always set on
			// this path, because GetUpdateCommand stamps UpdateTime.
			strSql.Remove(strSql.Length-1,1);
			
			// The WHERE clause is added as literal text rather than as a parameter, so it does not
			// disturb the positional match between placeholders and parameters.
			if(string.IsNullOrEmpty(inOutStockModel.WhereForUpdate))
			{
				// With no custom condition, the row is picked by the model's ID. The integer is
				// written straight into the text, e.g. " where ID=15".
				strSql.Append(" where ID="+inOutStockModel.ID.ToString());
			}
			else
			{
				// A non-empty WhereForUpdate is inserted verbatim after " where ", so it must be a
				// complete SQL condition. It may match several rows, all of which get the same
				// assignments.
				strSql.Append(" where "+inOutStockModel.WhereForUpdate);
			}
			return strSql.ToString();
		}
		
		/// <summary>
		/// 根据InOutStockModel得到一个通用的OleDbCommand。
		/// </summary>
		/// <param name="inOutStockModel"></param>
		/// <returns></returns>
		protected OleDbCommand GetCommand(InOutStockModel inOutStockModel)
		{
			// The command is returned with CommandType Text and no connection assigned; whoever
			// executes it supplies the connection.
			OleDbCommand cmd=new OleDbCommand();
			cmd.CommandType=CommandType.Text;
			
            
			// Each parameter is added under the same condition as its column in GetInsertSQL and
			// GetUpdateSQL, and in the same order, so the two always line up.
			if(inOutStockModel.ActDate!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
				// Date fields pass their Value to an OleDbType.Date parameter; the null check
				// above ensures the field object exists before Value is read.
				cmd.Parameters["@ActDate"].Value = inOutStockModel.ActDate.Value;
			}
            
			if(inOutStockModel.ActPsnID!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@ActPsnID", OleDbType.Integer));
				cmd.Parameters["@ActPsnID"].Value = inOutStockModel.ActPsnID;
			}
            
			if(inOutStockModel.ActPsnName!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@ActPsnName", OleDbType.VarChar));
				// String parameters are typed VarChar with no size set on the parameter.
				cmd.Parameters["@ActPsnName"].Value = inOutStockModel.ActPsnName;
			}
            
			if(inOutStockModel.AddTime!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
				cmd.Parameters["@AddTime"].Value = inOutStockModel.AddTime.Value;
			}
            
			if(inOutStockModel.AddUserID!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
				cmd.Parameters["@AddUserID"].Value = inOutStockModel.AddUserID;
			}
            
			if(inOutStockModel.AddUserName!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
				cmd.Parameters["@AddUserName"].Value = inOutStockModel.AddUserName;
			}
            
			if(inOutStockModel.BillType!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
				cmd.Parameters["@BillType"].Value = inOutStockModel.BillType;
			}
            
			if(inOutStockModel.FNo!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
				cmd.Parameters["@FNo"].Value = inOutStockModel.FNo;
			}
            
			if(inOutStockModel.IsDel!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
				cmd.Parameters["@IsDel"].Value = inOutStockModel.IsDel;
			}
            
			if(inOutStockModel.IsRed!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@IsRed", OleDbType.Integer));
				cmd.Parameters["@IsRed"].Value = inOutStockModel.IsRed;
			}
            
			if(inOutStockModel.ItemID!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@ItemID", OleDbType.Integer));
				cmd.Parameters["@ItemID"].Value = inOutStockModel.ItemID;
			}
            
			if(inOutStockModel.ItemName!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@ItemName", OleDbType.VarChar));
				cmd.Parameters["@ItemName"].Value = inOutStockModel.ItemName;
			}
            
			if(inOutStockModel.ItemNo!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@ItemNo", OleDbType.VarChar));
				cmd.Parameters["@ItemNo"].Value = inOutStockModel.ItemNo;
			}
            
			if(inOutStockModel.PriceAmount!=decimal.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@PriceAmount", OleDbType.Decimal));
				// The amount goes in as OleDbType.Decimal, unchanged from the model.
				cmd.Parameters["@PriceAmount"].Value = inOutStockModel.PriceAmount;
			}
            
			if(inOutStockModel.Remark!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
				cmd.Parameters["@Remark"].Value = inOutStockModel.Remark;
			}
            
			if(inOutStockModel.SourceBillID!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@SourceBillID", OleDbType.Integer));
				cmd.Parameters["@SourceBillID"].Value = inOutStockModel.SourceBillID;
			}
            
			if(inOutStockModel.SourceBillNo!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@SourceBillNo", OleDbType.VarChar));
				cmd.Parameters["@SourceBillNo"].Value = inOutStockModel.SourceBillNo;
			}
            
			if(inOutStockModel.StockID!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@StockID", OleDbType.Integer));
				cmd.Parameters["@StockID"].Value = inOutStockModel.StockID;
			}
            
			if(inOutStockModel.StockName!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@StockName", OleDbType.VarChar));
				cmd.Parameters["@StockName"].Value = inOutStockModel.StockName;
			}
            
			if(inOutStockModel.UpdateTime!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
				cmd.Parameters["@UpdateTime"].Value = inOutStockModel.UpdateTime.Value;
			}
            
			if(inOutStockModel.UpdateUserID!=int.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
				cmd.Parameters["@UpdateUserID"].Value = inOutStockModel.UpdateUserID;
			}
            
			if(inOutStockModel.UpdateUserName!=null)
			{
				cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
				cmd.Parameters["@UpdateUserName"].Value = inOutStockModel.UpdateUserName;
			}
            
			// The caller still sets CommandText, as the two Get...Command methods do before
			// returning the command.
			return cmd; 
		}
		
		/// <summary>
		/// 从DataTable里获取InOutStockModel对象集合
		/// </summary>
		public InOutStockModel[] GetModel( DataTable dt)
		{
			// An empty table yields null rather than an empty array, and GetModelByID relies on
			// this to report "not found".
			InOutStockModel[] inOutStockModel= null;
			if(dt.Rows.Count>0)
			{
				inOutStockModel =new InOutStockModel[dt.Rows.Count];
				// The reader walks the rows in table order, and i fills the array slot for each
				// row in turn; the array was sized to Rows.Count, so every slot gets a model.
				DataTableReader dtReader=dt.CreateDataReader();
				int i=0;
				
				while(dtReader.Read())
				{
					inOutStockModel[i] = new InOutStockModel();
                    
					// A DBNull date becomes the current time instead of null. An update built
					// later from this model would write that time into the column.
					inOutStockModel[i].ActDate =dtReader["ActDate"] == System.DBNull.Value? BossDateTime.Now : new BossDateTime(dtReader["ActDate"]);  
                    
					// Integer columns go through ToString and then Convert.ToInt32.
					// DBNull.ToString() is an empty string, and Convert.ToInt32("") throws
					// FormatException, so a null in any integer column aborts the whole mapping.
					inOutStockModel[i].ActPsnID =Convert.ToInt32(dtReader["ActPsnID"].ToString());  
                    
					// String columns holding DBNull become "" rather than null, so these fields
					// always count as "set" for the insert and update builders.
					inOutStockModel[i].ActPsnName =dtReader["ActPsnName"].ToString();  
                    
					inOutStockModel[i].AddTime =dtReader["AddTime"] == System.DBNull.Value? BossDateTime.Now : new BossDateTime(dtReader["AddTime"]);  
                    
					inOutStockModel[i].AddUserID =Convert.ToInt32(dtReader["AddUserID"].ToString());  
                    
					inOutStockModel[i].AddUserName =dtReader["AddUserName"].ToString();  
                    
					inOutStockModel[i].BillType =dtReader["BillType"].ToString();  
                    
					inOutStockModel[i].FNo =dtReader["FNo"].ToString();  
                    
					// ID is read back here even though the insert builder never writes it;
					// GetUpdateSQL uses it for the default WHERE.
					inOutStockModel[i].ID =Convert.ToInt32(dtReader["ID"].ToString());  
                    
					inOutStockModel[i].IsDel =Convert.ToInt32(dtReader["IsDel"].ToString());  
                    
					inOutStockModel[i].IsRed =Convert.ToInt32(dtReader["IsRed"].ToString());  
                    
					inOutStockModel[i].ItemID =Convert.ToInt32(dtReader["ItemID"].ToString());  
                    
					inOutStockModel[i].ItemName =dtReader["ItemName"].ToString();  
                    
					inOutStockModel[i].ItemNo =dtReader["ItemNo"].ToString();  
                    
					// The amount is converted directly from the object; a DBNull value makes
					// Convert.ToDecimal throw InvalidCastException.
					inOutStockModel[i].PriceAmount =Convert.ToDecimal(dtReader["PriceAmount"]);  
                    
					inOutStockModel[i].Remark =dtReader["Remark"].ToString();  
                    
					inOutStockModel[i].SourceBillID =Convert.ToInt32(dtReader["SourceBillID"].ToString());  
                    
					inOutStockModel[i].SourceBillNo =dtReader["SourceBillNo"].ToString();  
                    
					inOutStockModel[i].StockID =Convert.ToInt32(dtReader["StockID"].ToString());  
                    
					inOutStockModel[i].StockName =dtReader["StockName"].ToString();  
                    
					inOutStockModel[i].UpdateTime =dtReader["UpdateTime"] == System.DBNull.Value? BossDateTime.Now : new BossDateTime(dtReader["UpdateTime"]);  
                    
					inOutStockModel[i].UpdateUserID =Convert.ToInt32(dtReader["UpdateUserID"].ToString());  
                    
					inOutStockModel[i].UpdateUserName =dtReader["UpdateUserName"].ToString();  
                    i++;
				}
				// Closing and disposing the reader releases it once every row has been mapped; the
				// DataTable itself is left to the caller.
				dtReader.Close();	
				dtReader.Dispose();
			}
			return inOutStockModel;
		}
		
		
		/// <summary>
		/// 根据条件返回InOutStock数据列表
		/// </summary>
		/// <param name="sWhere">sqlWhere 条件</param>
		/// <returns></returns>
		public DataTable GetData(string sWhere)
		{
			// "*" is later replaced by the full explicit column list, so this overload returns
			// every column GetModel expects.
			return GetData(sWhere, "*");
		}
        
		public DataTable GetData(string sWhere,string sFields)
		{
			return GetData(sWhere, sFields, "");
		}
		
		/// <summary>
		/// Assembles "select {fields} from InOutStock {where} {order}". For example, sWhere
		/// "FNo='A1'" with the default fields and order gives "select
		/// [ActDate],...,[UpdateUserName] from InOutStock  where IsDel=0 and FNo='A1'  order by
		/// ActDate desc,FNo desc,ID desc". sWhere must not start with "where", and sOrder must not
		/// start with "order by".
		/// </summary>
		public DataTable GetData(string sWhere,string sFields,string sOrder)
		{
			// IsDel=0 is always prepended, so soft-deleted rows never come back through any
			// GetData overload, GetDataByID or GetModelByID.
			if(string.IsNullOrEmpty(sWhere))
				sWhere=" where IsDel=0 ";
			else
				sWhere=string.Format(" where IsDel=0 and {0}",sWhere);
			// The explicit list names all 23 columns that GetModel reads by name, so a table
			// fetched with a narrower sFields cannot be passed to GetModel.
			if(sFields=="*" || string.IsNullOrEmpty(sFields))
				sFields="[ActDate],[ActPsnID],[ActPsnName],[AddTime],[AddUserID],[AddUserName],[BillType],[FNo],[ID],[IsDel],[IsRed],[ItemID],[ItemName],[ItemNo],[PriceAmount],[Remark],[SourceBillID],[SourceBillNo],[StockID],[StockName],[UpdateTime],[UpdateUserID],[UpdateUserName]";
			// The default order is newest ActDate first, with ties broken by FNo and then ID, both
			// descending.
			if(string.IsNullOrEmpty(sOrder))
				sOrder=" order by ActDate desc,FNo desc,ID desc";
			else
				sOrder=string.Format(" order by {0}",sOrder);
			return DBManager.GetDataTable(string.Format("select {0} from InOutStock {1} {2}",sFields,sWhere,sOrder));
		}
		
		/// <summary>
		/// 根据ID返回相应InOutStock的DataTable数据列表
		/// </summary>
		/// <returns></returns>
		public DataTable GetDataByID(int id)
		{
			// For id 7, this yields " where IsDel=0 and  id=7" inside GetData.
			return GetData(string.Format(" id={0}",id));
		}		
		
		/// <summary>
		/// 根据ID返回相应InOutStock的Model
		/// </summary>
		/// <returns></returns>
		public InOutStockModel GetModelByID(int id)
		{
			// GetModel returns null for no rows, so a missing or soft-deleted ID gives null;
			// otherwise the first mapped row is returned.
			InOutStockModel[] inOutStockModel= GetModel(GetDataByID(id));
			if(inOutStockModel!=null)
				return inOutStockModel[0];
			return null;
		}

        /// <summary>
        /// Adds the bill-number record command to the caller's list, so it runs in the same batch
        /// as the header and detail commands. Only after that batch succeeds does it recompute the
        /// detail totals, refresh the purchase order's receiving progress and update the provider's
        /// received amount.
        /// </summary>
        public ExecuteInfo PurchaseInStockInsert(OleDbCommandList cmdList, string inOutStockNo, int purchaseOrderID, int providerID)
        {   
            // The caller's cmdList is modified in place; passing the same list twice would append
            // a second RecordMaxNoCommand.
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.InOutStock,inOutStockNo,BillTypes.PurchaseInStock));
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                // Each follow-up call overwrites infoExecute, so the value returned reflects the
                // last assigned step, the purchase-order refresh.
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                //更新采购单的入库状态
                PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
                infoExecute = purchaseOrderBLL.UpdateInStockProcess(purchaseOrderID,InOutStockTypes.PurchaseInStock);
                //更新往来单位的累计入库金额
                ProvidersBLL providerBLL = new ProvidersBLL();
                // The provider update's result is not captured and does not affect the returned
                // ExecuteInfo.
                providerBLL.UpdateInStockMoneyAmount(providerID);
            }

            return infoExecute;
        }

        /// <summary>
        /// Unlike the insert variant, no number-record command is added; the caller's batch is run
        /// as is, then the same three follow-ups apply.
        /// </summary>
        public ExecuteInfo PurchaseInStockUpdate(OleDbCommandList cmdList, string inOutStockNo, int purchaseOrderID, int providerID)
        {
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                //更新入库明细单数量和金额
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新采购单的入库状态
                PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
                infoExecute = purchaseOrderBLL.UpdateInStockProcess(purchaseOrderID,InOutStockTypes.PurchaseInStock);
                //更新往来单位的累计入库金额
                ProvidersBLL providerBLL = new ProvidersBLL();
                providerBLL.UpdateInStockMoneyAmount(providerID);
            }

            return infoExecute;
        }

        /// <summary>
        /// Note the parameter order: here the order ID comes before the bill number, the reverse of
        /// the purchase methods. After a successful batch, the sale order's shipping progress is
        /// refreshed.
        /// </summary>
        public ExecuteInfo SaleOutStockInsert(OleDbCommandList cmdList, int saleOrderID, string inOutStockNo)
        {
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.InOutStock,inOutStockNo,BillTypes.SaleOutStock));
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新销售单的出库状态
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                infoExecute = saleOrderBLL.UpdateOutStockProcess(saleOrderID);
            }

            return infoExecute;
        }

        /// <summary>
        /// After the totals and the sale order are refreshed, detail rows of this bill already
        /// flagged IsDel=1 are deleted outright. The refresh therefore runs while those rows still
        /// exist, flagged.
        /// </summary>
        public ExecuteInfo SaleOutStockUpdate(OleDbCommandList cmdList, int saleOrderID, string inOutStockNo)
        {
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                //更新出库明细单数量和金额
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新销售单的出库状态
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                infoExecute = saleOrderBLL.UpdateOutStockProcess(saleOrderID);
                //删除已作废的出库明细
                PublicMethods.DeleteData(DBTables.InOutStockDetail," FNo='"+EscapeSql(inOutStockNo)+"' and IsDel=1");
            }
            return infoExecute;
        }

        /// <summary>
        /// Purchase-return bills are kept in the SaleOrder table, as the join in
        /// GetInStockModelByPurchaseOutStockID shows, so their progress is refreshed through
        /// SaleOrderBLL with the id passed as saleOrderID.
        /// </summary>
        public ExecuteInfo PurchaseReturnOutStockInsert(OleDbCommandList cmdList, int saleOrderID, string inOutStockNo)
        {
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.InOutStock,inOutStockNo,BillTypes.PurchaseReturnOutStock));
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新销售单的出库状态
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                infoExecute = saleOrderBLL.UpdateOutStockProcess(saleOrderID);
            }

            return infoExecute;
        }

        /// <summary>
        /// Same sequence as SaleOutStockUpdate, including the final removal of this bill's detail
        /// rows flagged IsDel=1.
        /// </summary>
        public ExecuteInfo PurchaseReturnOutStockUpdate(OleDbCommandList cmdList, int saleOrderID, string inOutStockNo)
        {
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                //更新出库明细单数量和金额
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新销售单的出库状态
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                infoExecute = saleOrderBLL.UpdateOutStockProcess(saleOrderID);
                PublicMethods.DeleteData(DBTables.InOutStockDetail," FNo='"+EscapeSql(inOutStockNo)+"' and IsDel=1");
            }
            return infoExecute;
        }

        /// <summary>
        /// 判断销售出库单是否可以删除
        /// </summary>
        /// <param name="inOutStockNo"></param>
        /// <returns></returns>
        public bool SaleOutStockCanDelete(string inOutStockNo)
        {
            // Returns false when any active SaleOrderReturnDetail points, through
            // SaleOutStockDetailID, at an active sale-out detail line of this bill number. Any
            // single match blocks deletion.
            string sql = string.Format("SELECT SaleOrderReturnDetail.ID FROM SaleOrderReturnDetail INNER JOIN InOutStockDetail ON SaleOrderReturnDetail.SaleOutStockDetailID = InOutStockDetail.ID where SaleOrderReturnDetail.IsDel=0 and InOutStockDetail.IsDel=0 and InOutStockDetail.BillType='{0}' and InOutStockDetail.FNo='{1}'", BillTypes.SaleOutStock, EscapeSql(inOutStockNo));
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
                return false;
            return true;
        }

        /// <summary>
        /// 判断需求出库单是否可以删除
        /// </summary>
        /// <param name="inOutStockNo"></param>
        /// <returns></returns>
        public bool OperateRequstStockCanDel(string inOutStockNo)
        {
            // Looks for active PurchaseOrderDetail rows of bill type OperateRequstReturn whose
            // SourceBillDetailID refers to an active detail line with this FNo; any such row means
            // the bill has been returned against and cannot be deleted.
            string sql = "SELECT PurchaseOrderDetail.ID FROM PurchaseOrderDetail INNER JOIN InOutStockDetail ON PurchaseOrderDetail.SourceBillDetailID = InOutStockDetail.ID WHERE (((PurchaseOrderDetail.IsDel)=0) AND ((InOutStockDetail.IsDel)=0) AND ((PurchaseOrderDetail.BillType)='{0}') AND ((InOutStockDetail.FNo)='{1}'));";
            sql = string.Format(sql, BillTypes.OperateRequstReturn, EscapeSql(inOutStockNo));
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
                return false;
            return true;
        }


        /// <summary>
        /// 判断入库单是否可以删除
        /// </summary>
        /// <param name="inOutStockNo"></param>
        /// <returns></returns>
        public bool PurchaseInStockCanDelete(string inOutStockNo)
        {
            //判断入库单的商品是否已经出库
            string strSql = "select {0},{1},{2},{3} from {4} where {5}='{6}' and IsDel=0";
            // Produces "select GoodsID,QualityID,StockID,Quantity from <detail table> where
            // FNo='<no>' and IsDel=0". After this stock check, the method falls through to
            // SaleOutStockCanDelete, whose query filters detail lines by the SaleOutStock bill
            // type.
            strSql = string.Format(strSql, "GoodsID", "QualityID", "StockID", "Quantity",DBTables.InOutStockDetail, "FNo", EscapeSql(inOutStockNo));
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                ImmediateStockBLL immediateStockBLL = new ImmediateStockBLL();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // For each line, if the received quantity exceeds the current stock of that
                    // goods, quality and stock by more than 0.001, some of it has already left
                    // stock, so deletion is refused. For example, Quantity 10 against stock 9.5
                    // gives 0.5 and fails, while stock 9.9995 gives 0.0005 and passes; the margin
                    // absorbs double rounding.
                    if (Convert.ToDouble(dt.Rows[i]["Quantity"].ToString()) - immediateStockBLL.GetStockQuantity(Convert.ToInt32(dt.Rows[i]["GoodsID"].ToString()), Convert.ToInt32(dt.Rows[i]["QualityID"].ToString()), Convert.ToInt32(dt.Rows[i]["StockID"].ToString())) > 0.001)
                    {
                        return false;
                    }
                }
            }

            //判断是否存在退货单记录
            return SaleOutStockCanDelete(inOutStockNo);
        }

        /// <summary>
        /// Soft-deletes the header by ID and all its detail lines by FNo in one batch. Then it
        /// recomputes totals, refreshes the sale order's progress and finally deletes the detail
        /// rows of this FNo outright. The refresh runs while the flagged rows still exist.
        /// </summary>
        public ExecuteInfo SaleOutStockDelete(int inOutStockID, int delUserID, string delUserName, string inOutStockNo, int saleOrderID)
        {
            OleDbCommandList cmdList = new OleDbCommandList();
            ExecuteInfo info = new ExecuteInfo();
            cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStock, inOutStockID, delUserID, delUserName));
            cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, "FNo='" + EscapeSql(inOutStockNo) + "'"));
            info = PublicMethods.ExecuteNonQueryCmd(cmdList);

            if (info.IsSuccessed)
            {
                //更新明细单数量和金额
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                info = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                //更新销售单的出库状态
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                info = saleOrderBLL.UpdateOutStockProcess(saleOrderID);
                //删除出库明细
                PublicMethods.DeleteData(DBTables.InOutStockDetail, "FNo='" + EscapeSql(inOutStockNo) + "'");
            }
            // If the batch fails, none of the follow-ups run and the batch's ExecuteInfo is
            // returned.
            return info;
        }

        /// <summary>
        /// Looks up the bill number, the source purchase order (SourceBillID) and the provider
        /// (ItemID) from the header before flagging anything. If no row has this ID, nothing runs
        /// and a new ExecuteInfo is returned untouched.
        /// </summary>
        public ExecuteInfo PurchaseInStockDelete(int inOutStockID, int delUserID, string delUserName)
        {
            OleDbCommandList cmdList = new OleDbCommandList();
            ExecuteInfo info = new ExecuteInfo();
            // This lookup has no IsDel filter, so a header that is already soft-deleted is still
            // found and processed again.
            DataTable dt = DBManager.GetDataTable("select FNo,SourceBillID,ItemID from " + DBTables.InOutStock.ToString() + " where ID=" + inOutStockID);
            if (dt.Rows.Count > 0)
            {
                string inOutStockNo = dt.Rows[0]["FNo"].ToString();
                // A null SourceBillID or ItemID becomes "" through ToString, and Convert.ToInt32
                // throws on it before any command is built.
                int purchaseOrderID = Convert.ToInt32(dt.Rows[0]["SourceBillID"].ToString());
                int providerID = Convert.ToInt32(dt.Rows[0]["ItemID"].ToString());

                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStock, inOutStockID, delUserID, delUserName));
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, "FNo='" + EscapeSql(inOutStockNo) + "'"));
                // Header and detail flags run in one batch; the purchase-order and provider
                // refreshes depend on its success.
                info = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (info.IsSuccessed)
                {
                    //更新入库明细单数量和金额
                    InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                    info = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                    //更新采购单的入库状态
                    PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
                    info = purchaseOrderBLL.UpdateInStockProcess(purchaseOrderID, InOutStockTypes.PurchaseInStock);
                    //更新往来单位的累计入库金额
                    ProvidersBLL providerBLL = new ProvidersBLL();
                    // As in the insert path, the provider update does not feed into the returned
                    // result.
                    providerBLL.UpdateInStockMoneyAmount(providerID);
                }
            }
            return info;
        }

        /// <summary>
        /// 获取出库明细的商品单价</summary>
        /// <param name="saleOrderDetailID"></param>
        /// <returns></returns>
        public double GetGoodsOutStockSinglePrice(int saleOrderDetailID)
        {
            double singlePrice = 0;
            // Takes the unit price from active sale-out detail lines sourced from the given
            // sale-order detail, filtered by both bill type and in/out type.
            string strSql = string.Format("SELECT SinglePrice FROM InOutStockDetail where SourceBillDetailID={0} and BillType='{1}' and InOutType='{2}' and IsDel=0;", saleOrderDetailID, BillTypes.SaleOutStock, InOutStockTypes.SaleOutStock);
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                singlePrice = Convert.ToDouble(dt.Rows[0]["SinglePrice"]);
            }
            return singlePrice;
        }

        /// <summary>
        /// Same pattern as the other inserts: the number record is added to the caller's batch,
        /// then on success the totals are recomputed and the sale-return bill's receiving progress
        /// is refreshed.
        /// </summary>
        public ExecuteInfo SaleReurnInStockInsert(OleDbCommandList cmdList, int saleReturnID, string inOutStockNo)
        {
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.InOutStock,inOutStockNo,BillTypes.SaleReturnInStock));
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                //更新入库明细单数量和金额
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                //更新销售退货单的入库状态
                SaleOrderReturnBLL saleOrderReturnBLL = new SaleOrderReturnBLL();
                infoExecute = saleOrderReturnBLL.UpdateInStockProcess(saleReturnID);
            }

            return infoExecute;
        }

        /// <summary>
        /// 修改销售退货入库单后更新明细和销售退货单的入库状态
        /// </summary>
        /// <param name="cmdList"></param>
        /// <param name="saleReturnID"></param>
        /// <param name="inOutStockNo"></param>
        /// <returns></returns>
        public ExecuteInfo SaleReurnInStockUpdate(OleDbCommandList cmdList, int saleReturnID, string inOutStockNo)
        {
            // The caller's batch runs unchanged, with no number-record command, before the two
            // follow-ups.
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                //更新入库明细单数量和金额
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                //更新销售退货单的入库状态
                SaleOrderReturnBLL saleOrderReturnBLL = new SaleOrderReturnBLL();
                infoExecute = saleOrderReturnBLL.UpdateInStockProcess(saleReturnID);
            }
            return infoExecute;
        }


        /// <summary>
        /// Reads FNo and the source sale-return id from the header, then flags header and details
        /// as deleted. Unlike SaleOutStockDelete, the detail rows stay in the table flagged rather
        /// than being removed afterwards.
        /// </summary>
        public ExecuteInfo SaleReturnInStockDelete(int inOutStockID, int delUserID, string delUserName)
        {
            OleDbCommandList cmdList = new OleDbCommandList();
            ExecuteInfo info = new ExecuteInfo();
            DataTable dt = DBManager.GetDataTable("select FNo,SourceBillID from " + DBTables.InOutStock.ToString() + " where ID=" + inOutStockID);
            if (dt.Rows.Count > 0)
            {
                string inOutStockNo = dt.Rows[0]["FNo"].ToString();
                int saleReturnID = Convert.ToInt32(dt.Rows[0]["SourceBillID"].ToString());

                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStock, inOutStockID, delUserID, delUserName));
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, "FNo='" + EscapeSql(inOutStockNo) + "'"));
                info = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (info.IsSuccessed)
                {
                    //更新入库明细单数量和金额
                    InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                    info = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                    //更新销售退货单的入库状态
                    SaleOrderReturnBLL saleOrderReturnBLL = new SaleOrderReturnBLL();
                    info = saleOrderReturnBLL.UpdateInStockProcess(saleReturnID);
                }
            }

            return info;
        }

        /// <summary>
        /// SourceBillID here is the purchase-return bill kept in SaleOrder, so its progress is
        /// refreshed through SaleOrderBLL after the flags are set.
        /// </summary>
        public ExecuteInfo PurchaseReturnOutStockDelete(int inOutStockID, int delUserID, string delUserName)
        {
            OleDbCommandList cmdList = new OleDbCommandList();
            ExecuteInfo info = new ExecuteInfo();
            DataTable dt = DBManager.GetDataTable("select FNo,SourceBillID from " + DBTables.InOutStock.ToString() + " where ID=" + inOutStockID);
            if (dt.Rows.Count > 0)
            {
                string inOutStockNo = dt.Rows[0]["FNo"].ToString();
                int saleOrderID = Convert.ToInt32(dt.Rows[0]["SourceBillID"].ToString());

                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStock, inOutStockID, delUserID, delUserName));
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, "FNo='" + EscapeSql(inOutStockNo) + "'"));
                info = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (info.IsSuccessed)
                {
                    //更新出库明细单数量和金额
                    InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                    info = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                    //更新销售单的出库状态
                    SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                    info = saleOrderBLL.UpdateOutStockProcess(saleOrderID);

                }
            }

            return info;
        }

        /// <summary>
        /// 根据采购退货出库单的ID，获取对应的采购入库单ID、单号
        /// </summary>
        /// <param name="purchaseOutStockID"></param>
        /// <param name="PurcharseInStockID"></param>
        /// <param name="PurcharseInStockNo"></param>
        public void GetInStockModelByPurchaseOutStockID(int purchaseOutStockID, out int PurcharseInStockID, out string PurcharseInStockNo)
        {
            // Defaults of 0 and "" are what callers receive when the chain below finds no match.
            PurcharseInStockID = 0;
            PurcharseInStockNo = "";
            // Follows the return out-stock bill to its source return bill in SaleOrder, then to
            // that bill's source in-stock bill in InOutStock. All three rows must be active and
            // carry the expected bill types. The id is concatenated as an integer.
            string strSql = "SELECT PurcharseInStock.ID, PurcharseInStock.FNo FROM (InOutStock AS PurcharseReturnOutStock INNER JOIN SaleOrder AS PurcharseReturn ON PurcharseReturnOutStock.SourceBillID = PurcharseReturn.ID) INNER JOIN InOutStock AS PurcharseInStock ON PurcharseReturn.SourceBillID = PurcharseInStock.ID where PurcharseReturnOutStock.ID=" +
                            purchaseOutStockID + " and PurcharseReturnOutStock.BillType='"+ BillTypes.PurchaseReturnOutStock +"' and PurcharseReturn.BillType='" + BillTypes.PurchaseReturnOutStock + "' and PurcharseInStock.BillType='" + BillTypes.PurchaseInStock + "' and PurcharseReturnOutStock.IsDel=0 and PurcharseReturn.IsDel=0 and PurcharseInStock.IsDel=0";
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                // When several rows match, only the first is used.
                PurcharseInStockID = Convert.ToInt32(dt.Rows[0]["ID"].ToString());
                PurcharseInStockNo = dt.Rows[0]["FNo"].ToString();
            }
        }


        /******************需求出库单中处理事务开始**************/
        public ExecuteInfo OperateRequstStockInsert(OleDbCommandList cmdList, int operateRequstID, string inOutStockNo)
        {
            // Request out-stock bills are numbered under BillTypes.OperateRequstStock, and their
            // source request is refreshed through SaleOrderBLL, so those requests live in the
            // SaleOrder table.
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.InOutStock,inOutStockNo,BillTypes.OperateRequstStock));
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新销售单的出库状态
                SaleOrderBLL saleOrderBLL = new SaleOrderBLL();
                infoExecute = saleOrderBLL.UpdateOutStockProcess(operateRequstID);
            }
            return infoExecute;
        }

        public ExecuteInfo OperateRequstStockUpdate(OleDbCommandList cmdList, int operateRequstID, string inOutStockNo)
        {
            // Update is identical to a sale out-stock update, including removing this bill's
            // detail rows flagged IsDel=1.
            return SaleOutStockUpdate(cmdList,operateRequstID,inOutStockNo);
        }

        public ExecuteInfo OperateRequstStockDelete(int inOutStockID, int delUserID, string delUserName,string inOutStockNo,int operateRequstID)
        {
            // Delete is identical to SaleOutStockDelete: a soft-delete batch, the follow-ups, then
            // outright removal of all detail rows with this FNo.
            return SaleOutStockDelete(inOutStockID, delUserID, delUserName, inOutStockNo, operateRequstID);
        }

        /******************需求出库单中处理事务结束**************/


        /******************需求退单中处理事务开始*******************/
        public ExecuteInfo OperateRequstReturnInStockInsert(OleDbCommandList cmdList, string inOutStockNo, int requstReturnID)
        {
            // Request return bills are numbered under BillTypes.OperateRequstReturn, and their
            // progress is refreshed through PurchaseOrderBLL with the PurchaseReturnInStock type
            // rather than PurchaseInStock.
            cmdList.Add(PublicMethods.RecordMaxNoCommand(DBTables.InOutStock,inOutStockNo,BillTypes.OperateRequstReturn));
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新采购单的入库状态
                PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
                infoExecute = purchaseOrderBLL.UpdateInStockProcess(requstReturnID, InOutStockTypes.PurchaseReturnInStock);
            }

            return infoExecute;
        }

        public ExecuteInfo OperateRequstReturnInStockUpdate(OleDbCommandList cmdList, string inOutStockNo, int requstReturnID)
        {
            // The caller's batch runs unchanged; on success, the totals and the request return's
            // progress are refreshed.
            ExecuteInfo infoExecute = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (infoExecute.IsSuccessed)
            {
                InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                infoExecute = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);

                //更新采购单的入库状态
                PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
                infoExecute = purchaseOrderBLL.UpdateInStockProcess(requstReturnID, InOutStockTypes.PurchaseReturnInStock);
            }
            return infoExecute;
        }

        public ExecuteInfo OperateRequstReturnInStockDelete(int inOutStockID, int delUserID, string delUserName)
        {
            OleDbCommandList cmdList = new OleDbCommandList();
            ExecuteInfo info = new ExecuteInfo();
            // The header lookup has no IsDel filter, like the other delete lookups; if no row has
            // this ID, a new ExecuteInfo is returned.
            DataTable dt = DBManager.GetDataTable("select FNo,SourceBillID,ItemID from " + DBTables.InOutStock.ToString() + " where ID=" + inOutStockID);
            if (dt.Rows.Count > 0)
            {
                string inOutStockNo = dt.Rows[0]["FNo"].ToString();
                int purchaseOrderID = Convert.ToInt32(dt.Rows[0]["SourceBillID"].ToString());

                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStock, inOutStockID, delUserID, delUserName));
                cmdList.Add(PublicMethods.SetDataIsDelCommand(DBTables.InOutStockDetail, "FNo='" + EscapeSql(inOutStockNo) + "'"));
                info = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (info.IsSuccessed)
                {
                    //更新入库明细单数量和金额
                    InOutStockDetailBLL inOutStockDelBLL = new InOutStockDetailBLL();
                    info = inOutStockDelBLL.UpdateQuantityAndPriceAmount(inOutStockNo);
                    //更新采购单的入库状态
                    PurchaseOrderBLL purchaseOrderBLL = new PurchaseOrderBLL();
                    // The same PurchaseReturnInStock type as the insert and update paths is
                    // passed, so the progress is recomputed the same way after deletion.
                    info = purchaseOrderBLL.UpdateInStockProcess(purchaseOrderID, InOutStockTypes.PurchaseReturnInStock);
                }
            }
            return info;
        }
        /******************需求退单中处理事务结束*******************/

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value fits inside '...' literals, e.g. "A'B" becomes
            // "A''B". Null passes through, and concatenating null into a condition yields FNo=''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
