/*
 * Shows that GetModelByCache returns the same instance it cached, even after the row is deleted.
 */
using Xunit;

namespace DalroLix.Tests
{
    // GetModelByCache keeps a model for the ModelCache minutes of App.config.
    public class ModelCacheTests
    {
        [Fact]
        public void GetModelByCacheServesTheModelAgainFromTheCache()
        {
            var bll = new BLL.SMSTemplate();
            bll.Add(new Model.SMSTemplate { Caption = "d2", Type = 1, Content = "cached" });
            int id = (int)bll.GetModelList("Caption='d2'")[0].SMSTemplateId;
            try
            {
                Model.SMSTemplate first = bll.GetModelByCache(id);
                Assert.Equal("cached", first.Content);

                bll.Delete(id);

                Assert.Null(bll.GetModel(id));
                // Delete does not clear the cache: GetModel reads the database and finds nothing,
                // while GetModelByCache still gives first.
                Assert.Same(first, bll.GetModelByCache(id));
            }
            finally
            {
                // This repeat Delete covers a failure before the first one ran.
                bll.Delete(id);
            }
        }
    }
}
