// Stand-in for DevExpress.LookAndFeel.ISupportLookAndFeel.
namespace DevExpress.LookAndFeel {
	public interface ISupportLookAndFeel {
		bool IgnoreChildren { get; }
		UserLookAndFeel LookAndFeel { get; }
	}
}
