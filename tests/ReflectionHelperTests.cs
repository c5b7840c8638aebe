/*
 * Checks that ReflectionHelper.GetProperties returns a type's properties in the order declared and
 * reuses one cached result per type. Given column names, it keeps their order and drops names it
 * can't match.
 */
using System.Linq;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class ReflectionHelperTests
    {
        private class Person
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int Age { get; set; }
        }

        [Fact]
        public void GetProperties_IsCached()
        {
            var properties = ReflectionHelper.GetProperties(typeof(Person));

            Assert.Equal(new[] { "Id", "Name", "Age" }, properties.Select(p => p.Name));
            Assert.Same(properties, ReflectionHelper.GetProperties(typeof(Person)));
        }

        [Fact]
        public void GetProperties_FollowsTheColumnsOrder_AndDropsUnknownNames()
        {
            // "name" is dropped along with "Nope", so matching is case-sensitive.
            var properties = ReflectionHelper.GetProperties(typeof(Person), new[] { "Age", "Nope", "Id", "name" });

            Assert.Equal(new[] { "Age", "Id" }, properties.Select(p => p.Name));
        }
    }
}
