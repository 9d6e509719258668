/*
 * Reads line records from the V_OperateRequstOutStockDetail view and converts them into
 * V_OperateRequstOutStockDetailModel objects. Each GetData overload forwards to the three-argument
 * version. That version always filters on IsDel=0 and defaults to every view column, sorted by FNo
 * and then ID, both descending. It sends the finished select to DBManager.GetDataTable. GetModel
 * walks the resulting table and fills one model per row by reading each column by name.
 * GetModelByID composes these calls to fetch one record. Both GetModel and the default field list
 * name the same columns, so a table from a narrower field list cannot be mapped.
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
    //V_OperateRequstOutStockDetail
    public class V_OperateRequstOutStockDetailBLL
    {
        public V_OperateRequstOutStockDetailBLL()
        { }

        /// <summary>
        /// Returns one model per row in table order, or null rather than an empty array for a table
        /// with no rows; a null dt throws at dt.Rows.
        /// </summary>
        public V_OperateRequstOutStockDetailModel[] GetModel(System.Data.DataTable dt)
        {
            V_OperateRequstOutStockDetailModel[] catemodel = null;
            if (dt.Rows.Count > 0)
            {
                catemodel = new V_OperateRequstOutStockDetailModel[dt.Rows.Count];
                // The reader advances one row per Read while i points at the matching array slot,
                // filling indexes 0 to Rows.Count minus 1.
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    catemodel[i] = new V_OperateRequstOutStockDetailModel();

					// Integer fields are converted from their string form, so DBNull becomes an
					// empty string and Convert.ToInt32 throws FormatException; each such column
					// must be filled.
					catemodel[i].ID = Convert.ToInt32(dr["ID"].ToString()); 
					catemodel[i].FNo = dr["FNo"].ToString(); 
					catemodel[i].SourceBillDetailID = Convert.ToInt32(dr["SourceBillDetailID"].ToString()); 
					catemodel[i].SourceBillDetailNo = dr["SourceBillDetailNo"].ToString(); 
					// Text fields map DBNull to an empty string and never throw.
					catemodel[i].InOutType = dr["InOutType"].ToString(); 
					catemodel[i].BillType = dr["BillType"].ToString(); 
					catemodel[i].ItemID = Convert.ToInt32(dr["ItemID"].ToString()); 
					catemodel[i].StockID = Convert.ToInt32(dr["StockID"].ToString()); 
					catemodel[i].StockName = dr["StockName"].ToString(); 
					catemodel[i].GoodsID = Convert.ToInt32(dr["GoodsID"].ToString()); 
					catemodel[i].QualityID = Convert.ToInt32(dr["QualityID"].ToString()); 
					catemodel[i].QualityName = dr["QualityName"].ToString(); 
					catemodel[i].SinglePrice = Convert.ToDouble(dr["SinglePrice"]); 
					catemodel[i].Quantity = Convert.ToDouble(dr["Quantity"]); 
					// AddOrMinus is stored as a plain integer exactly as the view returns it; no
					// sign is applied to Quantity or the amounts here.
					catemodel[i].AddOrMinus = Convert.ToInt32(dr["AddOrMinus"].ToString()); 
					catemodel[i].PriceCount = Convert.ToDouble(dr["PriceCount"]); 
					catemodel[i].QuantityAmount = Convert.ToDouble(dr["QuantityAmount"]); 
					catemodel[i].MoneyAmount = Convert.ToDouble(dr["MoneyAmount"]); 
					catemodel[i].ActPsnID = Convert.ToInt32(dr["ActPsnID"].ToString()); 
					catemodel[i].ActPsnName = dr["ActPsnName"].ToString(); 
					// Only ActDate and AddTime are dates in this view; a null value for either
					// falls back to BossDateTime.Now instead of throwing.
					catemodel[i].ActDate = dr["ActDate"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["ActDate"]); 
					catemodel[i].Remark = dr["Remark"].ToString(); 
					catemodel[i].AddTime = dr["AddTime"]==DBNull.Value? BossDateTime.Now:new BossDateTime(dr["AddTime"]); 
					catemodel[i].InOutStockDetailID = Convert.ToInt32(dr["InOutStockDetailID"].ToString()); 
					catemodel[i].IsRed = Convert.ToInt32(dr["IsRed"].ToString()); 
					catemodel[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString()); 
					catemodel[i].InOutTypeText = dr["InOutTypeText"].ToString(); 
					catemodel[i].OperateRequstDetailID = Convert.ToInt32(dr["OperateRequstDetailID"].ToString()); 
					catemodel[i].OperateRequstNo = dr["OperateRequstNo"].ToString(); 
					catemodel[i].GoodsNo = dr["GoodsNo"].ToString(); 
					catemodel[i].GoodsName = dr["GoodsName"].ToString(); 
					catemodel[i].FModel = dr["FModel"].ToString(); 
					catemodel[i].Specifications = dr["Specifications"].ToString(); 
					catemodel[i].ItemNo = dr["ItemNo"].ToString(); 
					catemodel[i].Barcode = dr["Barcode"].ToString(); 
					catemodel[i].SerialNumberID = Convert.ToInt32(dr["SerialNumberID"].ToString()); 
					catemodel[i].Materials = dr["Materials"].ToString(); 
					catemodel[i].FVersion = dr["FVersion"].ToString(); 
					catemodel[i].ColorID = Convert.ToInt32(dr["ColorID"].ToString()); 
					catemodel[i].BrandID = Convert.ToInt32(dr["BrandID"].ToString()); 
					catemodel[i].UnitID = Convert.ToInt32(dr["UnitID"].ToString()); 
					catemodel[i].OriginID = Convert.ToInt32(dr["OriginID"].ToString()); 
					catemodel[i].SaleGoodsTypeID = Convert.ToInt32(dr["SaleGoodsTypeID"].ToString()); 
					catemodel[i].SaleGoodsTypeText = dr["SaleGoodsTypeText"].ToString(); 
					// RequstQuantity and OutStockQuantity are read as doubles like the other
					// quantities, so fractional values survive.
					catemodel[i].RequstQuantity = Convert.ToDouble(dr["RequstQuantity"]); 
					catemodel[i].BrandName = dr["BrandName"].ToString(); 
					catemodel[i].SerialNumberName = dr["SerialNumberName"].ToString(); 
					catemodel[i].UnitName = dr["UnitName"].ToString(); 
					catemodel[i].ColorName = dr["ColorName"].ToString(); 
					catemodel[i].OriginName = dr["OriginName"].ToString(); 
					catemodel[i].GoodsTypeID = Convert.ToInt32(dr["GoodsTypeID"].ToString()); 
					catemodel[i].GoodsTypeName = dr["GoodsTypeName"].ToString(); 
					catemodel[i].OutStockProcess = Convert.ToInt32(dr["OutStockProcess"].ToString()); 
					catemodel[i].OutStockProcessText = dr["OutStockProcessText"].ToString(); 
					catemodel[i].OutStockQuantity = Convert.ToDouble(dr["OutStockQuantity"]); 
					catemodel[i].InOutStockTypeText = dr["InOutStockTypeText"].ToString(); 
					i++;
                }
                // The reader is closed and disposed only after the loop has copied every row.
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
        /// For example, GetData("GoodsID=7", "*", "") runs select [ID],... from
        /// V_OperateRequstOutStockDetail where IsDel=0 and GoodsID=7 order by FNo desc,ID desc.
        /// </summary>
        public System.Data.DataTable GetData(string sWhere,string sFields,string sOrder)
        {
            if(string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // The caller's condition is placed after "and" verbatim, so an expression joined
                // with "or" must be parenthesised for IsDel=0 to cover it.
                sWhere = string.Format(" where IsDel=0 and {0}" , sWhere);
            }
            
            if( sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                // Both "*" and an empty string select this explicit list, which matches the
                // columns GetModel reads.
                sFields = "[ID],[FNo],[SourceBillDetailID],[SourceBillDetailNo],[InOutType],[BillType],[ItemID],[StockID],[StockName],[GoodsID],[QualityID],[QualityName],[SinglePrice],[Quantity],[AddOrMinus],[PriceCount],[QuantityAmount],[MoneyAmount],[ActPsnID],[ActPsnName],[ActDate],[Remark],[AddTime],[InOutStockDetailID],[IsRed],[IsDel],[InOutTypeText],[OperateRequstDetailID],[OperateRequstNo],[GoodsNo],[GoodsName],[FModel],[Specifications],[ItemNo],[Barcode],[SerialNumberID],[Materials],[FVersion],[ColorID],[BrandID],[UnitID],[OriginID],[SaleGoodsTypeID],[SaleGoodsTypeText],[RequstQuantity],[BrandName],[SerialNumberName],[UnitName],[ColorName],[OriginName],[GoodsTypeID],[GoodsTypeName],[OutStockProcess],[OutStockProcessText],[OutStockQuantity],[InOutStockTypeText]";
            }
            
            if(string.IsNullOrEmpty(sOrder))
            {
                // This view has no date-first default, so the default sort is FNo then ID, both
                // descending.
                sOrder = " order by FNo desc,ID desc";
            }
            else
            {
                // Callers pass just the sort columns, such as "ActDate desc"; the "order by"
                // keyword is added here.
                sOrder = string.Format(" order by {0}",sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from V_OperateRequstOutStockDetail {1} {2}", sFields, sWhere, sOrder));
        }
        
        public System.Data.DataTable GetDataByID(int id)
        {
            // For id 9 the filter becomes " where IsDel=0 and id=9", so a row with IsDel other
            // than 0 is not found.
            return GetData(string.Format(" id={0}",id));
        }
        
        //according to ID get Model
        public V_OperateRequstOutStockDetailModel GetModelByID(int id)
        {
            V_OperateRequstOutStockDetailModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                // Only the first row is returned; with duplicate ids, the one with the highest FNo
                // comes first.
                return models[0];
            }
            // Reached when no live row matches, because GetModel returns null for an empty table.
            return null;
        }
       
    } 
}
