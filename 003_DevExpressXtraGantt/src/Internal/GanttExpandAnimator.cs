/*
 * Animates node expansion in the Gantt control by blending bitmaps of the view. BeforeAnimation
 * records the node, its row bounds and the animation bounds, and captures the start image.
 * PrepareAnimation clears dependency info, trims the content area to begin at the expanded row,
 * and captures the end image. When DirectX imaging is available, it also captures an image with
 * the node skipped. Each frame draws top, center and bottom strips from these images over the
 * content area, or over the chart rectangle through the animator's DrawChart. AfterAnimation
 * disposes all three images.
 */
using System;
using System.Drawing;

using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
	public class GanttExpandAnimator : ExpandAnimator {
		protected override CollapseAnimation CreateCollapseAnimation() {
			return new GanttCollapseAnimation();
		}
		protected override ExpandAnimation CreateExpandAnimation() {
			return new GanttExpandAnimation();
		}
		public void DrawChart(GraphicsCache cache, GanttControlViewInfo viewInfo) {
			((IGanttExpandAnimation)CurrentAnimation).DrawChart(cache, viewInfo);
		}
	}
	public class GanttExpandAnimation : ExpandAnimation, IGanttExpandAnimation {
		GanttAnimationImage StartImage { get; set; }
		GanttAnimationImage EmptyContentImage { get; set; }
		GanttAnimationImage EndImage { get; set; }
		Rectangle Bounds { get; set; }
		Rectangle ExpandedRowBounds { get; set; }
		int NodeId { get; set; }
		bool IsDirectXAnimation { get; set; }
		/// <summary>
		/// Clips to the animation bounds so strips can't paint outside them; the finally restores
		/// the clip even if drawing throws.
		/// </summary>
		public override void Draw(GraphicsCache cache) {
			GraphicsClipState clip = cache.ClipInfo.SaveAndSetClip(Bounds);
			try {
				DrawCore(cache, ContentImageBounds.X, ContentImageBounds.Width);
			} finally {
				cache.ClipInfo.RestoreClipRelease(clip);
			}
		}
		/// <summary>
		/// Draws the same frame, but horizontally spans the Gantt chart rectangle instead of the
		/// content image area.
		/// </summary>
		public void DrawChart(GraphicsCache cache, GanttControlViewInfo viewInfo) {
			GraphicsClipState clip = cache.ClipInfo.SaveAndSetClip(Bounds);
			try {
				Rectangle chartRect = viewInfo.GanttViewRects.ChartRect;
				DrawCore(cache, chartRect.X, chartRect.Width);
			} finally {
				cache.ClipInfo.RestoreClipRelease(clip);
			}
		}
		void DrawCore(GraphicsCache cache, int left, int width) {
			DrawTopFrame(cache, left, width);
			DrawCenterFrame(cache, left, width);
			DrawBottomFrame(cache, left, width);
		}
		void DrawCenterFrame(GraphicsCache cache, int left, int width) {
			// Source coordinates are relative to Bounds because the images are captured over
			// Bounds. For example, Bounds.X = 10 and left = 210 read from image column 200.
			Rectangle source = new Rectangle(left - Bounds.X, ContentImageBounds.Y - Bounds.Top, width, ContentImageBounds.Height);
			Rectangle destImageBounds = new Rectangle(left, ContentImageBounds.Y, width, ContentImageBounds.Height);
			EndImage.Draw(cache, destImageBounds, source, null);
			if(!IsDirectXAnimation)
				return;
			// Fades out the skipped-node image over the end image at opacity (1 − Progress)^0.75,
			// clamped to [0,1]. Progress 0 gives 1, 0.5 gives about 0.59, and 1 gives 0.
			float opacity = (float)Math.Pow(Math.Min(1, Math.Max(0, 1 - Progress)), 0.75);
			System.Drawing.Imaging.ColorMatrix colorMatrix = ImageColorizer.GetOpacityColorMatrix(opacity);
			EmptyContentImage.Draw(cache, destImageBounds, source, colorMatrix);
		}
		void DrawTopFrame(GraphicsCache cache, int left, int width) {
			// The top strip runs from the top of Bounds down to the content area. The start image
			// fades over it on the same curve as the center strip.
			int height = ContentImageBounds.Y - Bounds.Y;
			Rectangle source = new Rectangle(left - Bounds.X, 0, width, height);
			Rectangle destImageBounds = new Rectangle(left, ContentImageBounds.Y - height, width, height);
			EndImage.Draw(cache, destImageBounds, source, null);
			if(!IsDirectXAnimation)
				return;
			float opacity = (float)Math.Pow(Math.Min(1, Math.Max(0, 1 - Progress)), 0.75);
			System.Drawing.Imaging.ColorMatrix colorMatrix = ImageColorizer.GetOpacityColorMatrix(opacity);
			StartImage.Draw(cache, destImageBounds, source, colorMatrix);
		}
		void DrawBottomFrame(GraphicsCache cache, int left, int width) {
			// The bottom strip takes the start image's part below the content and draws it at the
			// current AnimationRect.
			int top = BottomImageBounds.Y - Bounds.Y;
			Rectangle source = new Rectangle(left - Bounds.X, top, width, AnimationRect.Height);
			Rectangle destBounds = new Rectangle(left, AnimationRect.Y, width, AnimationRect.Height);
			StartImage.Draw(cache, destBounds, source, null);
			if(!IsDirectXAnimation)
				return;
			// The end image's part below the content fades in at Progress^1.5, so it appears late:
			// 0.5 gives about 0.35.
			int eTop = ContentImageBounds.Bottom - Bounds.Y;
			int height = EndImage.Size.Height - eTop;
			source = new Rectangle(left - Bounds.X, eTop, width, height);
			destBounds = new Rectangle(left, AnimationRect.Y, width, height);
			float opacity = (float)Math.Pow(Math.Min(1, Math.Max(0, Progress)), 1.5);
			System.Drawing.Imaging.ColorMatrix colorMatrix = ImageColorizer.GetOpacityColorMatrix(opacity);
			EndImage.Draw(cache, destBounds, source, colorMatrix);
		}
		/// <summary>
		/// Dependency info is cleared first; the base call then sets ContentImageBounds, which the
		/// next step adjusts.
		/// </summary>
		public override void PrepareAnimation(TreeListViewInfo viewInfo) {
			GanttControlViewInfo ganttInfo = (GanttControlViewInfo)viewInfo;
			ganttInfo.ChartViewInfo.ClearDependenciesInfo();
			base.PrepareAnimation(viewInfo);
			// When the expanded row was visible, the content area starts at that row's top and
			// keeps its bottom. For example, Y 100 with height 300 and a row at Y 160 becomes Y
			// 160 with height 240.
			if(ExpandedRowBounds != Rectangle.Empty) {
				ContentImageBounds = new Rectangle(ContentImageBounds.X, ExpandedRowBounds.Y,
					ContentImageBounds.Width, ContentImageBounds.Height - (ExpandedRowBounds.Y - ContentImageBounds.Y));
			}
			EndImage = CreateGanttImage(ganttInfo);
			// Fade images are created and drawn only when the end image holds a DirectX image;
			// otherwise frames show plain strips.
			IsDirectXAnimation = EndImage.DxImage != null;
			if(IsDirectXAnimation)
				EmptyContentImage = CreateGanttImage(ganttInfo, NodeId);
			InvalidateRect = Bounds;
		}
		int CalcRowIndex(TreeListViewInfo viewInfo, TreeListNode node) {
			// Searches backward from the last row and returns -1 when the node has no row, which
			// leaves ExpandedRowBounds empty.
			for(int i = viewInfo.RowsInfo.Count - 1; i >= 0; i--) {
				RowInfo info = viewInfo.RowsInfo[i];
				if(info.Node == node)
					return i;
			}
			return -1;
		}
		public override bool BeforeAnimation(TreeListViewInfo viewInfo, TreeListNode node) {
			if(base.BeforeAnimation(viewInfo, node)) {
				NodeId = node.Id;
				int rowIndex = CalcRowIndex(viewInfo, node);
				if(rowIndex != -1) {
					RowInfo info = viewInfo.RowsInfo[rowIndex];
					ExpandedRowBounds = info.Bounds;
				} else {
					ExpandedRowBounds = Rectangle.Empty;
				}
				GanttControlViewInfo ganttInfo = (GanttControlViewInfo)viewInfo;
				// Bounds must be set before CreateGanttImage, whose draw action and image area
				// both use it.
				Bounds = ExpandAnimationHelper.CalcBounds(ganttInfo);
				StartImage = CreateGanttImage(ganttInfo);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Renders every row over Bounds into an image. The default -1 is passed for the start and
		/// end images, and NodeId for the skipped-node image.
		/// </summary>
		GanttAnimationImage CreateGanttImage(GanttControlViewInfo ganttInfo, int skipNodeId = -1) {
			System.Action<GraphicsCache> drawAction = (cache) => {
				DrawBitmapCore(cache, ganttInfo, Bounds, 0, ganttInfo.RowsInfo.Count - 1, false);
			};
			return ExpandAnimationHelper.CreateImage(ganttInfo, Bounds, drawAction, skipNodeId);
		}
		/// <summary>
		/// Disposes each image and nulls it, so a repeated call skips the disposal.
		/// </summary>
		public override void AfterAnimation() {
			base.AfterAnimation();
			if(StartImage != null) {
				StartImage.Dispose();
				StartImage = null;
			}
			if(EndImage != null) {
				EndImage.Dispose();
				EndImage = null;
			}
			if(EmptyContentImage != null) {
				EmptyContentImage.Dispose();
				EmptyContentImage = null;
			}
		}
		/// <summary>
		/// The base is told not to create its animation bitmap; frames are drawn from the images
		/// held here.
		/// </summary>
		protected override bool AllowCreateAnimationBitmap { get { return false; } }
	}
}
