/*
 * Round-trips Taobao orders and order lines, current and archived, through their BLL classes,
 * whose model properties carry Chinese column names. Each test adds one row, finds its generated
 * id by order number, then checks or changes fields. The row is deleted in finally. The archived
 * tables are read back by id from the DataTable of GetList and through GetModelByCache.
 */
using System;
using System.Data;
using Xunit;

namespace DalroLix.Tests
{
    // Taobao orders and their lines, current and archived; trade ratings.
    public class TaobaoOrderTests
    {
        [Fact]
        public void TBOrderListAddsFindsUpdatesAndDeletesAnOrder()
        {
            var bll = new BLL.TBOrderList();
            bll.Add(new Model.TBOrderList { 订单编号 = "d6'list", 买家会员名 = "buyer", 运费 = 12.5m, selected = true,
                订单创建时间 = new DateTime(2024, 5, 1, 9, 30, 0), 买家应付货款 = 20m, 总金额 = 32.5m, 买家实际支付金额 = 30m });
            // The order number contains a quote, which the condition doubles.
            Model.TBOrderList order = bll.GetModelList("订单编号='d6''list'")[0];
            try
            {
                Assert.Equal("buyer", order.买家会员名);
                Assert.True(order.selected);
                order.运费 = 20m;
                order.物流公司 = "申通";
                // Only freight and courier change; the asserts below check that the date and the
                // three amounts keep their Add values.
                Assert.True(bll.Update(order));

                Model.TBOrderList saved = bll.GetModel((int)order.OrderID);
                Assert.Equal(20m, saved.运费);
                Assert.Equal("申通", saved.物流公司);
                Assert.Equal(new DateTime(2024, 5, 1, 9, 30, 0), saved.订单创建时间);
                // The three nullable decimals are compared as one array, so a mix-up between their
                // columns fails.
                Assert.Equal(new decimal?[] { 20m, 32.5m, 30m }, new[] { saved.买家应付货款, saved.总金额, saved.买家实际支付金额 });
            }
            finally
            {
                bll.DeleteList(order.OrderID.ToString());
            }
            Assert.False(bll.Exists((int)order.OrderID));
        }

        [Fact]
        public void TBOrderListHistoryKeepsAnArchivedOrder()
        {
            var bll = new BLL.TBOrderListHistory();
            bll.Add(new Model.TBOrderListHistory { 订单编号 = "d6-history", 宝贝总数量 = 3, Visible = true, 买家应付货款 = 20m, 总金额 = 32.5m, 买家实际支付金额 = 30m });
            DataTable rows = bll.GetList("订单编号='d6-history'").Tables[0];
            // The id is read from the raw row because GetList returns a DataSet, not models.
            int id = Convert.ToInt32(rows.Rows[0]["OrderID"]);
            try
            {
                Assert.True(bll.Exists(id));
                Model.TBOrderListHistory order = bll.GetModelByCache(id);
                Assert.Equal(3, order.宝贝总数量);
                Assert.True(order.Visible);
                Assert.Equal(new decimal?[] { 20m, 32.5m, 30m }, new[] { order.买家应付货款, order.总金额, order.买家实际支付金额 });
                Assert.Equal(30m, bll.GetModelList("订单编号='d6-history'")[0].买家实际支付金额);
                // Deleted inside the try to check the result; the finally block deletes again in
                // case an assertion before it failed.
                Assert.True(bll.Delete(id));
                Assert.False(bll.Exists(id));
            }
            finally
            {
                bll.Delete(id);
            }
        }

        [Fact]
        public void TBOrderDetailAddsFindsUpdatesAndDeletesALine()
        {
            var bll = new BLL.TBOrderDetail();
            bll.Add(new Model.TBOrderDetail { 订单编号 = "d7'detail", 标题 = "帽子", 价格 = 9.9m, 购买数量 = 2 });
            int id = (int)bll.GetModelList("订单编号='d7''detail'")[0].OrderItemId;
            try
            {
                Model.TBOrderDetail line = bll.GetModel(id);
                Assert.Equal("帽子", line.标题);
                line.购买数量 = 4;
                line.商家编码 = "SJ01";
                Assert.True(bll.Update(line));

                Model.TBOrderDetail saved = bll.GetModel(id);
                Assert.Equal(4, saved.购买数量);
                Assert.Equal("SJ01", saved.商家编码);
                Assert.Equal(9.9m, saved.价格);
                // The price 9.9 must come back exact from both GetModel and GetModelList.
                Assert.Equal(9.9m, bll.GetModelList("订单编号='d7''detail'")[0].价格);
            }
            finally
            {
                bll.DeleteList(id.ToString());
            }
            Assert.False(bll.Exists(id));
        }

        [Fact]
        public void TBOrderDetailHistoryKeepsAnArchivedLine()
        {
            var bll = new BLL.TBOrderDetailHistory();
            bll.Add(new Model.TBOrderDetailHistory { 订单编号 = "d7-history", 标题 = "围巾", 价格 = 5m, 购买数量 = 1 });
            DataTable rows = bll.GetList("订单编号='d7-history'").Tables[0];
            // The generated id is taken from the first row matching the order number.
            int id = Convert.ToInt32(rows.Rows[0]["OrderItemId"]);
            try
            {
                Model.TBOrderDetailHistory line = bll.GetModelByCache(id);
                Assert.Equal("围巾", line.标题);
                Assert.Equal(5m, line.价格);
                Assert.Equal(5m, bll.GetModelList("订单编号='d7-history'")[0].价格);
                Assert.True(bll.Delete(id));
                Assert.False(bll.Exists(id));
            }
            finally
            {
                bll.Delete(id);
            }
        }
    }
}
