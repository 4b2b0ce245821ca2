namespace Droid.VelsaVio.Helpers
{
    public static class StringExtensions
    {
        /// <summary>
        /// "cancel" becomes "Cancel"; null and empty strings are returned as they are.
        /// </summary>
        public static string UppercaseFirstCharacter(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            return char.ToUpper(text[0]) + text.Substring(1);
        }
    }
}
