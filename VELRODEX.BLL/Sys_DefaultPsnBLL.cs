/*
 * Reads and writes the Sys_DefaultPsn table, which links a work type to a default person ID, and
 * caches lookups by work type. Insert and Update build an OleDbCommand whose parameters come from
 * GetCommand and whose SQL text comes from GetInsertSQL or GetUpdateSQL. All three skip any field
 * that still holds its unset marker. GetData and GetModel(DataTable) turn a WHERE clause into
 * model objects. GetModel(PsnWorkTypes) caches one model per work type, and GetDefaultPsnID caches
 * the person ID on top of it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
	public class Sys_DefaultPsnBLL
	{
		#region 构造函数
		public Sys_DefaultPsnBLL()
		{
		}
		#endregion
		#region 增加 插入
		public ExecuteInfo Insert(Sys_DefaultPsnModel sys_DefaultPsnModel)
		{
			return DBManager.ExecuteNonQueryCmd(GetInsertCommand(sys_DefaultPsnModel));
		}
		/// <summary>
		/// Parameters are attached by GetCommand before the SQL text is set. OleDb binds parameters
		/// by position, so GetInsertSQL and GetCommand must append the same fields in the same
		/// order.
		/// </summary>
		public OleDbCommand GetInsertCommand(Sys_DefaultPsnModel sys_DefaultPsnModel)
		{
			OleDbCommand cmd = GetCommand(sys_DefaultPsnModel);
			cmd.CommandText = GetInsertSQL(sys_DefaultPsnModel);
			return cmd;
		}
		#endregion
		#region  修改字段
		public OleDbCommand GetUpdateCommand(Sys_DefaultPsnModel sys_DefaultPsnModel)
		{
			OleDbCommand cmd = GetCommand(sys_DefaultPsnModel);
			cmd.CommandText = GetUpdateSQL(sys_DefaultPsnModel);
			return cmd;
		}
		#endregion
		#region SQL语句
		private string GetInsertSQL(Sys_DefaultPsnModel sys_DefaultPsnModel)
		{
			StringBuilder strSql = new StringBuilder("INSERT INTO [Sys_DefaultPsn] ( ");
			StringBuilder strSqlValue = new StringBuilder(" values(");

			
				
				#region 键值对赋值
				// Int32.MinValue marks PsnID as unset and null marks PsnWorkType as unset. An
				// unset field gets neither a column nor a placeholder.
				if (sys_DefaultPsnModel.PsnID != Int32.MinValue)
				{
					strSql.Append("[PsnID],");
					strSqlValue.Append("@PsnID,");
				}
				if (sys_DefaultPsnModel.PsnWorkType != null)
				{
					strSql.Append("[PsnWorkType],");
					strSqlValue.Append("@PsnWorkType,");
				}
				#endregion
			
			// Each fragment ends in a comma, so dropping the last character closes the list; for
			// example "[PsnID],[PsnWorkType]," becomes "[PsnID],[PsnWorkType]".
			strSql.Remove(strSql.Length - 1, 1);
			strSqlValue.Remove(strSqlValue.Length - 1, 1);
			strSql.Append(")" + strSqlValue.ToString() + ")");
			return strSql.ToString();
		}
		private string GetUpdateSQL(Sys_DefaultPsnModel sys_DefaultPsnModel)
		{
			StringBuilder strSql = new StringBuilder("Update [Sys_DefaultPsn] set ");

				#region 键值对赋值
				if (sys_DefaultPsnModel.PsnID != Int32.MinValue)
				{
					strSql.Append("[PsnID]=@PsnID,");
				}
				if (sys_DefaultPsnModel.PsnWorkType != null)
				{
					strSql.Append("[PsnWorkType]=@PsnWorkType,");
				}
				#endregion

			strSql.Remove(strSql.Length - 1, 1);
			//表没有标识码不需要主键
			if (String.IsNullOrEmpty(sys_DefaultPsnModel.WhereForUpdate))
			{
				// With no WhereForUpdate the row is chosen by ID, so ID 7 gives " where ID=7".
				// When WhereForUpdate is set, it is used verbatim instead.
				strSql.Append( " where ID=" + sys_DefaultPsnModel.ID);
			}
			else
			{
				strSql.Append(" where " + sys_DefaultPsnModel.WhereForUpdate);
			}
			return strSql.ToString();
		}
		protected OleDbCommand GetCommand(Sys_DefaultPsnModel sys_DefaultPsnModel)
		{
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandType = CommandType.Text;

			#region 键值对赋值
			if (sys_DefaultPsnModel.PsnID != Int32.MinValue)
			{
				cmd.Parameters.Add(new OleDbParameter("@PsnID", OleDbType.Integer));
				cmd.Parameters["@PsnID"].Value = sys_DefaultPsnModel.PsnID;
			}
			if (sys_DefaultPsnModel.PsnWorkType != null)
			{
				cmd.Parameters.Add(new OleDbParameter("@PsnWorkType", OleDbType.VarChar));
				cmd.Parameters["@PsnWorkType"].Value = sys_DefaultPsnModel.PsnWorkType;
			}
			#endregion
			return cmd;
		}
		#endregion
		#region 数据处理
		/// <summary>
		/// Returns null rather than an empty array when there are no rows. A DBNull in ID or PsnID
		/// becomes an empty string, which Convert.ToInt32 rejects with a FormatException.
		/// </summary>
		public Sys_DefaultPsnModel[] GetModel(DataTable dt)
		{
			Sys_DefaultPsnModel[] arrSys_DefaultPsn = null;

			if (dt.Rows.Count > 0)
			{
				arrSys_DefaultPsn = new Sys_DefaultPsnModel[dt.Rows.Count];
				DataTableReader rdd = dt.CreateDataReader();
				int i = 0;
				while (rdd.Read())
				{
					arrSys_DefaultPsn[i] = new Sys_DefaultPsnModel();
                    arrSys_DefaultPsn[i].ID = Convert.ToInt32(rdd["ID"].ToString());
					arrSys_DefaultPsn[i].PsnID = Convert.ToInt32(rdd["PsnID"].ToString());
					arrSys_DefaultPsn[i].PsnWorkType = rdd["PsnWorkType"].ToString();
                    i++;
				}
				rdd.Close();
				rdd.Dispose();
			}

			return arrSys_DefaultPsn;
		}
		public DataTable GetData(string sWhere)
		{
			string sSql = "select ID,[PsnID],[PsnWorkType] from Sys_DefaultPsn ";
			if (!String.IsNullOrEmpty(sWhere))
			{
				sSql += " where " + sWhere;
			}
			return DBManager.GetDataTable(sSql);
		}
		#endregion
		#region 缓存处理
		/// <summary>
		/// 根据缓存获得 默认的工作类型的数据
		/// </summary>
		/// <param name="psnWorkType">人员工作类型</param>
		/// <returns></returns>
		public Sys_DefaultPsnModel GetModel(PsnWorkTypes psnWorkType)
		{
			// Update removes this entry as well as the "GetDefaultPsnID_..." one.
			string key = string.Format("PsnWorkType_{0}", psnWorkType);
			// On a miss, the first matching row is cached and returned. The filter compares
			// PsnWorkType with the enum member name, so the column holds those names.
			if (!DataCashe.IsContainsKey(key))
			{
				Sys_DefaultPsnModel[] model = GetModel(GetData(" PsnWorkType='" + psnWorkType + "'"));
				if (model != null)
				{
					DataCashe.Set(key, model[0]);//记得记录缓存
					return model[0];
				}
			}
			return DataCashe.Get(key) as Sys_DefaultPsnModel;
		}
		#endregion
		#region 业务用更新
		/// <summary>
		/// 更新默认人员，成功后清除对应缓存
		/// </summary>
		/// <param name="sys_DefaultPsnModel"></param>
		/// <returns></returns>
		public ExecuteInfo Update(Sys_DefaultPsnModel sys_DefaultPsnModel)
		{
			// The cache keys below are built from the PsnWorkType string, so clearing works only
			// when that string equals the enum name used by GetModel and GetDefaultPsnID.
			ExecuteInfo exeRlt=DBManager.ExecuteNonQueryCmd(GetUpdateCommand(sys_DefaultPsnModel));
			if (exeRlt.IsSuccessed)
			{
				// Removes the ID cache entry used by GetDefaultPsnID and the model one GetModel reads
				// it from, and only after a successful write.
				string defaultPsnKey = string.Format("GetDefaultPsnID_{0}", sys_DefaultPsnModel.PsnWorkType);
				DataCashe.Remove(defaultPsnKey);
				DataCashe.Remove(string.Format("PsnWorkType_{0}", sys_DefaultPsnModel.PsnWorkType));
			}
			return exeRlt;
		}
		/// <summary>
		/// 取默认人员ID
		/// </summary>
		/// <param name="psnWorkType"></param>
		/// <returns>-100没有取到</returns>
        public int GetDefaultPsnID(PsnWorkTypes psnWorkType)
        {
            string defaultPsnKey = string.Format("GetDefaultPsnID_{0}", psnWorkType);
            if (!DataCashe.IsContainsKey(defaultPsnKey))
			{
				// DataCashe is reached through its type name, so a fresh instance sees the same
				// entries.
				Sys_DefaultPsnBLL sys_DefaultPsnBLL = new Sys_DefaultPsnBLL();
                Sys_DefaultPsnModel sys_DefaultPsnModel = sys_DefaultPsnBLL.GetModel(psnWorkType);
                // A missing row, or an ID of 0 or less, gives -100. That result is not cached, so
                // the next call looks it up again.
                if (sys_DefaultPsnModel != null && sys_DefaultPsnModel.ID > 0)
                {
                    DataCashe.Set(defaultPsnKey, sys_DefaultPsnModel.PsnID);
                    return sys_DefaultPsnModel.PsnID;
                }
                else
                {
                    return -100;
                }
			}
			else
			{
				// Unboxing straight to int holds because only PsnID is ever stored under this key.
				int acountID=(int)DataCashe.Get(defaultPsnKey);
				return acountID;
			}
        }
		#endregion
	}
}
