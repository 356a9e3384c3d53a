using BraveDor.Common.Checksum;
using Xunit;

namespace BraveDor.Tests
{
    public class CommonTests
    {
        [Fact]
        public void Placeholder()
        {
            Assert.True(true);
        }
    }
}
