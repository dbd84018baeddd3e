// Stand-in for DevExpress.XtraEditors.IRangeControlClient: the members the parts call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors {
	public interface IRangeControlClient {
		double GetNormalizedValue(object value);
		object GetValue(double normalizedValue);
		string ValueToString(double normalizedValue);
		List<object> GetRuler(RulerInfoArgs e);
		string RulerToString(int ruleIndex);
		void ValidateRange(NormalizedRangeInfo info);
		bool IsValidType(Type type);
		object GetOptions();
		double ValidateScale(double newScale);
		bool SupportOrientation(Orientation orientation);
		bool DrawRuler(RangeControlPaintEventArgs e);
		void DrawContent(RangeControlPaintEventArgs e);
		void Calculate(Rectangle contentRect);
		void UpdateHotInfo(RangeControlHitInfo hitInfo);
		void UpdatePressedInfo(RangeControlHitInfo hitInfo);
		void OnRangeControlChanged(IRangeControl rangeControl);
		void OnRangeChanged(object rangeMinimum, object rangeMaximum);
		void OnResize();
		void OnClick(RangeControlHitInfo hitInfo);
		Rectangle CalculateSelectionBounds(RangeControlPaintEventArgs e, Rectangle rect);
		void DrawSelection(RangeControlPaintEventArgs e);
		int RangeBoxTopIndent { get; }
		int RangeBoxBottomIndent { get; }
		bool IsCustomRuler { get; }
		object RulerDelta { get; }
		double NormalizedRulerDelta { get; }
		string InvalidText { get; }
		event ClientRangeChangedEventHandler RangeChanged;
	}
}
