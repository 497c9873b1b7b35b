/*
 * Pins the converter's mapping between the words Active, Modified and Delivered and the
 * ObjectVersion values A, M and D, in both directions.
 */
using System;
using Common.Enumerators;
using Xunit;

namespace Common.Tests {
    public class ObjectVersionConverterTests {
        readonly ObjectVersionConverter converter = new ObjectVersionConverter();

        [Theory]
        [InlineData("Active", ObjectVersion.A)]
        [InlineData("Modified", ObjectVersion.M)]
        [InlineData("Delivered", ObjectVersion.D)]
        public void ConvertsBothWays(string text, ObjectVersion version) {
            Assert.Equal(version, converter.ConvertFromString(text));
            Assert.Equal(text, converter.ConvertToString(version));
        }

        [Theory]
        [InlineData("active")]
        [InlineData("X")]
        [InlineData(null)]
        public void OtherTextThrows(string text) {
            // Matching is case-sensitive, so active fails just like unknown or null text, each
            // with FormatException.
            Assert.Throws<FormatException>(() => converter.ConvertFromString(text));
        }

        [Fact]
        public void UndefinedValueConvertsToActive() {
            // An integer outside the defined enum values falls back to the Active text instead of
            // throwing.
            Assert.Equal("Active", converter.ConvertToString((ObjectVersion)7));
        }
    }
}
