/*
 * Tests the SMS template and passport BLLs against the database, each test adding its own rows and
 * removing them in finally.
 */
using Xunit;

namespace DalroLix.Tests
{
    // SMS templates; the SMS service account.
    public class SmsTests
    {
        [Fact]
        public void SMSTemplateUpdatesATemplate()
        {
            var bll = new BLL.SMSTemplate();
            bll.Add(new Model.SMSTemplate { Caption = "d21'caption", Type = 2, Content = "您的订单已发货" });
            // The stored caption holds a single quote, which the condition doubles.
            Model.SMSTemplate template = bll.GetModelList("Caption='d21''caption'")[0];
            try
            {
                template.Content = "已签收";
                template.IsDefault = true;
                Assert.True(bll.Update(template));

                Model.SMSTemplate saved = bll.GetModel((int)template.SMSTemplateId);
                Assert.Equal("已签收", saved.Content);
                Assert.True(saved.IsDefault);
                // Type was not touched by the update and keeps the 2 given at Add.
                Assert.Equal(2, saved.Type);
            }
            finally
            {
                bll.DeleteList(template.SMSTemplateId.ToString());
            }
            Assert.False(bll.Exists((int)template.SMSTemplateId));
        }

        [Fact]
        public void UpdateDefaultClearsTheDefaultOfEveryTemplateOfThatType()
        {
            var bll = new BLL.SMSTemplate();
            bll.Add(new Model.SMSTemplate { Caption = "d21-a", Type = 7, IsDefault = true });
            bll.Add(new Model.SMSTemplate { Caption = "d21-b", Type = 8, IsDefault = true });
            try
            {
                // Only templates of type 7 lose their default flag; the type 8 template keeps it.
                Assert.True(bll.UpdateDefault(7));

                Assert.False(bll.GetModelList("Caption='d21-a'")[0].IsDefault);
                Assert.True(bll.GetModelList("Caption='d21-b'")[0].IsDefault);
            }
            finally
            {
                // Removes both templates by their caption prefix, one Delete per key.
                foreach (Model.SMSTemplate template in bll.GetModelList("Caption like 'd21-%'"))
                    bll.Delete((int)template.SMSTemplateId);
            }
        }

        [Fact]
        public void SMSPassportKeepsTheAccountUnderTheKeyGivenAndDeleteRemovesAll()
        {
            var bll = new BLL.SMSPassport();
            // The key comes from GetMaxId and is passed in KeyId, so Add must store the key it is
            // given.
            int key = bll.GetMaxId();
            bll.Add(new Model.SMSPassport { KeyId = key, PassportId = "d23", Password = "pw'1", State = "浙江" });
            try
            {
                Model.SMSPassport account = bll.GetModel(key);
                Assert.Equal("pw'1", account.Password);
                account.Mobile = "13800000000";
                Assert.True(bll.Update(account));
                Assert.Equal("13800000000", bll.GetModelList("PassportId='d23'")[0].Mobile);
            }
            finally
            {
                // Delete takes no key; the test then expects the added key to be gone.
                Assert.True(bll.Delete());
            }
            Assert.False(bll.Exists(key));
        }
    }
}
