/*
 * Checks that KeyArrayList keeps values under keys in the order the keys were first added, through
 * its key and value lists, indexer, CopyTo, enumerator and TypeConverter.
 */
using System.Collections;
using System.ComponentModel;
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
            // Adding b again replaces its value in place: the keys stay b, a and the values become
            // 3, 1.
            list.Add("b", 3);

            Assert.Equal(new object[] { "b", "a" }, list.GetKeys().ToArray());
            Assert.Equal(new object[] { 3, 1 }, list.GetValues().ToArray());
            Assert.Equal(1, list["a"]);
            // A missing key gives null rather than an exception.
            Assert.Null(list["missing"]);

            // Add(value) takes a free integer key, so it never overwrites a value kept after a Remove.
            var couriers = new KeyArrayList();
            couriers.Add("SF");
            couriers.Add("YTO");
            couriers.Add("ZTO");
            couriers.Remove(0);
            couriers.Add("EMS");
            Assert.Equal(new object[] { "YTO", "ZTO", "EMS" }, couriers.GetValues().ToArray());
        }

        [Fact]
        public void CopyToWritesTheValuesInKeyOrderAtTheIndex()
        {
            var list = new KeyArrayList();
            list.Add("b", 2);
            list.Add("a", 1);
            var target = new object[3];

            // Copying starts at index 1, so target[0] stays null, then comes 2 for b and 1 for a.
            list.CopyTo(target, 1);

            Assert.Equal(new object[] { null, 2, 1 }, target);
        }

        [Fact]
        public void EnumeratesTheValuesInKeyOrder()
        {
            var list = new KeyArrayList();
            list.Add("b", 2);
            list.Add("a", 1);
            list.Remove("b");
            // The removed key leaves the order and the new key goes to the end, so the values are
            // 1 and then 3.
            list.Add("c", 3);

            var seen = new ArrayList();
            foreach (object value in list)
                seen.Add(value);

            Assert.Equal(new object[] { 1, 3 }, seen.ToArray());
        }

        [Fact]
        public void ConverterTurnsArrayListsIntoKeyArrayListsAndBack()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(KeyArrayList));
            Assert.True(converter.CanConvertFrom(typeof(ArrayList)));
            Assert.True(converter.CanConvertTo(typeof(ArrayList)));

            var list = (KeyArrayList)converter.ConvertFrom(new ArrayList { "x", "y" });
            // ConvertFrom keys each item by its position, so list[1] finds y under key 1.
            Assert.Equal(new object[] { 0, 1 }, list.GetKeys().ToArray());
            Assert.Equal("y", list[1]);

            var back = (ArrayList)converter.ConvertTo(list, typeof(ArrayList));
            // ConvertTo returns the values in key order.
            Assert.Equal(new object[] { "x", "y" }, back.ToArray());
        }
    }
}
