/*
 * Reads rows of the V_OperateRequst view and turns them into V_OperateRequstModel objects. The
 * three GetData overloads chain down to the last one. That overload fills in defaults, always
 * restricts rows to IsDel=0, and hands the built select text to DBManager.GetDataTable. GetModel
 * maps the returned DataTable column by column into an array of models, and GetModelByID joins the
 * two for a single ID. GetModel reads every column by name, so it expects a table that holds the
 * full default column list.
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
    //V_OperateRequst
    public class V_OperateRequstBLL
    {
        public V_OperateRequstBLL()
        { }

        /// <summary>
        /// Returns one model per row, in table order, or null rather than an empty array when the
        /// table has no rows; a null table throws at dt.Rows.
        /// </summary>
        public V_OperateRequstModel[] GetModel(System.Data.DataTable dt)
        {
            V_OperateRequstModel[] catemodel = null;
            if (dt.Rows.Count > 0)
            {
                catemodel = new V_OperateRequstModel[dt.Rows.Count];
                // Rows are read through a DataTableReader while i tracks the current slot, so the
                // array, sized to Rows.Count, is filled from index 0 upward.
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    catemodel[i] = new V_OperateRequstModel();

					// Integer columns go through ToString and then Convert.ToInt32, so a DBNull
					// value becomes an empty string and throws FormatException; these columns must
					// hold values.
					catemodel[i].ID = Convert.ToInt32(dr["ID"].ToString()); 
					catemodel[i].SourceBillID = Convert.ToInt32(dr["SourceBillID"].ToString()); 
					catemodel[i].BillType = dr["BillType"].ToString(); 
					catemodel[i].FNo = dr["FNo"].ToString(); 
					// A null date does not throw: it falls back to BossDateTime.Now, so a missing
					// ActDate, AddTime or UpdateTime reads as the moment of loading.
					catemodel[i].ActDate = dr["ActDate"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["ActDate"]); 
					catemodel[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString()); 
					catemodel[i].ActPsnName = dr["ActPsnName"].ToString(); 
					catemodel[i].MemberID = Convert.ToInt32(dr["MemberID"].ToString()); 
					catemodel[i].MemberNo = dr["MemberNo"].ToString(); 
					catemodel[i].MemberName = dr["MemberName"].ToString(); 
					catemodel[i].MemberTypeID = Convert.ToInt32(dr["MemberTypeID"].ToString()); 
					catemodel[i].MemberTypeName = dr["MemberTypeName"].ToString(); 
					catemodel[i].PriceAmount = Convert.ToDouble(dr["PriceAmount"]); 
					catemodel[i].DiscountRate = Convert.ToDouble(dr["DiscountRate"]); 
					catemodel[i].PremiumMoney = Convert.ToDouble(dr["PremiumMoney"]); 
					catemodel[i].FinalMoney = Convert.ToDouble(dr["FinalMoney"]); 
					catemodel[i].HavePayMoney = Convert.ToDouble(dr["HavePayMoney"]); 
					catemodel[i].OutStockMoney = Convert.ToDouble(dr["OutStockMoney"]); 
					// String columns cannot fail on null, because DBNull.ToString() yields an
					// empty string.
					catemodel[i].Remark = dr["Remark"].ToString(); 
					catemodel[i].PaymentProcess = Convert.ToInt32(dr["PaymentProcess"].ToString()); 
					catemodel[i].PaymentProcessText = dr["PaymentProcessText"].ToString(); 
					catemodel[i].OutStockProcess = Convert.ToInt32(dr["OutStockProcess"].ToString()); 
					catemodel[i].OutStockProcessText = dr["OutStockProcessText"].ToString(); 
					catemodel[i].IsClose = Convert.ToInt32(dr["IsClose"].ToString()); 
					catemodel[i].IsCloseText = dr["IsCloseText"].ToString(); 
					catemodel[i].AddTime = dr["AddTime"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["AddTime"]); 
					catemodel[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString()); 
					catemodel[i].AddUserName = dr["AddUserName"].ToString(); 
					catemodel[i].UpdateTime = dr["UpdateTime"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["UpdateTime"]); 
					catemodel[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString()); 
					catemodel[i].UpdateUserName = dr["UpdateUserName"].ToString(); 
					catemodel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString()); 
					catemodel[i].RequstPsnID = Convert.ToInt32(dr["RequstPsnID"].ToString()); 
					catemodel[i].RequstPsnName = dr["RequstPsnName"].ToString(); 
					catemodel[i].RequstOrderIsClose = Convert.ToInt32(dr["RequstOrderIsClose"].ToString()); 
					catemodel[i].RequstOrderIsCloseText = dr["RequstOrderIsCloseText"].ToString(); 
					catemodel[i].RequstReturnProcess = Convert.ToInt32(dr["RequstReturnProcess"].ToString()); 
					catemodel[i].RequstReturnProcessText = dr["RequstReturnProcessText"].ToString(); 
					catemodel[i].ReturnCancel = dr["ReturnCancel"].ToString(); 
					i++;
                }
                // The reader is released only after the loop has consumed every row.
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
        /// Builds the select text from three parts. For example, GetData("MemberID=5", "", "") runs
        /// select [ID],... from V_OperateRequst where IsDel=0 and MemberID=5 order by ActDate
        /// desc,FNo desc,ID desc.
        /// </summary>
        public System.Data.DataTable GetData(string sWhere,string sFields,string sOrder)
        {
            if(string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // The caller's condition is inserted as is after "and", so a condition joined with
                // "or" needs its own parentheses for IsDel=0 to cover all of it.
                sWhere = string.Format(" where IsDel=0 and {0}" , sWhere);
            }
            
            // A narrower field list is passed through unchanged, but a table built from it cannot
            // go to GetModel, which reads every column in the default list.
            if( sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[MemberTypeID],[MemberTypeName],[PriceAmount],[DiscountRate],[PremiumMoney],[FinalMoney],[HavePayMoney],[OutStockMoney],[Remark],[PaymentProcess],[PaymentProcessText],[OutStockProcess],[OutStockProcessText],[IsClose],[IsCloseText],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[RequstPsnID],[RequstPsnName],[RequstOrderIsClose],[RequstOrderIsCloseText],[RequstReturnProcess],[RequstReturnProcessText],[ReturnCancel]";
            }
            
            if(string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ActDate desc,FNo desc,ID desc";
            }
            else
            {
                // Callers pass only the column list; the "order by" keyword is added here.
                sOrder = string.Format(" order by {0}",sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_OperateRequst {1} {2}", sFields, sWhere, sOrder));
        }
        
        public System.Data.DataTable GetDataByID(int id)
        {
            // Rows with IsDel other than 0 are never found by ID, because GetData always adds
            // IsDel=0.
            return GetData(string.Format(" id={0}",id));
        }
        
        //according to ID get Model
        public V_OperateRequstModel GetModelByID(int id)
        {
            V_OperateRequstModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                // If several live rows share the id, the first one in the default order (latest
                // ActDate) is returned.
                return models[0];
            }
            // Reached when no live row has this id, since GetModel gives null for an empty table.
            return null;
        }
       
    } 
}
