/*
 * Checks the text form of vertices and edges. A vertex built from an object prints like one built
 * from the same type and name, yet gets its own Guid. Every edge constructor overload yields the
 * same text.
 */
using Common.Collection;
using Xunit;

namespace Common.Tests {
    public class GraphTests {
        [Fact]
        public void VertexDescribesAnObject() {
            SAPObject source = new SAPObject("iobj", "0MATERIAL");
            SAPVertex vertex = new SAPVertex(source);

            // The lower-case type iobj prints upper-cased.
            Assert.Equal("Type: IOBJ Name: 0MATERIAL", vertex.ToString());
            Assert.Equal(new SAPVertex("IOBJ", "0MATERIAL").ToString(), vertex.ToString());
            Assert.NotEqual(source.Guid, vertex.Guid);
        }

        [Fact]
        public void EdgeCarriesSourceAndTargetInEveryForm() {
            SAPVertex source = new SAPVertex("ODSO", "8ZSALES");
            SAPVertex target = new SAPVertex("CUBE", "0SD_C03");
            // Each name comes before its type in parentheses; types print upper-cased and names
            // trimmed, as the lower-case and padded inputs below show.
            const string text = "Type: T1(TRFN) Source: 8ZSALES(ODSO) -> Target 0SD_C03(CUBE)";

            Assert.Equal(text, new SAPEdge("trfn", "T1", source, target).ToString());
            Assert.Equal(text, new SAPEdge("TRFN", "T1", (SAPObject)source, (SAPObject)target).ToString());
            Assert.Equal(text, new SAPEdge("TRFN", "T1", "ODSO", " 8ZSALES ", "CUBE", "0SD_C03 ").ToString());
            Assert.Equal(text, new SAPEdge("TRFN", "T1", source, "CUBE", "0SD_C03").ToString());
            Assert.Equal(text, new SAPEdge("TRFN", "T1", "ODSO", "8ZSALES", target).ToString());
            // Only the printed text folds case; SourceSAPType keeps the raw argument, leading
            // space and lower case included.
            Assert.Equal(" odso", new SAPEdge("TRFN", "T1", " odso", "8ZSALES", target).SourceSAPType);
        }
    }
}
