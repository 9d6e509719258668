/*
 * Reads VM_PaySaleOrder rows into VM_PaySaleOrderModel objects and composes the query that fetches
 * them. The GetData overloads fill in defaults step by step. The widest one adds the IsDel=0
 * filter, the full column list and an ActDate-first sort before handing the text to
 * DBManager.GetDataTable. GetModelByID runs GetDataByID through GetModel and returns the first
 * model or null. No fields are kept, so any instance serves equally.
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
    ///VM_PaySaleOrder类。
    ///创建日期：2015-09-03
    ///</summary>
    public class VM_PaySaleOrderBLL
    {
        #region  构造函数

         public VM_PaySaleOrderBLL ()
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
         public VM_PaySaleOrderModel[] GetModel(DataTable dt)
        {
            // Null is returned, not an empty array, when the table holds no rows.
            VM_PaySaleOrderModel[] model = null;
            if (dt.Rows.Count > 0)
            {
                model = new VM_PaySaleOrderModel[dt.Rows.Count];
                // Columns are looked up by name, so a table queried with a custom sFields must
                // still include every column read below.
                DataTableReader Reader = dt.CreateDataReader();
                int index = 0;
                while (Reader.Read())
                {
                    model[index] = new VM_PaySaleOrderModel();
					// Ids are turned into text and parsed back, so each must be non-null; a DBNull
					// becomes an empty string that Convert.ToInt32 refuses.
					model[index].ID=Convert.ToInt32(Reader["ID"].ToString());	
					model[index].FNo=Reader["FNo"].ToString();	
					model[index].SourceBillID=Convert.ToInt32(Reader["SourceBillID"].ToString());	
					model[index].MemberID=Convert.ToInt32(Reader["MemberID"].ToString());	
					model[index].MemberNo=Reader["MemberNo"].ToString();	
					model[index].MemberName=Reader["MemberName"].ToString();	
					model[index].ActPsnID=Convert.ToInt32(Reader["ActPsnID"].ToString());	
					model[index].ActPsnName=Reader["ActPsnName"].ToString();	
					// A DBNull date is replaced by BossDateTime.Now, so the model never carries a
					// null ActDate. AddTime and UpdateTime use the same fallback.
					model[index].ActDate= Reader["ActDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["ActDate"]);	
					model[index].Remark=Reader["Remark"].ToString();	
					model[index].MemberTypeID=Convert.ToInt32(Reader["MemberTypeID"].ToString());	
					model[index].MemberTypeName=Reader["MemberTypeName"].ToString();	
					// Money and points columns convert from the stored object directly to double.
					model[index].FinalMoney=Convert.ToDouble(Reader["FinalMoney"]);	
					model[index].ActMoneyAmount=Convert.ToDouble(Reader["ActMoneyAmount"]);	
					model[index].HavePayMoney=Convert.ToDouble(Reader["HavePayMoney"]);	
					model[index].ActPoints=Convert.ToDouble(Reader["ActPoints"]);	
					model[index].AccountMoney=Convert.ToDouble(Reader["AccountMoney"]);	
					model[index].PointsAmount=Convert.ToDouble(Reader["PointsAmount"]);	
					model[index].AddTime= Reader["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["AddTime"]);	
					model[index].AddUserID=Convert.ToInt32(Reader["AddUserID"].ToString());	
					model[index].AddUserName=Reader["AddUserName"].ToString();	
					model[index].UpdateUserID=Convert.ToInt32(Reader["UpdateUserID"].ToString());	
					model[index].UpdateTime= Reader["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(Reader["UpdateTime"]);	
					model[index].UpdateUserName=Reader["UpdateUserName"].ToString();	
					model[index].IsDel=Convert.ToInt32(Reader["IsDel"].ToString());	
                    index++;
                }
                // The reader is closed and disposed after the last row; the source table remains
                // usable.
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
			// "*" is the marker that the three-argument overload expands into the explicit column
			// list.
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
				// Rows whose IsDel is not 0 are dropped even when no condition is given.
				sWhere = " where IsDel=0 ";
			}
			else
			{
				// The caller's text is inserted verbatim after "and", so "MemberID=3" gives "
				// where IsDel=0 and MemberID=3".
				sWhere = string.Format(" where IsDel=0 and {0}",sWhere);
			}
			
			//处理显示字段
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				// These are exactly the columns GetModel reads, so the default query converts
				// without missing columns.
				sFields = "[ID],[FNo],[SourceBillID],[MemberID],[MemberNo],[MemberName],[ActPsnID],[ActPsnName],[ActDate],[Remark],[MemberTypeID],[MemberTypeName],[FinalMoney],[ActMoneyAmount],[HavePayMoney],[ActPoints],[AccountMoney],[PointsAmount],[AddTime],[AddUserID],[AddUserName],[UpdateUserID],[UpdateTime],[UpdateUserName],[IsDel]";
			}
			
			//排序处理
			if (string.IsNullOrEmpty(sOrder))
			{
				// The default order puts the latest ActDate first and breaks ties by FNo, then ID,
				// both descending.
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				// Only the sort terms are expected, because " order by " is prefixed here.
				sOrder = string.Format(" order by {0}", sOrder);
			}
			
			// With id 4 the text becomes "select [ID],... from VM_PaySaleOrder  where IsDel=0 and
			// id=4  order by ActDate desc,FNo desc,ID desc".
			return DBManager.GetDataTable(string.Format("select {0} from VM_PaySaleOrder {1} {2}", sFields, sWhere, sOrder));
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
			// The id filter is combined with IsDel=0, so only rows with IsDel 0 can match.
			return GetData(string.Format(" id={0}",id));
		}		
		
		
		#endregion




        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id">要获取的id</param>
        /// <returns></returns> 
		public VM_PaySaleOrderModel GetModelByID(int id)
		{
		   VM_PaySaleOrderModel[] model = GetModel(GetDataByID(id));
           if (model != null)
               {
                   // The first row under the default date-descending order is the one returned.
                   return model[0];
               }
           return null;
		}

        #endregion
    }
}
