/*
 * Exercises the collection as a store keyed by object type and then technical name: adding, bulk
 * adding, removing, clearing and querying. Sample stores four vertices under three types, with ABC
 * under both IOBJ and ODSO, so lookups by name alone and by type and name can be told apart.
 * Expected orders follow the order in which types and names were added.
 */
using System.Collections.Generic;
using Common.Collection;
using Xunit;

namespace Common.Tests {
    public class SAPCollectionTests {
        static SAPCollection Sample() {
            SAPCollection collection = new SAPCollection();
            collection.AddRange(new SAPObject[] {
                new SAPVertex("IOBJ", "0MATERIAL"), new SAPVertex("IOBJ", "ABC"),
                new SAPVertex("CUBE", "0SD_C03"), new SAPVertex("ODSO", "ABC")
            });
            return collection;
        }

        [Fact]
        public void AddStoresOneObjectPerTypeAndName() {
            SAPCollection collection = new SAPCollection();
            SAPObject first = new SAPObject(" iobj ", " 0MATERIAL ");
            SAPObject second = new SAPObject("IOBJ", "0MATERIAL");

            // The padded lower-case object is found under IOBJ and 0MATERIAL, but the string query
            // iobj misses, so the two-string Contains does not fold case.
            collection.Add(first);
            Assert.True(collection.Contains("IOBJ", "0MATERIAL"));
            Assert.False(collection.Contains("iobj", "0MATERIAL"));
            Assert.True(collection.Contains(second));

            // A second object with the same type and name replaces the first, leaving one item,
            // the later one.
            collection.Add(second);
            Assert.Same(second, Assert.Single(collection.GetItems()));
        }

        [Fact]
        public void AddRangeTakesArraysListsAndTheConstructorList() {
            SAPVertex vertex = new SAPVertex("CUBE", "0SD_C03");
            SAPEdge edge = new SAPEdge("TRFN", "T1", "ODSO", "8ZSALES", "CUBE", "0SD_C03");
            // The constructor list and the object, vertex and edge list overloads all feed the
            // same store.
            SAPCollection collection = new SAPCollection(new List<SAPObject> { new SAPObject("IOBJ", "A") });
            collection.AddRange(new List<SAPObject> { new SAPObject("IOBJ", "B") });
            collection.AddRange(new List<SAPVertex> { vertex });
            collection.AddRange(new List<SAPEdge> { edge });

            Assert.Equal(new[] { "A", "B" }, collection.GetTechnicalNames("IOBJ"));
            Assert.Same(vertex, collection.GetItem("CUBE", "0SD_C03"));
            Assert.Same(edge, collection.GetItem("TRFN", "T1"));
        }

        [Fact]
        public void RemoveAndClear() {
            SAPCollection collection = Sample();
            // Removal matches by type and name, not by reference, and removing an absent object
            // changes nothing.
            collection.Remove(new SAPObject("CUBE", "0SD_C03"));
            collection.Remove(new SAPObject("NONE", "X"));
            // Removing the last CUBE leaves its type listed with no items; only Clear of a type
            // drops the type itself.
            Assert.Empty(collection.GetItems("CUBE"));
            Assert.Contains("CUBE", collection.GetNamespaces());
            Assert.False(collection.Contains(new SAPObject("CUBE", "0SD_C03")));
            Assert.False(collection.Contains(new SAPObject("NONE", "X")));

            SAPObject[] before = collection.GetItems();
            collection.Clear("IOBJ");
            Assert.Equal(new[] { "CUBE", "ODSO" }, collection.GetNamespaces());
            collection.Clear();
            Assert.Empty(collection.GetNamespaces());
            // The array taken before clearing still holds three items, so GetItems returns a copy
            // that later Clear calls do not touch.
            Assert.Equal(3, before.Length);
        }

        [Fact]
        public void QueriesByTypeAndName() {
            SAPCollection collection = Sample();

            Assert.Equal(new[] { "IOBJ", "CUBE", "ODSO" }, collection.GetNamespaces());
            Assert.Equal(2, collection.GetItems("IOBJ").Length);
            Assert.Empty(collection.GetItems("NONE"));
            // Unknown types add nothing: two IOBJ plus one CUBE gives 3.
            Assert.Equal(3, collection.GetItems(new[] { "IOBJ", "NONE", "CUBE" }).Length);
            // Names from all types come back with duplicates kept, ABC once under IOBJ and once
            // under ODSO.
            Assert.Equal(new[] { "0MATERIAL", "ABC", "0SD_C03", "ABC" }, collection.GetTechnicalNames());
            Assert.Empty(collection.GetTechnicalNames("NONE"));
            Assert.True(collection.ContainsTechnicalName("0SD_C03"));
            Assert.False(collection.ContainsTechnicalName("0sd_c03"));

            Assert.Equal("ODSO", collection.GetItem("ODSO", "ABC").SAPType);
            Assert.Null(collection.GetItem("CUBE", "ABC"));
            // Lookup by name alone returns the IOBJ ABC, which was added before the ODSO ABC.
            Assert.Equal("IOBJ", collection.GetItem("ABC").SAPType);
            Assert.Null(collection.GetItem("NONE"));
        }

        [Fact]
        public void GetItemCanIgnoreALeading8() {
            SAPCollection collection = Sample();

            // Without the flag, 8ABC is a literal name and misses; with it, the leading 8 is
            // dropped and ABC is found.
            Assert.Null(collection.GetItem("8ABC"));
            Assert.Equal("ABC", collection.GetItem("8ABC", true).TechnicalName);
            // A bare 8 becomes the empty name, which matches nothing here.
            Assert.Null(collection.GetItem("8", true));

            // An object stored with a null name reads back with an empty name, so the bare 8
            // lookup now finds it.
            collection.Add(new SAPObject("IOBJ", null));
            Assert.Equal("", collection.GetItem("8", true).TechnicalName);
        }
    }
}
