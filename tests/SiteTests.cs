/*
 * Integration tests that drive an already running site over HTTP, all through one shared client
 * fixed to a local address, so the site must be listening before any test runs. One helper fetches
 * the user list as JSON and reduces it to its Text values. The other tests read raw responses and
 * check status codes or match markup with regular expressions.
 */
using System.Net;
using System.Text.Json;
using Xunit;

namespace KendoUIPOC.Tests
{
    // Each test sends HTTP requests to the site that ./site test has started.
    public class SiteTests
    {
        static readonly HttpClient Site = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };

        /// <summary>
        /// The query is appended straight to the path, so callers pass either an empty string or
        /// text starting with "?". Any element without a "Text" property throws.
        /// </summary>
        static async Task<string[]> UserTexts(string query) =>
            JsonDocument.Parse(await Site.GetStringAsync("Home/GetUserList" + query)).RootElement
                .EnumerateArray().Select(user => user.GetProperty("Text").GetString()!).ToArray();

        [Fact]
        public async Task GetUserListReturnsFirstFiftyOrCaseSensitiveMatches()
        {
            var all = await UserTexts("");
            Assert.Equal(50, all.Length);
            Assert.Equal("Carrie", all[0]);
            Assert.DoesNotContain("Jane", all);
            Assert.Equal(new[] { "Jane" }, await UserTexts("?userFilter=Jane"));
            // The expected sequence is "John 5" and then "John 50" through "John 59", because
            // Range(50, 10) yields 50 to 59.
            Assert.Equal(new[] { "John 5" }.Concat(Enumerable.Range(50, 10).Select(i => "John " + i)), await UserTexts("?userFilter=John%205"));
            // Lowercase "john" must match nothing, which checks the case-sensitive half of the
            // test name.
            Assert.Empty(await UserTexts("?userFilter=john"));
        }

        [Fact]
        public async Task ApiPathsGoToWebApiNotToMvcControllers()
        {
            var response = await Site.GetAsync("api/Home/1");
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            Assert.DoesNotContain("Welcome", await response.Content.ReadAsStringAsync());
        }

        [Theory]
        [InlineData("", "Welcome to ASP.NET MVC!")]
        [InlineData("Home/About", "Your app description page.")]
        [InlineData("Home/Contact", "Your contact page.")]
        public async Task HomePagesShowTheirMessageInTheLayoutWithTheMenu(string path, string message)
        {
            var page = await Site.GetStringAsync(path);
            // (?s) lets .* cross newlines, so the html tag, menu link and heading may sit on
            // different lines but must appear in that order.
            Assert.Matches("(?s)<html>.*<a href=\"/\">DASHBOARD</a>.*<h2>" + message + "</h2>", page);
        }

        [Fact]
        public async Task MenuNestsChildrenUnderTheirHeadingWithoutTheLayout()
        {
            var menu = await Site.GetStringAsync("Menu");
            Assert.DoesNotContain("<html>", menu);
            Assert.Matches(@"(?s)<li>\s*NEW ITEM\s*<ul>.*NEW ONE.*NEW TWO.*NEW THREE.*</ul>\s*</li>\s*<li>\s*<a href=""/Home/About"">ABOUT</a>", menu);
        }

        [Fact]
        public async Task AssignByGroupReturnsTheEmptyAssigneeFieldWithoutTheLayout()
        {
            var panel = await Site.GetStringAsync("Home/AssignByGroup/7");
            Assert.DoesNotContain("<html>", panel);
            Assert.Contains("<label for=\"AssignTaskAssignedTo\">", panel);
            Assert.Contains("<input id=\"AssignTaskAssignedTo\" name=\"AssignTaskAssignedTo\" type=\"text\" value=\"\" />", panel);
        }
    }
}
