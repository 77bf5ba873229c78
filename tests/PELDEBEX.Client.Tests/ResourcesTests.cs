using System.Linq;
using System.Reflection;
using PELDEBEX.Client.Main.Shell.Properties;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryImageAndIconLoads()
        {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(System.Drawing.Bitmap) || p.PropertyType == typeof(System.Drawing.Icon))
                .ToArray();

            Assert.Equal(68, images.Length);
            Assert.All(images, p => Assert.NotNull(p.GetValue(null)));
        }
    }
}
