/*
 * Fixed external page addresses exposed as static properties, each returning a constant literal
 * regardless of the JSON configuration that AppConfig loads.
 */
namespace Config
{
    public static class StaticLinks
    {
        public static string TrainingVideosLink => "https://www.company.example/clients/videos/";
        public static string FAQLink => "https://www.company.example/faq-client-portal-application";
        public static string StoreLocatorLink => "https://www.company.example/locations/";
    }
}
