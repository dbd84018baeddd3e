// The program's SVG images (captions' icons). The image files are not part of the sources: every
// image is a blank placeholder (an empty SVG, drawn as a blank 32x32 picture; add_32x321 a blank bitmap).
using System.Drawing;
using DevExpress.Utils.Svg;

namespace Flags
{
    /// <summary>
    /// Each property builds a new object on every read instead of caching one, so two reads of the
    /// same name never return the same instance.
    /// </summary>
    internal static class SvgImageResources
    {
        /// <summary>
        /// A parameterless SvgImage with no content. Every SvgImage-typed property below returns
        /// one of these.
        /// </summary>
        private static SvgImage Blank() => new SvgImage();

        /// <summary>
        /// The only member typed Image rather than SvgImage. Each read allocates a new 32x32 Bitmap
        /// that holds GDI+ resources, and the reader owns it and disposes of it.
        /// </summary>
        public static Image add_32x321 => new Bitmap(32, 32);
        public static SvgImage formatcells => Blank();
        public static SvgImage main_checklist => Blank();
        public static SvgImage main_classdata => Blank();
        public static SvgImage main_classentry => Blank();
        public static SvgImage main_classview => Blank();
        public static SvgImage main_gradebook => Blank();
        public static SvgImage main_gradebook2 => Blank();
        public static SvgImage main_pupildata => Blank();
        public static SvgImage main_pupilentry => Blank();
        public static SvgImage main_pupillist => Blank();
        public static SvgImage main_reminder => Blank();
        public static SvgImage main_schedule => Blank();
        public static SvgImage main_seatingplan => Blank();
        public static SvgImage main_series => Blank();
        public static SvgImage misc_add => Blank();
        public static SvgImage misc_check => Blank();
        public static SvgImage misc_check2 => Blank();
        public static SvgImage misc_copy => Blank();
        public static SvgImage misc_delete => Blank();
        public static SvgImage misc_edit => Blank();
        public static SvgImage misc_filter_timerange => Blank();
        public static SvgImage misc_mail => Blank();
        public static SvgImage misc_printer => Blank();
        public static SvgImage misc_sort => Blank();
        public static SvgImage misc_view_grid => Blank();
        public static SvgImage misc_view_tile => Blank();
        public static SvgImage print => Blank();
        public static SvgImage reminder_green => Blank();
        public static SvgImage reminder_red => Blank();
        public static SvgImage richeditpageorientation => Blank();
        public static SvgImage windows => Blank();
    }
}
