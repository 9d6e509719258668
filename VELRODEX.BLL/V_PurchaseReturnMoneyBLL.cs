/*
 * Reads the V_PurchaseReturnMoney view and maps rows into V_PurchaseReturnMoneyModel objects. All
 * GetData calls end in the three-argument overload, which adds IsDel=0 before any caller condition
 * and replaces "*" or an empty field list with the full column list. It defaults to ActDate, FNo
 * and ID descending and sends the SQL text to DAL.DBManager.GetDataTable. GetModelByID pipes
 * GetDataByID's table through GetModel and returns the first model or null; GetModel itself
 * expects every column of the full list to be present.
 */
using System;
using System.Linq;
using System.Data;

namespace VELRODEX.BLL
{
	public class V_PurchaseReturnMoneyBLL
	{
		public V_PurchaseReturnMoneyBLL()
		{
		}
		#region 基本属性与方法

		/// <summary>
		/// 属性转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public VELRODEX.Model.V_PurchaseReturnMoneyModel[] GetModel(DataTable dt)
		{
			// Remains null for an empty table, which is what GetModelByID checks; a null table
			// makes the Rows access throw.
			VELRODEX.Model.V_PurchaseReturnMoneyModel[] models = null;

			if (dt.Rows.Count > 0)
			{
				models = new VELRODEX.Model.V_PurchaseReturnMoneyModel[dt.Rows.Count];
				// One model per row is written at index i, in reader order, into the array sized
				// by Rows.Count.
				DataTableReader sdr = dt.CreateDataReader();
				int i = 0;
				while (sdr.Read())
				{
					models[i] = new VELRODEX.Model.V_PurchaseReturnMoneyModel();
					// Integer columns pass through ToString before Convert.ToInt32, so a DBNull
					// yields an empty string and a FormatException; BankID and the other ID
					// columns must therefore hold a value in every row.
					models[i].ID = Convert.ToInt32(sdr["ID"].ToString());
					models[i].FNo = sdr["FNo"].ToString();
					models[i].ProviderTypeID = Convert.ToInt32(sdr["ProviderTypeID"].ToString());
					models[i].ProviderTypeText = sdr["ProviderTypeText"].ToString();
					models[i].ProviderID = Convert.ToInt32(sdr["ProviderID"].ToString());
					models[i].ProviderNo = sdr["ProviderNo"].ToString();
					models[i].ProviderName = sdr["ProviderName"].ToString();
					models[i].SourceBillID = Convert.ToInt32(sdr["SourceBillID"].ToString());
					models[i].SourceBillNo = sdr["SourceBillNo"].ToString();
					models[i].BillType = sdr["BillType"].ToString();
					// A null ActDate, and below it AddTime, UpdateTime and PurchaseOrderDate, is
					// replaced with BossDateTime.Now rather than left empty.
					models[i].ActDate = sdr["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["ActDate"]);
					models[i].ActPsnID = Convert.ToInt32(sdr["ActPsnID"].ToString());
					models[i].ActPsnName = sdr["ActPsnName"].ToString();
					models[i].PayTypeID = Convert.ToInt32(sdr["PayTypeID"].ToString());
					models[i].PayTypeName = sdr["PayTypeName"].ToString();
					models[i].BankID = Convert.ToInt32(sdr["BankID"].ToString());
					models[i].BankName = sdr["BankName"].ToString();
					models[i].BankAccount = sdr["BankAccount"].ToString();
					models[i].ActMoney = Convert.ToDouble(sdr["ActMoney"]);
					models[i].AddMoney = Convert.ToDouble(sdr["AddMoney"]);
					models[i].MinusMoney = Convert.ToDouble(sdr["MinusMoney"]);
					models[i].MoneyAmount = Convert.ToDouble(sdr["MoneyAmount"]);
					models[i].Remark = sdr["Remark"].ToString();
					models[i].AddTime = sdr["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["AddTime"]);
					models[i].AddUserID = Convert.ToInt32(sdr["AddUserID"].ToString());
					models[i].AddUserName = sdr["AddUserName"].ToString();
					models[i].UpdateTime = sdr["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["UpdateTime"]);
					models[i].UpdateUserID = Convert.ToInt32(sdr["UpdateUserID"].ToString());
					models[i].UpdateUserName = sdr["UpdateUserName"].ToString();
					models[i].IsDel = Convert.ToInt32(sdr["IsDel"].ToString());
					models[i].BillTypeText = sdr["BillTypeText"].ToString();
					models[i].PurchaseOrderID = Convert.ToInt32(sdr["PurchaseOrderID"].ToString());
					models[i].PurchaseOrderNo = sdr["PurchaseOrderNo"].ToString();
					models[i].PurchaseOrderDate = sdr["PurchaseOrderDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["PurchaseOrderDate"]);
					models[i].PurchaseOrderActPsnID = Convert.ToInt32(sdr["PurchaseOrderActPsnID"].ToString());
					models[i].PurchaseOrderActPsnName = sdr["PurchaseOrderActPsnName"].ToString();
					models[i].PurchaseOrderPayMoney = Convert.ToDouble(sdr["PurchaseOrderPayMoney"]);
					models[i].PriceAmount = Convert.ToDouble(sdr["PriceAmount"]);
					i++;
				}
				sdr.Close();
				sdr.Dispose();
			}
			return models;
		}

		#endregion

		#region 常用查询

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere)
		{
			return this.GetData(sWhere, "*");
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields)
		{
			return this.GetData(sWhere, sFields, "");
		}

		/// <summary>
		/// 按指定条件查询
		/// </summary>
		/// <returns></returns>
		public DataTable GetData(string sWhere, string sFields, string sOrder)
		{
			// The condition is a bare expression appended after IsDel=0: "ProviderID=8" becomes "
			// where IsDel=0 and ProviderID=8", and an empty condition keeps just the IsDel filter.
			if (string.IsNullOrEmpty(sWhere))
			{
				sWhere = " where IsDel=0 ";
			}
			else
			{
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			// A custom field list is used unchanged, and a table built from it may lack columns
			// GetModel reads.
			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[ProviderTypeID],[ProviderTypeText],[ProviderID],[ProviderNo],[ProviderName],[SourceBillID],[SourceBillNo],[BillType],[ActDate],[ActPsnID],[ActPsnName],[PayTypeID],[PayTypeName],[BankID],[BankName],[BankAccount],[ActMoney],[AddMoney],[MinusMoney],[MoneyAmount],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel],[BillTypeText],[PurchaseOrderID],[PurchaseOrderNo],[PurchaseOrderDate],[PurchaseOrderActPsnID],[PurchaseOrderActPsnName],[PurchaseOrderPayMoney],[PriceAmount]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				// sOrder takes column names only; order by is supplied here.
				sOrder = string.Format(" order by {0}", sOrder);
			}

			return DAL.DBManager.GetDataTable(string.Format("select {0} from V_PurchaseReturnMoney {1} {2}", sFields, sWhere, sOrder));
		}
		public DataTable GetDataByID(int id)
		{
			// id 20 gives " id=20", combined with IsDel=0, so a deleted record is not found.
			return GetData(string.Format(" id={0}", id));
		}
		public VELRODEX.Model.V_PurchaseReturnMoneyModel GetModelByID(int id)
		{
			var model = GetModel(this.GetDataByID(id));
			// Null means no live row; otherwise the first matching row, in the default order, is
			// returned.
			if (model != null)
			{
				return model[0];
			}
			return null;
		}
		#endregion
	}
}
