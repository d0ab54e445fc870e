/*
 * Turns hex color strings into Android Color values for the app's UI palette. GetRGBColor parses a
 * six-digit RRGGBB or eight-digit AARRGGBB string into an {alpha, red, green, blue} array, and
 * every property feeds one string through it and passes the four parts to Color.Argb in that
 * order. Most properties use fixed literals. The navigation, button, link-button, picture-button,
 * picture-OK-button and edit-button colors instead look up their string in the theme from
 * ApplicationInformation each time they are read. Nothing is cached, so each read parses the
 * string again and builds a new Color.
 */
using Android.Graphics;
using FenlaRex.PCL;

namespace FenlaRex.Android.Utility
{
    /// <summary>
    /// Holds no fields; every member is static and recomputes its result on each call.
    /// </summary>
    class Colors
    {
        /// <summary>
        /// Returns {alpha, red, green, blue} as 0–255 ints, the same order Color.Argb takes. Only
        /// the first six or eight characters are read, and they must be hex digits in either case.
        /// A non-hex pair, such as one starting with '#', makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public static int[] GetRGBColor( string argb )
        {
            // Starts all zero, so an early return gives alpha 0, which is fully transparent black
            // once passed to Color.Argb.
            int[] colors = new int[4];
            // A null, empty or shorter-than-six string cannot hold RRGGBB, so the zero array is
            // returned here instead of letting Substring throw below.
            if ( argb == null ||  argb.Length < 6)
            {
                return colors;
            }

            // Offset where the red pair begins: 0 for RRGGBB, 2 when an alpha pair comes first.
            int index = 0;
            // A seven-character string takes the else branch, so its last character is ignored;
            // characters past the eighth are ignored as well.
            if( argb.Length >= 8 )
            {
                // Android 拡張フォーマット（AARRGGBB 形式）
                colors[0] = System.Convert.ToInt32( argb.Substring( 0, 2 ), 16 );
                // Moves past the alpha pair so the three shared lines below read RRGGBB from the
                // right place in both formats.
                index = 2;
            }
            else
            {
                // Android 標準フォーマット（RRGGBB 形式）
                colors[0] = 255;
            }

            // Example: "E6666666" gives alpha 0xE6 = 230 and index 2, then red, green and blue
            // 0x66 = 102 each; "B80000" gives alpha 255, red 184, green 0, blue 0.
            colors[1] = System.Convert.ToInt32( argb.Substring( index, 2 ), 16 );
            colors[2] = System.Convert.ToInt32( argb.Substring( index + 2, 2 ), 16 );
            colors[3] = System.Convert.ToInt32( argb.Substring( index + 4, 2 ), 16 );


            // A new array is built on each call, so a caller may change it without affecting any
            // other caller.
            return colors;
        }

