/*
 * Builds the data for express/logistics print templates: sender (shop) rows, trade rows with their
 * order-line items, and a formatted product-detail text. RegisterShop reads a shop table through a
 * Shop data object and maps its columns by name onto ShopModel. RegisterBll reads trades through
 * Trade, queries Order for each trade's lines, and renders those lines into 产品明细 with a
 * caller-supplied template. When a query returns no rows, each mapper returns one row of fixed
 * literal values instead of an empty list. The static _ReplaceStr carries the substrings to strip
 * from product names: DataTableToListRegister sets it before fetching order lines and
 * DataTableToListOrder reads it, so that call order matters.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
namespace DalroLix.DAL
{
    /// <summary>
    /// 快递物流打印实体模型    1版本
    /// </summary>
    public class RegisterTradeList
    {
        /// <summary>
        /// Static, so the value is shared by every RegisterBll instance and every thread, and the
        /// last call to DataTableToListRegister or GetModelListOrderKdd wins. It holds substrings
        /// separated by '∞' that are removed from product names; null turns stripping off.
        /// </summary>
        public static string _ReplaceStr { get; set; }
        /// <summary>
        /// 快递物流模型
        /// </summary>
        public RegisterTradeList()
        {
        }
        /// <summary>
        /// Sender/shop fields, all strings; RegisterShop fills each one from the column of the same
        /// name, so renaming a property also means changing that column lookup.
        /// </summary>
        public class ShopModel//卖家信息
        {
            /// <summary>
            ///店铺类型
            /// </summary>
            public string 店铺类型 { get; set; }
            /// <summary>
            /// 店铺名称
            /// </summary>
            public string 店铺名称 { get; set; }
            /// <summary>
            /// 发送地域
            /// </summary>
            public string 发送地域 { get; set; }
            /// <summary>
            /// 账号
            /// </summary>
            public string 账号 { get; set; }
            /// <summary>
            /// 省份
            /// </summary>
            public string 省份 { get; set; }
            /// <summary>
            /// 店铺网址 
            /// </summary>
            public string 店铺网址 { get; set; }
            /// <summary>
            /// 城市 
            /// </summary>
            public string 城市 { get; set; }
            /// <summary>
            ///地区
            /// </summary>
            public string 地区 { get; set; }
            /// <summary>
            /// 发件人地址
            /// </summary>
            public string 发件人地址 { get; set; }
            /// <summary>
            /// 发件人姓名
            /// </summary>
            public string 发件人姓名 { get; set; }
            /// <summary>
            ///发件人手机
            /// </summary>
            public string 发件人手机 { get; set; }
            /// <summary>
            /// 发件人电话
            /// </summary>
            public string 发件人电话 { get; set; }
            /// <summary>
            ///发件人邮编
            /// </summary>
            public string 发件人邮编 { get; set; }
            /// <summary>
            /// 自定义1
            /// </summary>
            public string 自定义1 { get; set; }
            /// <summary>
            /// 自定义2
            /// </summary>
            public string 自定义2 { get; set; }
            /// <summary>
            /// 自定义3
            /// </summary>
            public string 自定义3 { get; set; }
            /// <summary>
            /// 单位名称
            /// </summary>
            public string 单位名称 { get; set; }
        }
        /// <summary>
        /// 交易信息
        /// </summary>
        public class RegisterModelTrade
        {
            /// <summary>
            /// 快递信息模型
            /// </summary>
            public RegisterModelTrade()
            {
            }
            /// <summary>
            /// 交易编号 主键
            /// </summary>
            public string 交易编号 { get; set; }
            /// <summary>
            /// 店铺类型
            /// </summary>
            public string 店铺类型 { get; set; }
            /// <summary>
            ///卖家账号
            /// </summary>
            public string 卖家账号 { get; set; }
            /// <summary>
            ///买家账号
            /// </summary>
            public string 买家账号 { get; set; }
            /// <summary>
            ///买家名称
            /// </summary>
            public string 买家名称 { get; set; }
            /// <summary>
            ///买家留言 
            /// </summary>
            public string 买家留言 { get; set; }
            /// <summary>
            /// 买家邮件  
            /// </summary>
            public string 买家邮件 { get; set; }
            /// <summary>
            /// 收货人省份
            /// </summary>
            public string 收货人省份 { get; set; }
            /// <summary>
            /// 收货人城市
            /// </summary>
            public string 收货人城市 { get; set; }
            /// <summary>
            /// 收货人地区
            /// </summary>
            public string 收货人地区 { get; set; }
            /// <summary>
            /// 收货人地址
            /// </summary>
            public string 收货人地址 { get; set; }
            /// <summary>
            /// 收货人手机
            /// </summary>
            public string 收货人手机 { get; set; }
            /// <summary>
            /// 收货人姓名 
            /// </summary>
            public string 收货人姓名 { get; set; }
            /// <summary>
            /// 收货人电话
            /// </summary>
            public string 收货人电话 { get; set; }
            /// <summary>
            /// 收货人邮编
            /// </summary>
            public string 收货人邮编 { get; set; }
            /// <summary>
            /// 促销信息
            /// </summary>
            public string 促销信息 { get; set; }
            /// <summary>
            /// 卖家备注
            /// </summary>
            public string 卖家备注 { get; set; }
            /// <summary>
            /// 交易备注
            /// </summary>
            public string 交易备注 { get; set; }
            /// <summary>
            /// 订单时间
            /// </summary>
            public System.DateTime? 订单时间 { get; set; }
            /// <summary>
            /// 付款时间
            /// </summary>
            public System.DateTime? 付款时间 { get; set; }
            /// <summary>
            /// 发票标题
            /// </summary>
            public string 发票标题 { get; set; }
            /// <summary>
            /// 发票内容
            /// </summary>
            public string 发票内容 { get; set; }
            /// <summary>
            /// 运送类型
            /// </summary>
            public string 运送类型 { get; set; }
            /// <summary>
            /// 折扣金额
            /// </summary>
            public decimal? 折扣金额 { get; set; }
            /// <summary>
            /// 积分金额
            /// </summary>
            public decimal? 积分金额 { get; set; }
            /// <summary>
            /// 付券金额
            /// </summary>
            public decimal? 付券金额 { get; set; }
            /// <summary>
            /// 应付费用合计
            /// </summary>
            public decimal? 应付费用合计 { get; set; }
            /// <summary>
            /// 运费
            /// </summary>
            public decimal? 运费 { get; set; }
            /// <summary>
            /// 支付现金总额
            /// </summary>
            public decimal? 支付现金总额 { get; set; }
            /// <summary>
            /// 宝贝总数量
            /// </summary>
            public int? 宝贝总数量 { get; set; }
            /// <summary>
            /// 商品金额
            /// </summary>
            public decimal? 商品金额 { get; set; }
            /// <summary>
            ///打印编号 
            /// </summary>
            public string 打印编号 { get; set; }
            /// <summary>
            /// 物流公司
            /// </summary>
            public string 物流公司 { get; set; }
            /// <summary>
            /// 快递单号
            /// </summary>
            public string 快递单号 { get; set; }
            /// <summary>
            /// 快递面单
            /// </summary>
            public string 快递面单 { get; set; }
            /// <summary>
            /// 接单员 
            /// </summary>
            public string 接单员 { get; set; }
            /// <summary>
            /// 买家支付宝帐号
            /// </summary>
            public string 买家支付宝帐号 { get; set; }
            /// <summary>
            /// 卖家邮件  
            /// </summary>
            public string 卖家邮件 { get; set; }
            /// <summary>
            /// 卖家支付宝帐号
            /// </summary>
            public string 卖家支付宝帐号 { get; set; }
            /// <summary>
            /// 支付宝交易号
            /// </summary>
            public string 支付宝交易号 { get; set; }
            /// <summary>
            /// 产品明细
            /// </summary>
            public string 产品明细 { get; set; }
            /// <summary>
            /// 订单信息实体模型
            /// </summary>
            public List<RegisterModelOrder> 订单明细 { get; set; }
            /// <summary>
            /// 打印日期格式
            /// </summary>
            public string 打印日期 { get; set; }
        }
        /// <summary>
        /// 订单信息
        /// </summary>
        public class RegisterModelOrder
        {
            /// <summary>
            ///订单信息实体 
            /// </summary>
            public RegisterModelOrder()
            {
            }
            /// <summary>
            /// 序号
            /// </summary>
            public string 序号 { get; set; }
            /// <summary>
            /// 交易编号 主键
            /// </summary>
            public string 交易编号 { get; set; }
            /// <summary>
            ///商品编码
            /// </summary>
            public string 商品编码 { get; set; }
            /// <summary>
            ///商家编码
            /// </summary>
            public string 商家编码 { get; set; }
            /// <summary>
            ///库存编码 
            /// </summary>
            public string 库存编码 { get; set; }
            /// <summary>
            /// 商品属性
            /// </summary>
            public string 商品属性 { get; set; }
            /// <summary>
            /// 供应商
            /// </summary>
            public string 供应商 { get; set; }
            /// <summary>
            /// 商品名称
            /// </summary>
            public string 商品名称 { get; set; }
            /// <summary>
            /// 商品图片
            /// </summary>
            public string 商品图片 { get; set; }
            /// <summary>
            /// 商品价格
            /// </summary>
            public decimal? 商品价格 { get; set; }
            /// <summary>
            /// 调整价格 
            /// </summary>
            public decimal? 调整价格 { get; set; }
            /// <summary>
            /// 优惠价 
            /// </summary>
            public decimal? 优惠价 { get; set; }
            /// <summary>
            /// 购买数量
            /// </summary>
            public  decimal? 购买数量 { get; set; }
            /// <summary>
            /// 累计金额
            /// </summary>
            public  decimal? 累计金额 { get; set; }
            /// <summary>
            /// 商品标题
            /// </summary>
            public  string 商品标题 { get; set; }
            /// <summary>
            /// 套餐信息
            /// </summary>
            public string 套餐信息 { get; set; }
        }
        /// <summary>
        /// 卖家信息数据层
        /// </summary>
        public class RegisterShop
        {
            /// <summary>
            /// Created once per RegisterShop; only the first table of its GetPrintList result is
            /// used.
            /// </summary>
            private readonly Shop Sadl = new Shop();
            /// <summary>
            /// 获取快递物流打印模型
            /// </summary>
            /// <param name="WhereStr"></param>
            /// <returns></returns>
            public List<ShopModel> GetPrintModelList(string WhereStr)
            {
                // WhereStr is passed through unchanged. An empty result reaches the fixed-row
                // fallback inside DataTableToShopListRegister.
                System.Data.DataTable dt = Sadl.GetPrintList(WhereStr).Tables[0];
                return DataTableToShopListRegister(dt);
            }
            /// <summary>
            /// 获取快递物流打印数据
            /// </summary>
            /// <param name="WhereStr"></param>
            /// <returns></returns>
            public System.Data.DataTable GetPrintList(string WhereStr)
            {
                // Same query as GetPrintModelList, but the raw table is returned instead of a
                // model list.
                System.Data.DataTable dt = Sadl.GetPrintList(WhereStr).Tables[0];
                // With rows, the table is returned as is, carrying whatever columns the query
                // produced.
                if (dt.Rows.Count > 0)
                {
                    return dt;
                }
                else
                {
                    // Otherwise a new one-row table is built with the 17 columns that
                    // DataTableToShopListRegister reads, so either path can be fed to that mapper
                    // without a missing-column error.
                    System.Data.DataTable Dt = new System.Data.DataTable();
                    Dt.Columns.Add("店铺类型", typeof(string));
                    Dt.Columns.Add("单位名称", typeof(string));
                    Dt.Columns.Add("发送地域", typeof(string));
                    Dt.Columns.Add("账号", typeof(string));
                    Dt.Columns.Add("店铺名称", typeof(string));
                    Dt.Columns.Add("店铺网址", typeof(string));
                    Dt.Columns.Add("省份", typeof(string));
                    Dt.Columns.Add("城市", typeof(string));
                    Dt.Columns.Add("地区", typeof(string));
                    Dt.Columns.Add("发件人地址", typeof(string));
                    Dt.Columns.Add("发件人姓名", typeof(string));
                    Dt.Columns.Add("发件人手机", typeof(string));
                    Dt.Columns.Add("发件人电话", typeof(string));
                    Dt.Columns.Add("发件人邮编", typeof(string));
                    Dt.Columns.Add("自定义1", typeof(string));
                    Dt.Columns.Add("自定义2", typeof(string));
                    Dt.Columns.Add("自定义3", typeof(string));
                    // These literal values are the same ones DataTableToShopListRegister assigns
                    // in its own empty case.
                    System.Data.DataRow dr = Dt.NewRow();
                    dr["店铺类型"] = "Ecshop*淘宝";
                    dr["单位名称"] = "示例电子商务服务商";
                    dr["发送地域"] = "拱墅区";
                    dr["账号"] = "登录帐号";
                    dr["店铺名称"] = "店铺名称";
                    dr["店铺网址"] = "http://shop.example";
                    dr["省份"] = "浙江";
                    dr["城市"] = "杭州市";
                    dr["地区"] = "拱墅区";
                    dr["发件人地址"] = "示例路1号";
                    dr["发件人姓名"] = "讯淘";
                    dr["发件人手机"] = "135****0000";
                    dr["发件人电话"] = "0571-00000000";
                    dr["发件人邮编"] = "310012";
                    dr["自定义1"] = "自定义1";
                    dr["自定义2"] = "自定义1";
                    dr["自定义3"] = "自定义3";
                    Dt.Rows.Add(dr);
                    return Dt;
                }
            }

            /// <summary>
            /// 数据集转换成模型
            /// </summary>
            /// <param name="dt"></param>
            /// <returns></returns>
            public List<ShopModel> DataTableToShopListRegister(System.Data.DataTable dt)
            {
                List<ShopModel> modelList = new List<ShopModel>();
                ShopModel model;
                // Each lookup by column name throws ArgumentException if the table lacks that
                // column, so the query must return all 17 names. A DBNull cell becomes "" through
                // ToString.
                int rowsCount = dt.Rows.Count;
                if (rowsCount > 0)
                {
                    for (int n = 0; n < rowsCount; n++)
                    {
                        model = new ShopModel();
                        model.店铺类型 = dt.Rows[n]["店铺类型"].ToString();
                        model.单位名称 = dt.Rows[n]["单位名称"].ToString();
                        model.发送地域 = dt.Rows[n]["发送地域"].ToString();
                        model.账号 = dt.Rows[n]["账号"].ToString();
                        model.店铺名称 = dt.Rows[n]["店铺名称"].ToString();
                        model.店铺网址 = dt.Rows[n]["店铺网址"].ToString();
                        model.省份 = dt.Rows[n]["省份"].ToString();
                        model.城市 = dt.Rows[n]["城市"].ToString();
                        model.地区 = dt.Rows[n]["地区"].ToString();
                        model.发件人地址 = dt.Rows[n]["发件人地址"].ToString();
                        model.发件人姓名 = dt.Rows[n]["发件人姓名"].ToString();
                        model.发件人手机 = dt.Rows[n]["发件人手机"].ToString();
                        model.发件人电话 = dt.Rows[n]["发件人电话"].ToString();
                        model.发件人邮编 = dt.Rows[n]["发件人邮编"].ToString();
                        model.自定义1 = dt.Rows[n]["自定义1"].ToString();
                        model.自定义2 = dt.Rows[n]["自定义2"].ToString();
                        model.自定义3 = dt.Rows[n]["自定义3"].ToString();
                        modelList.Add(model);
                    }
                }
                else
                {
                    // An empty table yields a list of exactly one ShopModel with fixed literal
                    // values, never an empty list.
                    model = new ShopModel();
                    model.店铺类型 = "Ecshop*淘宝";
                    model.单位名称="示例电子商务服务商";
                    model.发送地域 = "拱墅区";
                    model.账号 = "登录帐号";
                    model.店铺名称 = "店铺名称";
                    model.店铺网址 = "http://shop.example";
                    model.省份 = "浙江";
                    model.城市 = "杭州市";
                    model.地区 = "拱墅区";
                    model.发件人地址 = "示例路1号";
                    model.发件人姓名 = "讯淘";
                    model.发件人手机 = "135****0000";
                    model.发件人电话 = "0571-00000000";
                    model.发件人邮编 = "310012";
                    model.自定义1 = "自定义1";
                    model.自定义2 = "自定义1";
                    model.自定义3 = "自定义3";
                    modelList.Add(model);
                }

                return modelList;
            }
        }

        /// <summary>
        /// 快递物流业务层
        /// </summary>
        public class RegisterBll
        {
            /// <summary>
            /// Source of trade rows through GetList(where, fields); only Tables[0] is read.
            /// </summary>
            private readonly Trade Tdal = new Trade();
            /// <summary>
            /// Source of order-line rows, used by GetModelListOrder; only Tables[0] is read.
            /// </summary>
            private readonly Order Odal = new Order();
            /// <summary>
            /// 根据传入的训句获取快递物流实体
            /// </summary>
            /// <param name="strWhere"></param>
            /// <returns></returns>
            public List<RegisterModelTrade> GetModelListTrade(string strWhere, string Fields, bool sfhb, NameValueCollection PrintListCodeUser, string KddModel, string ReplaceStr)
            {
                // Fields is passed through to the trade query. It must select every column
                // DataTableToListRegister reads, or the mapping throws.
                System.Data.DataSet ds = Tdal.GetList(strWhere, Fields);
                return DataTableToListRegister(ds.Tables[0], sfhb, PrintListCodeUser, KddModel, ReplaceStr);
            }
            /// <summary>
            /// DataTable转换成快递物流模型
            /// </summary>
            /// <param name="dt"></param>
            /// <returns></returns>
            public List<RegisterModelTrade> DataTableToListRegister(System.Data.DataTable dt, bool sfhb, NameValueCollection PrintListCodeUser, string KddModel, string ReplaceStr)
            {
                // Stored in the static field before the loop, so that DataTableToListOrder,
                // reached through GetModelListOrder below, strips the same substrings from product
                // names.
                _ReplaceStr = ReplaceStr;
                List<RegisterModelTrade> modelList = new List<RegisterModelTrade>();
                int rowsCount = dt.Rows.Count;
                RegisterModelTrade model;
                // With no trade rows, the else branch returns a single trade of fixed values
                // rather than an empty list.
                if (rowsCount > 0)
                {
                    for (int n = 0; n < rowsCount; n++)
                    {
                        model = new RegisterModelTrade();
                        model.交易编号 = dt.Rows[n]["交易编号"].ToString();
                        model.店铺类型 = dt.Rows[n]["店铺类型"].ToString();
                        // Several properties read differently named columns: 卖家账号 from 登录账号 here,
                        // 积分金额 from 积分支付金额, 付券金额 from 其他券支付金额, 应付费用合计 from 应付总金额, 支付现金总额 from
                        // 买家支付现金总额, 宝贝总数量 from 商品数量, and 卖家支付宝帐号 from 卖家支付宝.
                        model.卖家账号 = dt.Rows[n]["登录账号"].ToString();
                        model.买家账号 = dt.Rows[n]["买家账号"].ToString();
                        model.买家名称 = dt.Rows[n]["买家名称"].ToString();
                        model.买家留言 = dt.Rows[n]["买家留言"].ToString();
                        model.买家邮件 = dt.Rows[n]["买家邮件"].ToString();
                        model.收货人省份 = dt.Rows[n]["收货人省份"].ToString();
                        model.收货人城市 = dt.Rows[n]["收货人城市"].ToString();
                        model.收货人地区 = dt.Rows[n]["收货人地区"].ToString();
                        model.收货人地址 = dt.Rows[n]["收货人地址"].ToString();
                        model.收货人手机 = dt.Rows[n]["收货人手机"].ToString();
                        model.收货人姓名 = dt.Rows[n]["收货人姓名"].ToString();
                        model.收货人电话 = dt.Rows[n]["收货人电话"].ToString();
                        model.收货人邮编 = dt.Rows[n]["收货人邮编"].ToString();
                        model.卖家备注 = dt.Rows[n]["卖家备注"].ToString();
                        model.交易备注 = dt.Rows[n]["交易备注"].ToString();
                        // Nullable fields are parsed only when the cell text is non-empty. DBNull
                        // gives "", so a null cell leaves the property null. Parsing uses the
                        // current culture and throws FormatException on text it cannot read.
                        if (dt.Rows[n]["订单时间"].ToString() != "")
                        {
                            model.订单时间 = DateTime.Parse(dt.Rows[n]["订单时间"].ToString());
                        }
                        if (dt.Rows[n]["积分支付金额"].ToString() != "")
                        {
                            model.积分金额 = decimal.Parse(dt.Rows[n]["积分支付金额"].ToString());
                        }
                        if (dt.Rows[n]["其他券支付金额"].ToString() != "")
                        {
                            model.付券金额 = decimal.Parse(dt.Rows[n]["其他券支付金额"].ToString());
                        }
                        if (dt.Rows[n]["应付总金额"].ToString() != "")
                        {
                            model.应付费用合计 = decimal.Parse(dt.Rows[n]["应付总金额"].ToString());
                        }
                        if (dt.Rows[n]["运费"].ToString() != "")
                        {
                            model.运费 = decimal.Parse(dt.Rows[n]["运费"].ToString());
                        }
                        if (dt.Rows[n]["买家支付现金总额"].ToString() != "")
                        {
                            model.支付现金总额 = decimal.Parse(dt.Rows[n]["买家支付现金总额"].ToString());
                        }
                        if (dt.Rows[n]["商品数量"].ToString() != "")
                        {
                            // int.Parse rejects decimal text such as "2.0", unlike the
                            // decimal.Parse calls around it.
                            model.宝贝总数量 = int.Parse(dt.Rows[n]["商品数量"].ToString());
                        }
                        if (dt.Rows[n]["商品金额"].ToString() != "")
                        {
                            model.商品金额 = decimal.Parse(dt.Rows[n]["商品金额"].ToString());
                        }

                        // 折扣金额, 促销信息, 发票标题, 发票内容, 运送类型, 打印编号 and 快递面单 are never set by this
                        // mapping and stay null.
                        model.快递单号 = dt.Rows[n]["快递单号"].ToString();
                        model.接单员 = dt.Rows[n]["接单员"].ToString();
                        model.买家支付宝帐号 = dt.Rows[n]["买家支付宝帐号"].ToString();
                        model.支付宝交易号 = dt.Rows[n]["支付宝交易号"].ToString();
                        model.卖家支付宝帐号 = dt.Rows[n]["卖家支付宝"].ToString();
                        model.卖家邮件 = dt.Rows[n]["卖家邮件"].ToString();
                        model.物流公司 = dt.Rows[n]["物流公司"].ToString();
                        if (dt.Rows[n]["付款时间"].ToString() != "")
                        {
                            model.付款时间 = DateTime.Parse(dt.Rows[n]["付款时间"].ToString());
                        }
                        // sfhb selects merged mode, in which the order lines come from every order
                        // number listed for the buyer in PrintListCodeUser, not only from this
                        // trade's own number.
                        if (sfhb)
                        {
                            string buyerId = model.买家账号.ToString();
                            // The collection value is a comma-separated list keyed by buyer
                            // account. Each quote is doubled and each comma becomes "','", so
                            // "A1,B2" becomes 'A1','B2' for the IN list. A buyer with no entry
                            // makes the indexer return null, and ToString then throws
                            // NullReferenceException.
                            String OrderNoStr = "'" + PrintListCodeUser[buyerId].ToString().Replace("'", "''").Replace(",", "','") + "'";
                            // The ItemName ordering decides the 1-based 序号 numbering that
                            // DataTableToListOrder assigns.
                            model.订单明细 = GetModelListOrder(string.Format(" OrderNo in ({0})   order by ItemName ", OrderNoStr),"");
                        }
                        else
                        {
                            // Single mode uses only this trade's number, with quotes doubled so
                            // the value stays inside the SQL string literal.
                            model.订单明细 = GetModelListOrder(string.Format(" OrderNo='{0}'   order by ItemName  ", model.交易编号.Replace("'", "''")),"");
                        }
                        // Must run after 订单明细 is set, because it renders those lines. The KddModel
                        // layout is read in GetModelListOrderKdd.
                        model.产品明细 = GetModelListOrderKdd(model.订单明细, KddModel, ReplaceStr);
                        // Taken per row with a year-month-day-hour-minute-second pattern in
                        // Chinese units, so rows in one call can differ by seconds.
                        model.打印日期 = System.DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                        modelList.Add(model);
                    }
                }
                else
                {
                    model = new RegisterModelTrade();
                    // This is string plus int concatenation, giving the eight-digit date text
                    // followed by "888888", 14 characters in all.
                    model.交易编号 = System.DateTime.Now.ToString("yyyyMMdd") + 888888;
                    model.店铺类型 = "ECshop*淘宝";
                    model.卖家账号 = "迅淘软件";
                    model.买家账号 = "买家账号XunTao";
                    model.买家名称 = "买家名称";
                    model.买家留言 = "送给小挂件吧！";
                    model.买家邮件 = "buyer@mail.example";
                    model.收货人省份 = "浙江";
                    model.收货人城市 = "杭州";
                    model.收货人地区 = "西湖区";
                    model.收货人地址 = "教工路288号";
                    model.收货人手机 = "13800000000";
                    model.收货人姓名 = "何讯淘";
                    model.收货人电话 = "0571-00000000";
                    model.收货人邮编 = "310012";
                    model.卖家备注 = "欢迎下次光临！";
                    model.交易备注 = "尽快发货";
                    model.订单时间 = DateTime.Now;
                    model.积分金额 = 10;
                    model.付券金额 = 10;
                    model.应付费用合计 = 3580;
                    model.运费 = 12;
                    model.支付现金总额 = 76;
                    model.宝贝总数量 = 1;
                    model.商品金额 = 3588;
                    model.快递单号 = "100000000001";
                    model.接单员 = "接单员1";
                    model.买家支付宝帐号 = "买家支付宝帐号";
                    model.支付宝交易号 = "支付宝交易号";
                    model.卖家支付宝帐号 = "卖家支付宝帐号";
                    model.卖家邮件 = "卖家邮件";
                    model.物流公司 = "申通";
                    model.付款时间 = DateTime.Now.AddHours(-1);
                    // The query uses the generated number. If no order rows match,
                    // DataTableToListOrder returns its own one-line fixed list, whose 交易编号 is
                    // built the same way.
                    model.订单明细 = GetModelListOrder(string.Format(" OrderNo='{0}' ", model.交易编号),"");
                    model.产品明细 = GetModelListOrderKdd(model.订单明细, KddModel, ReplaceStr);
                    model.打印日期 = System.DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒");
                    modelList.Add(model);
                }
                return modelList;
            }
            /// <summary>
            /// 输出产品明细
            /// </summary>
            /// <param name="dt"></param>
            /// <returns></returns>
            public string GetModelListOrderKdd(List<RegisterModelOrder> ListProduct, string KddModel, string ReplaceStr)
            {
                // Overwrites the shared static field, which also affects later
                // DataTableToListOrder calls.
                _ReplaceStr = ReplaceStr;
                StringBuilder KddStr = new StringBuilder();
                // KddModel needs at least three '|' parts: comma-separated format indexes, the
                // text placed between fields, and a line-end flag. Fewer parts throw
                // IndexOutOfRangeException.
                string[] KddModelArray = KddModel.Split('|');
                // Trim drops leading and trailing commas, so "0,1," does not produce an empty "{}"
                // item, which string.Format would reject.
                string KddCode = KddModelArray[0].Trim(',');
                string Jg = KddModelArray[1];
                string Hs = KddModelArray[2];
                // Only "1" becomes a CRLF; any other third part is used literally as the line-end
                // text.
                if (Hs == "1")
                { Hs = "\r\n"; }
                // Example: KddModel "0,1,4|/|1" gives KddCode "0,1,4", Jg "/" and Hs CRLF, so
                // NewFormaStr is "{0}/{1}/{4} " followed by CRLF. The Replace applies only to the
                // "} " literal, so a CRLF inside Jg is kept.
                string NewFormaStr = "{" + KddCode.Replace(",", "}" + Jg + "{") + "} ".Replace("\r\n", "") + Hs;
                foreach (RegisterModelOrder model in ListProduct)
                {
                    string _ProductName = model.商品名称;
                    // Removes each non-empty '∞'-separated entry from the name. For example, the
                    // list "包邮∞正品" turns "正品包邮T恤" into "T恤". Names that came through
                    // DataTableToListOrder may already be stripped.
                    if (_ReplaceStr != null)
                    {
                        string[] _ReplaceStrList = _ReplaceStr.Split('∞');
                        foreach (string _ReplaceStrStr in _ReplaceStrList)
                        {
                            if (_ReplaceStrStr != "" && _ProductName != "")
                            {
                                _ProductName = _ProductName.Replace(_ReplaceStrStr, "");
                            }
                        }
                    }
                    // Format indexes map to 0 供应商, 1 stripped name, 2 商品编码, 3 商品属性, 4 购买数量, 5
                    // 商品标题, 6 商家编码 and 7 库存编码; an index above 7 throws FormatException. Null
                    // arguments print as empty. AppendLine adds its own line break after Hs, so
                    // with flag "1" each item ends with two line breaks.
                    KddStr.AppendLine(
                            string.Format(
                                    NewFormaStr
                                    , model.供应商
                                    , _ProductName
                                    , model.商品编码
                                    , model.商品属性
                                    , model.购买数量
                                    , model.商品标题
                                    , model.商家编码
                                    , model.库存编码
                                )
                            );
                }
                // An empty ListProduct yields "".
                return KddStr.ToString();
            }
            /// <summary>
            ///根据传入的条件获取订单信息
            /// </summary>
            /// <param name="strWhere"></param>
            /// <returns></returns>
            public List<RegisterModelOrder> GetModelListOrder(string strWhere,string Fields)
            {
                // strWhere, which carries its own order by clause, is passed through unchanged;
                // every call in this file passes "" for Fields.
                System.Data.DataSet ds = Odal.GetList(strWhere,Fields);
                return DataTableToListOrder(ds.Tables[0]);
            }
            /// <summary>
            /// 数据集转换成模型
            /// </summary>
            /// <param name="dt"></param>
            /// <returns></returns>
            public List<RegisterModelOrder> DataTableToListOrder(System.Data.DataTable dt)
            {
                List<RegisterModelOrder> modelList = new List<RegisterModelOrder>();
                int rowsCount = dt.Rows.Count;
                RegisterModelOrder model;
                if (rowsCount > 0)
                {
                    for (int n = 0; n < rowsCount; n++)
                    {
                        model = new RegisterModelOrder();
                        // The 1-based position in the returned table, so the numbering follows the
                        // query's order by.
                        model.序号 = (n + 1).ToString();
                        // The order row's 订单编号 column fills 交易编号, which links the line to its
                        // trade.
                        model.交易编号 = dt.Rows[n]["订单编号"].ToString();
                        model.供应商 = dt.Rows[n]["供应商"].ToString();
                        model.商品编码 = dt.Rows[n]["商品编码"].ToString();
                        model.商家编码 = dt.Rows[n]["商家自定义编码"].ToString();
                        model.库存编码 = dt.Rows[n]["商品库存编码"].ToString();
                        model.商品属性 = dt.Rows[n]["商品属性"].ToString();
                        if (dt.Rows[n]["商品价格"].ToString() != "")
                        {
                            model.商品价格 = decimal.Parse(dt.Rows[n]["商品价格"].ToString());
                        }
                        if (dt.Rows[n]["调整价格"].ToString() != "")
                        {
                            model.调整价格 = decimal.Parse(dt.Rows[n]["调整价格"].ToString());
                        }
                        if (dt.Rows[n]["折扣优惠价"].ToString() != "")
                        {
                            model.优惠价 = decimal.Parse(dt.Rows[n]["折扣优惠价"].ToString());
                        }
                        if (dt.Rows[n]["购买数量"].ToString() != "")
                        {
                            model.购买数量 = decimal.Parse(dt.Rows[n]["购买数量"].ToString());
                        }
                        // 累计金额 is 商品价格 times 购买数量, ignoring 调整价格 and 优惠价: price 3588 and quantity
                        // 2 give 7176. If either cell is empty, it stays null.
                        if (dt.Rows[n]["购买数量"].ToString()!="" &&  dt.Rows[n]["商品价格"].ToString()!="")
	                    {
                            model.累计金额 = decimal.Parse(dt.Rows[n]["商品价格"].ToString()) * model.购买数量;
	                    }
                        model.商品标题 = dt.Rows[n]["商品标题"].ToString();
                        model.套餐信息 = dt.Rows[n]["套餐信息"].ToString();
                        string _ProductName = dt.Rows[n]["商品名称"].ToString();
                        // Same stripping as in GetModelListOrderKdd, using the static list as it
                        // stands when this runs. Through DataTableToListRegister, that is the
                        // caller's ReplaceStr.
                        if (_ReplaceStr != null)
                        {
                            string[] _ReplaceStrList = _ReplaceStr.Split('∞');
                            foreach (string _ReplaceStrStr in _ReplaceStrList)
                            {
                                if (_ReplaceStrStr != "" && _ProductName != "")
                                {
                                    _ProductName = _ProductName.Replace(_ReplaceStrStr, "");
                                }
                            }
                        }
                        model.商品名称 = _ProductName;
                        model.商品图片 = dt.Rows[n]["商品图片的URL"].ToString();
                        modelList.Add(model);
                    }
                }
                else
                {
                    // An empty table yields one fixed line, whose 累计金额 of 3588 equals price 3588
                    // times quantity 1.
                    model = new RegisterModelOrder();
                    model.序号 = "1";
                    model.交易编号 = System.DateTime.Now.ToString("yyyyMMdd") + 888888;
                    model.供应商 = "示例科技";
                    model.商品编码 = "SP0001";
                    model.商家编码 = "SJ0001";
                    model.库存编码 = "KC0001";
                    model.商品属性 = "终身版";
                    model.商品名称 = "多店铺版V1.9 ";
                    model.商品图片 = "http://xuntao.example/xuntao/open.png";
                    model.商品价格 = 3588;
                    model.调整价格 = 0;
                    model.优惠价 = 0;
                    model.购买数量 = 1;
                    model.累计金额 = 3588;
                    model.商品标题 = "讯淘多店铺管理软件V1.9";
                    model.套餐信息 = "--";
                    modelList.Add(model);
                }
                return modelList;
            }
        }
    }
}
