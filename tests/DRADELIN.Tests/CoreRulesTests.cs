using VELRODEX.Core;
using Xunit;

namespace DRADELIN.Tests
{
    public class CoreRulesTests
    {
        [Fact]
        public void RememberedPasswordRoundTrips()
        {
            PwdManager pwd = new PwdManager();
            Assert.Equal("管理员pwd1", pwd.Decode(pwd.Encode("管理员pwd1")));
        }
    }
}
