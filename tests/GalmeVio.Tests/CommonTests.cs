using GalmeVio.Framework.General;
using Xunit;

namespace GalmeVio.Tests
{
    public class CommonTests
    {
        [Fact]
        public void Placeholder()
        {
        }
    }
}
