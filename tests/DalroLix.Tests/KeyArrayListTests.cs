using System.Collections;
using DalroLix.TypeLib;
using Xunit;

namespace DalroLix.Tests
{
    public class KeyArrayListTests
    {
        [Fact]
        public void KeepsKeysInTheOrderTheyWereAdded()
        {
            var list = new KeyArrayList();
            list.Add("b", 2);
            list.Add("a", 1);
            list.Add("b", 3);

            Assert.Equal(new object[] { "b", "a" }, list.GetKeys().ToArray());
            Assert.Equal(new object[] { 3, 1 }, list.GetValues().ToArray());
            Assert.Equal(1, list["a"]);
            Assert.Null(list["missing"]);
        }
    }
}
