/*
 * Calls the controller action directly, without an ASP.NET host, and compares only the date part.
 */
using System;
using jsParser.Controllers;
using Xunit;

namespace JsParser.Tests
{
    public class TestControllerTests
    {
        [Fact]
        public void getJustADate_IsThreeMonthsFromToday()
        {
            Assert.Equal(DateTime.Today.AddMonths(3), new TestController().getJustADate().Date);
        }
    }
}
