/*
 * Tests tables reached through their DAL classes directly: each test adds a row, changes it with
 * Update, reads it back and deletes it on the shipped database. Ids that the database generates
 * are read from GetList's first table by a condition on a value the test chose. That value carries
 * an apostrophe, doubled inside the SQL literal. Each test deletes again in finally, so a failed
 * assertion still removes its row.
 */
using System;
using System.Data;
using Xunit;

namespace DalroLix.Tests
{
    // The tables that have a DAL class only.
    public class DalOnlyTablesTests
    {
        [Fact]
        public void GoodsPicActsOnTheRowsOfItsKeylessTable()
        {
            var dal = new DAL.GoodsPic();
            dal.Add(new Model.GoodsPic { GoodsPicUrl = "http://pic.example/1.jpg", Folder = "old" });
            try
            {
                // Update, GetModel and Delete take no key, so the test expects the table to hold
                // only the row it adds; once that row is deleted, GetModel gives null.
                Assert.True(dal.Update(new Model.GoodsPic { GoodsPicUrl = "http://pic.example/1.jpg", Folder = "pics", FileName = "1.jpg" }));
                Model.GoodsPic pic = dal.GetModel();
                Assert.Equal(new[] { "pics", "1.jpg" }, new[] { pic.Folder, pic.FileName });
                Assert.True(dal.Delete());
                Assert.Null(dal.GetModel());
            }
            finally
            {
                // Repeats the Delete for the case where an assertion above failed; the result is
                // ignored because the row is normally gone already.
                dal.Delete();
            }
        }

        [Fact]
        public void TBColTransMapsAShopColumnToATemplateColumn()
        {
            var dal = new DAL.TBColTrans();
            dal.Add(new Model.TBColTrans { tb_column = "d29'col", tpl_column = "收件人" });
            // Convert.ToInt32 is used rather than a cast because the boxed type of tran_id is
            // whatever the SQLite reader gives the column.
            int id = Convert.ToInt32(dal.GetList("tb_column='d29''col'").Tables[0].Rows[0]["tran_id"]);
            try
            {
                Assert.True(dal.Update(new Model.TBColTrans { tran_id = id, tb_column = "d29'col", tpl_column = "收件人姓名" }));
                Assert.Equal("收件人姓名", dal.GetModel(id).tpl_column);
                Assert.True(dal.Delete(id));
            }
            finally
            {
                dal.Delete(id);
            }
            Assert.False(dal.Exists(id));
        }

        [Fact]
        public void UserKDFormsKeepsThePrinterOfAWaybillForm()
        {
            var dal = new DAL.UserKDForms();
            dal.Add(new Model.UserKDForms { FormName = "d29'form", PrinterName = "P1", DlyCorpId = 3, DeleteStatus = 1, PrinterType = 2 });
            int id = Convert.ToInt32(dal.GetList("FormName='d29''form'").Tables[0].Rows[0]["UserFormId"]);
            try
            {
                Model.UserKDForms form = dal.GetModel(id);
                form.PrinterName = "P2";
                // form came from GetModel, so Update also writes back DlyCorpId, DeleteStatus and
                // PrinterType, which the assertions below check.
                Assert.True(dal.Update(form));
                Model.UserKDForms saved = dal.GetModel(id);
                Assert.Equal(("P2", 3), (saved.PrinterName, saved.DlyCorpId.Value));
                Assert.Equal(new int?[] { 1, 2 }, new[] { saved.DeleteStatus, saved.PrinterType });
            }
            finally
            {
                dal.DeleteList(id.ToString());
            }
            Assert.False(dal.Exists(id));
        }

        [Fact]
        public void DeliveryBillSettingKeepsThePrintLayoutOfAShop()
        {
            var dal = new DAL.DeliveryBillSetting();
            // Margins are kept as strings, so "10" and "12" compare as text.
            dal.Add(new Model.DeliveryBillSetting { ShopIdent = "d29'bill", PaperType = "A4", MarginLeft = "10" });
            int id = Convert.ToInt32(dal.GetList("ShopIdent='d29''bill'").Tables[0].Rows[0]["ID"]);
            try
            {
                Model.DeliveryBillSetting setting = dal.GetModel(id);
                setting.MarginLeft = "12";
                Assert.True(dal.Update(setting));
                Model.DeliveryBillSetting saved = dal.GetModel(id);
                Assert.Equal(new[] { "A4", "12" }, new[] { saved.PaperType, saved.MarginLeft });
            }
            finally
            {
                dal.DeleteList(id.ToString());
            }
            Assert.False(dal.Exists(id));
        }

        [Fact]
        public void AppConfigKeepsAValueUnderItsKey()
        {
            var dal = new DAL.app_config();
            dal.Add(new Model.app_config { conf_key = "d29'key", conf_value = "1" });
            try
            {
                // Update finds the row by conf_key, and the Single check below shows that it
                // changed the row rather than adding a second one.
                Assert.True(dal.Update(new Model.app_config { conf_key = "d29'key", conf_value = "2" }));
                Assert.Equal("2", dal.GetModel("d29'key").conf_value);
                Assert.Single(dal.GetList("conf_key like 'd29%'").Tables[0].Rows);
            }
            finally
            {
                dal.Delete("d29'key");
            }
            Assert.False(dal.Exists("d29'key"));
        }

        [Fact]
        public void OmeRegionsKeepsARegionUnderTheIdGiven()
        {
            var dal = new DAL.ome_regions();
            // GetModelId supplies the region_id, and Add stores it as given; GetModel, Update,
            // Delete and Exists then all use the same id.
            int id = dal.GetMaxId();
            dal.Add(new Model.ome_regions { region_id = id, local_name = "浙江", region_grade = 1, disabled = true });
            try
            {
                Model.ome_regions region = dal.GetModel(id);
                Assert.True(region.disabled);
                region.local_name = "浙江省";
                region.disabled = false;
                Assert.True(dal.Update(region));

                // Reads the raw DataRow as well, to check that local_name reached the column
                // itself and not only the model.
                DataRow row = dal.GetList("region_id=" + id).Tables[0].Rows[0];
                Assert.Equal("浙江省", row["local_name"]);
                Assert.False(dal.GetModel(id).disabled);
            }
            finally
            {
                dal.Delete(id);
            }
            Assert.False(dal.Exists(id));
        }
    }
}
