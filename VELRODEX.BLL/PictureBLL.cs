/*
 * Persists Picture rows with timestamps and swaps a picture for its group's default image. Insert
 * and Update set AddTime or UpdateTime to BossDateTime.Now on the caller's model. They then pair
 * GetCommand's positionally bound parameters with the SQL from GetInsertSQL or GetUpdateSQL, which
 * both skip fields at their unset value (int.MinValue or null). GetData always filters to IsDel=0
 * rows, GetModel maps a table to models, and GetModelByID and GetPathByID build on those two.
 * DeletePicture does not remove the row: it rewrites it through Update to point at a default
 * image, then deletes the old file from disk if the update succeeded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using System.Windows.Forms;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 	PictureBLL 的摘要说明
    /// </summary>
    public class PictureBLL
    {
        public PictureBLL()
        {
        }

        #region /* 增删改基本操作 */

        /// <summary>
        /// Insert Your Object
        /// </summary>
        /// <param name="pictureModel">模型对象</param>
        public ExecuteInfo Insert(PictureModel pictureModel)
        {
            // GetInsertCommand assigns AddTime on the model passed in, so the caller's object
            // carries the new timestamp after this call.
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(pictureModel));
        }

        /// <summary>
        /// Update Your Object
        /// </summary>
        /// <param name="pictureModel">模型对象</param>
        public ExecuteInfo Update(PictureModel pictureModel)
        {
            // UpdateTime is set to now on the caller's model; any AddTime the model still holds is
            // written too, since the SQL includes every field that is not at its unset value.
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(pictureModel));
        }
        #endregion

        #region [ new ]

        /// <summary>
        /// 获取带参数的添加命令
        /// </summary>
        public OleDbCommand GetInsertCommand(PictureModel pictureModel)
        {
            // The stamp must be set before GetCommand and GetInsertSQL run, because both include
            // AddTime only when it is non-null; setting it between the two calls would give a
            // parameter list that does not match the text.
            pictureModel.AddTime = BossDateTime.Now;
            // OleDb binds parameters in the order they were added, so GetCommand and GetInsertSQL
            // must list fields in the same order and apply the same tests.
            OleDbCommand cmd = GetCommand(pictureModel);

            #region /* 添加命令语句 */
            cmd.CommandText = GetInsertSQL(pictureModel);
            #endregion

            return cmd;
        }

        /// <summary>
        /// 获取带参数的修改命令
        /// </summary>
        public OleDbCommand GetUpdateCommand(PictureModel pictureModel)
        {
            // Stamped before GetCommand for the same reason as AddTime in GetInsertCommand.
            pictureModel.UpdateTime = BossDateTime.Now;
            OleDbCommand cmd = GetCommand(pictureModel);

            #region /* 修改命令语句 */
            cmd.CommandText = GetUpdateSQL(pictureModel);
            #endregion

            return cmd;
        }

        #endregion

        #region [ private ]
        private string GetInsertSQL(PictureModel pictureModel)
        {
            StringBuilder sql = new StringBuilder("INSERT INTO [Picture] ( ");
            StringBuilder values = new StringBuilder(" values(");
            if (pictureModel.AddTime != null)
            {
                sql.Append("[AddTime],");
                values.Append("@AddTime,");
            }
            if (pictureModel.AddUserID != int.MinValue)
            {
                sql.Append("[AddUserID],");
                values.Append("@AddUserID,");
            }
            if (pictureModel.AddUserName != null)
            {
                sql.Append("[AddUserName],");
                values.Append("@AddUserName,");
            }
            if (pictureModel.IsDel != int.MinValue)
            {
                sql.Append("[IsDel],");
                values.Append("@IsDel,");
            }
            if (pictureModel.PictureGroup != null)
            {
                sql.Append("[PictureGroup],");
                values.Append("@PictureGroup,");
            }
            if (pictureModel.PicturePath != null)
            {
                sql.Append("[PicturePath],");
                values.Append("@PicturePath,");
            }
            if (pictureModel.Remark != null)
            {
                sql.Append("[Remark],");
                values.Append("@Remark,");
            }
            if (pictureModel.SizeMode != null)
            {
                sql.Append("[SizeMode],");
                values.Append("@SizeMode,");
            }
            if (pictureModel.UpdateTime != null)
            {
                sql.Append("[UpdateTime],");
                values.Append("@UpdateTime,");
            }
            if (pictureModel.UpdateUserID != int.MinValue)
            {
                sql.Append("[UpdateUserID],");
                values.Append("@UpdateUserID,");
            }
            if (pictureModel.UpdateUserName != null)
            {
                sql.Append("[UpdateUserName],");
                values.Append("@UpdateUserName,");
            }
            // Removes the trailing comma from both lists before closing them; this relies on at
            // least one field having been appended.
            sql.Remove(sql.Length - 1, 1);
            values.Remove(values.Length - 1, 1);
            sql.Append(")" + values.ToString() + ")");
            return sql.ToString();
        }

        private string GetUpdateSQL(PictureModel pictureModel)
        {
            StringBuilder sql = new StringBuilder("Update [Picture] set ");
            if (pictureModel.AddTime != null)
            {
                sql.Append("[AddTime]=@AddTime,");
            }
            if (pictureModel.AddUserID != int.MinValue)
            {
                sql.Append("[AddUserID]=@AddUserID,");
            }
            if (pictureModel.AddUserName != null)
            {
                sql.Append("[AddUserName]=@AddUserName,");
            }
            if (pictureModel.IsDel != int.MinValue)
            {
                sql.Append("[IsDel]=@IsDel,");
            }
            if (pictureModel.PictureGroup != null)
            {
                sql.Append("[PictureGroup]=@PictureGroup,");
            }
            if (pictureModel.PicturePath != null)
            {
                sql.Append("[PicturePath]=@PicturePath,");
            }
            if (pictureModel.Remark != null)
            {
                sql.Append("[Remark]=@Remark,");
            }
            if (pictureModel.SizeMode != null)
            {
                sql.Append("[SizeMode]=@SizeMode,");
            }
            if (pictureModel.UpdateTime != null)
            {
                sql.Append("[UpdateTime]=@UpdateTime,");
            }
            if (pictureModel.UpdateUserID != int.MinValue)
            {
                sql.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (pictureModel.UpdateUserName != null)
            {
                sql.Append("[UpdateUserName]=@UpdateUserName,");
            }
            sql.Remove(sql.Length - 1, 1);
            // A non-empty WhereForUpdate replaces the ID match and is appended as raw SQL after
            // "where".
            if (string.IsNullOrEmpty(pictureModel.WhereForUpdate))
            {
                sql.Append(" where ID=" + pictureModel.ID.ToString());
            }
            else
            {
                sql.Append(" where " + pictureModel.WhereForUpdate);
            }
            return sql.ToString();
        }

        /// <summary>
        /// Time fields are sent as OleDbType.Date using their Value, IDs and IsDel as Integer, and
        /// text fields as VarChar; the order of additions must follow the SQL builders.
        /// </summary>
        protected OleDbCommand GetCommand(PictureModel pictureModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            if (pictureModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cmd.Parameters["@AddTime"].Value = pictureModel.AddTime.Value;
            }
            if (pictureModel.AddUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = pictureModel.AddUserID;
            }
            if (pictureModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = pictureModel.AddUserName;
            }
            if (pictureModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = pictureModel.IsDel;
            }
            if (pictureModel.PictureGroup != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PictureGroup", OleDbType.VarChar));
                cmd.Parameters["@PictureGroup"].Value = pictureModel.PictureGroup;
            }
            if (pictureModel.PicturePath != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PicturePath", OleDbType.VarChar));
                cmd.Parameters["@PicturePath"].Value = pictureModel.PicturePath;
            }
            if (pictureModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = pictureModel.Remark;
            }
            if (pictureModel.SizeMode != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SizeMode", OleDbType.VarChar));
                cmd.Parameters["@SizeMode"].Value = pictureModel.SizeMode;
            }
            if (pictureModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = pictureModel.UpdateTime.Value;
            }
            if (pictureModel.UpdateUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = pictureModel.UpdateUserID;
            }
            if (pictureModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = pictureModel.UpdateUserName;
            }
            return cmd;
        }


        #endregion

        #region [ GetModel ]
        /// <summary>
        /// Returns null for an empty table. A DBNull AddTime or UpdateTime is replaced with the
        /// current time, so a missing stamp looks like a fresh one. Text columns that are DBNull
        /// become empty strings. Integer columns must hold values, because Convert.ToInt32 throws
        /// on the empty string a DBNull becomes.
        /// </summary>
        public PictureModel[] GetModel(DataTable dt)
        {
            PictureModel[] models = null;
            if (dt.Rows.Count > 0)
            {
                models = new PictureModel[dt.Rows.Count];
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    models[i] = new PictureModel();
                    models[i].AddTime = dr["AddTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
                    models[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    models[i].AddUserName = dr["AddUserName"].ToString();
                    models[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    models[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    models[i].PictureGroup = dr["PictureGroup"].ToString();
                    models[i].PicturePath = dr["PicturePath"].ToString();
                    models[i].Remark = dr["Remark"].ToString();
                    models[i].SizeMode = dr["SizeMode"].ToString();
                    models[i].UpdateTime = dr["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    models[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    models[i].UpdateUserName = dr["UpdateUserName"].ToString();

                    i += 1;
                }
                dr.Close();
                dr.Dispose();
            }
            return models;
        }
        #endregion

        #region /* 查询 */
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <returns>DataTable</returns>
        public DataTable GetData(string sWhere)
        {
            // sWhere is a bare condition joined with "and" after IsDel=0; this method takes no
            // field or order arguments, so the columns are fixed and the query has no ORDER BY.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            return DBManager.GetDataTable(string.Format("select {0} from Picture {1} ", "[AddTime],[AddUserID],[AddUserName],[ID],[IsDel],[PictureGroup],[PicturePath],[Remark],[SizeMode],[UpdateTime],[UpdateUserID],[UpdateUserName]", sWhere));
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="id">图片编号</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataByID(int id)
        {
            // Combined with IsDel=0, so a soft-deleted picture gives an empty table.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="id">图片编号</param>
        /// <returns>PictureModel</returns>
        public PictureModel GetModelByID(int id)
        {
            // Returns the first model, or null when no row with IsDel=0 has this ID.
            PictureModel[] models = this.GetModel(this.GetDataByID(id));
            if (models != null)
            {
                return models[0];
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="id">图片编号</param>
        /// <param name="delUserID">删除用户编号</param>
        /// <param name="delUserName">删除用户名称</param>
        public ExecuteInfo DeletePicture(int id, int delUserID, string delUserName)
        {
            // For an id of 0 or below, this fresh ExecuteInfo is returned without touching the
            // database.
            ExecuteInfo execInfo = new ExecuteInfo();
            if (id <= 0)
            {
                return execInfo;
            }
            // Update runs on a separate PictureBLL instance; the class holds no fields, so this
            // acts the same as calling Update on the current object.
            PictureBLL module = new PictureBLL();
            // This lookup queries the table directly without the IsDel=0 filter that GetData adds,
            // so it also finds soft-deleted rows.
            string sql = "select PictureGroup,PicturePath from " + DBTables.Picture + " where ID=" + id.ToString();
            DataTableReader dr = VELRODEX.DAL.DBManager.GetDataTableReader(sql);
            // When no row matches, nothing is updated and the fresh ExecuteInfo is returned.
            if (dr.Read())
            {
                string sPath = dr["PicturePath"].ToString();
                // The row is rewritten rather than deleted: the deleting user becomes the add
                // user, AddTime is reset to now, IsDel is set to 0, Remark is cleared and SizeMode
                // becomes "Zoom".
                PictureModel pictureModel = new PictureModel();
                pictureModel.AddUserID = delUserID;
                pictureModel.AddUserName = delUserName;
                pictureModel.AddTime = BossDateTime.Now;
                pictureModel.IsDel = 0;
                pictureModel.Remark = "";
                pictureModel.SizeMode = PictureBoxSizeMode.Zoom.ToString();
                // Every group other than Goods is treated as a person picture. The stored path is
                // appended to the group's folder to find the file on disk; for example, a Goods
                // row holding "a.jpg" gives SystemConfig.GoodsPicturePath + "a.jpg", while the row
                // itself is pointed at DefalutGoods.jpg.
                if (dr["PictureGroup"].ToString() == PictureGroups.Goods.ToString())
                {
                    pictureModel.PicturePath = "DefalutGoods.jpg";
                    sPath = SystemConfig.GoodsPicturePath + sPath;
                }
                else
                {
                    pictureModel.PicturePath = "DefalutPsn.png";
                    sPath = SystemConfig.PsnPicturePath + sPath;
                }

                pictureModel.PictureGroup = dr["PictureGroup"].ToString();
                pictureModel.ID = id;

                // Update also stamps UpdateTime with the current time. The file is touched only
                // after the update succeeds, so a failed update leaves both the row and the file
                // in place.
                execInfo = module.Update(pictureModel);
                // The comparison ignores case and checks both default images whatever the group,
                // so a row that already pointed at a default image leaves that shared file on
                // disk.
                if (execInfo.IsSuccessed && sPath.Length > 0 && sPath.ToLower() != (SystemConfig.PsnPicturePath + "DefalutPsn.png").ToLower() && sPath.ToLower() != (SystemConfig.GoodsPicturePath + "DefalutGoods.jpg").ToLower())
                {
                    FileOperation.DelFile(sPath);
                }
            }
            // The reader is closed whether or not a row was found.
            dr.Close();
            dr.Dispose();
            return execInfo;
        }

        /// <summary>
        /// 获取图片路径
        /// </summary>
        /// <param name="id">图片编号</param>
        /// <returns>图片路径</returns>
        public string GetPathByID(int id)
        {
            // Returns the stored PicturePath without the group folder that DeletePicture prefixes,
            // or an empty string when the ID has no row with IsDel=0.
            string path = "";
            DataTableReader dr = GetDataByID(id).CreateDataReader();
            if (dr.Read())
            {
                path = dr["PicturePath"].ToString();
            }
            return path;
        }
    }
}
