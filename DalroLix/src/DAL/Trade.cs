/*
 * Reads and writes rows of the Trade table through the static DbHelperOleDb helper, building each
 * SQL statement as text from model members and caller-supplied clauses. The insert and update
 * builders walk the model member by member and add a column only when that member is non-null, so
 * null means "leave the column out". Text members pass through SafeSql and are quoted, numeric
 * members go in bare, and dates go in as quoted default ToString text. Every builder leaves a
 * trailing comma that is removed before the closing parenthesis or WHERE clause is added. The read
 * methods return DataSets for caller-supplied WHERE text, and GetModel maps one row back onto a
 * model. Add logs the failing SQL through ErrorLog and rethrows it, while UpdateTradeNo and
 * Update1 log the failure and return false.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Telverel.Print.DBUtility;//Please add references
using log4net;
using System.Configuration;//Please add references
using System.Collections.Generic;
namespace DalroLix.DAL
{
    /// <summary>
    /// 数据访问类:Trade
    /// </summary>
    public class Trade
    {
        /// <summary>
        /// Has no fields, so an instance carries no state between calls; every method builds and
        /// runs its own statement from its arguments alone.
        /// </summary>
        public Trade()
        { }

        /// <summary>
        /// Doubles every single quote so the value stays inside the surrounding '...' literal, e.g.
        /// it's becomes it''s. Null comes back as null, and string concatenation then turns it into
        /// an empty literal ''.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region  BasicMethod


        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The key column and table name go to DbHelperOleDb.GetMaxID, and its result is
            // returned unchanged.
            return DbHelperOleDb.GetMaxID("TradeId", "Trade");
        }
        /// <summary>
        /// 得到下一个打印编号
        /// </summary>
        public long GetMaxIdNext()
        {
            // Six digits of year, month and day from the local clock. They serve both as the LIKE
            // prefix below and as the head of the number built when the day has no entry yet.
            string days = DateTime.Now.ToString("yyMMdd");
            // Limits the lookup to print numbers that start with today's six digits, so numbers
            // from earlier days do not feed into the result.
            string sqlString = " PrintNo like '" + days + "%'";
            long id = DbHelperOleDb.GetMaxID("PrintNo", "Trade", sqlString);
            // A result of exactly 1 is treated as the first number of the day and rebuilt from the
            // date digits; any other result is returned as GetMaxID gave it.
            if (id == 1)
            {
                // "1" is padded to "0001" and appended to the six date digits, giving a ten-digit
                // number whose last four digits are 0001. long is needed because ten digits can
                // exceed the int range.
                id = long.Parse(days + id.ToString().PadLeft(4, '0'));
                
            }
            return id;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int TradeId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Trade");
            // TradeId is an int, so it goes straight into the SQL text without quotes.
            // DbHelperOleDb.Exists turns the count query into the bool that is returned.
            strSql.Append(" where TradeId=" + TradeId + " ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string TradeNo, string ShopType)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Trade");
            // A row matches only when both TradeNo and ShopType are equal to the arguments, so the
            // same TradeNo under another ShopType is not a match. A null argument becomes the
            // empty literal ''.
            strSql.Append(" where TradeNo='" + SafeSql(TradeNo) + "' and ShopType='" + SafeSql(ShopType) + "' ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(DalroLix.Model.Trade model)
        {
            // strSql1 collects the column names and strSql2 the matching values. Each block below
            // appends to both in the same order, which is what keeps every value aligned with its
            // column.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // A null member is left out of both lists, so that column takes whatever the table
            // supplies on insert. An empty string still counts as set and is written as ''.
            if (model.TradeNo != null)
            {
                strSql1.Append("TradeNo,");
                // Text members are quoted after SafeSql, so a TradeNo of it's is sent as the
                // literal 'it''s'.
                strSql2.Append("'" + SafeSql(model.TradeNo) + "',");
            }
            if (model.alipay_no != null)
            {
                strSql1.Append("alipay_no,");
                strSql2.Append("'" + SafeSql(model.alipay_no) + "',");
            }
            if (model.buyer_alipay_no != null)
            {
                strSql1.Append("buyer_alipay_no,");
                strSql2.Append("'" + SafeSql(model.buyer_alipay_no) + "',");
            }
            if (model.seller_email != null)
            {
                strSql1.Append("seller_email,");
                strSql2.Append("'" + SafeSql(model.seller_email) + "',");
            }
            if (model.seller_alipay_no != null)
            {
                strSql1.Append("seller_alipay_no,");
                strSql2.Append("'" + SafeSql(model.seller_alipay_no) + "',");
            }
            if (model.DlyCorpContent != null)
            {
                strSql1.Append("DlyCorpContent,");
                strSql2.Append("'" + SafeSql(model.DlyCorpContent) + "',");
            }
            // ShopType is stored next to TradeNo; Exists(TradeNo, ShopType), Update1 and
            // UpdateLogin all locate rows by that pair.
            if (model.ShopType != null)
            {
                strSql1.Append("ShopType,");
                strSql2.Append("'" + SafeSql(model.ShopType) + "',");
            }
            if (model.ShopIdent != null)
            {
                strSql1.Append("ShopIdent,");
                strSql2.Append("'" + SafeSql(model.ShopIdent) + "',");
            }
            if (model.BuyerIdent != null)
            {
                strSql1.Append("BuyerIdent,");
                strSql2.Append("'" + SafeSql(model.BuyerIdent) + "',");
            }
            if (model.BuyerName != null)
            {
                strSql1.Append("BuyerName,");
                strSql2.Append("'" + SafeSql(model.BuyerName) + "',");
            }
            if (model.BuyerRemark != null)
            {
                strSql1.Append("BuyerRemark,");
                strSql2.Append("'" + SafeSql(model.BuyerRemark) + "',");
            }
            if (model.BuyerEmail != null)
            {
                strSql1.Append("BuyerEmail,");
                strSql2.Append("'" + SafeSql(model.BuyerEmail) + "',");
            }
            if (model.ReceiverState != null)
            {
                strSql1.Append("ReceiverState,");
                strSql2.Append("'" + SafeSql(model.ReceiverState) + "',");
            }
            if (model.ReceiverCity != null)
            {
                strSql1.Append("ReceiverCity,");
                strSql2.Append("'" + SafeSql(model.ReceiverCity) + "',");
            }
            if (model.ReceiverDistrict != null)
            {
                strSql1.Append("ReceiverDistrict,");
                strSql2.Append("'" + SafeSql(model.ReceiverDistrict) + "',");
            }
            if (model.ReceiverAddress != null)
            {
                strSql1.Append("ReceiverAddress,");
                strSql2.Append("'" + SafeSql(model.ReceiverAddress) + "',");
            }
            if (model.ReceiverMobile != null)
            {
                strSql1.Append("ReceiverMobile,");
                strSql2.Append("'" + SafeSql(model.ReceiverMobile) + "',");
            }
            if (model.ReceiverName != null)
            {
                strSql1.Append("ReceiverName,");
                strSql2.Append("'" + SafeSql(model.ReceiverName) + "',");
            }
            if (model.ReceiverPhone != null)
            {
                strSql1.Append("ReceiverPhone,");
                strSql2.Append("'" + SafeSql(model.ReceiverPhone) + "',");
            }
            if (model.ReceiverZip != null)
            {
                strSql1.Append("ReceiverZip,");
                strSql2.Append("'" + SafeSql(model.ReceiverZip) + "',");
            }
            if (model.ComboInfo != null)
            {
                strSql1.Append("ComboInfo,");
                strSql2.Append("'" + SafeSql(model.ComboInfo) + "',");
            }
            if (model.SellerFlag != null)
            {
                strSql1.Append("SellerFlag,");
                // Numeric members are written without quotes using their default ToString text,
                // and they do not go through SafeSql.
                strSql2.Append("" + model.SellerFlag + ",");
            }
            if (model.SellerRemark != null)
            {
                strSql1.Append("SellerRemark,");
                strSql2.Append("'" + SafeSql(model.SellerRemark) + "',");
            }
            if (model.TradeRemark != null)
            {
                strSql1.Append("TradeRemark,");
                strSql2.Append("'" + SafeSql(model.TradeRemark) + "',");
            }
            if (model.State != null)
            {
                strSql1.Append("State,");
                strSql2.Append("'" + SafeSql(model.State) + "',");
            }
            if (model.StateDesc != null)
            {
                strSql1.Append("StateDesc,");
                strSql2.Append("'" + SafeSql(model.StateDesc) + "',");
            }
            if (model.Type != null)
            {
                strSql1.Append("Type,");
                strSql2.Append("'" + SafeSql(model.Type) + "',");
            }
            if (model.TypeDesc != null)
            {
                strSql1.Append("TypeDesc,");
                strSql2.Append("'" + SafeSql(model.TypeDesc) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                // Date members are quoted and written with their default ToString text, so the
                // literal follows the current culture's date format. GetModel parses dates back
                // with the same culture.
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.LastUpdateTime != null)
            {
                strSql1.Append("LastUpdateTime,");
                strSql2.Append("'" + model.LastUpdateTime + "',");
            }
            if (model.EndTime != null)
            {
                strSql1.Append("EndTime,");
                strSql2.Append("'" + model.EndTime + "',");
            }
            if (model.PayTime != null)
            {
                strSql1.Append("PayTime,");
                strSql2.Append("'" + model.PayTime + "',");
            }
            if (model.ConsignTime != null)
            {
                strSql1.Append("ConsignTime,");
                strSql2.Append("'" + model.ConsignTime + "',");
            }
            if (model.InvoiceTitle != null)
            {
                strSql1.Append("InvoiceTitle,");
                strSql2.Append("'" + SafeSql(model.InvoiceTitle) + "',");
            }
            if (model.InvoiceContent != null)
            {
                strSql1.Append("InvoiceContent,");
                strSql2.Append("'" + SafeSql(model.InvoiceContent) + "',");
            }
            if (model.TransportType != null)
            {
                strSql1.Append("TransportType,");
                strSql2.Append("'" + SafeSql(model.TransportType) + "',");
            }
            if (model.WuliuId != null)
            {
                strSql1.Append("WuliuId,");
                strSql2.Append("'" + SafeSql(model.WuliuId) + "',");
            }
            if (model.DiscountFee != null)
            {
                strSql1.Append("DiscountFee,");
                strSql2.Append("" + model.DiscountFee + ",");
            }
            if (model.PayFeePoint != null)
            {
                strSql1.Append("PayFeePoint,");
                strSql2.Append("" + model.PayFeePoint + ",");
            }
            if (model.PayFeeTicket != null)
            {
                strSql1.Append("PayFeeTicket,");
                strSql2.Append("" + model.PayFeeTicket + ",");
            }
            if (model.PayFeeTotal != null)
            {
                strSql1.Append("PayFeeTotal,");
                strSql2.Append("" + model.PayFeeTotal + ",");
            }
            if (model.PostFee != null)
            {
                strSql1.Append("PostFee,");
                strSql2.Append("" + model.PostFee + ",");
            }
            if (model.TotalCash != null)
            {
                strSql1.Append("TotalCash,");
                strSql2.Append("" + model.TotalCash + ",");
            }
            if (model.SellerRecvRefund != null)
            {
                strSql1.Append("SellerRecvRefund,");
                strSql2.Append("" + model.SellerRecvRefund + ",");
            }
            if (model.BuyerRecvRefund != null)
            {
                strSql1.Append("BuyerRecvRefund,");
                strSql2.Append("" + model.BuyerRecvRefund + ",");
            }
            if (model.GoodsAmount != null)
            {
                strSql1.Append("GoodsAmount,");
                strSql2.Append("" + model.GoodsAmount + ",");
            }
            if (model.GoodsMoney != null)
            {
                strSql1.Append("GoodsMoney,");
                strSql2.Append("" + model.GoodsMoney + ",");
            }
            // PrintNo is stored as quoted text; GetMaxIdNext filters on it with LIKE and today's
            // six-digit prefix.
            if (model.PrintNo != null)
            {
                strSql1.Append("PrintNo,");
                strSql2.Append("'" + SafeSql(model.PrintNo) + "',");
            }
            if (model.DlyBillStatus != null)
            {
                strSql1.Append("DlyBillStatus,");
                strSql2.Append("" + model.DlyBillStatus + ",");
            }
            if (model.ShipBillStatus != null)
            {
                strSql1.Append("ShipBillStatus,");
                strSql2.Append("" + model.ShipBillStatus + ",");
            }
            // ShipStatus is stored as given here. UpdateAll later resets it to 0 on every row, and
            // UpdateTradeNo sets it per trade number.
            if (model.ShipStatus != null)
            {
                strSql1.Append("ShipStatus,");
                strSql2.Append("" + model.ShipStatus + ",");
            }
            if (model.DlyCorpCode != null)
            {
                strSql1.Append("DlyCorpCode,");
                strSql2.Append("'" + SafeSql(model.DlyCorpCode) + "',");
            }
            if (model.DlyCorp != null)
            {
                strSql1.Append("DlyCorp,");
                strSql2.Append("'" + SafeSql(model.DlyCorp) + "',");
            }
            if (model.DlyBillNo != null)
            {
                strSql1.Append("DlyBillNo,");
                strSql2.Append("'" + SafeSql(model.DlyBillNo) + "',");
            }
            if (model.DlyForm != null)
            {
                strSql1.Append("DlyForm,");
                strSql2.Append("'" + SafeSql(model.DlyForm) + "',");
            }
            if (model.ColorMark != null)
            {
                strSql1.Append("ColorMark,");
                strSql2.Append("" + model.ColorMark + ",");
            }
            if (model.GoodsTitle != null)
            {
                strSql1.Append("GoodsTitle,");
                strSql2.Append("'" + SafeSql(model.GoodsTitle) + "',");
            }
            if (model.OrderTaker != null)
            {
                strSql1.Append("OrderTaker,");
                strSql2.Append("'" + SafeSql(model.OrderTaker) + "',");
            }
            if (model.Visible != null)
            {
                strSql1.Append("Visible,");
                // Visible is written as 1 when it is true and as 0 when it is false.
                strSql2.Append("" + (model.Visible == true ? 1 : 0) + ",");
            }
            if (model.RefundStatus != null)
            {
                strSql1.Append("RefundStatus,");
                strSql2.Append("" + model.RefundStatus + ",");
            }
            if (model.pay_name != null)
            {
                strSql1.Append("pay_name,");
                strSql2.Append("'" + SafeSql(model.pay_name) + "',");
            }
            if (model.best_time != null)
            {
                strSql1.Append("best_time,");
                strSql2.Append("'" + SafeSql(model.best_time) + "',");
            }
            // UrlId is text but is written unquoted, so its content becomes a bare SQL literal. An
            // empty string is skipped exactly like null.
            if (model.UrlId != null && model.UrlId != "")
            {
                strSql1.Append("UrlId,");
                strSql2.Append("" + model.UrlId + ",");
            }

            strSql.Append("insert into Trade(");
            // Remove(Length - 1) drops the trailing comma of the column list. If every member is
            // null, both lists are empty, Length - 1 is -1, and Remove throws
            // ArgumentOutOfRangeException before any SQL runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            // The value list loses its trailing comma the same way, so both lists end up with the
            // same number of items.
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            try
            {
                // The row count returned by ExecuteSql is not inspected; the only sign of success
                // is that the call returns without an exception.
                DbHelperOleDb.ExecuteSql(strSql.ToString());
            }
            catch (Exception e)
            {
                // The full statement is logged through ErrorLog before the exception goes on. The
                // bare throw keeps the original stack trace, so callers still see the database
                // error itself.
                ErrorLog.log.Error(strSql);
                throw;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(DalroLix.Model.Trade model)
        {
            // Builds the SET list from non-null members only, so a null member leaves its column
            // unchanged. Values are written as in Add: text through SafeSql in quotes, numbers
            // bare, dates as quoted default ToString text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Trade set ");
            // TradeNo is part of the SET list here, so an update keyed by TradeId can change a
            // row's trade number.
            if (model.TradeNo != null)
            {
                strSql.Append("TradeNo='" + SafeSql(model.TradeNo) + "',");
            }
            if (model.DlyCorpContent != null)
            {
                strSql.Append("DlyCorpContent='" + SafeSql(model.DlyCorpContent) + "',");
            }
            if (model.alipay_no != null)
            {
                strSql.Append("alipay_no='" + SafeSql(model.alipay_no) + "',");
            }
            if (model.buyer_alipay_no != null)
            {
                strSql.Append("buyer_alipay_no='" + SafeSql(model.buyer_alipay_no) + "',");
            }
            if (model.seller_email != null)
            {
                strSql.Append("seller_email='" + SafeSql(model.seller_email) + "',");
            }
            if (model.seller_alipay_no != null)
            {
                strSql.Append("seller_alipay_no='" + SafeSql(model.seller_alipay_no) + "',");
            }
            if (model.ShopType != null)
            {
                strSql.Append("ShopType='" + SafeSql(model.ShopType) + "',");
            }
            if (model.ShopIdent != null)
            {
                strSql.Append("ShopIdent='" + SafeSql(model.ShopIdent) + "',");
            }
            if (model.BuyerIdent != null)
            {
                strSql.Append("BuyerIdent='" + SafeSql(model.BuyerIdent) + "',");
            }
            if (model.BuyerName != null)
            {
                strSql.Append("BuyerName='" + SafeSql(model.BuyerName) + "',");
            }
            if (model.BuyerRemark != null)
            {
                strSql.Append("BuyerRemark='" + SafeSql(model.BuyerRemark) + "',");
            }
            if (model.BuyerEmail != null)
            {
                strSql.Append("BuyerEmail='" + SafeSql(model.BuyerEmail) + "',");
            }
            if (model.ReceiverState != null)
            {
                strSql.Append("ReceiverState='" + SafeSql(model.ReceiverState) + "',");
            }
            if (model.ReceiverCity != null)
            {
                strSql.Append("ReceiverCity='" + SafeSql(model.ReceiverCity) + "',");
            }
            if (model.ReceiverDistrict != null)
            {
                strSql.Append("ReceiverDistrict='" + SafeSql(model.ReceiverDistrict) + "',");
            }
            if (model.ReceiverAddress != null)
            {
                strSql.Append("ReceiverAddress='" + SafeSql(model.ReceiverAddress) + "',");
            }
            if (model.ReceiverMobile != null)
            {
                strSql.Append("ReceiverMobile='" + SafeSql(model.ReceiverMobile) + "',");
            }
            if (model.ReceiverName != null)
            {
                strSql.Append("ReceiverName='" + SafeSql(model.ReceiverName) + "',");
            }
            if (model.ReceiverPhone != null)
            {
                strSql.Append("ReceiverPhone='" + SafeSql(model.ReceiverPhone) + "',");
            }
            if (model.ReceiverZip != null)
            {
                strSql.Append("ReceiverZip='" + SafeSql(model.ReceiverZip) + "',");
            }
            if (model.ComboInfo != null)
            {
                strSql.Append("ComboInfo='" + SafeSql(model.ComboInfo) + "',");
            }
            if (model.SellerFlag != null)
            {
                strSql.Append("SellerFlag=" + model.SellerFlag + ",");
            }
            if (model.SellerRemark != null)
            {
                strSql.Append("SellerRemark='" + SafeSql(model.SellerRemark) + "',");
            }
            if (model.TradeRemark != null)
            {
                strSql.Append("TradeRemark='" + SafeSql(model.TradeRemark) + "',");
            }
            if (model.State != null)
            {
                strSql.Append("State='" + SafeSql(model.State) + "',");
            }
            if (model.StateDesc != null)
            {
                strSql.Append("StateDesc='" + SafeSql(model.StateDesc) + "',");
            }
            if (model.Type != null)
            {
                strSql.Append("Type='" + SafeSql(model.Type) + "',");
            }
            if (model.TypeDesc != null)
            {
                strSql.Append("TypeDesc='" + SafeSql(model.TypeDesc) + "',");
            }
            if (model.CreateTime != null)
            {
                // This date text depends on the current culture, just as in Add.
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            if (model.LastUpdateTime != null)
            {
                strSql.Append("LastUpdateTime='" + model.LastUpdateTime + "',");
            }
            if (model.EndTime != null)
            {
                strSql.Append("EndTime='" + model.EndTime + "',");
            }
            if (model.PayTime != null)
            {
                strSql.Append("PayTime='" + model.PayTime + "',");
            }
            if (model.ConsignTime != null)
            {
                strSql.Append("ConsignTime='" + model.ConsignTime + "',");
            }
            if (model.InvoiceTitle != null)
            {
                strSql.Append("InvoiceTitle='" + SafeSql(model.InvoiceTitle) + "',");
            }
            if (model.InvoiceContent != null)
            {
                strSql.Append("InvoiceContent='" + SafeSql(model.InvoiceContent) + "',");
            }
            if (model.TransportType != null)
            {
                strSql.Append("TransportType='" + SafeSql(model.TransportType) + "',");
            }
            if (model.WuliuId != null)
            {
                strSql.Append("WuliuId='" + SafeSql(model.WuliuId) + "',");
            }
            if (model.DiscountFee != null)
            {
                strSql.Append("DiscountFee=" + model.DiscountFee + ",");
            }
            if (model.PayFeePoint != null)
            {
                strSql.Append("PayFeePoint=" + model.PayFeePoint + ",");
            }
            if (model.PayFeeTicket != null)
            {
                strSql.Append("PayFeeTicket=" + model.PayFeeTicket + ",");
            }
            if (model.PayFeeTotal != null)
            {
                strSql.Append("PayFeeTotal=" + model.PayFeeTotal + ",");
            }
            if (model.PostFee != null)
            {
                strSql.Append("PostFee=" + model.PostFee + ",");
            }
            if (model.TotalCash != null)
            {
                strSql.Append("TotalCash=" + model.TotalCash + ",");
            }
            if (model.SellerRecvRefund != null)
            {
                strSql.Append("SellerRecvRefund=" + model.SellerRecvRefund + ",");
            }
            if (model.BuyerRecvRefund != null)
            {
                strSql.Append("BuyerRecvRefund=" + model.BuyerRecvRefund + ",");
            }
            if (model.GoodsAmount != null)
            {
                strSql.Append("GoodsAmount=" + model.GoodsAmount + ",");
            }
            if (model.GoodsMoney != null)
            {
                strSql.Append("GoodsMoney=" + model.GoodsMoney + ",");
            }
            if (model.PrintNo != null)
            {
                strSql.Append("PrintNo='" + SafeSql(model.PrintNo) + "',");
            }
            if (model.DlyBillStatus != null)
            {
                strSql.Append("DlyBillStatus=" + model.DlyBillStatus + ",");
            }
            if (model.ShipBillStatus != null)
            {
                strSql.Append("ShipBillStatus=" + model.ShipBillStatus + ",");
            }
            if (model.ShipStatus != null)
            {
                strSql.Append("ShipStatus=" + model.ShipStatus + ",");
            }
            if (model.DlyCorpCode != null)
            {
                strSql.Append("DlyCorpCode='" + SafeSql(model.DlyCorpCode) + "',");
            }
            if (model.DlyCorp != null)
            {
                strSql.Append("DlyCorp='" + SafeSql(model.DlyCorp) + "',");
            }
            if (model.DlyBillNo != null)
            {
                strSql.Append("DlyBillNo='" + SafeSql(model.DlyBillNo) + "',");
            }
            if (model.DlyForm != null)
            {
                strSql.Append("DlyForm='" + SafeSql(model.DlyForm) + "',");
            }
            if (model.ColorMark != null)
            {
                strSql.Append("ColorMark=" + model.ColorMark + ",");
            }
            if (model.GoodsTitle != null)
            {
                strSql.Append("GoodsTitle='" + SafeSql(model.GoodsTitle) + "',");
            }
            if (model.OrderTaker != null)
            {
                strSql.Append("OrderTaker='" + SafeSql(model.OrderTaker) + "',");
            }
            if (model.Visible != null)
            {
                // Visible is written as 1 or 0, matching how Add stores it.
                strSql.Append("Visible=" + (model.Visible == true ? 1 : 0) + ",");
            }
            if (model.RefundStatus != null)
            {
                strSql.Append("RefundStatus=" + model.RefundStatus + ",");
            }
            if (model.pay_name != null)
            {
                strSql.Append("pay_name='" + SafeSql(model.pay_name) + "',");
            }
            if (model.best_time != null)
            {
                strSql.Append("best_time='" + SafeSql(model.best_time) + "',");
            }
            if (model.UrlId != null && model.UrlId != "")
            {
                // UrlId is written unquoted, and an empty string is skipped like null, the same as
                // in Add.
                strSql.Append("UrlId=" + model.UrlId + ",");
            }
          
            // defaultMome is written by this method and by the two updates below, but Add has no
            // block for it.
            if (model.defaultMome != null)
            {
                strSql.Append("defaultMome='" + SafeSql(model.defaultMome) + "',");
            }
            // Every fragment ends in a comma, so the last comma is always the trailing one, and
            // removing it closes the SET list. If no member is set there is no comma at all:
            // LastIndexOf returns -1 and Remove throws ArgumentOutOfRangeException.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is chosen by TradeId alone. A TradeId with no row gives 0 affected rows and
            // a false result.
            strSql.Append(" where TradeId=" + model.TradeId + "");
            // Unlike Add, this method neither catches nor logs failures; any exception from
            // ExecuteSql reaches the caller.
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 重置全部发货状态
        /// </summary>
        public bool UpdateAll()
        {
            StringBuilder strSql = new StringBuilder();
            // There is no WHERE clause, so every row in Trade gets ShipStatus 0.
            strSql.Append("update Trade set  ShipStatus=0  ");
          
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            // Returns true whenever ExecuteSql returns without throwing, even if the table had no
            // rows.
            return true;
        }
        /// <summary>
        /// 根据交易编号更新状态
        /// </summary>
        public bool UpdateTradeNo(DalroLix.Model.Trade model)
        {
            // Touches only State and the three status columns. Rows are selected by TradeNo alone,
            // so every row with that trade number is updated, whatever its ShopType.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Trade set ");
          

            // A null State leaves the column as it is, while an empty string sets it to ''.
            if (model.State != null)
            {
                strSql.Append("State='" + SafeSql(model.State) + "',");
            }
            if (model.DlyBillStatus != null)
            {
                strSql.Append("DlyBillStatus=" + model.DlyBillStatus + ",");
            }
            if (model.ShipBillStatus != null)
            {
                strSql.Append("ShipBillStatus=" + model.ShipBillStatus + ",");
            }
            if (model.ShipStatus != null)
            {
                strSql.Append("ShipStatus=" + model.ShipStatus + ",");
            }
            // If none of the four members is set, the SET list has no comma and Remove(-1, 1)
            // throws ArgumentOutOfRangeException. This happens before the try block, so the
            // exception is not caught here.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // A null TradeNo becomes the empty literal, and the WHERE clause then matches rows
            // whose TradeNo is ''.
            strSql.Append(" where TradeNo='" + SafeSql(model.TradeNo) + "' ");
            try
            {
                int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
                if (rowsAffected > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                // A database failure is logged with its statement and returned as false. That is
                // the same result as matching no row, so callers cannot tell the two apart.
                ErrorLog.log.Error(strSql);
                return false;
            }
        }

      
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update1(DalroLix.Model.Trade model, string ShopType)
        {
            // Builds the same SET list as Update plus defaultMome and default3, but chooses rows
            // by TradeNo and the ShopType argument instead of by TradeId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Trade set ");
            // TradeNo is both assigned here and matched in the WHERE clause, so for the rows that
            // match, this assignment keeps the same value.
            if (model.TradeNo != null)
            {
                strSql.Append("TradeNo='" + SafeSql(model.TradeNo) + "',");
            }
            if (model.DlyCorpContent != null)
            {
                strSql.Append("DlyCorpContent='" + SafeSql(model.DlyCorpContent) + "',");
            }
            if (model.alipay_no != null)
            {
                strSql.Append("alipay_no='" + SafeSql(model.alipay_no) + "',");
            }
            if (model.defaultMome != null)
            {
                strSql.Append("defaultMome='" + SafeSql(model.defaultMome) + "',");
            }
            
            if (model.buyer_alipay_no != null)
            {
                strSql.Append("buyer_alipay_no='" + SafeSql(model.buyer_alipay_no) + "',");
            }
            if (model.seller_email != null)
            {
                strSql.Append("seller_email='" + SafeSql(model.seller_email) + "',");
            }

            if (model.seller_alipay_no != null)
            {
                strSql.Append("seller_alipay_no='" + SafeSql(model.seller_alipay_no) + "',");
            }
            // This sets the ShopType column, while the WHERE clause filters on the separate
            // ShopType parameter. If the two differ, matched rows take the model's shop type.
            if (model.ShopType != null)
            {
                strSql.Append("ShopType='" + SafeSql(model.ShopType) + "',");
            }
            if (model.ShopIdent != null)
            {
                strSql.Append("ShopIdent='" + SafeSql(model.ShopIdent) + "',");
            }
            if (model.BuyerIdent != null)
            {
                strSql.Append("BuyerIdent='" + SafeSql(model.BuyerIdent) + "',");
            }
            if (model.BuyerName != null)
            {
                strSql.Append("BuyerName='" + SafeSql(model.BuyerName) + "',");
            }
            if (model.BuyerRemark != null)
            {
                strSql.Append("BuyerRemark='" + SafeSql(model.BuyerRemark) + "',");
            }
            if (model.BuyerEmail != null)
            {
                strSql.Append("BuyerEmail='" + SafeSql(model.BuyerEmail) + "',");
            }
            if (model.ReceiverState != null)
            {
                strSql.Append("ReceiverState='" + SafeSql(model.ReceiverState) + "',");
            }
            if (model.ReceiverCity != null)
            {
                strSql.Append("ReceiverCity='" + SafeSql(model.ReceiverCity) + "',");
            }
            if (model.ReceiverDistrict != null)
            {
                strSql.Append("ReceiverDistrict='" + SafeSql(model.ReceiverDistrict) + "',");
            }
            if (model.ReceiverAddress != null)
            {
                strSql.Append("ReceiverAddress='" + SafeSql(model.ReceiverAddress) + "',");
            }
            if (model.ReceiverMobile != null)
            {
                strSql.Append("ReceiverMobile='" + SafeSql(model.ReceiverMobile) + "',");
            }
            if (model.ReceiverName != null)
            {
                strSql.Append("ReceiverName='" + SafeSql(model.ReceiverName) + "',");
            }
            if (model.ReceiverPhone != null)
            {
                strSql.Append("ReceiverPhone='" + SafeSql(model.ReceiverPhone) + "',");
            }
            if (model.ReceiverZip != null)
            {
                strSql.Append("ReceiverZip='" + SafeSql(model.ReceiverZip) + "',");
            }
            if (model.ComboInfo != null)
            {
                strSql.Append("ComboInfo='" + SafeSql(model.ComboInfo) + "',");
            }
            if (model.SellerFlag != null)
            {
                strSql.Append("SellerFlag=" + model.SellerFlag + ",");
            }
            if (model.SellerRemark != null)
            {
                strSql.Append("SellerRemark='" + SafeSql(model.SellerRemark) + "',");
            }
            if (model.TradeRemark != null)
            {
                strSql.Append("TradeRemark='" + SafeSql(model.TradeRemark) + "',");
            }
            if (model.State != null)
            {
                strSql.Append("State='" + SafeSql(model.State) + "',");
            }
            if (model.StateDesc != null)
            {
                strSql.Append("StateDesc='" + SafeSql(model.StateDesc) + "',");
            }
            if (model.Type != null)
            {
                strSql.Append("Type='" + SafeSql(model.Type) + "',");
            }
            if (model.TypeDesc != null)
            {
                strSql.Append("TypeDesc='" + SafeSql(model.TypeDesc) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            if (model.LastUpdateTime != null)
            {
                strSql.Append("LastUpdateTime='" + model.LastUpdateTime + "',");
            }
            if (model.EndTime != null)
            {
                strSql.Append("EndTime='" + model.EndTime + "',");
            }
            if (model.PayTime != null)
            {
                strSql.Append("PayTime='" + model.PayTime + "',");
            }
            if (model.ConsignTime != null)
            {
                strSql.Append("ConsignTime='" + model.ConsignTime + "',");
            }
            if (model.InvoiceTitle != null)
            {
                strSql.Append("InvoiceTitle='" + SafeSql(model.InvoiceTitle) + "',");
            }
            if (model.InvoiceContent != null)
            {
                strSql.Append("InvoiceContent='" + SafeSql(model.InvoiceContent) + "',");
            }
            if (model.TransportType != null)
            {
                strSql.Append("TransportType='" + SafeSql(model.TransportType) + "',");
            }
            if (model.WuliuId != null)
            {
                strSql.Append("WuliuId='" + SafeSql(model.WuliuId) + "',");
            }
            if (model.DiscountFee != null)
            {
                strSql.Append("DiscountFee=" + model.DiscountFee + ",");
            }
            if (model.PayFeePoint != null)
            {
                strSql.Append("PayFeePoint=" + model.PayFeePoint + ",");
            }
            if (model.PayFeeTicket != null)
            {
                strSql.Append("PayFeeTicket=" + model.PayFeeTicket + ",");
            }
            if (model.PayFeeTotal != null)
            {
                strSql.Append("PayFeeTotal=" + model.PayFeeTotal + ",");
            }
            if (model.PostFee != null)
            {
                strSql.Append("PostFee=" + model.PostFee + ",");
            }
            if (model.TotalCash != null)
            {
                strSql.Append("TotalCash=" + model.TotalCash + ",");
            }
            if (model.SellerRecvRefund != null)
            {
                strSql.Append("SellerRecvRefund=" + model.SellerRecvRefund + ",");
            }
            if (model.BuyerRecvRefund != null)
            {
                strSql.Append("BuyerRecvRefund=" + model.BuyerRecvRefund + ",");
            }
            if (model.GoodsAmount != null)
            {
                strSql.Append("GoodsAmount=" + model.GoodsAmount + ",");
            }
            if (model.GoodsMoney != null)
            {
                strSql.Append("GoodsMoney=" + model.GoodsMoney + ",");
            }
            if (model.PrintNo != null)
            {
                strSql.Append("PrintNo='" + SafeSql(model.PrintNo) + "',");
            }
            if (model.DlyBillStatus != null)
            {
                strSql.Append("DlyBillStatus=" + model.DlyBillStatus + ",");
            }
            if (model.ShipBillStatus != null)
            {
                strSql.Append("ShipBillStatus=" + model.ShipBillStatus + ",");
            }
            if (model.ShipStatus != null)
            {
                strSql.Append("ShipStatus=" + model.ShipStatus + ",");
            }
            if (model.DlyCorpCode != null)
            {
                strSql.Append("DlyCorpCode='" + SafeSql(model.DlyCorpCode) + "',");
            }
            if (model.DlyCorp != null)
            {
                strSql.Append("DlyCorp='" + SafeSql(model.DlyCorp) + "',");
            }
            if (model.DlyBillNo != null)
            {
                strSql.Append("DlyBillNo='" + SafeSql(model.DlyBillNo) + "',");
            }
            if (model.DlyForm != null)
            {
                strSql.Append("DlyForm='" + SafeSql(model.DlyForm) + "',");
            }
            if (model.ColorMark != null)
            {
                strSql.Append("ColorMark=" + model.ColorMark + ",");
            }
            if (model.GoodsTitle != null)
            {
                strSql.Append("GoodsTitle='" + SafeSql(model.GoodsTitle) + "',");
            }
            if (model.OrderTaker != null)
            {
                strSql.Append("OrderTaker='" + SafeSql(model.OrderTaker) + "',");
            }
            if (model.Visible != null)
            {
                strSql.Append("Visible=" + (model.Visible == true ? 1 : 0) + ",");
            }
            if (model.RefundStatus != null)
            {
                strSql.Append("RefundStatus=" + model.RefundStatus + ",");
            }
            if (model.pay_name != null)
            {
                strSql.Append("pay_name='" + SafeSql(model.pay_name) + "',");
            }
            if (model.best_time != null)
            {
                strSql.Append("best_time='" + SafeSql(model.best_time) + "',");
            }
            if (model.UrlId != null && model.UrlId != "")
            {
                strSql.Append("UrlId=" + model.UrlId + ",");
            }
            if (model.default3 != null)
            {
                strSql.Append("default3='" + SafeSql(model.default3) + "',");
            }
            // Removes the trailing comma as in Update. With no member set, the
            // ArgumentOutOfRangeException is thrown outside the try block and is not logged.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The shop type filter comes from the argument, not from the model, and a null model
            // TradeNo becomes the empty literal ''.
            strSql.Append(" where TradeNo='" + SafeSql(model.TradeNo) + "' and ShopType='" + SafeSql(ShopType) + "'");
            try
            {
                int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
                if (rowsAffected > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                // The failed statement is logged and false is returned, the same value as when no
                // row matched.
                ErrorLog.log.Error(strSql);
                return false;
            }
        }

        /// <summary>
        /// Updates all rows whose TradeNo appears in a comma-separated list under one shop type.
        /// TradeNo and ShopType are left out of the SET list. UnitName, default1 and default2 are
        /// written, which no other method here writes. When the model's BuyerIdent is null, that
        /// column is cleared to NULL rather than left alone.
        /// </summary>
        public bool UpdateLogin(DalroLix.Model.Trade model, string ShopType)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Trade set ");
          
            // TradeNo and ShopType have no blocks in this method; they appear only in the WHERE
            // clause.
            if (model.DlyCorpContent != null)
            {
                strSql.Append("DlyCorpContent='" + SafeSql(model.DlyCorpContent) + "',");
            }
            if (model.alipay_no != null)
            {
                strSql.Append("alipay_no='" + SafeSql(model.alipay_no) + "',");
            }
            if (model.buyer_alipay_no != null)
            {
                strSql.Append("buyer_alipay_no='" + SafeSql(model.buyer_alipay_no) + "',");
            }
            if (model.seller_email != null)
            {
                strSql.Append("seller_email='" + SafeSql(model.seller_email) + "',");
            }

            if (model.seller_alipay_no != null)
            {
                strSql.Append("seller_alipay_no='" + SafeSql(model.seller_alipay_no) + "',");
            }
          
            if (model.ShopIdent != null)
            {
                strSql.Append("ShopIdent='" + SafeSql(model.ShopIdent) + "',");
            }
            if (model.BuyerIdent != null)
            {
                strSql.Append("BuyerIdent='" + SafeSql(model.BuyerIdent) + "',");
            }
            else {
                // This branch always appends a fragment, so the SET list is never empty and the
                // comma removal below always finds a comma.
                strSql.Append("BuyerIdent= null ,");
            }
            if (model.BuyerName != null)
            {
                strSql.Append("BuyerName='" + SafeSql(model.BuyerName) + "',");
            }
            if (model.BuyerRemark != null)
            {
                strSql.Append("BuyerRemark='" + SafeSql(model.BuyerRemark) + "',");
            }
            if (model.BuyerEmail != null)
            {
                strSql.Append("BuyerEmail='" + SafeSql(model.BuyerEmail) + "',");
            }
            if (model.ReceiverState != null)
            {
                strSql.Append("ReceiverState='" + SafeSql(model.ReceiverState) + "',");
            }
            if (model.ReceiverCity != null)
            {
                strSql.Append("ReceiverCity='" + SafeSql(model.ReceiverCity) + "',");
            }
            if (model.ReceiverDistrict != null)
            {
                strSql.Append("ReceiverDistrict='" + SafeSql(model.ReceiverDistrict) + "',");
            }
            if (model.ReceiverAddress != null)
            {
                strSql.Append("ReceiverAddress='" + SafeSql(model.ReceiverAddress) + "',");
            }
            if (model.ReceiverMobile != null)
            {
                strSql.Append("ReceiverMobile='" + SafeSql(model.ReceiverMobile) + "',");
            }
            if (model.ReceiverName != null)
            {
                strSql.Append("ReceiverName='" + SafeSql(model.ReceiverName) + "',");
            }
            if (model.ReceiverPhone != null)
            {
                strSql.Append("ReceiverPhone='" + SafeSql(model.ReceiverPhone) + "',");
            }
            if (model.ReceiverZip != null)
            {
                strSql.Append("ReceiverZip='" + SafeSql(model.ReceiverZip) + "',");
            }
            if (model.ComboInfo != null)
            {
                strSql.Append("ComboInfo='" + SafeSql(model.ComboInfo) + "',");
            }
            if (model.SellerFlag != null)
            {
                strSql.Append("SellerFlag=" + model.SellerFlag + ",");
            }
            if (model.SellerRemark != null)
            {
                strSql.Append("SellerRemark='" + SafeSql(model.SellerRemark) + "',");
            }
            if (model.TradeRemark != null)
            {
                strSql.Append("TradeRemark='" + SafeSql(model.TradeRemark) + "',");
            }
            if (model.State != null)
            {
                strSql.Append("State='" + SafeSql(model.State) + "',");
            }
            if (model.StateDesc != null)
            {
                strSql.Append("StateDesc='" + SafeSql(model.StateDesc) + "',");
            }
            if (model.Type != null)
            {
                strSql.Append("Type='" + SafeSql(model.Type) + "',");
            }
            if (model.TypeDesc != null)
            {
                strSql.Append("TypeDesc='" + SafeSql(model.TypeDesc) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            if (model.LastUpdateTime != null)
            {
                strSql.Append("LastUpdateTime='" + model.LastUpdateTime + "',");
            }
            if (model.EndTime != null)
            {
                strSql.Append("EndTime='" + model.EndTime + "',");
            }
            if (model.PayTime != null)
            {
                strSql.Append("PayTime='" + model.PayTime + "',");
            }
            if (model.ConsignTime != null)
            {
                strSql.Append("ConsignTime='" + model.ConsignTime + "',");
            }
            if (model.InvoiceTitle != null)
            {
                strSql.Append("InvoiceTitle='" + SafeSql(model.InvoiceTitle) + "',");
            }
            if (model.InvoiceContent != null)
            {
                strSql.Append("InvoiceContent='" + SafeSql(model.InvoiceContent) + "',");
            }
            if (model.TransportType != null)
            {
                strSql.Append("TransportType='" + SafeSql(model.TransportType) + "',");
            }
            if (model.WuliuId != null)
            {
                strSql.Append("WuliuId='" + SafeSql(model.WuliuId) + "',");
            }
            if (model.DiscountFee != null)
            {
                strSql.Append("DiscountFee=" + model.DiscountFee + ",");
            }
            if (model.PayFeePoint != null)
            {
                strSql.Append("PayFeePoint=" + model.PayFeePoint + ",");
            }
            if (model.PayFeeTicket != null)
            {
                strSql.Append("PayFeeTicket=" + model.PayFeeTicket + ",");
            }
            if (model.PayFeeTotal != null)
            {
                strSql.Append("PayFeeTotal=" + model.PayFeeTotal + ",");
            }
            if (model.PostFee != null)
            {
                strSql.Append("PostFee=" + model.PostFee + ",");
            }
            if (model.TotalCash != null)
            {
                strSql.Append("TotalCash=" + model.TotalCash + ",");
            }
            if (model.SellerRecvRefund != null)
            {
                strSql.Append("SellerRecvRefund=" + model.SellerRecvRefund + ",");
            }
            if (model.BuyerRecvRefund != null)
            {
                strSql.Append("BuyerRecvRefund=" + model.BuyerRecvRefund + ",");
            }
            if (model.GoodsAmount != null)
            {
                strSql.Append("GoodsAmount=" + model.GoodsAmount + ",");
            }
            if (model.GoodsMoney != null)
            {
                strSql.Append("GoodsMoney=" + model.GoodsMoney + ",");
            }
            if (model.PrintNo != null)
            {
                strSql.Append("PrintNo='" + SafeSql(model.PrintNo) + "',");
            }
            if (model.DlyBillStatus != null)
            {
                strSql.Append("DlyBillStatus=" + model.DlyBillStatus + ",");
            }
            if (model.ShipBillStatus != null)
            {
                strSql.Append("ShipBillStatus=" + model.ShipBillStatus + ",");
            }
            if (model.ShipStatus != null)
            {
                strSql.Append("ShipStatus=" + model.ShipStatus + ",");
            }
            if (model.DlyCorpCode != null)
            {
                strSql.Append("DlyCorpCode='" + SafeSql(model.DlyCorpCode) + "',");
            }
            if (model.DlyCorp != null)
            {
                strSql.Append("DlyCorp='" + SafeSql(model.DlyCorp) + "',");
            }
            if (model.DlyBillNo != null)
            {
                strSql.Append("DlyBillNo='" + SafeSql(model.DlyBillNo) + "',");
            }
            if (model.DlyForm != null)
            {
                strSql.Append("DlyForm='" + SafeSql(model.DlyForm) + "',");
            }
            if (model.ColorMark != null)
            {
                strSql.Append("ColorMark=" + model.ColorMark + ",");
            }
            if (model.GoodsTitle != null)
            {
                strSql.Append("GoodsTitle='" + SafeSql(model.GoodsTitle) + "',");
            }
            if (model.pay_name != null)
            {
                strSql.Append("pay_name='" + SafeSql(model.pay_name) + "',");
            }
            if (model.best_time != null)
            {
                strSql.Append("best_time='" + SafeSql(model.best_time) + "',");
            }
            if (model.UrlId != null && model.UrlId != "")
            {
                strSql.Append("UrlId=" + model.UrlId + ",");
            }
            if (model.OrderTaker != null)
            {
                strSql.Append("OrderTaker='" + SafeSql(model.OrderTaker) + "',");
            }
            if (model.Visible != null)
            {
                strSql.Append("Visible=" + (model.Visible == true ? 1 : 0) + ",");
            }
            if (model.RefundStatus != null)
            {
                strSql.Append("RefundStatus=" + model.RefundStatus + ",");
            }
            if (model.UnitName != null)
            {
                strSql.Append("UnitName='" + SafeSql(model.UnitName) + "',");
            }
            if (model.default1 != null)
            {
                strSql.Append("default1='" + SafeSql(model.default1) + "',");
            }
            if (model.default2 != null)
            {
                strSql.Append("default2='" + SafeSql(model.default2) + "',");
            }
            if (model.defaultMome != null)
            {
                strSql.Append("defaultMome='" + SafeSql(model.defaultMome) + "',");
            }
            
            // The last comma is the one that ends the final fragment, because every fragment,
            // including the BuyerIdent one, ends with a comma.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // SafeSql runs first and then each comma becomes ',', so "A1,B2" gives IN ('A1','B2').
            // Spaces are kept, so "A1, B2" looks for ' B2' with a leading space. A null TradeNo
            // makes SafeSql return null, and the Replace call then throws NullReferenceException.
            strSql.Append(" where TradeNo in ('" + SafeSql(model.TradeNo).Replace(",", "','") + "') and ShopType='" + SafeSql(ShopType) + "'");
            // There is no try/catch here, so database errors go to the caller. True means at least
            // one listed trade matched.
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool DefaultDelete(string StrWhere)
        {
            // StrWhere is inserted as raw SQL text after WHERE.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete FROM [Trade] ");
            // An empty StrWhere leaves the statement without a WHERE clause, so every row in Trade
            // is deleted.
            if (StrWhere != "")
            {
                strSql.Append(" where  " + StrWhere);
            }

            // False covers both a filter that matched nothing and a table that was already empty.
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int TradeId)
        {
            
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Trade ");
            // The int id goes directly into the text. True is returned only when a row was
            // actually removed.
            strSql.Append(" where TradeId=" + TradeId + "");
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string TradeIdlist)
        {
            StringBuilder strSql = new StringBuilder();
            // This is the only method here that passes OleDb parameters. IdListParameters.Add
            // receives the list, the column name and the raw id string. The text it returns goes
            // between the IN parentheses, and the parameters it adds travel with the statement.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("delete from Trade ");
            strSql.Append(" where TradeId in (" + IdListParameters.Add(parameters, "TradeId", TradeIdlist) + ")  ");
            // ToArray runs after IdListParameters.Add has filled the list, so the array holds
            // every parameter it added.
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rowsAffected > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DalroLix.Model.Trade GetModel(int TradeId)
        {

            // Selects every column of the row with this TradeId and copies it into a new model, or
            // returns null when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" * ");
            strSql.Append(" from Trade ");
            strSql.Append(" where TradeId=" + TradeId + "");
            DalroLix.Model.Trade model = new DalroLix.Model.Trade();
            // The query result is read from the first table of the returned DataSet.
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            // Only Rows[0] is mapped, even if the query returned more than one row.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // Numeric, date and flag columns are parsed only when their text is non-empty. A
                // NULL column gives "" from ToString, so the member is left unset.
                if (ds.Tables[0].Rows[0]["TradeId"].ToString() != "")
                {
                    model.TradeId = int.Parse(ds.Tables[0].Rows[0]["TradeId"].ToString());
                }
               
                // String members are assigned directly, so a NULL column becomes an empty string
                // rather than null. If this model is passed back to Update, those members are
                // non-null and are written as ''.
                model.seller_email = ds.Tables[0].Rows[0]["seller_email"].ToString();
                
                model.seller_alipay_no = ds.Tables[0].Rows[0]["seller_alipay_no"].ToString();
                model.DlyCorpContent = ds.Tables[0].Rows[0]["DlyCorpContent"].ToString();
                model.TradeNo = ds.Tables[0].Rows[0]["TradeNo"].ToString();
                model.buyer_alipay_no = ds.Tables[0].Rows[0]["buyer_alipay_no"].ToString();
                model.alipay_no = ds.Tables[0].Rows[0]["alipay_no"].ToString();
                model.ShopType = ds.Tables[0].Rows[0]["ShopType"].ToString();
                model.ShopIdent = ds.Tables[0].Rows[0]["ShopIdent"].ToString();
                model.BuyerIdent = ds.Tables[0].Rows[0]["BuyerIdent"].ToString();
                model.BuyerName = ds.Tables[0].Rows[0]["BuyerName"].ToString();
                model.BuyerRemark = ds.Tables[0].Rows[0]["BuyerRemark"].ToString();
                model.BuyerEmail = ds.Tables[0].Rows[0]["BuyerEmail"].ToString();
                model.ReceiverState = ds.Tables[0].Rows[0]["ReceiverState"].ToString();
                model.ReceiverCity = ds.Tables[0].Rows[0]["ReceiverCity"].ToString();
                model.ReceiverDistrict = ds.Tables[0].Rows[0]["ReceiverDistrict"].ToString();
                model.ReceiverAddress = ds.Tables[0].Rows[0]["ReceiverAddress"].ToString();
                model.ReceiverMobile = ds.Tables[0].Rows[0]["ReceiverMobile"].ToString();
                model.ReceiverName = ds.Tables[0].Rows[0]["ReceiverName"].ToString();
                model.ReceiverPhone = ds.Tables[0].Rows[0]["ReceiverPhone"].ToString();
                model.ReceiverZip = ds.Tables[0].Rows[0]["ReceiverZip"].ToString();
                model.ComboInfo = ds.Tables[0].Rows[0]["ComboInfo"].ToString();
                if (ds.Tables[0].Rows[0]["SellerFlag"].ToString() != "")
                {
                    // SellerFlag, GoodsAmount, ColorMark, RefundStatus and the status columns go
                    // through int.Parse, so stored text that is not an integer throws
                    // FormatException.
                    model.SellerFlag = int.Parse(ds.Tables[0].Rows[0]["SellerFlag"].ToString());
                }
                model.SellerRemark = ds.Tables[0].Rows[0]["SellerRemark"].ToString();
                model.TradeRemark = ds.Tables[0].Rows[0]["TradeRemark"].ToString();
                model.State = ds.Tables[0].Rows[0]["State"].ToString();
                model.StateDesc = ds.Tables[0].Rows[0]["StateDesc"].ToString();
                model.Type = ds.Tables[0].Rows[0]["Type"].ToString();
                model.TypeDesc = ds.Tables[0].Rows[0]["TypeDesc"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    // DateTime.Parse reads the text with the current culture, the same culture
                    // that formatted the dates in Add and in the updates.
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LastUpdateTime"].ToString() != "")
                {
                    model.LastUpdateTime = DateTime.Parse(ds.Tables[0].Rows[0]["LastUpdateTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["EndTime"].ToString() != "")
                {
                    model.EndTime = DateTime.Parse(ds.Tables[0].Rows[0]["EndTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PayTime"].ToString() != "")
                {
                    model.PayTime = DateTime.Parse(ds.Tables[0].Rows[0]["PayTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ConsignTime"].ToString() != "")
                {
                    model.ConsignTime = DateTime.Parse(ds.Tables[0].Rows[0]["ConsignTime"].ToString());
                }
                model.InvoiceTitle = ds.Tables[0].Rows[0]["InvoiceTitle"].ToString();
                model.InvoiceContent = ds.Tables[0].Rows[0]["InvoiceContent"].ToString();
                model.TransportType = ds.Tables[0].Rows[0]["TransportType"].ToString();
                // From here on, the fee columns, GoodsMoney and defaultMome are not copied; only
                // the columns assigned below are mapped.
                model.WuliuId = ds.Tables[0].Rows[0]["WuliuId"].ToString();

                if (ds.Tables[0].Rows[0]["GoodsAmount"].ToString() != "")
                {
                    model.GoodsAmount = int.Parse(ds.Tables[0].Rows[0]["GoodsAmount"].ToString());
                }
                // PrintNo is kept as text, as it is stored.
                model.PrintNo = ds.Tables[0].Rows[0]["PrintNo"].ToString();
                if (ds.Tables[0].Rows[0]["DlyBillStatus"].ToString() != "")
                {
                    model.DlyBillStatus = int.Parse(ds.Tables[0].Rows[0]["DlyBillStatus"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShipBillStatus"].ToString() != "")
                {
                    model.ShipBillStatus = int.Parse(ds.Tables[0].Rows[0]["ShipBillStatus"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ShipStatus"].ToString() != "")
                {
                    model.ShipStatus = int.Parse(ds.Tables[0].Rows[0]["ShipStatus"].ToString());
                }
                model.DlyCorpCode = ds.Tables[0].Rows[0]["DlyCorpCode"].ToString();
                model.DlyCorp = ds.Tables[0].Rows[0]["DlyCorp"].ToString();
                model.DlyBillNo = ds.Tables[0].Rows[0]["DlyBillNo"].ToString();
                model.DlyForm = ds.Tables[0].Rows[0]["DlyForm"].ToString();
                if (ds.Tables[0].Rows[0]["ColorMark"].ToString() != "")
                {
                    model.ColorMark = int.Parse(ds.Tables[0].Rows[0]["ColorMark"].ToString());
                }
                model.GoodsTitle = ds.Tables[0].Rows[0]["GoodsTitle"].ToString();
                model.OrderTaker = ds.Tables[0].Rows[0]["OrderTaker"].ToString();
                model.pay_name = ds.Tables[0].Rows[0]["pay_name"].ToString();
                model.best_time = ds.Tables[0].Rows[0]["best_time"].ToString();
                // UrlId is read back as text, although Add and the updates write it unquoted.
                model.UrlId = ds.Tables[0].Rows[0]["UrlId"].ToString();
                if (ds.Tables[0].Rows[0]["Visible"].ToString() != "")
                {
                    // "1", or "true" in any letter case, gives true; any other non-empty text,
                    // such as "0" or "False", gives false.
                    if ((ds.Tables[0].Rows[0]["Visible"].ToString() == "1") || (ds.Tables[0].Rows[0]["Visible"].ToString().ToLower() == "true"))
                    {
                        model.Visible = true;
                    }
                    else
                    {
                        model.Visible = false;
                    }
                }
                if (ds.Tables[0].Rows[0]["RefundStatus"].ToString() != "")
                {
                    model.RefundStatus = int.Parse(ds.Tables[0].Rows[0]["RefundStatus"].ToString());
                }
                return model;
            }
            else
            {
                // Callers must check for null before using the result.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Names every column explicitly, defaultMome included, so the returned DataSet has
            // exactly these columns regardless of what else the table holds.
            strSql.Append("select  pay_name,best_time,UrlId,DlyCorpContent,seller_email,seller_alipay_no, buyer_alipay_no,alipay_no, TradeId,TradeNo,ShopType,ShopIdent,BuyerIdent,BuyerName,BuyerRemark,BuyerEmail,ReceiverState,ReceiverCity,ReceiverDistrict,ReceiverAddress,ReceiverMobile,ReceiverName,ReceiverPhone,ReceiverZip,ComboInfo,SellerFlag,SellerRemark,TradeRemark,State,StateDesc,Type,TypeDesc,CreateTime,LastUpdateTime,EndTime,PayTime,ConsignTime,InvoiceTitle,InvoiceContent,TransportType,WuliuId,DiscountFee,PayFeePoint,PayFeeTicket,PayFeeTotal,PostFee,TotalCash,SellerRecvRefund,BuyerRecvRefund,GoodsAmount,GoodsMoney,PrintNo,DlyBillStatus,ShipBillStatus,ShipStatus,DlyCorpCode,DlyCorp,DlyBillNo,DlyForm,ColorMark,GoodsTitle,OrderTaker,Visible,RefundStatus,defaultMome ");
            strSql.Append(" FROM Trade ");
            // Trim is used only for the emptiness test; the untrimmed strWhere is what gets
            // appended. A null strWhere throws NullReferenceException here.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere,string Fields)
        {
            // Returns trades with each column renamed by AS to a Chinese heading. Fields lets the
            // caller append more select-list items after the fixed ones.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  
           TradeNo as 交易编号,DlyBillNo as 快递单号,ShopType as 店铺类型,ShopIdent as 登录账号 ,BuyerName as 买家名称,BuyerIdent as 买家账号,BuyerRemark as  买家留言,BuyerEmail as 买家邮件,ReceiverState as 收货人省份 ,ReceiverCity as 收货人城市 ,ReceiverDistrict as 收货人地区
          ,ReceiverAddress as 收货人地址,ReceiverMobile as 收货人手机 ,ReceiverName as 收货人姓名,ReceiverPhone as 收货人电话,ReceiverZip as 收货人邮编 
           ,SellerRemark as  卖家备注,TradeRemark as 交易备注 ,CreateTime as 订单时间,PayFeeTotal as 应付总金额
            ,PostFee as  运费,TotalCash as 买家支付现金总额,PayFeePoint as 积分支付金额,PayFeeTicket as 其他券支付金额   ,GoodsAmount as 商品数量,GoodsMoney as 商品金额,OrderTaker as 接单员,
            alipay_no as 支付宝交易号,
            seller_alipay_no as 卖家支付宝,
            buyer_alipay_no  as 买家支付宝帐号,
            DlyCorpContent as 物流环节,
            seller_email as  卖家邮件, DlyCorp as  物流公司 , PayTime as 付款时间, pay_name as 支付名称,best_time as 配送时间 ");
            // Fields is tested after Trim() but appended after Trim(','), so spaces around it are
            // kept.
            if (Fields.Trim() != "")
            {
              
                // Commas are stripped from both ends and then a single comma is prepended, so
                // ",ReceiverName," becomes ",ReceiverName". Inner commas stay, which allows
                // several items to be passed at once.
                strSql.Append("," + Fields.Trim(','));
            }
            // The table is aliased, so text in Fields or strWhere can qualify columns with that
            // alias.
            strSql.Append(" FROM Trade as 订单信息");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 自定义数据列表模版数据列表
        /// </summary>
        public DataSet DefaultGetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // A fixed column list led by TradeId. It is narrower than GetList(strWhere): among
            // others it omits the alipay columns, seller_email, DlyCorpContent, defaultMome,
            // Visible and RefundStatus.
            strSql.Append("select TradeId,BuyerIdent ,PrintNo , TradeNo,DlyCorp,DlyBillNo,DlyBillStatus,ShipBillStatus ,ShipStatus,GoodsTitle,GoodsAmount,PostFee,TransportType,PayFeeTotal,ordertaker,ReceiverState,ReceiverCity,ReceiverDistrict,ReceiverAddress,ReceiverName,ReceiverMobile,ReceiverPhone,buyerEmail,ReceiverZip,ColorMark,BuyerRemark,SellerFlag,SellerRemark,DlyForm,ComboInfo,State,CreateTime,Pay_name,best_time,PayTime,StateDesc,TypeDesc,InvoiceTitle,InvoiceContent,TotalCash,GoodsMoney,BuyerRecvRefund,ShopType,BuyerName,DiscountFee,PayFeePoint,PayFeeTicket,ConsignTime,ShopIdent,UrlId  ");
            strSql.Append(" FROM Trade ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// Returns one row for each pair of a trade and an [Order] row whose OrderNo equals the
        /// trade's TradeNo. Trades with no such row are left out, and a trade with several order
        /// rows appears once per row.
        /// </summary>
        public DataSet DefaultGetToXlsList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Order columns get an xls prefix so they do not clash with Trade columns of the same
            // name, such as DiscountFee.
            strSql.Append("select a.BuyerIdent ,a.TradeNo,a.DlyCorp,a.DlyBillNo, a.PostFee,a.TransportType,a.PayFeeTotal,a.ordertaker,a.ReceiverState,a.ReceiverCity,a.ReceiverDistrict,a.ReceiverAddress,a.ReceiverName,a.ReceiverMobile,a.ReceiverPhone,a.buyerEmail,a.ReceiverZip,a.ColorMark,a.BuyerRemark,a.SellerRemark,a.DlyForm,a.ComboInfo,a.CreateTime,a.Pay_name,a.best_time,a.PayTime,a.StateDesc,a.TypeDesc,a.InvoiceTitle,a.InvoiceContent,a.TotalCash,a.GoodsMoney,a.BuyerRecvRefund,a.ShopType,a.BuyerName,a.DiscountFee,a.PayFeePoint,a.PayFeeTicket,a.ConsignTime,a.ShopIdent,b.OrderNo as xlsOrderNo,b.ItemCode as  xlsItemCode,b.SellCode as xlsSellCode,b.StockCode as xlsStockCode,b.StockAttr as xlsStockAttr,b.ItemName as xlsItemName,b.DealPrice as xlsDealPrice,b.AdjustPrice as xlsAdjustPrice,b.DiscountFee as xlsDiscountFee,b.DealCount as xlsDealCount, b.OriginalName as xlsOriginalName,b.ItemMeal as xlsItemMeal ,b.SuppliersName as xlsSuppliersName ");
            // Order is bracketed because it is an SQL keyword. The two tables are listed with a
            // comma and joined by the condition in the WHERE clause.
            strSql.Append(" FROM [Trade] as a ,[Order] as b  ");
            if (strWhere.Trim() != "")
            {
                // strWhere follows the join condition with AND and no parentheses. Because AND
                // binds tighter than OR, a filter such as x OR y reads as (join AND x) OR y unless
                // the caller wraps it.
                strSql.Append(" where  a.TradeNo=b.OrderNo and " + strWhere);
            }
            else
            {
                strSql.Append(" where  a.TradeNo=b.OrderNo ");
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        public DataSet DefaultFiledList(string FiledList,string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // FiledList is inserted as the select list exactly as given, so it can be * or any
            // column text. strWhere behaves as in GetList.
            strSql.Append("select  " + FiledList + "  ");
            strSql.Append(" FROM Trade ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        public DataSet DefaultUpdateFiledList(string FiledList, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // FiledList is the whole SET list as caller text, e.g. ShipStatus=1. A blank strWhere
            // updates every row.
            strSql.Append("update Trade set   " + FiledList + "  ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The UPDATE runs through Query rather than ExecuteSql, so no affected-row count is
            // returned; the caller gets the DataSet that Query produces.
            return DbHelperOleDb.Query(strSql.ToString());
        }
       
        #endregion  BasicMethod
    }
}
