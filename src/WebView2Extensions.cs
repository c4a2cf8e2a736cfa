using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin
{
    public static class WebView2Extensions
    {
        /// <summary>
        /// Blocks every request that matches one of the patterns: it is answered without content.
        /// </summary>
        public static void InitFilterUrl(this WebView2 browser, string[] patterns, CoreWebView2WebResourceContext context)
        {
            foreach (var pattern in patterns)
                browser.CoreWebView2.AddWebResourceRequestedFilter(pattern, context);

            browser.CoreWebView2.WebResourceRequested += (sender, e) =>
                e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }
    }
}
