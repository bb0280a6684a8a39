/*
 * Exercises BLL.traderates against its table. One test adds a rating whose ID contains an
 * apostrophe, finds it by a raw filter, updates it, reads it back by ID and deletes it. The other
 * test removes ratings three ways: by a where clause, by a comma-separated ID list, and all at
 * once.
 */
using System;
using Xunit;

namespace DalroLix.Tests
{
    // Trade ratings, keyed by their text ID.
    public class TradeRatesTests
    {
        [Fact]
        public void AddsUpdatesAndReadsARatingByItsId()
        {
            var bll = new BLL.traderates();
            // The apostrophe in the ID checks that Exists, GetModel and Delete accept a quote in
            // the key.
            bll.Add(new Model.traderates { ID = "d8'one", tid = "T1", result = "good", created = new DateTime(2024, 3, 2, 8, 0, 0) });
            try
            {
                Assert.True(bll.Exists("d8'one"));
                // GetModelList takes the where clause as raw SQL text. Index 0 expects the T1
                // rating to be the first row returned.
                Model.traderates rate = bll.GetModelList("tid='T1'")[0];
                rate.content = "不错";
                Assert.True(bll.Update(rate));

                Model.traderates saved = bll.GetModel("d8'one");
                Assert.Equal("不错", saved.content);
                Assert.Equal(new DateTime(2024, 3, 2, 8, 0, 0), saved.created);
            }
            finally
            {
                // Deleting in finally removes the row even when an assertion fails, so a rerun
                // does not find a leftover ID.
                bll.Delete("d8'one");
            }
            Assert.False(bll.Exists("d8'one"));
        }

        [Fact]
        public void DeleteWhereRemovesTheMatchingRatingsAndDeleteRemovesThemAll()
        {
            var bll = new BLL.traderates();
            foreach (string id in new[] { "d8-a", "d8-b", "d8-c" })
                bll.Add(new Model.traderates { ID = id, role = id == "d8-a" ? "buyer" : "seller" });

            Assert.True(bll.DeleteWhere("role='buyer'"));
            // An empty where clause lists every rating, so the table must hold no rows except the
            // ones added here.
            Assert.Equal(new[] { "d8-b", "d8-c" }, bll.GetModelList("").ConvertAll(rate => rate.ID));
            bll.Add(new Model.traderates { ID = "d8'd" });
            // DeleteList splits the comma-separated IDs, one of which holds a quote.
            Assert.True(bll.DeleteList("d8'd,d8-b"));
            Assert.Equal(new[] { "d8-c" }, bll.GetModelList("").ConvertAll(rate => rate.ID));

            // Delete with no arguments empties the table, which the test checks through the first
            // table of GetAllList.
            Assert.True(bll.Delete());
            Assert.Empty(bll.GetAllList().Tables[0].Rows);
        }
    }
}
