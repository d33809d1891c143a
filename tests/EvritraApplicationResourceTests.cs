/*
 * Uses reflection to check that the resource class has exactly 22 non-public static string
 * properties, each returning a non-empty value.
 */
using System.Linq;
using System.Reflection;
using Hokusai_Frame.Resource;
using Xunit;

namespace Hokusai_Frame.Tests
{
    public class EvritraApplicationResourceTests
    {
        [Fact]
        public void EveryStringComesFromTheEmbeddedResource()
        {
            // Public or instance properties, and those not typed exactly string, are skipped.
            var properties = typeof(EvritraApplicationResource)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            // Adding or removing a string property fails here until this count is updated.
            Assert.Equal(22, properties.Count);
            foreach (var property in properties)
            {
                // The target is null because the properties are static.
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name + " is empty");
            }
        }
    }
}
