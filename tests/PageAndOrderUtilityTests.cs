/*
 * Checks PageAndOrderUtility, which sorts and pages an IQueryable by a property name given as text
 * and a direction string. The data is five jobs in mixed order.
 */
using System;
using System.Linq;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class PageAndOrderUtilityTests
    {
        public class Job
        {
            public string Title { get; set; }
            public int Salary { get; set; }
        }

        private static readonly IQueryable<Job> Jobs = new[]
        {
            new Job { Title = "b", Salary = 3 },
            new Job { Title = "d", Salary = 1 },
            new Job { Title = "a", Salary = 5 },
            new Job { Title = "c", Salary = 2 },
            new Job { Title = "e", Salary = 4 }
        }.AsQueryable();

        [Fact]
        public void SortAndPage_ByAPropertyName()
        {
            // The name matches regardless of case: salary finds Salary.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, PageAndOrderUtility<Job>.SortList(Jobs, "salary", "ASC").Select(j => j.Salary));
            // Descending titles run e, d, c, b, a, so page 2 of size 2 is c, b, and pages count
            // from 1.
            Assert.Equal(new[] { "c", "b" }, PageAndOrderUtility<Job>.PageList(Jobs, 2, 2, "Title", "DESC").Select(j => j.Title));

            int count;
            // Page 3 holds the single leftover item. The count is the total number of items, 5,
            // not the page size.
            var page = PageAndOrderUtility<Job>.PageList(Jobs, 3, 2, "Title", "ASC", out count);
            Assert.Equal(new[] { "e" }, page.Select(j => j.Title));
            Assert.Equal(5, count);
        }

        [Fact]
        public void SortList_OnlyExactDescSortsDescending()
        {
            // Lowercase desc does not match, so the sort stays ascending and starts with a.
            Assert.Equal("a", PageAndOrderUtility<Job>.SortList(Jobs, "Title", "desc").First().Title);
            Assert.Equal("e", PageAndOrderUtility<Job>.SortList(Jobs, "Title", "DESC").First().Title);
        }

        [Fact]
        public void SortList_UnknownOrEmptyName_Throws()
        {
            // An unknown or empty name throws the base Exception type itself, which Assert.Throws
            // requires exactly.
            Assert.Throws<Exception>(() => PageAndOrderUtility<Job>.SortList(Jobs, "Nope", "ASC"));
            Assert.Throws<Exception>(() => PageAndOrderUtility<Job>.PageList(Jobs, 1, 2, "", "ASC"));
        }
    }
}
