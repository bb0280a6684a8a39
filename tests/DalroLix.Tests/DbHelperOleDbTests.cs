/*
 * Runs raw SQL through DbHelperOleDb against the Order table to check GetMaxID and the select top
 * rewrite. Order is bracketed because it is an SQL keyword. Each test deletes its rows, marked
 * with OrderNo d1, in finally.
 */
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Telverel.Print.DBUtility;
using Xunit;

namespace DalroLix.Tests
{
    // SQL on the shipped database, through DbHelperOleDb and the OLE DB stand-in.
    public class DbHelperOleDbTests
    {
        [Fact]
        public void GetMaxIdIsOneOnNoRowsAndTheMaximumPlusOneOtherwise()
        {
            Assert.Equal(1, DbHelperOleDb.GetMaxID("OrderId", "Order"));
            try
            {
                InsertOrders(41, 40);

                Assert.Equal(42, DbHelperOleDb.GetMaxID("OrderId", "Order"));
                // The condition keeps 40 and drops 41, so the maximum is 40 and the result 41;
                // without the condition, the maximum of 41 gives 42.
                Assert.Equal(41, DbHelperOleDb.GetMaxID("OrderId", "Order", " OrderId < 41"));
            }
            finally
            {
                DbHelperOleDb.ExecuteSql("delete from [Order] where OrderNo='d1'");
            }
        }

        [Fact]
        public void SelectTopReturnsTheFirstRows()
        {
            try
            {
                InsertOrders(1, 2, 3);

                DataTable rows = DbHelperOleDb.Query("select top 2 OrderId from [Order] where OrderNo='d1' order by OrderId desc").Tables[0];

                // Values go through ToString because the boxed type of OrderId comes from the
                // SQLite reader; descending order with top 2 keeps 3 and then 2.
                Assert.Equal(new[] { "3", "2" }, rows.Rows.Cast<DataRow>().Select(row => row[0].ToString()));
            }
            finally
            {
                DbHelperOleDb.ExecuteSql("delete from [Order] where OrderNo='d1'");
            }
        }

        private static void InsertOrders(params int[] ids)
        {
            foreach (int id in ids)
            {
                Assert.Equal(1, DbHelperOleDb.ExecuteSql("insert into [Order](OrderId, OrderNo) values (@id, 'd1')",
                    new[] { new OleDbParameter("@id", id) }));
            }
        }
    }
}
