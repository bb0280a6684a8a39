using Xunit;

namespace DalroLix.Tests
{
    // D27: usage statistics per account.
    public class AccountTests
    {
        [Fact]
        public void TempLogUpdatesTheStatisticsOfAnAccount()
        {
            var bll = new BLL.TempLog();
            bll.Add(new Model.TempLog { AccountId = "d27'a", OrdersNum = 1 });
            bll.Add(new Model.TempLog { AccountId = "d27-b", OrdersNum = 2 });
            try
            {
                Assert.True(bll.Update(new Model.TempLog { AccountId = "d27'a", OrdersNum = 5, PrintDlyTimes = 3 }));

                Model.TempLog saved = bll.GetModelList("AccountId='d27''a'")[0];
                Assert.Equal(5, saved.OrdersNum);
                Assert.Equal(3, saved.PrintDlyTimes);
                Assert.Equal(2, bll.GetModel("d27-b").OrdersNum);
            }
            finally
            {
                bll.DeleteList("'d27''a','d27-b'");
            }
            Assert.False(bll.Exists("d27'a") || bll.Exists("d27-b"));
        }
    }
}
