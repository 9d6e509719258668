/*
 * Reads the V_Picture view and maps its rows to V_PictureModel objects. GetData adds IsDel=0 and a
 * default column list before running the select through DBManager. GetModel maps the resulting
 * table, and GetModelByID joins the two for a single id. This reader has only two GetData
 * overloads and no way to pass an ordering.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;


namespace VELRODEX.BLL
{
    public class V_PictureBLL
    {
        public V_PictureBLL()
        {
        }

        /// <summary>
        /// Returns null for an empty table. Integer columns throw FormatException on DBNull, while
        /// a null AddTime or UpdateTime becomes BossDateTime.Now.
        /// </summary>
        public V_PictureModel[] GetModel(DataTable dt)
        {
            V_PictureModel[] myModel = null;

            if (dt.Rows.Count > 0)
            {
                myModel = new V_PictureModel[dt.Rows.Count];

                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    myModel[i] = new V_PictureModel();
                    myModel[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    myModel[i].PicturePath = dtr["PicturePath"].ToString();
                    myModel[i].PictureGroup = dtr["PictureGroup"].ToString();
                    myModel[i].SizeMode = dtr["SizeMode"].ToString();
                    myModel[i].Remark = dtr["Remark"].ToString();
                    myModel[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    myModel[i].AddUserName = dtr["AddUserName"].ToString();
                    myModel[i].AddTime = dtr["AddTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    myModel[i].UpdateTime = dtr["UpdateTime"] == System.DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    myModel[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    myModel[i].UpdateUserName = dtr["UpdateUserName"].ToString();
                    myModel[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
                    i++;
                }
                dtr.Close();
                dtr.Dispose();
            }

            return myModel;
        }

        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }

        /// <summary>
        /// This is the widest overload. A condition such as "PictureGroup='Logo'" is inserted as
        /// given, producing a select of the full column list from V_Picture where IsDel=0 and
        /// PictureGroup='Logo'.
        /// </summary>
        public DataTable GetData(string sWhere, string sFields)
        {
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = @"[ID],[PicturePath],[PictureGroup],[SizeMode],[Remark],[AddUserID],[AddUserName],[AddTime],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
            }

            // No order by clause is added, so the row order is whatever the database returns.
            // GetModelByID depends on that order when ids repeat.
            string sqlStr = string.Format(@"select {0} from V_Picture {1} ", sFields, sWhere);

            return DBManager.GetDataTable(sqlStr);
        }


        public DataTable GetDataByID(Int32 id)
        {
            string sWhere = string.Format(" id={0}", id);
            return GetData(sWhere);
        }

        /// <summary>
        /// Returns null when no undeleted picture has this id.
        /// </summary>
        public V_PictureModel GetModelByID(Int32 id)
        {
            DataTable myTable = GetDataByID(id);
            V_PictureModel[] myModel = GetModel(myTable);

            if (myModel != null)
            {
                return myModel[0];
            }

            return null;
        }
    }
}
