/*
 * Builds waybill print models against the database. Each test adds a shop, or trades with order
 * lines, through the BLL classes. It then asks RegisterTradeList for print models with a where
 * condition and checks their fields, order lines and product text. Trade numbers start with 'd30-'
 * so DeleteTrades can remove them by prefix in a finally block. With no matching rows, the shop
 * and trade queries each still return one sample model.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using DalroLix.DAL;
using Xunit;

namespace DalroLix.Tests
{
    // The waybill print models built from shops, trades and their order lines.
    public class RegisterTradeListTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so these BLL objects are not shared between
        /// tests.
        /// </summary>
        private readonly BLL.Trade trades = new BLL.Trade();
        private readonly BLL.Order orders = new BLL.Order();
        private readonly RegisterTradeList.RegisterBll register = new RegisterTradeList.RegisterBll();

        [Fact]
        public void AShopAndATradeWithTwoOrderLinesGiveOnePrintModelWithItsOrderText()
        {
            var shops = new BLL.Shop();
            shops.Add(new Model.Shop { ShopType = "d30", ShopIdent = "seller", SenderName = "何", ShopState = "浙江" });
            try
            {
                // Two lines at 12.5 × 2 each; the assertions below expect them back sorted by
                // name, Cup first.
                AddTrade("d30-1", "buyer", "Plate", "Cup");

                RegisterTradeList.ShopModel shop = new RegisterTradeList.RegisterShop().GetPrintModelList("ShopType='d30'").Single();
                Assert.Equal(("seller", "何", "浙江"), (shop.账号, shop.发件人姓名, shop.省份));

                // The condition is a raw SQL fragment. Set beside the other tests, the fifth
                // argument changes the product text asserted below, which has one line per order
                // item.
                RegisterTradeList.RegisterModelTrade trade = register.GetModelListTrade("TradeNo='d30-1'", "", false, null, "1,4|x|;", null).Single();
                Assert.Equal(("d30-1", "buyer", "杭州"), (trade.交易编号, trade.买家账号, trade.收货人城市));
                Assert.Equal(new[] { "Cup", "Plate" }, trade.订单明细.Select(line => line.商品名称));
                // 25 is DealPrice 12.5 times DealCount 2 for the Cup line.
                Assert.Equal(25m, trade.订单明细[0].累计金额);
                Assert.Equal("Cupx2 ;" + Environment.NewLine + "Platex2 ;" + Environment.NewLine, trade.产品明细);
                // The print date is text in a fixed date pattern. Parsing it with that exact
                // pattern fails the test if the layout changes, and the date must lie within a
                // minute of now.
                DateTime printed = DateTime.ParseExact(trade.打印日期, "yyyy年MM月dd日HH时mm分ss秒", CultureInfo.InvariantCulture);
                Assert.InRange(DateTime.Now - printed, TimeSpan.Zero, TimeSpan.FromMinutes(1));
            }
            finally
            {
                shops.DefaultDelete("ShopType='d30'");
                DeleteTrades();
            }
        }

        [Fact]
        public void TwoTradesOfOneBuyerAreMergedIntoTheOrderLinesOfOneModel()
        {
            try
            {
                AddTrade("d30-1", "buyer", "Cup");
                AddTrade("d30-2", "buyer", "Plate");
                // Maps a buyer account to the comma-joined trade numbers to merge. With the merge
                // flag true, the single model for d30-1 also holds the line of d30-2.
                var tradesOfBuyer = new NameValueCollection { { "buyer", "d30-1,d30-2" } };

                RegisterTradeList.RegisterModelTrade trade = register.GetModelListTrade("TradeNo='d30-1'", "", true, tradesOfBuyer, "1|-|1", null).Single();

                Assert.Equal(new[] { "d30-1", "d30-2" }, trade.订单明细.Select(line => line.交易编号));
                Assert.Equal("Cup \r\n" + Environment.NewLine + "Plate \r\n" + Environment.NewLine, trade.产品明细);
            }
            finally
            {
                DeleteTrades();
            }
        }

        [Fact]
        public void TheWordsGivenAreStrippedFromTheProductNamesWithoutWaitingForConsoleInput()
        {
            System.IO.TextReader stdin = Console.In;
            try
            {
                // A reader that throws on ReadLine makes the test fail at once, instead of
                // hanging, if the print path reads the console.
                Console.SetIn(new NoConsoleInput());
                AddTrade("d30-1", "buyer", "【包邮】Cup赠品");

                // The last argument lists the words to strip, separated by ∞; both come out of the
                // item name, leaving Cup.
                RegisterTradeList.RegisterModelTrade trade = register.GetModelListTrade("TradeNo='d30-1'", "", false, null, "1||", "【包邮】∞赠品").Single();

                Assert.Equal("Cup", trade.订单明细.Single().商品名称);
                Assert.Equal("Cup " + Environment.NewLine, trade.产品明细);
            }
            finally
            {
                Console.SetIn(stdin);
                DeleteTrades();
            }
        }

        [Fact]
        public void WithNothingToPrintTheModelsShowASample()
        {
            // No shop has this type, yet one model with a sender name comes back.
            Assert.NotEmpty(new RegisterTradeList.RegisterShop().GetPrintModelList("ShopType='d30-none'").Single().发件人姓名);

            RegisterTradeList.RegisterModelTrade trade = register.GetModelListTrade("TradeNo='d30-none'", "", false, null, "1||", null).Single();
            Assert.NotEmpty(trade.订单明细.Single().商品名称);
        }

        private void AddTrade(string tradeNo, string buyer, params string[] itemNames)
        {
            // All trades share shop 'seller' and the city 杭州 asserted in the first test. Each item
            // becomes one order line, tied to the trade through OrderNo.
            trades.Add(new Model.Trade { TradeNo = tradeNo, ShopType = "Taobao", ShopIdent = "seller", BuyerIdent = buyer, ReceiverCity = "杭州" });
            foreach (string itemName in itemNames)
                orders.Add(new Model.Order { OrderNo = tradeNo, ItemName = itemName, DealPrice = 12.5m, DealCount = 2 });
        }

        private void DeleteTrades()
        {
            // Order lines go first, then the trades they belong to.
            orders.DefaultDelete("OrderNo like 'd30-%'");
            trades.DefaultDelete("TradeNo like 'd30-%'");
        }

        private sealed class NoConsoleInput : System.IO.TextReader
        {
            public override string ReadLine() => throw new InvalidOperationException("the print job waits for console input");
        }
    }
}
