/*
 * Lists the kinds of text an input box or grid column holds. Many names here are aliases that
 * share one numeric value, so any code comparing or casting these values sees every alias in a
 * group as the same type. Because aliases equal their main name, a switch can hold only one case
 * label per value. Enum.ToString on an aliased value may return any name of its group, not
 * necessarily the one written at the call site. Values 1, 10, 13, 18 and 21 carry most of the
 * aliases.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 文本(输入框、表格列)的数据类型。DataManager.ValidText 按它校验输入，表格列按它定显示格式。
    /// 各窗体对同一种类型的写法不同，同义的写法取同一个值：
    /// 文本类取 String(不校验)，数值类取 Number/NumberZ/NumberZ0，整数类取 Int/IntZ/IntZ0，日期类取 Date。
    /// </summary>
    public enum TextType
    {
        /// <summary>任意内容(表格列不校验)</summary>
        All = 0,

        /// <summary>文本，不校验格式</summary>
        String = 1,
        /// <summary>
        /// Every name from here through INT has value 1, so Enum.Parse of any of them yields the
        /// same value as String.
        /// </summary>
        STRING = 1,
        StringType = 1,
        TextTypeString = 1,
        Text = 1,
        TextBox = 1,
        T = 1,
        Char = 1,
        VarChar = 1,
        AllChar = 1,
        Normal = 1,
        normal = 1,
        Normality = 1,
        General = 1,
        Common = 1,
        COMMON = 1,
        Other = 1,
        None = 1,
        OtherTextNull = 1,
        CanNullString = 1,
        NotLimitText = 1,
        无限制 = 1,
        任意字符 = 1,
        文本 = 1,
        文字 = 1,
        汉字 = 1,
        English = 1,
        中英文数字文本 = 1,
        CharAndNumber = 1,
        OnlyLetterAndNumberAndASCII = 1,
        SingleNoSpace = 1,
        AmtStr = 1,
        /// <summary>单据编号的查询框(模糊查询，编号含字母)</summary>
        INT = 1,

        /// <summary>只能含数字、字母和下划线</summary>
        StringABC_123 = 2,
        /// <summary>只能含数字和字母</summary>
        StringABC123 = 3,
        /// <summary>只能含数字、字母和汉字</summary>
        StringABC123Han = 4,
        /// <summary>电话或传真号码</summary>
        Tel = 5,
        /// <summary>手机号</summary>
        Phone = 6,
        /// <summary>
        /// An e-mail address. Like Tel through IDCard, it has a single name.
        /// </summary>
        Email = 7,
        /// <summary>邮政编码</summary>
        Zip = 8,
        /// <summary>身份证号</summary>
        IDCard = 9,

        /// <summary>日期 yyyy-mm-dd</summary>
        Date = 10,
        /// <summary>
        /// These aliases all equal Date (10). Time and DateTime stay separate values.
        /// </summary>
        DATE = 10,
        DateType = 10,
        DateEasy = 10,
        日期 = 10,
        是否日期 = 10,
        时间 = 10,
        /// <summary>时间</summary>
        Time = 11,
        /// <summary>日期时间</summary>
        DateTime = 12,

        /// <summary>整数</summary>
        Int = 13,
        /// <summary>
        /// These are aliases of Int (13), whatever their names suggest, so Decimal8128 and E count
        /// as integer types here.
        /// </summary>
        Integer = 13,
        IntegerTextBox = 13,
        IntNull = 13,
        Id = 13,
        Code = 13,
        E = 13,
        主键编号 = 13,
        Decimal8128 = 13,
        /// <summary>正整数</summary>
        IntZ = 14,
        /// <summary>
        /// Same value as IntZ (14).
        /// </summary>
        PositiveInt = 14,
        /// <summary>负整数</summary>
        IntF = 15,
        /// <summary>正整数和0</summary>
        IntZ0 = 16,
        /// <summary>
        /// Same value as IntZ0 (16).
        /// </summary>
        是否非负整数 = 16,
        /// <summary>负整数和0</summary>
        IntF0 = 17,

        /// <summary>数值(double)</summary>
        Number = 18,
        /// <summary>
        /// Aliases of Number (18). Decimal and Double therefore sit in the signed Number group, not
        /// in the NumberZ0 group below.
        /// </summary>
        Float = 18,
        Double = 18,
        DOUBLE = 18,
        Decimal = 18,
        @decimal = 18,
        DecimalType = 18,
        DecimalString = 18,
        DecimalNull = 18,
        DecimalTextBox = 18,
        DoubleTextBox = 18,
        TextTypeDecimal = 18,
        TextTypeDouble = 18,
        浮点数值文本 = 18,
        MustInputDouble = 18,
        NumInput = 18,
        Pricetext = 18,
        /// <summary>正数</summary>
        NumberZ = 19,
        /// <summary>
        /// Aliases of NumberZ (19). PositiveDecimal, by contrast, belongs to NumberZ0, so it also
        /// admits zero.
        /// </summary>
        PositiveNumber = 19,
        PositiveNumber2 = 19,
        PositiveDouble = 19,
        /// <summary>负数</summary>
        NumberF = 20,
        /// <summary>正数和0(金额、单价、数量)</summary>
        NumberZ0 = 21,
        /// <summary>
        /// Aliases of NumberZ0 (21). Money, price, quantity and the four- and five-decimal amount
        /// names all share one value, so the type carries no precision.
        /// </summary>
        ZeroAndPositiveNumber1 = 21,
        NonNegativeDecimal = 21,
        NonNegativeDouble = 21,
        PositiveDecimal = 21,
        PlusDouble = 21,
        UnsignedDouble = 21,
        是否非负数 = 21,
        Money = 21,
        MonetaryAmount = 21,
        SingleMoney = 21,
        SingleMoneyNull = 21,
        Currency = 21,
        CurrencyType = 21,
        Amount = 21,
        Price = 21,
        Quantity = 21,
        QuantityType = 21,
        数量 = 21,
        金额 = 21,
        金额4位小数 = 21,
        金额5位小数 = 21,
        是否金额 = 21,
        钱 = 21,
        /// <summary>负数和0</summary>
        NumberF0 = 22,
        /// <summary>比率</summary>
        Rate = 23
    }
}
