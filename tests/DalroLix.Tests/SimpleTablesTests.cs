/*
 * Drives the standard BLL methods of many tables through one helper, AddReadUpdateDelete. The
 * helper reaches each BLL through dynamic, so the same steps work for any class with Add,
 * GetModelList, Exists, GetModel, Update, Delete and DeleteList. Models are compared property by
 * property by reflection. Filled gives every string property distinct text, so a swapped or
 * dropped column shows up. Two tables fall outside the helper: TdShopTempLog, which has no key and
 * is tested with its whole-table methods, and TdShops, which is tested through its DAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Xunit;

namespace DalroLix.Tests
{
    // The tables whose BLL offers only the standard set, each run through one add/read/update/delete cycle
    // on the shipped database.
    public class SimpleTablesTests
    {
        [Fact]
        public void DlyCorpTplKeepsNumberingPerCourierTemplate()
        {
            var a = Filled<Model.DlyCorpTpl>("a");
            // nolen and stepvalue differ between a and b, so a column read from the wrong row
            // fails the comparison.
            a.corp_id = 3; a.nolen = 12; a.stepvalue = 1;
            var b = Filled<Model.DlyCorpTpl>("b");
            b.corp_id = 4; b.nolen = 10; b.stepvalue = 2;
            // The change resets the start number and step of the first template only; the second
            // must read back unchanged.
            AddReadUpdateDelete(new BLL.DlyCorpTpl(), "tpl_id", a, b, m => { m.startno = "000100"; m.stepvalue = 5; });
        }

        [Fact]
        public void OmeDlyCorpKeepsCourierCompanies()
        {
            var a = Filled<Model.ome_dly_corp>("a");
            // corp_id is given by the test, so Add must store it as is.
            a.corp_id = 701; a.tenant_id = 1; a.disabled = true; a.ordernum = 2; a.daily_process = 50; a.IsReadOnly = true;
            var b = Filled<Model.ome_dly_corp>("b");
            b.corp_id = 702; b.tenant_id = 1; b.ordernum = 3;
            // Setting ordernum to null checks that a null in a nullable column round-trips.
            AddReadUpdateDelete(new BLL.ome_dly_corp(), "corp_id", a, b, m => { m.disabled = false; m.ordernum = null; });
        }

        [Fact]
        public void PrintItemTransMapsDataFieldsToPrintItems()
        {
            AddReadUpdateDelete(new BLL.PrintItemTrans(), "ItemId", Filled<Model.PrintItemTrans>("a"), Filled<Model.PrintItemTrans>("b"),
                m => m.TplItem = "收件人");
        }

        [Fact]
        public void GiftsTemplateKeepsTemplateNames()
        {
            // The apostrophes check that Update stores text containing quotes.
            AddReadUpdateDelete(new BLL.GiftsTemplate(), "ID", Filled<Model.GiftsTemplate>("a"), Filled<Model.GiftsTemplate>("b"),
                m => m.TemplateName = "O'Brien's gifts");
        }

        [Fact]
        public void ProductPosKeepsShelfPositions()
        {
            AddReadUpdateDelete(new BLL.ProductPos(), "pos_id", Filled<Model.ProductPos>("a"), Filled<Model.ProductPos>("b"),
                m => m.pos = "A-03-2");
        }

        [Fact]
        public void RegionKeepsRegionsUnderTheirParent()
        {
            // RegionId is set by the test, and b points at a through ParentId.
            var a = new Model.Region { RegionId = 110000, Type = 1, Name = "北京", ParentId = 0, ZipCode = "100000" };
            var b = new Model.Region { RegionId = 110100, Type = 2, Name = "北京市", ParentId = 110000, ZipCode = "100010" };
            AddReadUpdateDelete(new BLL.Region(), "RegionId", a, b, m => { m.Name = "北京市区"; m.ParentId = null; });
        }

        [Fact]
        public void OmeBranchKeepsBranches()
        {
            var a = Filled<Model.ome_branch>("a");
            a.branch_id = 801; a.tenant_id = 1; a.sex = true; a.filter_order_taker = true;
            var b = Filled<Model.ome_branch>("b");
            b.branch_id = 802; b.tenant_id = 1; b.disabled = true;
            AddReadUpdateDelete(new BLL.ome_branch(), "branch_id", a, b, m => { m.filter_order_taker = false; m.address = "新地址"; });
        }

        [Fact]
        public void SMSentLogsSentMessages()
        {
            var a = Filled<Model.SMSent>("a");
            a.Type = 1; a.SMSTemplateId = 3; a.SendTime = new DateTime(2024, 5, 1, 8, 30, 0);
            var b = Filled<Model.SMSent>("b");
            b.Type = 2;
            // Moving SendTime and clearing SMSTemplateId checks a date and a nullable int on
            // update.
            AddReadUpdateDelete(new BLL.SMSent(), "SendId", a, b, m => { m.SendTime = new DateTime(2024, 5, 2, 9, 0, 0); m.SMSTemplateId = null; });
        }

        [Fact]
        public void AppConfigKeepsSettingsPerShop()
        {
            AddReadUpdateDelete(new BLL.AppConfig(), "ConfigId", Filled<Model.AppConfig>("a"), Filled<Model.AppConfig>("b"),
                m => m.CValue = "on");
        }

        [Fact]
        public void TBShopKeepsShopProfiles()
        {
            var a = Filled<Model.TBShop>("a");
            a.CreateTime = new DateTime(2023, 11, 11, 0, 0, 1);
            // CreateTime goes from a value to null.
            AddReadUpdateDelete(new BLL.TBShop(), "ID", a, Filled<Model.TBShop>("b"), m => { m.SellerCredit = "5"; m.CreateTime = null; });
        }

        [Fact] // The table has no key, so Update, Delete() and GetModel() act on all of its rows.
        public void TdShopTempLogUpdatesAndDeletesAllItsRows()
        {
            var bll = new BLL.TdShopTempLog();
            bll.Add(new Model.TdShopTempLog { ShopType = "TB", ShopIdent = "a", PrintDlyTimes = 1, OrdersNum = 2, SellMoney = 9.5m, Serial = 1 });
            bll.Add(new Model.TdShopTempLog { ShopType = "TB", ShopIdent = "b", DlyTimes = 3, DownloadOrderCount = 4 });

            // An empty condition returns every row; the test expects just the two it added.
            Assert.Equal(new[] { "a", "b" }, bll.GetModelList("").Select(m => m.ShopIdent).OrderBy(s => s));
            Assert.Equal(3, bll.GetModelList("ShopIdent='b'").Single().DlyTimes);
            Model.TdShopTempLog model = bll.GetModel();
            Assert.Equal("TB", model.ShopType);

            model.ShopIdent = "all"; model.PrintDlyTimes = 7; model.SellMoney = 12.25m;
            // With no key, Update writes the values to every row, so both rows read back as all
            // and 7 below.
            Assert.True(bll.Update(model));

            List<Model.TdShopTempLog> rows = bll.GetModelList("");
            Assert.Equal(2, rows.Count);
            Assert.All(rows, m => Assert.Equal(("all", 7), (m.ShopIdent, m.PrintDlyTimes)));
            Assert.Equal(12.25m, bll.GetModel().SellMoney);

            Assert.True(bll.Delete());
            Assert.Empty(bll.GetModelList(""));
            Assert.Null(bll.GetModel());
            // A second Delete with no rows left returns false.
            Assert.False(bll.Delete());
        }

        [Fact] // DAL.TdShops, which has no BLL.
        public void TdShopsKeepsShopsThroughItsDal()
        {
            var dal = new DAL.TdShops();
            dal.Add(new Model.TdShops { ShopType = "TB", ShopIdent = "td-a", ShopName = "A", TradeNum = 10, CreateTime = new DateTime(2022, 3, 4, 5, 6, 7) });
            dal.Add(new Model.TdShops { ShopType = "TB", ShopIdent = "td-b", ShopName = "B", GoodsNum = 5 });

            DataTable rows = dal.GetList("ShopIdent like 'td-%' order by ShopIdent").Tables[0];
            Assert.Equal(2, rows.Rows.Count);
            int a = Convert.ToInt32(rows.Rows[0]["ID"]), b = Convert.ToInt32(rows.Rows[1]["ID"]);
            // GoodsNum comes back from the DataTable as a long, so the expected value is 5L.
            Assert.Equal(5L, rows.Rows[1]["GoodsNum"]);

            Model.TdShops model = dal.GetModel(a);
            Assert.Equal(("td-a", "A", new DateTime(2022, 3, 4, 5, 6, 7)), (model.ShopIdent, model.ShopName, model.CreateTime.Value));
            model.ShopName = "A2"; model.CreditNum = 99;
            Assert.True(dal.Update(model));
            Assert.Equal("A2", dal.GetModel(a).ShopName);

            Assert.True(dal.Delete(b));
            Assert.False(dal.Exists(b));
            rows = dal.GetList("ShopIdent like 'td-%'").Tables[0];
            // After b is deleted one row remains, with the new name and credit and the TradeNum 10
            // given at Add.
            Assert.Equal((1, "A2", 99L, 10L), (rows.Rows.Count, rows.Rows[0]["ShopName"], rows.Rows[0]["CreditNum"], rows.Rows[0]["TradeNum"]));

            Assert.True(dal.DeleteList(a.ToString()));
            Assert.False(dal.Exists(a));
        }

        // Adds two models through the BLL, finds them in GetModelList and reads each back by key,
        // updates the first with change, deletes the second, checks what is left, and removes the first
        // with DeleteList. Models are compared on every property but the key, which Add may leave out.
        private static void AddReadUpdateDelete<T>(dynamic bll, string key, T first, T second, Action<T> change) where T : class
        {
            // Counting first lets the helper run on a table that already holds rows.
            int before = ((List<T>)bll.GetModelList("")).Count;
            bll.Add(first);
            bll.Add(second);

            List<T> all = bll.GetModelList("");
            Assert.Equal(before + 2, all.Count);
            // Each added model is found by comparing every property but the key, so Single fails
            // if two rows match or none does.
            T a = all.Single(m => Same(first, m, key));
            T b = all.Single(m => Same(second, m, key));
            int keyA = KeyOf(a, key), keyB = KeyOf(b, key);
            Assert.True(bll.Exists(keyA));
            // Passing null as skip compares the key too.
            Assert.True(Same(a, (T)bll.GetModel(keyA), null));

            change(a);
            Assert.True(bll.Update(a));
            Assert.True(Same(a, (T)bll.GetModel(keyA), null));
            Assert.True(Same(b, (T)bll.GetModel(keyB), null));

            Assert.True(bll.Delete(keyB));
            Assert.False(bll.Exists(keyB));
            Assert.Null(bll.GetModel(keyB));
            // The condition is built as key=value, such as ID=5 for key ID and keyA 5.
            List<T> left = bll.GetModelList(key + "=" + keyA);
            Assert.True(Same(a, left.Single(), null));
            Assert.Equal(before + 1, ((List<T>)bll.GetModelList("")).Count);

            // DeleteList takes the key as text; the count must then return to the starting one.
            Assert.True(bll.DeleteList(keyA.ToString()));
            Assert.Equal(before, ((List<T>)bll.GetModelList("")).Count);
        }

        private static bool Same<T>(T expected, T actual, string skip)
        {
            // Object.Equals treats two nulls as equal and compares boxed values, so nullable and
            // string properties compare by value.
            return typeof(T).GetProperties().Where(p => p.Name != skip)
                .All(p => Equals(p.GetValue(expected), p.GetValue(actual)));
        }

        private static int KeyOf<T>(T model, string key)
        {
            // Convert.ToInt32 accepts the boxed key whatever its integer type.
            return Convert.ToInt32(typeof(T).GetProperty(key).GetValue(model));
        }

        // A model with each string property set to its name and tag, e.g. "CKey-a".
        private static T Filled<T>(string tag) where T : new()
        {
            // T needs a parameterless constructor; properties that are not strings keep their
            // defaults.
            T model = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                p.SetValue(model, p.Name + "-" + tag);
            }
            return model;
        }
    }
}
