// Stand-in for item alignments.
using System;
namespace DevExpress.XtraScheduler.Drawing {
	public enum ViewInfoItemAlignment { Left, Right, Top, Bottom, LeftTop, RightTop, LeftBottom }
}
