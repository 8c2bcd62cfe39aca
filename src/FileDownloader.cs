using System.Net;

namespace GetItFromClipboard
{
    public static class FileDownloader
    {
        /// <summary>
        /// Asks the server about the URL without downloading it: true when the answer succeeds and is a file, not a web page.
        /// </summary>
        public static async Task<bool> IsDownloadableFile(string url)
        {
            try
            {
                var request = WebRequest.CreateHttp(url);
                request.Method = "HEAD";
                using var response = (HttpWebResponse)await request.GetResponseAsync();
                return (int)response.StatusCode < 300 && !response.ContentType.StartsWith("text/html", StringComparison.OrdinalIgnoreCase);
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
