/*
 * Reads rows of the ProviderAccountDataType table into ProviderAccountDataTypeModel objects.
 * GetData builds a select of four columns, appends the caller's condition text, sorts by
 * BillTypeText and runs it through DBManager.GetDataTable. The resulting DataTable can be passed
 * to the array GetModel, which maps every row, while the reader overload maps only the next unread
 * row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using VELRODEX.DAL ;
using VELRODEX.Model;
namespace VELRODEX.BLL
{
      public  class ProviderAccountDataTypeBLL
        {
            public ProviderAccountDataTypeBLL() 
            {
            }
           #region 自定义函数
            /// <summary>
            /// 得到一个对象实体
            /// </summary>
            public ProviderAccountDataTypeModel GetModel(System.Data.DataTableReader dr)
            { 
                 // Stays null when the reader has no further row.
                 ProviderAccountDataTypeModel model=null;

                   // Advances the caller's reader by one row, so repeated calls walk the rows in
                   // order.
                   if(dr.Read())
                   {
                       model=new ProviderAccountDataTypeModel();

                        model.FValue=dr["FValue"].ToString();
                        model.BillTypeText=dr["BillTypeText"].ToString();
                        // The value goes through a string first, so a DBNull becomes "" and
                        // Convert.ToInt32 throws a FormatException.
                        model.AddOrMinus=Convert.ToInt32(dr["AddOrMinus"].ToString().ToString());
                        model.HideInMoidfy=Convert.ToInt32(dr["HideInMoidfy"].ToString().ToString());
		                  
                   }
                 return model;                    
               
            }
            /// <summary>
            /// 得到对象实体数组
            /// </summary>
            public ProviderAccountDataTypeModel[] GetModel(System.Data.DataTable  dt)
            { 
                 ProviderAccountDataTypeModel[] model=null;
                   // An empty table yields null, not an empty array.
                   if(dt.Rows.Count>0)
                   {
                        // Sized to the row count, so the reader loop fills slots 0 to Count-1
                        // exactly.
                        model=new ProviderAccountDataTypeModel[dt.Rows.Count];
                        System.Data.DataTableReader dr=dt.CreateDataReader();
                        int intIndex=0;
                        while(dr.Read())
                        {
                            model[intIndex]=new ProviderAccountDataTypeModel();

                             model[intIndex].FValue=dr["FValue"].ToString();
                             model[intIndex].BillTypeText=dr["BillTypeText"].ToString();
                             model[intIndex].AddOrMinus=Convert.ToInt32(dr["AddOrMinus"].ToString().ToString());
                             model[intIndex].HideInMoidfy=Convert.ToInt32(dr["HideInMoidfy"].ToString().ToString());
      
                            intIndex =intIndex +1;
                        }
                        // Closes the reader created above; the DataTable itself remains usable.
                        dr.Close();
                        dr.Dispose();
                   }
                 return model;                    
               
            }
            /// <summary>
            /// 获取满足条件的Table.
            /// </summary>
            public System.Data.DataTable GetData(string sWhere)
            {
                 string strSQL="select [FValue],";
		               strSQL=strSQL +"[BillTypeText],";
		               strSQL=strSQL +"[AddOrMinus],";
		               strSQL=strSQL +"[HideInMoidfy] ";
		               strSQL=strSQL +" from ProviderAccountDataType ";
                 // sWhere is inserted verbatim after "where": for example, "FValue='1'" gives "...
                 // from ProviderAccountDataType  where FValue='1'  order by BillTypeText". A null
                 // or empty value returns all rows.
                 if(!string.IsNullOrEmpty(sWhere))
                 {
                     strSQL = strSQL + " where " + sWhere;
                 }
                 strSQL+="  order by BillTypeText";
                 return DBManager.GetDataTable(strSQL);
            }
           #endregion
        }
}
