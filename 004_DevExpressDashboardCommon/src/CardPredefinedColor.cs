namespace DevExpress.DashboardCommon {
	public enum CardPredefinedColor { NotSet, Delta, Main, Good, Bad, Warning, Neutral }
}
