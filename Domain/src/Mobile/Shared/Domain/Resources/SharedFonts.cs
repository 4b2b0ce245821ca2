/*
 * Names five font faces as strings and three point sizes as ints, in plain static fields that any
 * code can reassign; Theme reads them once, when its own static fields initialize.
 */
namespace Mobile.Shared.Domain.Resources
{
    public static class SharedFonts
    {
        public static string MontserratRegular = "Montserrat-Regular";
        public static string MontserratMedium = "Montserrat-Medium";
        public static string MontserratSemiBold = "Montserrat-SemiBold";
        public static string MontserratBold = "Montserrat-Bold";
        public static string MontserratItalic = "Montserrat-Italic";

        public static int Size14Points = 14;
        public static int Size15Points = 15;
        public static int Size17Points = 17;
    }
}
