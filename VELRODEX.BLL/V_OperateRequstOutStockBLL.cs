/*
 * Reads records from the V_OperateRequstOutStock view and maps them into
 * V_OperateRequstOutStockModel objects. A query goes through the GetData overloads, which add the
 * IsDel=0 filter, the full column list and a date-first default order, before
 * DBManager.GetDataTable runs it. GetModel then copies each column of the returned table into a
 * model, and GetModelByID combines both steps for a single ID.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using VELRODEX.Model;

namespace VELRODEX.BLL
{
    //V_OperateRequstOutStock
    public class V_OperateRequstOutStockBLL
    {
        public V_OperateRequstOutStockBLL()
        { }

        /// <summary>
        /// Yields one model per row in table order, or null when the table is empty, so callers
        /// must test for null.
        /// </summary>
        public V_OperateRequstOutStockModel[] GetModel(System.Data.DataTable dt)
        {
            V_OperateRequstOutStockModel[] catemodel = null;
            if (dt.Rows.Count > 0)
            {
                catemodel = new V_OperateRequstOutStockModel[dt.Rows.Count];
                // A DataTableReader supplies the rows while i indexes the array, which was sized
                // to the row count beforehand.
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    catemodel[i] = new V_OperateRequstOutStockModel();

					// Integer fields go through ToString and Convert.ToInt32, so a DBNull becomes
					// an empty string and throws FormatException.
					catemodel[i].ID = Convert.ToInt32(dr["ID"].ToString()); 
					catemodel[i].FNo = dr["FNo"].ToString(); 
					catemodel[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString()); 
					catemodel[i].SourceBillNo = dr["SourceBillNo"].ToString(); 
					catemodel[i].BillType = dr["BillType"].ToString(); 
					catemodel[i].ItemID = Convert.ToInt32(dr["ItemID"].ToString()); 
					catemodel[i].ItemNo = dr["ItemNo"].ToString(); 
					catemodel[i].ItemName = dr["ItemName"].ToString(); 
					catemodel[i].StockID = Convert.ToInt32(dr["StockID"].ToString()); 
					catemodel[i].StockName = dr["StockName"].ToString(); 
					catemodel[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString()); 
					catemodel[i].ActPsnName = dr["ActPsnName"].ToString(); 
					// Missing dates do not throw: ActDate, AddTime, UpdateTime and
					// OperateRequstDate fall back to BossDateTime.Now.
					catemodel[i].ActDate = dr["ActDate"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["ActDate"]); 
					catemodel[i].PriceAmount = Convert.ToDouble(dr["PriceAmount"]); 
					catemodel[i].Remark = dr["Remark"].ToString(); 
					catemodel[i].AddTime = dr["AddTime"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["AddTime"]); 
					catemodel[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString()); 
					catemodel[i].AddUserName = dr["AddUserName"].ToString(); 
					catemodel[i].UpdateTime = dr["UpdateTime"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["UpdateTime"]); 
					catemodel[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString()); 
					catemodel[i].UpdateUserName = dr["UpdateUserName"].ToString(); 
					catemodel[i].IsRed = Convert.ToInt32(dr["IsRed"].ToString()); 
					catemodel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString()); 
					catemodel[i].BillTypeText = dr["BillTypeText"].ToString(); 
					catemodel[i].OperateRequstID = Convert.ToInt32(dr["OperateRequstID"].ToString()); 
					catemodel[i].OperateRequstNo = dr["OperateRequstNo"].ToString(); 
					catemodel[i].OperateRequstDate = dr["OperateRequstDate"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["OperateRequstDate"]); 
					catemodel[i].UsePsnID = Convert.ToInt32(dr["UsePsnID"].ToString()); 
					// BackDate is read as plain text, unlike the other date fields, so a null
					// gives an empty string rather than the current time.
					catemodel[i].BackDate = dr["BackDate"].ToString(); 
					catemodel[i].UsePsnName = dr["UsePsnName"].ToString(); 
					catemodel[i].RequstPsnID = Convert.ToInt32(dr["RequstPsnID"].ToString()); 
					catemodel[i].RequstPsnName = dr["RequstPsnName"].ToString(); 
					catemodel[i].RequstOrderIsClose = Convert.ToInt32(dr["RequstOrderIsClose"].ToString()); 
					catemodel[i].RequstOrderIsCloseText = dr["RequstOrderIsCloseText"].ToString(); 
					catemodel[i].RequstReturnProcess = Convert.ToInt32(dr["RequstReturnProcess"].ToString()); 
					catemodel[i].RequstReturnProcessText = dr["RequstReturnProcessText"].ToString(); 
					i++;
                }
                // The reader is closed only once every row has been mapped.
                dr.Close();
                dr.Dispose();
            }
            return catemodel;
        }
        
        public System.Data.DataTable GetData(string sWhere)
        {
            return GetData(sWhere,"*");
        }
        
        public System.Data.DataTable GetData(string sWhere,string sFields)
        {
            return GetData(sWhere,sFields,"");
        }
        
        /// <summary>
        /// For example, GetData("StockID=3") runs select [ID],... from V_OperateRequstOutStock
        /// where IsDel=0 and StockID=3 order by ActDate desc,FNo desc,ID desc.
        /// </summary>
        public System.Data.DataTable GetData(string sWhere,string sFields,string sOrder)
        {
            if(string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // The caller's condition is appended after "and" unchanged; wrap "or" expressions
                // in parentheses so IsDel=0 still covers them.
                sWhere = string.Format(" where IsDel=0 and {0}" , sWhere);
            }
            
            if( sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // This list holds every column GetModel reads, so only a table built with it, or
                // with a superset of it, can be mapped.
                sFields = "[ID],[FNo],[SourceBillID],[SourceBillNo],[BillType],[ItemID],[ItemNo],[ItemName],[StockID],[StockName],[ActPsnID],[ActPsnName],[ActDate],[PriceAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsRed],[IsDel],[BillTypeText],[OperateRequstID],[OperateRequstNo],[OperateRequstDate],[UsePsnID],[BackDate],[UsePsnName],[RequstPsnID],[RequstPsnName],[RequstOrderIsClose],[RequstOrderIsCloseText],[RequstReturnProcess],[RequstReturnProcessText]";
            }
            
            if(string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                // Callers supply just the sort columns; the "order by" keyword is added here.
                sOrder = string.Format(" order by {0}",sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_OperateRequstOutStock {1} {2}", sFields, sWhere, sOrder));
        }
        
        public System.Data.DataTable GetDataByID(int id)
        {
            // Because GetData adds IsDel=0, an id whose row has IsDel other than 0 returns an
            // empty table.
            return GetData(string.Format(" id={0}",id));
        }
        
        //according to ID get Model
        public V_OperateRequstOutStockModel GetModelByID(int id)
        {
            V_OperateRequstOutStockModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                // The first row in the default order is taken, so among duplicate ids the newest
                // ActDate wins.
                return models[0];
            }
            // Reached when no live row matches, since GetModel returns null for an empty table.
            return null;
        }
       
    } 
}
