/*
 * Checks that SubnetFactory.Parse clears host bits and reports each kind of bad text, and that
 * mask and length follow the prefix. It also checks that Subnet.Next moves the address in place to
 * the next subnet, returning 0 at the end of the enclosing network.
 */
using System;
using IPv4;
using Xunit;

namespace IPv4AddressConverter.Tests
{
    public class SubnetTests
    {
        [Fact]
        public void ParseClearsHostBits()
        {
            Assert.Equal("10.1.0.0/16", SubnetFactory.Parse("10.1.2.3/16").ToString());
        }

        [Theory]
        [InlineData("10.1.2.3", "Missing subnet prefix")]
        [InlineData("10.1.2.3/", "Missing subnet prefix")]
        [InlineData("10.1.2.3/7", "Invalid subnet prefix /7")]
        [InlineData("10.1.2.3/33", "Invalid subnet prefix /33")]
        [InlineData("10.1.2/16", "Invalid IPv4 address: 10.1.2")]
        public void ParseRejectsBadText(string text, string message)
        {
            var ex = Assert.ThrowsAny<FormatException>(() => SubnetFactory.Parse(text));
            Assert.Equal(message, ex.Message);
        }

        [Theory]
        [InlineData(8, "255.0.0.0", 16777216u)]
        [InlineData(18, "255.255.192.0", 16384u)]
        [InlineData(32, "255.255.255.255", 1u)]
        public void MaskAndLengthFollowThePrefix(int prefix, string mask, uint length)
        {
            // Length is 2^(32 − prefix), so /18 leaves 14 host bits and 16384 addresses. Its
            // mask's third byte keeps the top two bits, 128 + 64 = 192.
            var subnet = new Subnet(Address.Parse("10.1.2.3"), prefix);
            Assert.Equal(mask, subnet.Mask.ToString());
            Assert.Equal(length, subnet.Length);
        }

        [Fact]
        public void NextStepsAcrossAByteAndStopsAtTheEndOfTheNetwork()
        {
            var subnet = SubnetFactory.Parse("10.1.0.128/25");
            Assert.Equal(1, Subnet.Next(subnet.Address, 16, 25));
            Assert.Equal("10.1.1.0/25", subnet.ToString());

            subnet = SubnetFactory.Parse("10.1.255.128/25");
            Assert.Equal(0, Subnet.Next(subnet.Address, 16, 25));
            Assert.Equal(0, Subnet.Next(subnet.Address, 25, 25));
        }
    }
}
