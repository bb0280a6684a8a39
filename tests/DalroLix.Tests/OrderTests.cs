/*
 * Tests BLL.Order on the shipped database with order lines added by AddOrder. It covers the full
 * add, read, update and delete round, UpdateDefault stripping a word from item names, and GetList
 * with a top clause and named columns. Each test removes its lines through DefaultDelete with an
 * OrderNo condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace DalroLix.Tests
{
    // The order lines of a trade, through BLL.Order on the shipped database.
    public class OrderTests
    {
        private readonly BLL.Order bll = new BLL.Order();

        [Fact]
        public void OrderLinesAreAddedReadUpdatedAndDeleted()
        {
            try
            {
                AddOrder("d5", "【包邮】Cup");
                AddOrder("d5", "Plate");

                // The condition carries its own order by, so lines[0] is the first line added.
                List<Model.Order> lines = bll.GetModelList("OrderNo='d5' order by OrderId");
                Assert.Equal(new[] { "【包邮】Cup", "Plate" }, lines.Select(m => m.ItemName));
                Model.Order cup = bll.GetModel(lines[0].OrderId);
                Assert.Equal((8000000001L, "sku-1", 2, "WAIT_SELLER_SEND_GOODS"), (cup.TradeId.Value, cup.ItemCode, cup.DealCount.Value, cup.Status));
                // The price reads back the same through GetModel and through GetModelList.
                Assert.Equal(new decimal?[] { 12.5m, 12.5m }, new[] { cup.DealPrice, lines[0].DealPrice });

                cup.ItemName = "Mug"; cup.DealCount = 3;
                Assert.True(bll.Update(cup));
                Assert.Equal(("Mug", 3), (bll.GetModel(cup.OrderId).ItemName, bll.GetModel(cup.OrderId).DealCount.Value));

                Assert.True(bll.Delete(lines[1].OrderId));
                Assert.False(bll.Exists(lines[1].OrderId));
                Assert.Equal(new[] { "Mug" }, bll.GetModelList("OrderNo='d5'").Select(m => m.ItemName));
            }
            finally
            {
                bll.DefaultDelete("OrderNo='d5'");
            }
        }

        [Fact]
        public void UpdateDefaultStripsTheWordOnlyFromTheRowsItsConditionPicks()
        {
            try
            {
                AddOrder("d5-a", "【包邮】Cup【包邮】");
                AddOrder("d5-b", "【包邮】Plate");

                // Unlike the other conditions, this one starts with its own where. Both
                // occurrences in d5-a are removed, leaving Cup, while d5-b keeps the word.
                Assert.True(bll.UpdateDefault("【包邮】", " where OrderNo='d5-a'"));

                Assert.Equal("Cup", bll.GetModelList("OrderNo='d5-a'").Single().ItemName);
                Assert.Equal("【包邮】Plate", bll.GetModelList("OrderNo='d5-b'").Single().ItemName);
            }
            finally
            {
                bll.DefaultDelete("OrderNo like 'd5-%'");
            }
        }

        [Fact]
        public void GetListWithTopGivesTheFirstRowsWithNamedColumnsAndTheExtraFields()
        {
            try
            {
                AddOrder("d5", "Cup");
                AddOrder("d5", "Plate");

                // top 1 with order by OrderId desc picks the line added last, Plate; the third
                // argument adds OrderId as a column of its own beside the named ones.
                DataTable rows = bll.GetList("top 1", "OrderNo='d5' order by OrderId desc", "OrderId,").Tables[0];

                Assert.Equal(1, rows.Rows.Count);
                // Convert.ToDecimal is used because the boxed type of the price comes from the
                // SQLite reader.
                Assert.Equal(("Plate", 12.5m, "d5"), (rows.Rows[0]["商品名称"], Convert.ToDecimal(rows.Rows[0]["商品价格"]), rows.Rows[0]["订单编号"]));
                Assert.Equal(bll.GetModelList("OrderNo='d5'").Max(m => m.OrderId), Convert.ToInt32(rows.Rows[0]["OrderId"]));
            }
            finally
            {
                bll.DefaultDelete("OrderNo='d5'");
            }
        }

        private void AddOrder(string orderNo, string itemName)
        {
            // Every line gets price 12.5, count 2 and the same trade id, so the tests tell lines
            // apart only by order number and item name.
            bll.Add(new Model.Order
            {
                TradeId = 8000000001L, OrderNo = orderNo, ItemCode = "sku-1", ItemName = itemName,
                DealPrice = 12.5m, DealCount = 2, Status = "WAIT_SELLER_SEND_GOODS"
            });
        }
    }
}
