/*
 * Reports whether a provider type value is still in use by looking for a non-deleted provider row
 * with that ProviderTypeID; the constructor tags the instance with the ProviderType data type.
 */
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    public class CommonDataType_ProviderType : CommonDataTypeBLL
    {
        public CommonDataType_ProviderType()
            : base()
        {
            this._commonDataType = CommonDataTypes.ProviderType;
        }
        public override bool IsBeUsed(int fValue)
        {
            // Any value below 1 is reported as in use without running a query.
            if (fValue < 1)
            {
                return true;
            }
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
                "ProviderTypeID", DBTables.Providers, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
