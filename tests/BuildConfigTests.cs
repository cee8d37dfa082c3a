using Xunit;

namespace MasterOpc.Tests
{
    public class BuildConfigTests
    {
        [Fact]
        public void GuardLevelDefaultsToNo()
        {
            Assert.Equal(Guard_Level.No, default(Guard_Level));
        }
    }
}
