/*
 * Tests the BLL classes of three account tables on the shipped database: buyer statistics keyed by
 * buyer id, authorisation records with a generated ID, and usage statistics keyed by account id.
 * Keys and names carry an apostrophe, so a quote must survive Add, Update and the lookups. The
 * finally blocks delete the rows, and the Exists checks after them confirm the rows are gone.
 */
using System;
using System.Linq;
using Xunit;

namespace DalroLix.Tests
{
    // Buyer statistics; authorisation records; usage statistics per account.
    public class AccountTests
    {
        [Fact]
        public void CrmMemberKeepsABuyerUnderItsIdAndDeleteRemovesAll()
        {
            var bll = new BLL.CrmMember();
            // The nick carries an apostrophe, so the later condition writes it as d9''nick, since
            // SQL doubles a quote inside a string literal.
            bll.Add(new Model.CrmMember { buyer_id = 900001, buyer_nick = "d9'nick", trade_count = 2, last_trade_time = new DateTime(2024, 2, 3, 10, 0, 0) });
            bll.Add(new Model.CrmMember { buyer_id = 900002, buyer_nick = "d9-other" });
            try
            {
                Model.CrmMember buyer = bll.GetModel(900001);
                Assert.Equal(("d9'nick", 2L), (buyer.buyer_nick, buyer.trade_count));
                buyer.trade_count = 3;
                buyer.status = "normal";
                // buyer came from GetModel with every column set, so this Update writes
                // last_trade_time back unchanged, as the assertions on saved check.
                Assert.True(bll.Update(buyer));

                Model.CrmMember saved = bll.GetModelList("buyer_nick='d9''nick'").Single();
                Assert.Equal((3L, "normal"), (saved.trade_count, saved.status));
                Assert.Equal(new DateTime(2024, 2, 3, 10, 0, 0), saved.last_trade_time);
            }
            finally
            {
                // Delete takes no key, and the Exists check below expects both added buyers to be
                // gone after it.
                Assert.True(bll.Delete());
            }
            Assert.False(bll.Exists(900001) || bll.Exists(900002));
        }

        [Fact]
        public void TdAuthAddsUpdatesAndDeletesAnAuthorisation()
        {
            var bll = new BLL.TdAuth();
            bll.Add(new Model.TdAuth { LicId = "d26'lic", Token = "t1", TaoPaiNum = 1, OnlineTime = 3.5m, Serial = 7 });
            // Add does not hand back the generated ID, so the test reads it back through the
            // licence id.
            int id = (int)bll.GetModelList("LicId='d26''lic'").Single().ID;
            try
            {
                Model.TdAuth auth = bll.GetModel(id);
                auth.Token = "t2";
                auth.DuoPaiNum = 4;
                Assert.True(bll.Update(auth));

                // GetModelByCache is first called after the Update, so it holds the updated row
                // and not an older copy.
                Model.TdAuth saved = bll.GetModelByCache(id);
                Assert.Equal(("t2", 1, 4), (saved.Token, saved.TaoPaiNum.Value, saved.DuoPaiNum.Value));
                Assert.Equal(new decimal?[] { 3.5m, 7 }, new[] { saved.OnlineTime, saved.Serial });
                Assert.Equal(3.5m, bll.GetModelList("LicId='d26''lic'").Single().OnlineTime);
            }
            finally
            {
                bll.DeleteList(id.ToString());
            }
            Assert.False(bll.Exists(id));
        }

        [Fact]
        public void TempLogUpdatesTheStatisticsOfAnAccount()
        {
            var bll = new BLL.TempLog();
            bll.Add(new Model.TempLog { AccountId = "d27'a", OrdersNum = 1 });
            bll.Add(new Model.TempLog { AccountId = "d27-b", OrdersNum = 2, SellMoney = 8.5m, LoginPeriod = 1.5m });
            try
            {
                // Update finds the row by AccountId even though the model carries only three
                // values, and the d27-b assertions show that the other account keeps its own
                // values.
                Assert.True(bll.Update(new Model.TempLog { AccountId = "d27'a", OrdersNum = 5, PrintDlyTimes = 3 }));

                Model.TempLog saved = bll.GetModelList("AccountId='d27''a'")[0];
                Assert.Equal(5, saved.OrdersNum);
                Assert.Equal(3, saved.PrintDlyTimes);
                Assert.Equal(2, bll.GetModel("d27-b").OrdersNum);
                Assert.Equal(new decimal?[] { 8.5m, 1.5m }, new[] { bll.GetModel("d27-b").SellMoney, bll.GetModel("d27-b").LoginPeriod });
                Assert.Equal(8.5m, bll.GetModelList("AccountId='d27-b'")[0].SellMoney);
            }
            finally
            {
                // Both account ids go in one comma-separated string, one of them with an
                // apostrophe, and the Exists check below expects both to be removed.
                bll.DeleteList("d27'a,d27-b");
            }
            Assert.False(bll.Exists("d27'a") || bll.Exists("d27-b"));
        }
    }
}
