// Stand-in for DevExpress.Utils.Drawing.GraphicsClip: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
    public class GraphicsClip {
        readonly GraphicsCache cache;
        internal GraphicsClip(GraphicsCache cache) { this.cache = cache; }
        public Rectangle MaximumBounds { get; set; }
        public GraphicsClipState SaveAndSetClip(Rectangle bounds) {
            var state = new GraphicsClipState(cache.Graphics?.Clip);
            cache.Graphics?.SetClip(bounds);
            return state;
        }
        public void RestoreClipRelease(GraphicsClipState state) {
            if(cache.Graphics == null || state?.Region == null) return;
            cache.Graphics.Clip = state.Region;
        }
    }
}
