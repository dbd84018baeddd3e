/*
 * Base for item styles: it keeps the owning element and forwards each style change to it, and
 * routes merges to the overridable Merge.
 */
namespace DevExpress.XtraTreeMap {
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Serializing.Helpers;
	using DevExpress.XtraTreeMap.Native;
	using DevExpress.XtraTreeMap.ViewInfo;
	using DevExpress.XtraTreeMap.Helpers;
	using DevExpress.Utils;
	using DevExpress.XtraTreeMap.Base;
	using DevExpress.XtraTreeMap.Printing;

	public abstract class TreeMapElementStyleBase : IOwnedElement {
					HierarchicalElement owner;
					/// <summary>
					/// Public entry to the protected Merge, which is empty here, so the type of
					/// destinationStyle decides how style is applied.
					/// </summary>
					public static void MergeStyles(TreeMapElementStyleBase destinationStyle, TreeMapElementStyleBase style) {
									destinationStyle.Merge(style);
					}
					#region IOwnedElement implementation

					HierarchicalElement IOwnedElement.Owner {
									get { return owner; }
									set {
													if(owner == value) return;
													owner = value;
									}
					}
					#endregion
					protected TreeMapElementStyleBase() { }
					protected void StyleChanged() {
									// With no owner, or an owner that is not an
									// ITreeMapStyleOwner, the change is dropped.
									ITreeMapStyleOwner styleOwner = owner as ITreeMapStyleOwner;
									if(styleOwner != null)
													styleOwner.OnStyleChanged();
					}
					protected virtual void Merge(TreeMapElementStyleBase style) { }
					/// <summary>
					/// Produces the type name in parentheses, such as "(TreeMapItemLeafStyle)".
					/// </summary>
					public override string ToString() {
									return string.Format("({0})", GetType().Name);
					}
	}
}
