/*
 * A palette of named colors, each a static readonly PSColor built once from three numeric
 * components between 0 and 255; two entries also get a fourth value of 127. The first block holds
 * graded grey, green, yellow and red shades. The later blocks name colors by screen role or by
 * look. Theme maps its UI roles onto several of these fields, so renaming or removing one of them
 * breaks Theme.
 */
using Mobile.Shared.VelsaVio.Helpers;
namespace Mobile.Shared.Domain.Resources
{
    public static class SharedColors
    {
        /// <summary>
        /// The six greys have equal components and step down from 244 to 51. LightGrayColor here is
        /// a different shade from the LightGray field further down, which is (210, 209, 209).
        /// </summary>
        public static readonly PSColor LightGrayColor = new PSColor(244, 244, 244);
        public static readonly PSColor DarkLightGrayColor = new PSColor(221, 221, 221);
        public static readonly PSColor LightMediumGrayColor = new PSColor(204, 204, 204);
        public static readonly PSColor DarkMediumGrayColor = new PSColor(153, 153, 153);
        public static readonly PSColor LightDarkGrayColor = new PSColor(102, 102, 102);
        public static readonly PSColor DarkGrayColor = new PSColor(51, 51, 51);

        public static readonly PSColor LightGreenColor = new PSColor(189, 255, 189);
        public static readonly PSColor MediumGreenColor = new PSColor(102, 204, 51);
        public static readonly PSColor DarkGreenColor = new PSColor(75, 167, 66);

        public static readonly PSColor LightYellowColor = new PSColor(255, 244, 188);
        public static readonly PSColor MediumYellowColor = new PSColor(255, 204, 0);
        public static readonly PSColor DarkYellowColor = new PSColor(216, 178, 0);

        public static readonly PSColor LightRedColor = new PSColor(255, 174, 182);
        public static readonly PSColor MediumRedColor = new PSColor(255, 51, 51);
        public static readonly PSColor DarkRedColor = new PSColor(204, 0, 0);


        //Theme Colors
        public static readonly PSColor PrimaryColor = new PSColor(64, 134, 173);
        /// <summary>
        /// TabIndicatorColor, ButtonTextPrimary, EnableColor and TextButtonColor repeat
        /// PrimaryColor's components as separate instances, so changing one of these lines leaves
        /// the others unchanged.
        /// </summary>
        public static readonly PSColor TabIndicatorColor = new PSColor(64, 134, 173);
        /// <summary>
        /// Same components as BrightGreen. In the same way, ActionGreen repeats MediumGreenColor,
        /// BackgroundGrey repeats DarkLightGrayColor and BareListHeaderGrey repeats
        /// SectionHeaderBackgroundColor.
        /// </summary>
        public static readonly PSColor ActionButtonBackgroundColor = new PSColor(84, 184, 73);
        public static readonly PSColor ButtonTextPrimary = new PSColor(64, 134, 173);
        public static readonly PSColor DisableColor = new PSColor(241, 109, 97);
        public static readonly PSColor EnableColor = new PSColor(64, 134, 173);
        public static readonly PSColor SectionHeaderBackgroundColor = new PSColor(235, 235, 235);
        public static readonly PSColor SectionHeaderTextColor = new PSColor(157, 162, 166);
        public static readonly PSColor TextButtonColor = new PSColor(64, 134, 173);
        public static readonly PSColor TextPrimary = new PSColor(95, 95, 98);
        public static readonly PSColor TextSecondary = new PSColor(157, 162, 166);
        public static readonly PSColor UnderlineActiveColor = new PSColor(95, 95, 98);
        public static readonly PSColor DefaultImageTintColor = new PSColor(95, 95, 98);
        public static readonly PSColor UnderlineColor = new PSColor(213, 213, 213);
        public static readonly PSColor LinkBlue = new PSColor(21, 126, 251);
        public static readonly PSColor BackgroundBlue = new PSColor(49, 115, 161);
        public static readonly PSColor BackgroundGrey = new PSColor(221, 221, 221);
        public static readonly PSColor HeaderBlue = new PSColor(51, 153, 204);
        public static readonly PSColor ActionGreen = new PSColor(102, 204, 51);

        public static readonly PSColor BrightGreen = new PSColor(84, 184, 73);
        /// <summary>
        /// Same first three components as BrightGreen plus a fourth value of 127. Theme uses
        /// BrightGreen for enabled buttons and this field for disabled buttons.
        /// </summary>
        public static readonly PSColor TransparentBrightGreen = new PSColor(84, 184, 73, 127);
        public static readonly PSColor CoralRed = new PSColor(242, 108, 97);
        public static readonly PSColor MediumBlue = new PSColor(70, 145, 188);
        public static readonly PSColor LightGray = new PSColor(210, 209, 209);
        public static readonly PSColor MountainGray = new PSColor(85,89,93);
        public static readonly PSColor StoneGray = new PSColor(101,105,110);
        /// <summary>
        /// Also carries the fourth value 127; Theme exposes it as TEST_WINDOW_TIMER_FILTER.
        /// </summary>
        public static readonly PSColor TestWindowTimerFilter = new PSColor(255, 255, 255, 127);
        public static readonly PSColor Green = new PSColor(0, 255, 0);

        public static readonly PSColor BareBackground = new PSColor(247, 247, 247);
        public static readonly PSColor BareListHeaderGrey = new PSColor(235, 235, 235);
        public static readonly PSColor OrangeyRed = new PSColor(228, 122,58);

    }
}
