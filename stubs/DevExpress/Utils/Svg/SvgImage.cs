// Stand-in for DevExpress.Utils.Svg.SvgImage: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG document kept as text; its size is read from the root's width and height.</summary>
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(System.IO.Stream stream) { using (var r = new System.IO.StreamReader(stream)) Source = r.ReadToEnd(); }
        public static SvgImage FromStream(System.IO.Stream stream) { return new SvgImage(stream); }
        public string Source { get; set; }
        /// <summary>A raster picture drawn in place of the SVG, where one is given.</summary>
        public Image Picture { get; set; }
        public SizeF Size
        {
            get
            {
                float w = Read("width"), h = Read("height");
                return new SizeF(w > 0 ? w : 32, h > 0 ? h : 32);
            }
        }
        float Read(string attribute)
        {
            if (string.IsNullOrEmpty(Source)) return 0;
            var m = System.Text.RegularExpressions.Regex.Match(Source, "<svg[^>]*\\s" + attribute + "\\s*=\\s*\"([0-9.]+)");
            float v;
            return m.Success && float.TryParse(m.Groups[1].Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : 0;
        }
    }
}
