// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.AggrCalculateLevel: the level an aggr operator is computed at.
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public enum AggrCalculateLevel { Total }
}
