/*
 * Maps UI roles such as button states, text, icons, errors and the face bounding box to entries in
 * SharedColors and SharedFonts, plus two button metrics. Every field is static readonly, and its
 * initializer runs once, when Theme's type is first initialized. The SharedFonts fields are not
 * readonly, so reassigning one later does not change the value already stored here.
 */
using Mobile.Shared.VelsaVio.Helpers;

namespace Mobile.Shared.Domain.Resources
{
    public static class Theme
    {
        //COLORS
        public static readonly PSColor ENABLED_BUTTON_COLOR = SharedColors.BrightGreen;
        /// <summary>
        /// Disabled buttons use the same green as enabled buttons; the only difference is the
        /// fourth value of 127 in TransparentBrightGreen.
        /// </summary>
        public static readonly PSColor DISABLED_BUTTON_COLOR = SharedColors.TransparentBrightGreen;
        public static readonly PSColor WAIT_BUTTON_COLOR = SharedColors.CoralRed;
        public static readonly PSColor BLUE_HIGHLIGHT_COLOR = SharedColors.MediumBlue;
        public static readonly PSColor DEFAULT_LINK_COLOR = SharedColors.LinkBlue;
        /// <summary>
        /// This uses LightGrayColor (244, 244, 244), while the next line uses the darker LightGray
        /// (210, 209, 209); the similar names point at different shades.
        /// </summary>
        public static readonly PSColor LIGHT_GRAY_UNHIGHLIGHT_COLOR = SharedColors.LightGrayColor;
        public static readonly PSColor GRAY_INACTIVE_TEXT_COLOR = SharedColors.LightGray;
        public static readonly PSColor GRAY_PRIMARY_TEXT_COLOR = SharedColors.MountainGray;
        public static readonly PSColor PRIMARY_CIRCULAR_ICON_COLOR = SharedColors.MountainGray;
        public static readonly PSColor SECONDARY_CIRCULAR_ICON_COLOR = SharedColors.StoneGray;
        public static readonly PSColor TEST_WINDOW_TIMER_FILTER = SharedColors.TestWindowTimerFilter;
        public static readonly PSColor FACE_BOUNDING_BOX_COLOR = SharedColors.Green;
        public static readonly PSColor ERROR_COLOR = SharedColors.MediumRedColor;
        public static readonly PSColor DISABLED_ERROR_COLOR = SharedColors.LightRedColor;

        //FONTS
        public static readonly string DEFAULT_FONT = SharedFonts.MontserratRegular;
        public static readonly string DEFAULT_MEDIUM_FONT = SharedFonts.MontserratMedium;
        public static readonly string DEFAULT_SEMI_BOLD_FONT = SharedFonts.MontserratSemiBold;
        public static readonly string DEFAULT_BOLD_FONT = SharedFonts.MontserratBold;
        public static readonly string DEFAULT_ITALIC_FONT = SharedFonts.MontserratItalic;

        //FONT SIZES
        public static readonly int CHECKIN_STEP_MEDIUM_FONT_SIZE = SharedFonts.Size14Points;
        /// <summary>
        /// Large check-in steps and monetary transactions share the same 15-point size.
        /// </summary>
        public static readonly int CHECKIN_STEP_LARGE_FONT_SIZE = SharedFonts.Size15Points;
        public static readonly int MONETARY_TRANSACTION_FONT_SIZE = SharedFonts.Size15Points;
        public static readonly int HEADER_FONT_SIZE = SharedFonts.Size17Points;

        public static readonly float DEFAULT_BUTTON_WIDTH = 2f;
        public static readonly float DEFAULT_BUTTON_ROUNDED_CORNER_RADIUS = 5.0f;
    }
}
