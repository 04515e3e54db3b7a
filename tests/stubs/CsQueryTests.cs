using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests.Stubs
{
    /// <summary>
    /// The replacement CsQuery, through the calls that System/GroupBussines.cs makes on the gold-price
    /// page (GWBTala_DocumentCompleted_1). That handler reads the page from a live WebBrowser and
    /// then stores the prices in SQL Server, whose error path opens a message box, so it is replayed.
    /// </summary>
    public class CsQueryTests
    {
        [Fact]
        public void DataValueSpans_AreReadInPageOrder()
        {
            string html = "<div data-value=\"0\"><span>ons</span><span data-value=\"2650.5\" class=\"p\">x</span></div>" +
                          "<table><tr><td><span class=\"p\" data-value=\"1234\"></span></td></tr></table>" +
                          "<p><span data-value=\"5&#48;\"></span></p>";

            CsQuery.CQ cq = html;
            List<KeyValuePair<string, string>> items =
                cq["span[data-value]"].Elements
                    .ToList()
                    .SelectMany(p => p.Attributes)
                    .Where(p => p.Key == "data-value")
                    .ToList();

            Assert.Equal(new[] { "2650.5", "1234", "50" }, items.Select(p => p.Value));
        }
    }
}
