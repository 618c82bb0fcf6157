using Component;
using Xunit;

namespace Tests
{
    public class LimitTests
    {
        [Fact]
        public void UpperAboveLowerIsInclusive()
        {
            var c = new ControllerConcrete(null) { Limit = new Limit(10, 0) };
            Assert.True(c.CompareLimit(10m));
            Assert.False(c.CompareLimit(10.0001m));
        }
    }
}
