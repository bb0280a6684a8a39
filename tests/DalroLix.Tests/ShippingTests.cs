/*
 * Round-trips three tables through their BLL classes. Each test adds a row, finds its key with a
 * where condition, updates it, reads it back and deletes it in a finally block, so the row goes
 * even when an assertion fails. Values with a single quote check that Add stores the quote; the
 * condition strings are raw SQL and must double it.
 */
using System.Linq;
using Xunit;

namespace DalroLix.Tests
{
    // Destination routing rules; packing-slip field settings; delivery orders.
    public class ShippingTests
    {
        [Fact]
        public void RulesRouteADestinationToAWaybill()
        {
            var bll = new BLL.Rules();
            bll.Add(new Model.Rules { ProvinceName = "浙江", CityName = "d13'city", SurfaceName = "申通", Priority = 1 });
            // The condition doubles the quote to match the stored value d13'city.
            int id = (int)bll.GetModelList("CityName='d13''city'").Single().ID;
            try
            {
                Model.Rules rule = bll.GetModel(id);
                rule.SurfaceName = "圆通";
                rule.NoSendAdd = "岛";
                Assert.True(bll.Update(rule));

                Model.Rules saved = bll.GetModel(id);
                Assert.Equal(("浙江", "圆通", "岛", 1), (saved.ProvinceName, saved.SurfaceName, saved.NoSendAdd, saved.Priority.Value));
                // Deleting here checks the result; the finally block deletes again so cleanup also
                // runs when an earlier assertion fails.
                Assert.True(bll.Delete(id));
            }
            finally
            {
                bll.Delete(id);
            }
            Assert.False(bll.Exists(id));
        }

        [Fact]
        public void ShippingSettingKeepsTheFieldFlagsOfAShop()
        {
            var bll = new BLL.ShippingSetting();
            bll.Add(new Model.ShippingSetting { ShopIdent = "d14'shop", BuyerName = true, MerchandisePic = true, TitleSize = 12 });
            Model.ShippingSetting setting = bll.GetModelList("ShopIdent='d14''shop'")[0];
            try
            {
                Assert.True(setting.BuyerName && setting.MerchandisePic);
                // SellerName was not set in Add and reads back false.
                Assert.False(setting.SellerName);
                setting.MerchandisePic = false;
                setting.SellerName = true;
                setting.ContentSize = 9;
                Assert.True(bll.Update(setting));

                Model.ShippingSetting saved = bll.GetModel((int)setting.ID);
                Assert.True(saved.BuyerName && saved.SellerName);
                Assert.False(saved.MerchandisePic);
                // TitleSize keeps the 12 given at Add while ContentSize takes the new 9.
                Assert.Equal(new int?[] { 12, 9 }, new[] { saved.TitleSize, saved.ContentSize });
            }
            finally
            {
                bll.DeleteList(setting.ID.ToString());
            }
            Assert.False(bll.Exists((int)setting.ID));
        }

        [Fact]
        public void OmeDeliveryAddsUpdatesAndDeletesADeliveryOrder()
        {
            var bll = new BLL.ome_delivery();
            bll.Add(new Model.ome_delivery { delivery = "d20'no", is_cod = true, ship_name = "何", weight = 1.5m, create_time = 1700000000 });
            int id = (int)bll.GetModelList("delivery='d20''no'")[0].delivery_id;
            try
            {
                Model.ome_delivery order = bll.GetModel(id);
                Assert.True(order.is_cod);
                Assert.Equal(1.5m, order.weight);
                order.logi_no = "SF100";
                order.verify = true;
                Assert.True(bll.Update(order));

                // Read back through GetModelByCache rather than GetModel; create_time must come
                // back as the integer stored.
                Model.ome_delivery saved = bll.GetModelByCache(id);
                Assert.Equal("SF100", saved.logi_no);
                Assert.True(saved.verify && saved.is_cod);
                Assert.Equal(1700000000, saved.create_time);
            }
            finally
            {
                bll.DeleteList(id.ToString());
            }
            Assert.False(bll.Exists(id));
        }
    }
}
