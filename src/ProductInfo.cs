namespace GetItFromClipboard
{
    public class ProductInfo
    {
        /// <summary>
        /// Sent as the Product parameter when validating a license.
        /// </summary>
        public static string GetProductSlug()
        {
            return "qwikpaste";
        }

        /// <summary>
        /// Also names the AppData folder holding the license file.
        /// </summary>
        public static string GetProductName()
        {
            return OurMethods.SanitizeFileName("Qwik Paste");
        }

        /// <summary>
        /// The scheme and host of the licensing server: API_URL when it is set, else the given url.
        /// </summary>
        public static string GetApiUrl(string url)
        {
            return Environment.GetEnvironmentVariable("API_URL") ?? url;
        }
    }
}
