/*
 * Flag-style values: CardsAndSparklineArgument is 3, both bits; SparklineArgumentAndCards is a
 * separate 4.
 */
namespace DevExpress.DashboardCommon {
	public enum CardWindowDefinitionMode {
		Cards = 1,
		SparklineArgument = 2,
		CardsAndSparklineArgument = Cards | SparklineArgument,
		SparklineArgumentAndCards = 4
	}
}
