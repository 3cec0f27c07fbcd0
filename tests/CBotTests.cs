/*
 * Checks that CBot equality and hash codes follow only the name given to the constructor.
 */
using Core.GuiSettings.Model.ChartSettings;
using Xunit;

namespace Core.GuiSettings.Tests
{
    public class CBotTests
    {
        [Fact]
        public void Equals_ComparesByName()
        {
            var bot = new CBot("Grid");

            Assert.True(bot.Equals(new CBot("Grid")));
            Assert.Equal(bot.GetHashCode(), new CBot("Grid").GetHashCode());
            Assert.False(bot.Equals(new CBot("Trend")));
            Assert.False(bot.Equals(null));
            Assert.False(bot.Equals("Grid"));
            // Two bots built without a name must also compare equal.
            Assert.True(new CBot().Equals(new CBot()));
        }
    }
}
