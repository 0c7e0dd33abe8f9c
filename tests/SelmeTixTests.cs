/*
 * These xUnit tests drive SelmeTix through a real Page. One renders the page and checks the HTML
 * output; the other reads the increase icon URL through a subclass.
 */
using System.IO;
using System.Web;
using System.Web.UI;
using Xunit;

namespace GalvoRix
{
    public class SelmeTixTests
    {
        /// <summary>
        /// Gives the test a public wrapper around GetIncreaseURL.
        /// </summary>
        class Part : SelmeTix
        {
            public string Increase() { return GetIncreaseURL(); }
        }

        [Fact]
        public void UnlicensedPartRendersNoticeAndLicenceMessage()
        {
            var page = new Page();
            page.Controls.Add(new SelmeTix());
            var output = new StringWriter();
            // ProcessRequest runs the whole page lifecycle and writes the rendered HTML into
            // output.
            page.ProcessRequest(new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(output)));
            Assert.Contains("Unable to render the web part.", output.ToString());
            Assert.Contains("Your trial license has expired.", output.ToString());
        }

        [Fact]
        public void CustomIconIsUsedAndUnsetOneFallsBackToWebResource()
        {
            var part = new Part { Page = new Page(), IncreaseUrl = "/up.png" };
            Assert.Equal("/up.png", part.Increase());
            // Empty and null both count as unset, so the URL falls back to WebResource.axd.
            part.IncreaseUrl = "";
            Assert.Contains("WebResource.axd", part.Increase());
            part.IncreaseUrl = null;
            Assert.Contains("WebResource.axd", part.Increase());
        }
    }
}
