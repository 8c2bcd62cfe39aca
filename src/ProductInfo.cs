namespace GetItFromClipboard
{
    public class ProductInfo
    {
        public static string GetProductSlug()
        {
            return "qwikpaste";
        }

        public static string GetProductName()
        {
            return OurMethods.SanitizeFileName("Qwik Paste");
        }
    }
}
