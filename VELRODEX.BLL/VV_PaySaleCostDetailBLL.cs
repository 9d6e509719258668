/*
 * Loads VV_PaySaleCostDetail rows into VV_PaySaleCostDetailModel objects and builds the SELECT
 * text behind them. The GetData overloads chain into one that adds IsDel=0, the full column list
 * and a newest-ActDate-first sort, then passes the text to DBManager.GetDataTable. GetDataByID
 * limits the query to one id, and GetModelByID converts that table with GetModel and hands back
 * the first model, or null when nothing matched. Four date columns are read with a fallback for
 * missing values. The class has no fields, so calls need no particular order.
 */
using System;
using System.Data;
//引用模型命名空间
using VELRODEX.Model;
//引用SQL助手类命名空间
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    ///VV_PaySaleCostDetail类。
    ///创建日期：2015-08-01
    ///</summary>
    public class VV_PaySaleCostDetailBLL
    {
        #region  构造函数

         /// <summary>
         /// Nothing to initialise; all work happens in the methods below.
         /// </summary>
         public VV_PaySaleCostDetailBLL ()
        {

        }

        #endregion 

        #region  成员方法

         #region  获取实体
         /// <summary>
         /// 根据数据集获取实体
         /// </summary>
         /// <param name="dt">数据集（DataSet）</param>
         /// <returns></returns> 
         public VV_PaySaleCostDetailModel[] GetModel(DataTable dt)
        {
            // Null, not an empty array, is what an empty table produces.
            VV_PaySaleCostDetailModel[] model = null;
            if (dt.Rows.Count > 0)
            {
                model = new VV_PaySaleCostDetailModel[dt.Rows.Count];
                // Values are read by column name, so the table must carry every column used below;
                // a custom sFields that drops one makes the lookup fail.
                DataTableReader Reader = dt.CreateDataReader();
                int index = 0;
                while (Reader.Read())
                {
                    model[index] = new VV_PaySaleCostDetailModel();
					// Integer columns are formatted to text and parsed back, so 8 becomes "8" and
					// then 8. A DBNull gives an empty string that Convert.ToInt32 cannot parse.
					model[index].ID=Convert.ToInt32(Reader["ID"].ToString());	
					model[index].FNo=Reader["FNo"].ToString();	
					model[index].SourceBillID=Convert.ToInt32(Reader["SourceBillID"].ToString());	
					model[index].DataType=Reader["DataType"].ToString();	
					model[index].BillType=Reader["BillType"].ToString();	
					model[index].PayTypeID=Convert.ToInt32(Reader["PayTypeID"].ToString());	
					model[index].PayTypeText=Reader["PayTypeText"].ToString();	
					// Money columns convert directly from the stored object to double, so 100.25
					// stays 100.25.
					model[index].ActMoney=Convert.ToDouble(Reader["ActMoney"]);	
					model[index].InStockMoney=Convert.ToDouble(Reader["InStockMoney"]);	
					model[index].HavePayMoney=Convert.ToDouble(Reader["HavePayMoney"]);	
					model[index].IsDel=Convert.ToInt32(Reader["IsDel"].ToString());	
					model[index].SaleCostFNo=Reader["SaleCostFNo"].ToString();	
					model[index].SaleOrderID=Convert.ToInt32(Reader["SaleOrderID"].ToString());	
					model[index].SaleOrderNo=Reader["SaleOrderNo"].ToString();	
					model[index].ProviderID=Convert.ToInt32(Reader["ProviderID"].ToString());	
					model[index].ProviderName=Reader["ProviderName"].ToString();	
					model[index].PurchaseCostTypeID=Convert.ToInt32(Reader["PurchaseCostTypeID"].ToString());	
					model[index].PurchaseCostTypeName=Reader["PurchaseCostTypeName"].ToString();	
					model[index].SaleCostActPsnID=Convert.ToInt32(Reader["SaleCostActPsnID"].ToString());	
					model[index].SaleCostActPsnName=Reader["SaleCostActPsnName"].ToString();	
					// A DBNull SaleCostActDate becomes BossDateTime.Now, so the model never holds
					// a null date. ActDate, AddTime and UpdateTime below use the same fallback.
					model[index].SaleCostActDate= Reader["SaleCostActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["SaleCostActDate"]);	
					model[index].SaleCostActMoney=Convert.ToDouble(Reader["SaleCostActMoney"]);	
					model[index].SaleCostHavePayMoney=Convert.ToDouble(Reader["SaleCostHavePayMoney"]);	
					model[index].SaleCostPaymentProcess=Convert.ToInt32(Reader["SaleCostPaymentProcess"].ToString());	
					model[index].SaleCostPaymentProcessText=Reader["SaleCostPaymentProcessText"].ToString();	
					model[index].PaySaleCostID=Convert.ToInt32(Reader["PaySaleCostID"].ToString());	
					model[index].ActPsnID=Convert.ToInt32(Reader["ActPsnID"].ToString());	
					model[index].ActPsnName=Reader["ActPsnName"].ToString();	
					model[index].ActDate= Reader["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["ActDate"]);	
					// The Amount columns are read as stored; nothing here sums the row-level
					// ActMoney, InStockMoney or HavePayMoney values.
					model[index].ActMoneyAmount=Convert.ToDouble(Reader["ActMoneyAmount"]);	
					model[index].InStockMoneyAmount=Convert.ToDouble(Reader["InStockMoneyAmount"]);	
					model[index].HavePayMoneyAmount=Convert.ToDouble(Reader["HavePayMoneyAmount"]);	
					model[index].PaySaleCostBillType=Reader["PaySaleCostBillType"].ToString();	
					model[index].PaySaleCostRemark=Reader["PaySaleCostRemark"].ToString();	
					model[index].AddTime= Reader["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["AddTime"]);	
					model[index].AddUserID=Convert.ToInt32(Reader["AddUserID"].ToString());	
					model[index].AddUserName=Reader["AddUserName"].ToString();	
					model[index].UpdateTime= Reader["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["UpdateTime"]);	
					model[index].UpdateUserID=Convert.ToInt32(Reader["UpdateUserID"].ToString());	
					model[index].UpdateUserName=Reader["UpdateUserName"].ToString();	
                    index++;
                }
                // The reader is closed and disposed after the final row is copied; the DataTable
                // is untouched.
                Reader.Close();
                Reader.Dispose();
            }
            return model;
        }
        #endregion       

         #region 获取数据

		 /// <summary>
		 /// 获取所有数据
		 /// </summary>
		 /// <param name="sWhere">查询条件</param>
		 /// <returns></returns> 
		 public DataTable GetData(string sWhere)
		{
			// "*" tells the widest overload to use the explicit column list.
			return GetData(sWhere,"*");
		}
		 
		 /// <summary>
		 /// 获取所有数据
		 /// </summary>
		 /// <param name="sWhere">查询条件</param>
		 /// <param name="sFields">显示字段</param>
		 /// <returns></returns> 
		 public DataTable GetData(string sWhere, string sFields)
		{
			// Empty order text selects the default ActDate, FNo, ID descending sort.
			return GetData(sWhere,sFields,"");
		}
		 
		 /// <summary>
		 /// 获取所有数据
		 /// </summary>
		 /// <param name="sWhere">查询条件</param>
		 /// <param name="sFields">显示字段</param>
		 /// <param name="sOrder">排序</param>
		 /// <returns></returns> 
		 public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			//过滤数据
			if (string.IsNullOrEmpty(sWhere))
			{
				// Rows with IsDel other than 0 are left out even when no condition is given.
				sWhere = " where IsDel=0 ";
			}
			else
			{
				// The condition is appended verbatim, so "SaleOrderID=6" gives " where IsDel=0 and
				// SaleOrderID=6". A top-level OR needs parentheses to stay under the IsDel filter.
				sWhere = string.Format(" where IsDel=0 and {0}",sWhere);
			}
			
			//处理显示字段
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				// Lists exactly the columns GetModel reads, so the default query converts without
				// gaps.
				sFields = "[ID],[FNo],[SourceBillID],[DataType],[BillType],[PayTypeID],[PayTypeText],[ActMoney],[InStockMoney],[HavePayMoney],[IsDel],[SaleCostFNo],[SaleOrderID],[SaleOrderNo],[ProviderID],[ProviderName],[PurchaseCostTypeID],[PurchaseCostTypeName],[SaleCostActPsnID],[SaleCostActPsnName],[SaleCostActDate],[SaleCostActMoney],[SaleCostHavePayMoney],[SaleCostPaymentProcess],[SaleCostPaymentProcessText],[PaySaleCostID],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[PaySaleCostBillType],[PaySaleCostRemark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName]";
			}
			
			//排序处理
			if (string.IsNullOrEmpty(sOrder))
			{
				// Newest ActDate first; rows with equal dates are ordered by FNo, then ID, both
				// descending.
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				// The caller gives only the sort terms, so "ProviderName" becomes " order by
				// ProviderName".
				sOrder = string.Format(" order by {0}", sOrder);
			}
			
			// With id 3 the text is "select [ID],... from VV_PaySaleCostDetail  where IsDel=0 and
			// id=3  order by ActDate desc,FNo desc,ID desc".
			return DBManager.GetDataTable(string.Format("select {0} from VV_PaySaleCostDetail {1} {2}", sFields, sWhere, sOrder));
		}
		
		#endregion


		#region 根据ID获取数据

		 /// <summary>
		 /// 根据ID获取数据
		 /// </summary>
		 /// <param name="id">id</param>
		 /// <returns></returns> 
		 public DataTable GetDataByID(int id)
		{
			// The id condition is combined with IsDel=0, so only rows with IsDel 0 are found.
			return GetData(string.Format(" id={0}",id));
		}		
		
		
		#endregion




        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id">要获取的id</param>
        /// <returns></returns> 
		public VV_PaySaleCostDetailModel GetModelByID(int id)
		{
		   // GetModel yields null when the id matched no row, and that case is checked first.
		   VV_PaySaleCostDetailModel[] model = GetModel(GetDataByID(id));
           if (model != null)
               {
                   // If several rows share the id, the first under the date-descending order is
                   // returned.
                   return model[0];
               }
           return null;
		}

        #endregion
    }
}