        /// <summary>
        /// Each fixed-color property parses its literal on every read; six-digit literals always
        /// come out fully opaque.
        /// </summary>
        public static Color BackGroundColor
        {
            get{
                int[] colors = GetRGBColor( "EBEBEB" );
                // Color.Argb takes alpha first, so indices 0 to 3 of the array line up with its
                // four arguments one to one.
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color NavigationBottomBarColor
        {
            get{
                int[] colors = GetRGBColor( "B80000" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color PanelColor
        {
            get{
                int[] colors = GetRGBColor( "FFFFFF" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color TitleColor
        {
            get{
                int[] colors = GetRGBColor( "333333" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color DescriptionColor
        {
            get{
                int[] colors = GetRGBColor( "333333" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color AttentionColor
        {
            get{
                int[] colors = GetRGBColor( "CF1111" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color CheckBoxColor
        {
            get{
                int[] colors = GetRGBColor( "333333" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        /// <summary>
        /// E60000 parses to red 230 with no green or blue, and E0E0E0 to 224 on each channel.
        /// </summary>
        public static Color PagerOnColor
        {
            get{
                int[] colors = GetRGBColor( "E60000" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color PagerOffColor
        {
            get{
                int[] colors = GetRGBColor( "E0E0E0" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color BarColor
        {
            get {
                int[] colors = GetRGBColor( "CCCCCC" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color QATitleColor
        {
            get{
                int[] colors = GetRGBColor( "CC0000" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color ErrorColor
        {
            get{
                int[] colors = GetRGBColor( "FFFFFF" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color GrayTextColor
        {
            get {
                int[] colors = GetRGBColor( "B3B3B3" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color PhotoTextColor
        {
            get{
                int[] colors = GetRGBColor( "FFFFFF" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color ShootingBgColor
        {
            get{
                int[] colors = GetRGBColor( "333333" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        /// <summary>
        /// Theme-backed: the hex string is read from the theme on each access. A null or too-short
        /// theme value comes out as transparent black rather than an exception.
        /// </summary>
        public static Color NavigationColor
        {
            get {
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().navigation );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color NavigationStrColor
        {
            get {
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().navigation_str );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color ButtonStrColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().button_str );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color ButtonColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().button );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color CancelButtonColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().cancel_button );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color ButtonDisabledColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().button_disabled );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color ButtonPressedColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().button_pressed );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color LinkButtonStrColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().link_button_str );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color LinkButtonColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().link_button );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color LinkButtonPressedColor
        {
            // Each theme-backed getter calls instance() and getThemeColor() again, so reading
            // several of these colors in a row repeats that lookup for each one.
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().link_button_pressed );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureButtonStrColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().picture_button_str );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureButtonColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().picture_button );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureButtonPressedColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().picture_button_pressed );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureOkButtonStrColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().picture_ok_button_str );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureOkButtonColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().picture_ok_button );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureOkButtonPressedColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().picture_ok_button_pressed );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color EditButtonStrColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().edit_button_str );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color EditButtonColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().edit_button );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color EditButtonPressedColor
        {
            get{
                int[] colors = GetRGBColor( ApplicationInformation.instance().getThemeColor().edit_button_pressed );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color CopyrightBackgroundColor
        {
            get {
                int[] colors = GetRGBColor( "D1D1D1" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color CopyrightTextColor
        {
            get {
                int[] colors = GetRGBColor( "8B8B8B" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        /// <summary>
        /// Eight-digit literal: alpha 0xE6 = 230 of 255, so the gray 102,102,102 fill is about 90%
        /// opaque over whatever lies beneath it.
        /// </summary>
        public static Color pictureBackButtonColor
        {
            get {
                int[] colors = GetRGBColor( "E6666666" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureBackButtonPressedColor
        {
            get {
                // EB505050 gives alpha 235 with gray 80. This is darker and slightly more opaque
                // than the unpressed E6666666.
                int[] colors = GetRGBColor( "EB505050" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureBackButtonTextColor
        {
            get {
                int[] colors = GetRGBColor( "FFFFFF" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        /// <summary>
        /// Uses the same literals as the back-button trio, so the two kinds of button look alike
        /// unless one set is changed.
        /// </summary>
        public static Color pictureNgButtonColor
        {
            get {
                int[] colors = GetRGBColor( "E6666666" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureNgButtonPressedColor
        {
            get {
                int[] colors = GetRGBColor( "EB505050" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color pictureNgButtonTextColor
        {
            get {
                int[] colors = GetRGBColor( "FFFFFF" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color webTopBarColor
        {
            get {
                int[] colors = GetRGBColor( "7E7E7E" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        public static Color webBottomBarColor
        {
            get {
                int[] colors = GetRGBColor( "B2B2B2" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        /// <summary>
        /// Gives the same 51,51,51 as TitleColor, but the two are separate properties, so changing
        /// one leaves the other as it is.
        /// </summary>
        public static Color titleColor
        {
            get {
                int[] colors = GetRGBColor( "333333" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }

        /// <summary>
        /// 選択ゾーンをハイライトする
        /// </summary>
        public static  Color HighlightColor{
            get{
                // Lowercase hex is accepted here: 0094e0 gives alpha 255, red 0, green 148 and
                // blue 224.
                int[] colors = GetRGBColor( "0094e0" );
                return Color.Argb( colors[0], colors[1], colors[2], colors[3]);
            }
        }
    }
}
