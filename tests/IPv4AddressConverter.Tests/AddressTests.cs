/*
 * Checks that Address.Parse reads dotted-quad, decimal, hex and 32-digit binary text into the same
 * address. It also checks that Parse throws a FormatException naming text that fits none, and that
 * an address converts back to each of the four forms.
 */
using System;
using IPv4;
using Xunit;

namespace IPv4AddressConverter.Tests
{
    public class AddressTests
    {
        [Theory]
        [InlineData("192.168.0.1", "192.168.0.1")]
        [InlineData("3232235521", "192.168.0.1")]
        [InlineData("c0a80001", "192.168.0.1")]
        [InlineData("11000000101010000000000000000001", "192.168.0.1")]
        // Digits alone are read as decimal before hex and binary are tried.
        [InlineData("101", "0.0.0.101")]
        public void ParseReadsEachNotationInOrder(string text, string dottedQuad)
        {
            Assert.Equal(dottedQuad, Address.Parse(text).ToString());
        }

        [Fact]
        public void ParseRejectsTextThatFitsNone()
        {
            // Shortened dotted forms, which IPAddress.Parse would take, fit none.
            var ex = Assert.Throws<FormatException>(() => Address.Parse("10.1"));
            Assert.Equal("Invalid IPv4 address: 10.1", ex.Message);
        }

        [Fact]
        public void ConvertsToTheFourForms()
        {
            var address = Address.Parse("10.0.0.255");
            // The binary and hex forms keep leading zeros to 32 and 8 digits. The decimal form is
            // 10 × 2^24 + 255 = 167772160 + 255 = 167772415.
            Assert.Equal("00001010000000000000000011111111", address.ToBinaryString);
            Assert.Equal("167772415", address.ToDecimalString);
            Assert.Equal("10.0.0.255", address.ToDottedQuadString);
            Assert.Equal("0a0000ff", address.ToHexString);
        }
    }
}
