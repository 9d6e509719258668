using System;

namespace DRADELIN.QueryLib
{
    /// <summary>
    /// 查询条件基类
    /// </summary>
    public class Q_Base
    {
        /// <summary>
        /// 判断字符串是否有效
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public  bool IsEffect(string strValue)
        {
            // Only null and the empty string count as not set. A string of spaces counts as set
            // and is used as a search value.
            if ( strValue != null && !string.IsNullOrEmpty(strValue) )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 判断整数是否有效
        /// </summary>
        /// <param name="intValue"></param>
        /// <returns></returns>
        public  bool IsEffect(int intValue)
        {
            // Only positive IDs count as set. The -100 default used by the query classes, zero and
            // any negative number all mean "no filter".
            if ( intValue > 0 )
            {
                return true;
            } 

            return false;
        }

        /// <summary>
        /// 判断日期是否有效
        /// </summary>
        /// <param name="dateTimeValue"></param>
        /// <returns></returns>
        public  bool IsEffect(DateTime dateTimeValue)
        {
            // 2000-01-01 is the "no date" marker; the query constructors set unused dates to it.
            DateTime date0 = new DateTime(2000, 1, 1);
            // Days is the whole-day part of the difference, truncated. Any time on 2000-01-01
            // gives 0 and is not set. 2000-01-02 00:00 gives 1 and is set. Every earlier date is
            // not set.
            if ((dateTimeValue - date0).Days > 0)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Goods search criteria. Q_PurchaseIn and Q_PurchaseReturnOut embed it.
    /// </summary>
    public class Q_Goods:Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_Goods()
        {
            // -100 marks the quality as not chosen; IsEffect(int) rejects it.
            GoodsNo = ""; QualityID = -100;

            // Both display flags default to true, so callers switch a column off rather than on.
            IsShowLock = true;
            IsShowQuality = true;
        }

        /// <summary>
        /// 库存编号
        /// </summary>
        public string GoodsNo { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        /// <returns></returns>
        public bool GoodsNoIsEffect()
        {
            return base.IsEffect(GoodsNo);
        }

        /// <summary>
        /// 物品质量
        /// </summary>
        public int QualityID { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        /// <returns></returns>
        public bool QualityIDIsEffect()
        {
            return IsEffect(QualityID);
        }

        /// <summary>
        /// 是否显示是否锁库
        /// </summary>
        public Boolean IsShowLock { get; set; }
        /// <summary>
        /// 是否显示物品质量
        /// </summary>
        public Boolean IsShowQuality { get; set; }
    }

    /// <summary>
    /// Stock-in search. Each filter is used only when its IsEffect method returns true.
    /// </summary>
    public class Q_PurchaseIn :Q_Base 
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PurchaseIn()
        {
            ProviderID = -100;
            PurchaseOrderNo = "";
            // Created here so callers can set goods filters without a null check.
            Q_Goods = new Q_Goods();
        }


        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 库存查询条件
        /// </summary>
        public Q_Goods Q_Goods { get; set; }

        /// <summary>
        /// 进货单编号
        /// </summary>
        public string PurchaseOrderNo { get; set; }

        /// <summary>
        /// 供应商是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
            
        }

        /// <summary>
        /// 进货单是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseOrderIsEffect()
        {
            return IsEffect(PurchaseOrderNo);
        }

    }


    /// <summary>
    /// PurchaseReturnNo is not set in the constructor. It stays null, and PurchaseReturnNoIsEffect
    /// reports it as not set until assigned.
    /// </summary>
    public class Q_PurchaseReturnOut : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PurchaseReturnOut()
        {
            ProviderID = -100; PurchaseOrderNo = ""; 
            InOutStockNo = "";
            Q_Goods = new Q_Goods();
        }


        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 库存查询条件
        /// </summary>
        public Q_Goods Q_Goods { get; set; }

        /// <summary>
        /// 进货单编号
        /// </summary>
        public string PurchaseOrderNo { get; set; }

        /// <summary>
        /// 进货入库号
        /// </summary>
        public string InOutStockNo { get; set; }

        /// <summary>
        /// 供应商是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
        }

        /// <summary>
        /// 进货出入单是否有效
        /// </summary>
        /// <returns></returns>
        public bool InOutStockNoIsEffect()
        {
            return IsEffect(InOutStockNo);
        }

        /// <summary>
        /// 退货单编号
        /// </summary>
        public string PurchaseReturnNo { get; set; }

        /// <summary>
        /// 退货单是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseReturnNoIsEffect()
        {
            return IsEffect(PurchaseReturnNo);
        }

        /// <summary>
        /// 进货单是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseOrderIsEffect()
        {
            return IsEffect(PurchaseOrderNo);
        }

    }

