/*
 * Tests BLL.DlyCorp, which holds couriers and their waybill numbering, on the shipped database. It
 * covers the full add, update and delete round, updates applied to every courier an SQL condition
 * picks, and the edit list with deletion by name. Rows are found by the name given to Add and
 * cleaned up by id or with DeleteName.
 */
using Xunit;

namespace DalroLix.Tests
{
    // Couriers and their waybill numbering.
    public class DlyCorpTests
    {
        [Fact]
        public void AddsUpdatesAndDeletesACourier()
        {
            var bll = new BLL.DlyCorp();
            bll.Add(new Model.DlyCorp { Name = "d10'corp", TBCode = "STO", NextNo = "1000", disabled = true });
            // CorpId is generated, so it is read back by the name, with the apostrophe doubled
            // inside the SQL literal.
            int id = (int)bll.GetModelList("Name='d10''corp'")[0].CorpId;
            try
            {
                Model.DlyCorp corp = bll.GetModel(id);
                Assert.True(corp.disabled);
                corp.NextNo = "1001";
                corp.disabled = false;
                Assert.True(bll.Update(corp));

                Model.DlyCorp saved = bll.GetModel(id);
                Assert.Equal("1001", saved.NextNo);
                Assert.Equal("STO", saved.TBCode);
                Assert.False(saved.disabled);
            }
            finally
            {
                bll.Delete(id);
            }
            Assert.False(bll.Exists(id));
        }

        [Fact]
        public void DefaultUpdateAndDefaultUpdateCodeChangeTheCouriersTheConditionPicks()
        {
            var bll = new BLL.DlyCorp();
            bll.Add(new Model.DlyCorp { Name = "d10-a", NextNo = "1", Prefix = "A" });
            bll.Add(new Model.DlyCorp { Name = "d10-b", NextNo = "1", Prefix = "B" });
            try
            {
                // DefaultUpdate changes only the courier named d10-a; DefaultUpdateCode then sets
                // NextNo and NextAdd on both couriers, because the like pattern matches both
                // names.
                Assert.True(bll.DefaultUpdate(new Model.DlyCorp { Website = "http://a.example", disabled = true }, "Name='d10-a'"));
                Assert.True(bll.DefaultUpdateCode(new Model.DlyCorp { NextNo = "500", NextAdd = "2" }, "Name like 'd10-%'"));

                Model.DlyCorp a = bll.GetModelList("Name='d10-a'")[0];
                Model.DlyCorp b = bll.GetModelList("Name='d10-b'")[0];
                Assert.Equal("http://a.example", a.Website);
                Assert.True(a.disabled);
                // Prefix keeps the value each courier was added with, so DefaultUpdateCode leaves
                // it untouched.
                Assert.Equal(new[] { "500", "2", "A" }, new[] { a.NextNo, a.NextAdd, a.Prefix });
                Assert.Equal(new[] { "500", "2", "B" }, new[] { b.NextNo, b.NextAdd, b.Prefix });
                // Website was never set for d10-b, and it reads back as an empty string rather
                // than null.
                Assert.Equal("", b.Website);
            }
            finally
            {
                bll.DeleteName("d10-a");
                bll.DeleteName("d10-b");
            }
        }

        [Fact]
        public void GetModelListEditReadsTheNumberingColumnsAndDeleteNameRemovesByName()
        {
            var bll = new BLL.DlyCorp();
            bll.Add(new Model.DlyCorp { Name = "d10-edit", TBCode = "YTO", PPCode = "yt", NextNo = "7", Prefix = "P", Endfix = "E" });

            // GetModelListEdit returns the codes and numbering columns as they were added.
            Model.DlyCorp corp = bll.GetModelListEdit("Name='d10-edit'")[0];
            Assert.Equal(new[] { "YTO", "yt", "7", "P", "E" }, new[] { corp.TBCode, corp.PPCode, corp.NextNo, corp.Prefix, corp.Endfix });

            Assert.True(bll.DeleteName("d10-edit"));
            Assert.Empty(bll.GetModelListEdit("Name='d10-edit'"));
        }
    }
}
