/*
 * Exercises BLL.Trade against the database. It covers adding and finding trades by trade number
 * and shop type or by numeric id, updating and deleting them, the day-based print number, updates
 * by trade number and by comma-separated lists, a filterless ship-status reset, column-listing
 * queries and a join with order lines. Rows use TradeNo values starting with d4. Each test removes
 * its rows in finally with DefaultDelete, which takes a raw where clause.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace DalroLix.Tests
{
    // Downloaded trades, through BLL.Trade on the shipped database.
    public class TradeTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own BLL.Trade.
        /// </summary>
        private readonly BLL.Trade bll = new BLL.Trade();

        [Fact]
        public void AddsFindsUpdatesAndDeletesATrade()
        {
            try
            {
                // The apostrophe in the trade number checks that Add and Exists accept a quote.
                AddTrade("d4'1", "buyer");
                Assert.True(bll.Exists("d4'1", "Taobao"));
                // Exists matches on both trade number and shop type, and AddTrade always stores
                // Taobao.
                Assert.False(bll.Exists("d4'1", "Ecshop"));

                // The filter is raw SQL, so the caller doubles the quote. Single requires exactly
                // one matching row.
                Model.Trade trade = bll.GetModelList("TradeNo='d4''1'").Single();
                Assert.Equal(new DateTime(2024, 5, 1, 9, 30, 0), trade.CreateTime);
                trade.DlyBillNo = "SF100";
                trade.SellerFlag = 3;
                Assert.True(bll.Update(trade));

                // GetModel and Delete take the numeric TradeId, which the model holds as a
                // nullable value.
                Model.Trade saved = bll.GetModel((int)trade.TradeId);
                Assert.Equal(("SF100", 3, "杭州"), (saved.DlyBillNo, saved.SellerFlag.Value, saved.ReceiverCity));
                Assert.True(bll.Delete((int)trade.TradeId));
                Assert.False(bll.Exists((int)trade.TradeId));
                // The test expects Add to throw for this trade carrying a UrlId. The like pattern
                // in finally also covers d4'2.
                Assert.ThrowsAny<Exception>(() => bll.Add(new Model.Trade { TradeNo = "d4'2", UrlId = "u2" }));
            }
            finally
            {
                // 'd4%' also matches the d4- rows of other tests in this class. xUnit runs those
                // one after another, not alongside this one.
                bll.DefaultDelete("TradeNo like 'd4%'");
            }
        }

        [Fact]
        public void NextPrintNumberStartsTheDayAtOneAndFollowsTheLastPrint()
        {
            // For 1 May 2024 the prefix is 240501, so the first print number of that day is
            // 2405010001.
            string today = DateTime.Now.ToString("yyMMdd");
            try
            {
                // This holds only when no trade in the table has a print number from today.
                Assert.Equal(long.Parse(today + "0001"), bll.GetMaxIdNext());

                bll.Add(new Model.Trade { TradeNo = "d4-print", PrintNo = today + "0001" });

                // The next number follows the highest print number of the day: after 2405010001
                // comes 2405010002.
                Assert.Equal(long.Parse(today + "0002"), bll.GetMaxIdNext());
            }
            finally
            {
                bll.DefaultDelete("TradeNo='d4-print'");
            }
        }

        [Fact]
        public void UpdateTradeNoSetsTheStateAndStatusesOfTheTrade()
        {
            try
            {
                AddTrade("d4-state", "buyer");

                // UpdateTradeNo locates the trade by TradeNo. The model carries only the state and
                // ship status being written.
                Assert.True(bll.UpdateTradeNo(new Model.Trade { TradeNo = "d4-state", State = "WAIT_BUYER_CONFIRM_GOODS", ShipStatus = 1 }));

                Model.Trade saved = bll.GetModelList("TradeNo='d4-state'").Single();
                Assert.Equal(("WAIT_BUYER_CONFIRM_GOODS", 1), (saved.State, saved.ShipStatus.Value));
            }
            finally
            {
                bll.DefaultDelete("TradeNo='d4-state'");
            }
        }

        [Fact]
        public void Update1ChangesTheTradeAndUpdateLoginChangesTheListedTradesOfTheShopType()
        {
            try
            {
                AddTrade("d4-a", "buyer");
                AddTrade("d4-b", "buyer");

                // Trades read back have an empty UrlId, which both updates must leave out of their SQL.
                Model.Trade readBack = bll.GetModelList("TradeNo='d4-b'").Single();
                // A comma-separated TradeNo makes UpdateLogin apply to both trades.
                readBack.TradeNo = "d4-a,d4-b";
                readBack.OrderTaker = "小王";
                Assert.True(bll.UpdateLogin(readBack, "Taobao"));
                readBack = bll.GetModelList("TradeNo='d4-a'").Single();
                readBack.SellerRemark = "急";
                Assert.True(bll.Update1(readBack, "Taobao"));
                // No Ecshop trade with this number exists yet, so UpdateLogin reports false.
                Assert.False(bll.UpdateLogin(new Model.Trade { TradeNo = "d4-a", OrderTaker = "小李" }, "Ecshop"));
                // The Ecshop trade shares d4-a's number, so the next Update1 must change only the
                // Taobao row.
                bll.Add(new Model.Trade { TradeNo = "d4-a", ShopType = "Ecshop" });
                Assert.True(bll.Update1(readBack, "Taobao"));
                // The Ecshop row keeps its empty remark, and it is read back as "".
                Assert.Equal("", bll.GetModelList("TradeNo='d4-a' and ShopType='Ecshop'").Single().SellerRemark);

                // The where text can carry its own order by, which puts d4-a first.
                var trades = bll.GetModelList("TradeNo like 'd4-%' and ShopType='Taobao' order by TradeNo");
                Assert.Equal(new[] { "急", "" }, trades.Select(trade => trade.SellerRemark));
                // Update1 wrote back readBack, which was read after UpdateLogin, so d4-a keeps 小王.
                Assert.Equal(new[] { "小王", "小王" }, trades.Select(trade => trade.OrderTaker));
            }
            finally
            {
                bll.DefaultDelete("TradeNo like 'd4-%'");
            }
        }

        [Fact]
        public void UpdateAllResetsTheShipStatusOfEveryTrade()
        {
            try
            {
                bll.Add(new Model.Trade { TradeNo = "d4-ship", ShipStatus = 1 });

                // UpdateAll takes no filter. The test checks only its own row.
                Assert.True(bll.UpdateAll());

                Assert.Equal(0, bll.GetModelList("TradeNo='d4-ship'").Single().ShipStatus);
            }
            finally
            {
                bll.DefaultDelete("TradeNo='d4-ship'");
            }
        }

        [Fact]
        public void GetModelListWithFieldsMapsTheNamedColumnsAndAddsTheFields()
        {
            try
            {
                // The quote in the buyer ident checks that Add and reading back keep it intact.
                AddTrade("d4-fields", "buyer'id");

                // GetList returns the default columns under display names such as 交易编号 and 收货人城市,
                // plus the extra fields given.
                DataRow row = bll.GetList("TradeNo='d4-fields'", "TradeId,PrintNo as 打印编号").Tables[0].Rows[0];
                Assert.Equal(("d4-fields", "杭州"), (row["交易编号"], row["收货人城市"]));
                Assert.NotEqual(DBNull.Value, row["TradeId"]);
                // With an empty where clause the aliased column is still present.
                Assert.True(bll.GetList("", "PrintNo as 打印编号").Tables[0].Columns.Contains("打印编号"));

                // An empty field list still maps the named columns back onto the model.
                Model.Trade trade = bll.GetModelList("TradeNo='d4-fields'", "").Single();
                Assert.Equal(("d4-fields", "buyer'id", 25.5m), (trade.TradeNo, trade.BuyerIdent, trade.PayFeeTotal.Value));
            }
            finally
            {
                bll.DefaultDelete("TradeNo='d4-fields'");
            }
        }

        [Fact]
        public void DefaultFiledListReadsAndDefaultUpdateFiledListWritesTheFieldsGiven()
        {
            try
            {
                AddTrade("d4-list", "buyer");

                // The first argument is a raw SET list; the second is the where clause.
                bll.DefaultUpdateFiledList("DlyCorp='圆通', DlyBillNo='YT1'", "TradeNo='d4-list'");

                DataRow row = bll.DefaultFiledList("DlyCorp,DlyBillNo", "TradeNo='d4-list'").Tables[0].Rows[0];
                // DefaultFiledList returns only the listed columns, in the given order.
                Assert.Equal(new object[] { "圆通", "YT1" }, row.ItemArray);
                Assert.Equal("YT1", bll.DefaultGetList("TradeNo='d4-list'").Tables[0].Rows[0]["DlyBillNo"]);
            }
            finally
            {
                bll.DefaultDelete("TradeNo='d4-list'");
            }
        }

        [Fact]
        public void DefaultGetToXlsListJoinsEachTradeWithItsOrderLines()
        {
            // Order lines link to the trade by OrderNo matching TradeNo.
            var orders = new BLL.Order();
            try
            {
                AddTrade("d4-xls", "buyer");
                orders.Add(new Model.Order { OrderNo = "d4-xls", ItemName = "帽子", DealCount = 2 });
                orders.Add(new Model.Order { OrderNo = "d4-xls", ItemName = "围巾", DealCount = 1 });

                // In the where clause, alias a is the trade and b is the order line.
                DataTable rows = bll.DefaultGetToXlsList("a.TradeNo='d4-xls' order by b.ItemName").Tables[0];

                // The join gives one row per order line, with the line's item name exposed as
                // xlsItemName.
                Assert.Equal(new object[] { "围巾", "帽子" }, rows.Rows.Cast<DataRow>().Select(row => row["xlsItemName"]));
                // The trade's columns repeat on each joined row.
                Assert.All(rows.Rows.Cast<DataRow>(), row => Assert.Equal("buyer", row["BuyerIdent"]));
            }
            finally
            {
                // The order lines are removed before their trade.
                orders.DefaultDelete("OrderNo='d4-xls'");
                bll.DefaultDelete("TradeNo='d4-xls'");
            }
        }

        /// <summary>
        /// Every trade added here uses fixed values: Taobao shop, 杭州 as the city, a fee of 25.5 and
        /// the same creation time, which the tests compare against.
        /// </summary>
        private void AddTrade(string tradeNo, string buyer)
        {
            bll.Add(new Model.Trade
            {
                TradeNo = tradeNo, ShopType = "Taobao", ShopIdent = "seller", BuyerIdent = buyer, ReceiverCity = "杭州",
                PayFeeTotal = 25.5m, CreateTime = new DateTime(2024, 5, 1, 9, 30, 0)
            });
        }
    }
}
