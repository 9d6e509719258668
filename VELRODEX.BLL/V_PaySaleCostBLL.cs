/*
 * Reads the V_PaySaleCost view and maps its rows into V_PaySaleCostModel objects. Queries funnel
 * through the three-argument GetData, which adds IsDel=0 ahead of any condition and expands "*" or
 * an empty list into the view's full column list. It orders by ActDate, FNo and ID descending
 * unless told otherwise, then runs the text through DAL.DBManager.GetDataTable. GetModelByID
 * combines GetDataByID and GetModel, yielding the first model or null.
 */
using System;
using System.Linq;
using System.Data;

namespace VELRODEX.BLL
{
	public class V_PaySaleCostBLL
	{
		public V_PaySaleCostBLL()
		{
		}
		#region 基本属性与方法

		/// <summary>
		/// 属性转换
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public VELRODEX.Model.V_PaySaleCostModel[] GetModel(DataTable dt)
		{
			// An empty table leaves this null rather than an empty array, which is what
			// GetModelByID tests for.
			VELRODEX.Model.V_PaySaleCostModel[] models = null;

			if (dt.Rows.Count > 0)
			{
				models = new VELRODEX.Model.V_PaySaleCostModel[dt.Rows.Count];
				DataTableReader sdr = dt.CreateDataReader();
				int i = 0;
				while (sdr.Read())
				{
					models[i] = new VELRODEX.Model.V_PaySaleCostModel();
					// Integer columns pass through ToString first, so a DBNull value becomes an
					// empty string and Convert.ToInt32 throws; every column named below must be in
					// the table.
					models[i].ID = Convert.ToInt32(sdr["ID"].ToString());
					models[i].FNo = sdr["FNo"].ToString();
					models[i].ProviderID = Convert.ToInt32(sdr["ProviderID"].ToString());
					models[i].ProviderName = sdr["ProviderName"].ToString();
					models[i].ActPsnID = Convert.ToInt32(sdr["ActPsnID"].ToString());
					models[i].ActPsnName = sdr["ActPsnName"].ToString();
					// A null ActDate, and likewise AddTime and UpdateTime, is replaced by
					// BossDateTime.Now.
					models[i].ActDate = sdr["ActDate"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["ActDate"]);
					// The three money amounts are converted from the raw value; a DBNull throws
					// InvalidCastException.
					models[i].ActMoneyAmount = Convert.ToDouble(sdr["ActMoneyAmount"]);
					models[i].InStockMoneyAmount = Convert.ToDouble(sdr["InStockMoneyAmount"]);
					models[i].HavePayMoneyAmount = Convert.ToDouble(sdr["HavePayMoneyAmount"]);
					models[i].BillType = sdr["BillType"].ToString();
					models[i].Remark = sdr["Remark"].ToString();
					models[i].AddTime = sdr["AddTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["AddTime"]);
					models[i].AddUserID = Convert.ToInt32(sdr["AddUserID"].ToString());
					models[i].AddUserName = sdr["AddUserName"].ToString();
					models[i].UpdateTime = sdr["UpdateTime"] == DBNull.Value ? VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime.Now : new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(sdr["UpdateTime"]);
					models[i].UpdateUserID = Convert.ToInt32(sdr["UpdateUserID"].ToString());
					models[i].UpdateUserName = sdr["UpdateUserName"].ToString();
					models[i].IsDel = Convert.ToInt32(sdr["IsDel"].ToString());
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
			if (string.IsNullOrEmpty(sWhere))
			{
				// IsDel=0 is applied on both branches, so deleted rows are excluded even with no
				// caller condition.
				sWhere = " where IsDel=0 ";
			}
			else
			{
				// The condition is written without where, e.g. "ProviderID=4" becomes " where
				// IsDel=0 and ProviderID=4".
				sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
			}

			if (sFields == "*" || string.IsNullOrEmpty(sFields))
			{
				sFields = "[ID],[FNo],[ProviderID],[ProviderName],[ActPsnID],[ActPsnName],[ActDate],[ActMoneyAmount],[InStockMoneyAmount],[HavePayMoneyAmount],[BillType],[Remark],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
			}

			if (string.IsNullOrEmpty(sOrder))
			{
				sOrder = " order by ActDate desc,FNo desc,ID desc";
			}
			else
			{
				sOrder = string.Format(" order by {0}", sOrder);
			}

			return DAL.DBManager.GetDataTable(string.Format("select {0} from V_PaySaleCost {1} {2}", sFields, sWhere, sOrder));
		}
		public DataTable GetDataByID(int id)
		{
			// GetDataByID(5) filters on " id=5" combined with IsDel=0.
			return GetData(string.Format(" id={0}", id));
		}
		public VELRODEX.Model.V_PaySaleCostModel GetModelByID(int id)
		{
			var model = GetModel(this.GetDataByID(id));
			// Null signals no live row for the ID; otherwise the first model is returned.
			if (model != null)
			{
				return model[0];
			}
			return null;
		}
		#endregion
	}
}
