/*
 * Loads line items from the V_OperateRequstDetail view and converts them to
 * V_OperateRequstDetailModel objects. GetData builds a select with an IsDel=0 filter, a default
 * full column list and a default order, then runs it through DBManager.GetDataTable; the shorter
 * overloads only pass empty defaults down. GetModel turns the resulting DataTable into a model
 * array, and GetModelByID chains both for one ID. These rows carry no date columns, so no field
 * has a fallback value: every non-string field needs a stored value.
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
    //V_OperateRequstDetail
    public class V_OperateRequstDetailBLL
    {
        public V_OperateRequstDetailBLL()
        { }

        /// <summary>
        /// Returns null, not an empty array, when dt has no rows, so callers must check for null
        /// before indexing the result.
        /// </summary>
        public V_OperateRequstDetailModel[] GetModel(System.Data.DataTable dt)
        {
            V_OperateRequstDetailModel[] catemodel = null;
            if (dt.Rows.Count > 0)
            {
                catemodel = new V_OperateRequstDetailModel[dt.Rows.Count];
                // The reader walks the rows in table order while i gives the array slot, so the
                // array holds exactly Rows.Count models.
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    catemodel[i] = new V_OperateRequstDetailModel();

					// An integer column holding DBNull turns into an empty string here, and
					// Convert.ToInt32 then throws FormatException.
					catemodel[i].ID = Convert.ToInt32(dr["ID"].ToString()); 
					// Text columns map DBNull to an empty string and never throw.
					catemodel[i].FNo = dr["FNo"].ToString(); 
					catemodel[i].SourceBillDetailID = Convert.ToInt32(dr["SourceBillDetailID"].ToString()); 
					catemodel[i].BillType = dr["BillType"].ToString(); 
					catemodel[i].GoodsTypeID = Convert.ToInt32(dr["GoodsTypeID"].ToString()); 
					catemodel[i].GoodsTypeName = dr["GoodsTypeName"].ToString(); 
					catemodel[i].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString()); 
					catemodel[i].GoodsNo = dr["GoodsNo"].ToString(); 
					catemodel[i].GoodsName = dr["GoodsName"].ToString(); 
					catemodel[i].FModel = dr["FModel"].ToString(); 
					catemodel[i].Specifications = dr["Specifications"].ToString(); 
					catemodel[i].ItemNo = dr["ItemNo"].ToString(); 
					catemodel[i].Barcode = dr["Barcode"].ToString(); 
					catemodel[i].SerialNumberID = Convert.ToInt32(dr["SerialNumberID"].ToString()); 
					catemodel[i].SerialNumberName = dr["SerialNumberName"].ToString(); 
					catemodel[i].Materials = dr["Materials"].ToString(); 
					catemodel[i].FVersion = dr["FVersion"].ToString(); 
					catemodel[i].ColorID = Convert.ToInt32(dr["ColorID"].ToString()); 
					catemodel[i].ColorName = dr["ColorName"].ToString(); 
					catemodel[i].BrandID = Convert.ToInt32(dr["BrandID"].ToString()); 
					catemodel[i].BrandName = dr["BrandName"].ToString(); 
					catemodel[i].UnitID = Convert.ToInt32(dr["UnitID"].ToString()); 
					catemodel[i].UnitName = dr["UnitName"].ToString(); 
					catemodel[i].OriginID = Convert.ToInt32(dr["OriginID"].ToString()); 
					catemodel[i].OriginName = dr["OriginName"].ToString(); 
					catemodel[i].SaleGoodsTypeID = Convert.ToInt32(dr["SaleGoodsTypeID"].ToString()); 
					catemodel[i].SaleGoodsTypeText = dr["SaleGoodsTypeText"].ToString(); 
					catemodel[i].SaleOutReferPrice = Convert.ToDouble(dr["SaleOutReferPrice"]); 
					catemodel[i].SinglePrice = Convert.ToDouble(dr["SinglePrice"]); 
					catemodel[i].Quantity = Convert.ToDouble(dr["Quantity"]); 
					catemodel[i].DiscountRate = Convert.ToDouble(dr["DiscountRate"]); 
					catemodel[i].FinalPrice = Convert.ToDouble(dr["FinalPrice"]); 
					catemodel[i].PriceCount = Convert.ToDouble(dr["PriceCount"]); 
					catemodel[i].StockID = Convert.ToInt32(dr["StockID"].ToString()); 
					catemodel[i].StockName = dr["StockName"].ToString(); 
					catemodel[i].QualityID = Convert.ToInt32(dr["QualityID"].ToString()); 
					catemodel[i].QualityName = dr["QualityName"].ToString(); 
					catemodel[i].OutStockQuantity = Convert.ToDouble(dr["OutStockQuantity"]); 
					catemodel[i].OutStockProcess = Convert.ToInt32(dr["OutStockProcess"].ToString()); 
					catemodel[i].OutStockProcessText = dr["OutStockProcessText"].ToString(); 
					catemodel[i].Remark = dr["Remark"].ToString(); 
					catemodel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString()); 
					i++;
                }
                // The reader is closed only after every row has been copied.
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
        /// For example, GetData("GoodsID=7") runs select [ID],... from V_OperateRequstDetail where
        /// IsDel=0 and GoodsID=7 order by FNo desc,ID desc.
        /// </summary>
        public System.Data.DataTable GetData(string sWhere,string sFields,string sOrder)
        {
            if(string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // The caller's text follows "and" verbatim, so "or" conditions must be
                // parenthesised to stay inside the IsDel=0 filter.
                sWhere = string.Format(" where IsDel=0 and {0}" , sWhere);
            }
            
            if( sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // This list matches the columns GetModel reads; a custom list without all of them
                // gives a table that GetModel cannot map.
                sFields = "[ID],[FNo],[SourceBillDetailID],[BillType],[GoodsTypeID],[GoodsTypeName],[GoodsID],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[SerialNumberName],[Materials],[FVersion],[ColorID],[ColorName],[BrandID],[BrandName],[UnitID],[UnitName],[OriginID],[OriginName],[SaleGoodsTypeID],[SaleGoodsTypeText],[SaleOutReferPrice],[SinglePrice],[Quantity],[DiscountRate],[FinalPrice],[PriceCount],[StockID],[StockName],[QualityID],[QualityName],[OutStockQuantity],[OutStockProcess],[OutStockProcessText],[Remark],[IsDel]";
            }
            
            if(string.IsNullOrEmpty(sOrder))
            {
                // With no date column in this view, the default order sorts on FNo and then ID,
                // both descending.
                sOrder = " order by FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}",sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_OperateRequstDetail {1} {2}", sFields, sWhere, sOrder));
        }
        
        public System.Data.DataTable GetDataByID(int id)
        {
            // For id 12 this produces the condition " where IsDel=0 and id=12", so rows with IsDel
            // other than 0 are not returned.
            return GetData(string.Format(" id={0}",id));
        }
        
        //according to ID get Model
        public V_OperateRequstDetailModel GetModelByID(int id)
        {
            V_OperateRequstDetailModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                // Only the first row is used; if the id matched several rows, the one with the
                // highest FNo comes first.
                return models[0];
            }
            // Returned when no live row matches, because GetModel yields null for an empty table.
            return null;
        }
       
    } 
}
