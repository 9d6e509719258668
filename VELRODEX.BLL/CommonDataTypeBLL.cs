/*
 * Base logic for one common-data type; the type-specific classes override IsBeUsed and
 * GetDefaultNo. The base treats values below 1 as already used, and gives no default number. Its
 * helpers read the type's remark and a record's FNo with scalar queries, and AutoNo builds the
 * next serial number after a prefix.
 */
using System;
using VELRODEX.Core;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 公共数据类型的逻辑类，各类型(DataTypeBLL.cs 的 CommonDataType_*)的基类
    /// </summary>
    public class CommonDataTypeBLL
    {
        /// <summary>
        /// 公共数据类型
        /// </summary>
        protected CommonDataTypes _commonDataType;

        /// <summary>
        /// Leaves the type at the enum's default value, so the queries below use that name until a
        /// subclass sets it.
        /// </summary>
        public CommonDataTypeBLL()
        {
        }

        public CommonDataTypeBLL(CommonDataTypes commonDataType)
        {
            _commonDataType = commonDataType;
        }

        /// <summary>
        /// 判断某个值是否被使用过
        /// </summary>
        /// <param name="fValue">公共数据的值</param>
        public virtual bool IsBeUsed(int fValue)
        {
            // A value of 0 or below, such as 0 or -1, always counts as used and so cannot be
            // removed. Every value from 1 upward counts as unused in the base.
            if (fValue < 1)
            {//系统预制记录
                return true;
            }
            return false;
        }

        /// <summary>
        /// 取得该类型下的默认编号
        /// </summary>
        /// <param name="fValue">公共数据的值</param>
        public virtual string GetDefaultNo(int fValue)
        {
            return "";
        }

        /// <summary>
        /// 取得类型的说明(CommonDataType.Remark)
        /// </summary>
        public string GetRemark()
        {
            // No matching row makes ExecuteScalar return null, giving "". A NULL Remark gives
            // DBNull, whose ToString is also "".
            string sql = string.Format("select Remark from {0} where FName='{1}'", DBTables.CommonDataType, _commonDataType);
            object obj = DBManager.ExecuteScalar(sql);
            if (obj != null)
            {
                return obj.ToString();
            }
            return "";
        }

        /// <summary>
        /// 取得公共数据的编号(作为编号的前缀)
        /// </summary>
        /// <param name="fValue">公共数据的值</param>
        protected string GetLastProfixNo(int fValue)
        {
            // Only a non-deleted record of this type with this value supplies the prefix.
            // Otherwise the result is "".
            string sql = string.Format("select FNo from {0} where DataType='{1}' and FValue={2} and IsDel=0", DBTables.CommonData, _commonDataType, fValue);
            object obj = DBManager.ExecuteScalar(sql);
            if (obj != null)
            {
                return obj.ToString();
            }
            return "";
        }

        /// <summary>
        /// 按前缀取下一个编号：前缀后的流水号加 1，位数不变(至少 3 位)；没有流水号时为 前缀+"001"
        /// </summary>
        /// <param name="profix">前缀</param>
        /// <param name="maxNo">现有最大编号</param>
        protected string AutoNo(string profix, string maxNo)
        {
            int number;
            // The digits after the prefix are incremented and padded to their old width, with at
            // least 3 digits. For example, "QA009" with prefix "QA" gives "QA010", and "QA12"
            // gives "QA013". "QA" or "QAx1" gives "QA001", and "QA999" gives "QA1000".
            if (maxNo.Length <= profix.Length || !int.TryParse(maxNo.Substring(profix.Length), out number))
            {
                return profix + "001";
            }
            return profix + (number + 1).ToString().PadLeft(Math.Max(maxNo.Length - profix.Length, 3), '0');
        }
    }
}
