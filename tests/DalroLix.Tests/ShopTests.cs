/*
 * Tests the shop BLL against the database. It covers a full add, read, update and delete of one
 * shop, and UpdateAll on one of two shops. It also covers the print list with its Chinese column
 * names, and GetList with a top clause and extra fields. Each test tags its rows with its own
 * ShopType or ShopIdent and removes them in finally by that condition, so the tests do not see
 * each other's rows.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace DalroLix.Tests
{
    // Shops and their sender details.
    public class ShopTests
    {
        [Fact]
        public void AddsUpdatesAndDeletesAShop()
        {
            var bll = new BLL.Shop();
            bll.Add(new Model.Shop { ShopType = "Taobao", ShopIdent = "d3'shop", SenderName = "何", FilterOrderTaker = true });
            // GetModel takes a where condition here and a ShopId further down.
            Model.Shop shop = bll.GetModel("ShopIdent='d3''shop'");
            try
            {
                Assert.True(shop.FilterOrderTaker);
                shop.SenderMobile = "13800000000";
                shop.LastDownloadTrade = new DateTime(2024, 6, 1, 12, 0, 0);
                Assert.True(bll.Update(shop));

                Model.Shop saved = bll.GetModel((int)shop.ShopId);
                Assert.Equal(new[] { "何", "13800000000" }, new[] { saved.SenderName, saved.SenderMobile });
                // The date must round-trip to the second.
                Assert.Equal(new DateTime(2024, 6, 1, 12, 0, 0), saved.LastDownloadTrade);
            }
            finally
            {
                bll.Delete((int)shop.ShopId);
            }
            Assert.False(bll.Exists((int)shop.ShopId));
        }

        [Fact]
        public void UpdateAllChangesTheShopGivenAndDefaultDeleteRemovesTheShopsTheConditionPicks()
        {
            var bll = new BLL.Shop();
            bll.Add(new Model.Shop { ShopType = "d3-all", ShopIdent = "a" });
            bll.Add(new Model.Shop { ShopType = "d3-all", ShopIdent = "b" });
            try
            {
                Model.Shop a = bll.GetModel("ShopType='d3-all' and ShopIdent='a'");
                // Only ShopId, AppKey and CrmDownloadTrade are set on the model passed in.
                Assert.True(bll.UpdateAll(new Model.Shop { ShopId = a.ShopId, AppKey = "key", CrmDownloadTrade = new DateTime(2024, 1, 2) }));

                var shops = bll.GetModelList("ShopType='d3-all' order by ShopIdent");
                // Sorted by ShopIdent, shop a has the new key. Shop b was never updated and reads
                // back an empty AppKey rather than null.
                Assert.Equal(new[] { "key", "" }, shops.Select(shop => shop.AppKey));
                Assert.Equal(new DateTime(2024, 1, 2), shops[0].CrmDownloadTrade);
            }
            finally
            {
                // The assert sits in finally, so a failed delete is reported even when the test
                // body passed.
                Assert.True(bll.DefaultDelete("ShopType='d3-all'"));
            }
            Assert.Empty(bll.GetModelList("ShopType='d3-all'"));
        }

        [Fact]
        public void PrintListNamesTheSenderColumnsAndGetModelListDefaultGivesTheShopsTheConditionPicks()
        {
            var bll = new BLL.Shop();
            bll.Add(new Model.Shop { ShopType = "d3-print", ShopIdent = "a", SenderName = "甲", UnitName = "示例" });
            bll.Add(new Model.Shop { ShopType = "d3-print", ShopIdent = "b", SenderName = "乙" });
            try
            {
                DataRow row = bll.GetPrintList("ShopType='d3-print' and ShopIdent='a'").Tables[0].Rows.Cast<DataRow>().Single();
                // The print list names the SenderName and UnitName columns 发件人姓名 and 单位名称.
                Assert.Equal(new object[] { "甲", "示例" }, new[] { row["发件人姓名"], row["单位名称"] });

                var shops = bll.GetModelListDefault("ShopType='d3-print' order by ShopIdent");
                Assert.Equal(new[] { "甲", "乙" }, shops.Select(shop => shop.SenderName));
            }
            finally
            {
                bll.DefaultDelete("ShopType='d3-print'");
            }
        }

        [Fact]
        public void GetListWithTopGivesTheFirstShopsWithTheExtraFields()
        {
            var bll = new BLL.Shop();
            bll.Add(new Model.Shop { ShopType = "d3-top", ShopIdent = "a", ShopName = "甲店" });
            bll.Add(new Model.Shop { ShopType = "d3-top", ShopIdent = "b", ShopName = "乙店" });
            try
            {
                // The first argument goes before the columns and the third adds an aliased column;
                // with descending order and top 1, only shop b comes back.
                DataTable rows = bll.GetList("top 1", "ShopType='d3-top' order by ShopIdent desc", "ShopName as 店铺名称").Tables[0];

                Assert.Equal("乙店", rows.Rows.Cast<DataRow>().Single()["店铺名称"]);
                Assert.Equal("b", rows.Rows[0]["ShopIdent"]);
            }
            finally
            {
                bll.DefaultDelete("ShopType='d3-top'");
            }
        }
    }
}