    public class Q_PayMoney : Q_Base 
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PayMoney()
        {
            ProviderID = -100; PurchaseOrderNo = "";
        }


        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 进货单编号
        /// </summary>
        public string PurchaseOrderNo { get; set; }

        /// <summary>
        /// 供应商是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
        }

        /// <summary>
        /// 进货单是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseOrderIsEffect()
        {
            return IsEffect(PurchaseOrderNo);
        }
    }

    /// <summary>
    /// Supplier search. IsLock uses its own sentinel check instead of IsEffect(int).
    /// </summary>
    public class Q_Provider : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_Provider()
        {
            ProviderNo = "";
            ProviderName = "";
            ShowIsLock = true;
            // -100 means "either locked or unlocked".
            IsLock = -100;
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public string  ProviderNo { get; set; }

        /// <summary>
        /// 供应商编号是否有效
        /// </summary>
        /// <returns></returns>
        public  bool ProviderNoIsEffect()
        {
            return IsEffect(ProviderNo);
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string ProviderName { get; set; }

        /// <summary>
        /// 供应商名称是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderNameIsEffect()
        {
            return IsEffect(ProviderName);
        }


        /// <summary>
        /// 是否锁定
        /// </summary>
        public int IsLock { get; set; }


        /// <summary>
        /// 是否锁定是否有效
        /// </summary>
        /// <returns></returns>
        public bool IsLockIsEffect()
        {
            // Unlike the ID checks, zero and other non-positive values other than -100 count as a
            // real filter here. Only -100 means "any".
            if ( IsLock != -100 )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否显示是否锁定
        /// </summary>
        public bool ShowIsLock { get; set; }
    }




    /// <summary>
    /// 要求退货查询条件类
    /// </summary>
    public class Q_RequstReturn:Q_Base 
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_RequstReturn()
        {
        }

        /// <summary>
        /// 要求编码
        /// </summary>
        public string RequstNo { get; set; }

        /// <summary>
        /// 要求编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool RequstNoIsEffect()
        {
            return IsEffect(RequstNo);
        }

        /// <summary>
        /// 要求退货编码
        /// </summary>
        public string RequstReturnNo { get; set; }

        /// <summary>
        /// 要求退货编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool RequstReturnNoIsEffect()
        {
            return IsEffect(RequstReturnNo);
        }
    }



    /// <summary>
    /// 进货单查询条件类
    /// </summary>
    public class Q_PurchaseOrder:Q_Base 
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PurchaseOrder()
        {
            // The date pair starts at the "no date" marker, so IsEffect(DateTime) treats both ends
            // of the range as unset until assigned.
            ProviderID =  - 100;
            ActSDate = new DateTime(2000,1,1);
            ActEDate = new DateTime(2000, 1, 1);

            
        }

        /// <summary>
        /// 进货单编号
        /// </summary>
        public string PurchaseOrderNo { get; set; }

        /// <summary>
        /// 进货单编无是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseOrderNoIsEffect()
        {
            return IsEffect(PurchaseOrderNo);
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 供应商编号是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime ActSDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime ActEDate { get; set; }
    }



    /// <summary>
    /// 进货费用查询条件类
    /// </summary>
    public class Q_PurchaseCost : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PurchaseCost()
        {
            ProviderID = -100;
        }

        /// <summary>
        /// 进货单编号
        /// </summary>
        public string PurchaseOrderNo { get; set; }

        /// <summary>
        /// 进货单编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseOrderNoIsEffect()
        {
            return IsEffect(PurchaseOrderNo);
        }

        /// <summary>
        /// 进货费用编码
        /// </summary>
        public string PurchaseCostNo { get; set; }

        /// <summary>
        /// 进货费用编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseCostNoIsEffect()
        {
            return IsEffect(PurchaseCostNo);
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 供应商编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
        }
    }

    /// <summary>
    /// 销售费用查询条件类
    /// </summary>
    public class Q_SaleCost : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_SaleCost()
        {
            ProviderID = -100;
        }

        /// <summary>
        /// 销售单编号
        /// </summary>
        public string SaleOrderNo { get; set; }

        /// <summary>
        /// 销售单编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool SaleOrderNoIsEffect()
        {
            return IsEffect(SaleOrderNo);
        }

        /// <summary>
        /// 销售费用编码
        /// </summary>
        public string SaleOrderCostNo { get; set; }

        /// <summary>
        /// 销售费用编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool SaleOrderCostNoIsEffect()
        {
            return IsEffect(SaleOrderCostNo);
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 供应商编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
        }
    }


    /// <summary>
    /// 进货退货单查询条件类
    /// </summary>
    public class Q_PurchaseReturn : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PurchaseReturn()
        {
            ProviderID = -100;
        }

        /// <summary>
        /// 进货单编号
        /// </summary>
        public string PurchaseOrderNo { get; set; }

        /// <summary>
        /// 进货单编无是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseOrderNoIsEffect()
        {
            return IsEffect(PurchaseOrderNo);
        }

        /// <summary>
        /// 进货退货编号
        /// </summary>
        public string PurchaseReturnNo { get; set; }

        /// <summary>
        /// 进货退货单编无是否有效
        /// </summary>
        /// <returns></returns>
        public bool PurchaseReturnNoIsEffect()
        {
            return IsEffect(PurchaseReturnNo);
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 供应商编号是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
        }

    }

    /// <summary>
    /// 支付进货费用查询条件类
    /// </summary>
    public class Q_PayPurchaseCost : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PayPurchaseCost()
        {
            ProviderID = -100;
        }

        /// <summary>
        /// 支付费用编号
        /// </summary>
        public string PayCostNo { get; set; }

        /// <summary>
        /// 支付费用编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool PayCostNoIsEffect()
        {
            return IsEffect(PayCostNo);
        }


        /// <summary>
        /// 供应商编号
        /// </summary>
        public int ProviderID { get; set; }

        /// <summary>
        /// 供应商编号是否有效
        /// </summary>
        /// <returns></returns>
        public bool ProviderIDIsEffect()
        {
            return IsEffect(ProviderID);
        }
    }

    /// <summary>
    /// 支付销售费用查询条件类
    /// </summary>
    public class Q_PaySaleCost : Q_PayPurchaseCost
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PaySaleCost()
        {
        }
    }


    /// <summary>
    /// 销售单查询条件类
    /// </summary>
    public class Q_SaleOrder : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_SaleOrder()
        {
            MemberID = -100;
        }

        /// <summary>
        /// 会员编号
        /// </summary>
        public int MemberID { get; set; }

        /// <summary>
        /// 销售单编号
        /// </summary>
        public string SaleOrderNo { get; set; }

        /// <summary>
        /// 销售单编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool SaleOrderNoIsEffect()
        {
            return IsEffect(SaleOrderNo);
        }


        /// <summary>
        /// 会员编号编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool MemberIDIsEffect()
        {
            return IsEffect(MemberID);
        }
    }

    /// <summary>
    /// 会员查询条件类
    /// </summary>
    public class Q_Member : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_Member()
        {
            // -100 means no lock filter. MemberIDs starts empty, so no member is excluded.
            IsLock = -100;
            SelectOne = true;
            MemberIDs = "";
        }

        /// <summary>
        /// 要过滤掉的会员编号集合
        /// 格式是： 3,4,5
        /// </summary>
        public string MemberIDs { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        public string MemberNo { get; set; }

        /// <summary>
        /// 会员编无是否有效
        /// </summary>
        /// <returns></returns>
        public bool MemberNoIsEffect()
        {
            return IsEffect(MemberNo);
        }

        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 会员名称是否有效
        /// </summary>
        /// <returns></returns>
        public bool MemberNameIsEffect()
        {
            return IsEffect(MemberName);
        }


        /// <summary>
        /// 是可以可以选择多个
        /// </summary>
        public bool SelectOne  { get; set; }


        /// <summary>
        /// 是否锁定
        /// </summary>
        public int IsLock { get; set; }


        /// <summary>
        /// 是否锁定是否有效
        /// </summary>
        /// <returns></returns>
        public bool IsLockIsEffect()
        {
            // Only -100 means "any". Zero and any other value count as an actual lock filter.
            if ( IsLock != -100 )
            {
                return true;
            }
            return false;
        }
    }


    /// <summary>
    /// 支付会员订单费查询条件类
    /// </summary>
    public class Q_PaySaleOrder : Q_Base
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Q_PaySaleOrder()
        {
            // -100 keeps the member filter off; IsEffect(int) accepts only IDs greater than zero.
            MemberID = -100;
        }

        /// <summary>
        /// 会员编号
        /// </summary>
        public int MemberID { get; set; }

        /// <summary>
        /// 销售单编号
        /// </summary>
        public string SaleOrderNo { get; set; }

        /// <summary>
        /// 销售单编码是否有效
        /// </summary>
        /// <returns></returns>
        public bool SaleOrderNoIsEffect()
        {
            return IsEffect(SaleOrderNo);
        }


        /// <summary>
        /// 会员编号是否有效
        /// </summary>
        /// <returns></returns>
        public bool MemberIDIsEffect()
        {
            return IsEffect(MemberID);
        }
    }
}
