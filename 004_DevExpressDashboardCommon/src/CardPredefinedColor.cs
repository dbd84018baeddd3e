/*
 * Named color choices for cards; NotSet is member 0, so it is the default.
 */
namespace DevExpress.DashboardCommon {
	public enum CardPredefinedColor { NotSet, Delta, Main, Good, Bad, Warning, Neutral, BackAccent, Comment1, DeltaVariationDefault, MainValueDefault, Primary, SubtitlesDefault, TitlePrimary, Variation1 }
}
