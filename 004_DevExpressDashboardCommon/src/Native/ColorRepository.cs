/*
 * Stores color tables keyed by dimension definitions, data source name and data member, and
 * converts between them and a flat list of color scheme entries. SetColorSchemeEntries rebuilds
 * the records from entries, creating a table for each new key through GetTable with createNew.
 * GetColorSchemeEntries flattens every table row back into an entry. Keys are matched with
 * ColorRepositoryKeyComparer both in the dictionary and in the lookup scan. Clone and Assign give
 * the target cloned tables, or its own tables updated through Assign, rather than the source's
 * table instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.DashboardCommon.Native {
	public class ColorRepository {
		public Dictionary<ColorRepositoryKey, ServerColorTable> Records { get { return records; } }
		public ColorRepository Clone() {
			ColorRepository repository = new ColorRepository();
			repository.records = records.ToDictionary(row => row.Key, row => row.Value.Clone(), new ColorRepositoryKeyComparer());
			return repository;
		}
		/// <summary>
		/// Synchronizes with the given repository in three passes. Tables under keys present in
		/// both are updated in place. Keys missing from the source are removed only after the loop,
		/// so the dictionary is not modified while it is being enumerated. Source keys not yet
		/// present are then added with cloned tables.
		/// </summary>
		public void Assign(ColorRepository repository) {
			List<ColorRepositoryKey> keysToRemove = new List<ColorRepositoryKey>();
			foreach(var key in records) {
				ServerColorTable tableToAssign;
				if(repository.Records.TryGetValue(key.Key, out tableToAssign))
					key.Value.Assign(tableToAssign);
				else keysToRemove.Add(key.Key);
			}
			foreach(ColorRepositoryKey key in keysToRemove)
				records.Remove(key);
			foreach(var repositoryRecord in repository.Records) {
				if(!records.ContainsKey(repositoryRecord.Key))
					records.Add(repositoryRecord.Key, repositoryRecord.Value.Clone());
			}
		}
		/// <summary>
		/// Looks up an existing table first. Only when nothing matches and createNew is set is a
		/// new empty table added, under a fresh key that copies the dimension list, data source
		/// name and data member. If nothing matched and no table was created, the result has a null
		/// Key.
		/// </summary>
		public ColorTablePair GetTable(ColorRepositoryKey repositoryKey, bool withMeasures, bool createNew) {
			ColorTablePair result = GetTable(repositoryKey);
			if(result.Key == null && createNew) {
				ServerColorTable serverTable = CreateTable(repositoryKey.DimensionDefinitions.ToArray());
				ColorRepositoryKey newKey = new ColorRepositoryKey(repositoryKey.DimensionDefinitions) {
					DataSourceName = repositoryKey.DataSourceName,
					DataMember = repositoryKey.DataMember
				};
				records.Add(newKey, serverTable);
				return new ColorTablePair(newKey, serverTable);
			}
			return result;
		}
		public void SetColorSchemeEntries(IList<ColorSchemeEntry> colorScheme) {
			records.Clear();
			foreach(ColorSchemeEntry entry in colorScheme) {
				// A null MeasureKey gives null measures, which also selects a table whose key has
				// no measure names in the GetTable call below.
				MeasureDefinition[] measures = entry.MeasureKey != null ? entry.MeasureKey.MeasureDefinitions.ToArray() : null;
				DimensionDefinition[] dimensionDefinitions = entry.DimensionKeys.Select(key => key.DimensionDefinition).ToArray();
				IDashboardDataSourceInternal dataSource = entry.DataSource != null ? entry.DataSource.GetDataSourceInternal() : null;
				// For a data source with a single data member, the member is dropped, so such
				// entries share one key whatever member they name. The member is kept when the
				// data source is unknown or has several members.
				string dataMember = dataSource != null && !dataSource.ContainsMultipleDataMembers ? null : entry.DataMember;
				ServerColorTable table = GetTable(dimensionDefinitions, entry.DataSourceName, dataMember, measures != null, true).Table;
				object[] dimensionKeys = entry.DimensionKeys.Select(key => key.Value).ToArray();
				ColorDefinition colDefinition = entry.ColorDefinition;
				ColorDefinitionBase definition = null;
				// A missing definition maps to UserColor.Empty. A palette index wins over an
				// explicit color, and a definition with neither leaves definition null.
				if(colDefinition == null)
					definition = UserColor.Empty;
				else if(colDefinition.PaletteIndex.HasValue)
					definition = new PaletteColor(colDefinition.PaletteIndex.Value);
				else if(colDefinition.Color.HasValue)
					definition = new UserColor(colDefinition.Color.Value);
				table.SetColor(dimensionKeys, measures, definition);
			}
		}
		public IList<ColorSchemeEntry> GetColorSchemeEntries() {
			List<ColorSchemeEntry> entries = new List<ColorSchemeEntry>();
			foreach(var repositoryRow in records) {
				ServerColorTable table = repositoryRow.Value;
				foreach(var colorRow in table.Rows) {
					object[] dimensionValues = colorRow.Key.DimensionValues;
					MeasureDefinition[] measures = colorRow.Key.Measures;
					// Creates one entry per color row, pairing each dimension value with the key's
					// dimension definition at the same position.
					ColorSchemeEntry entry = new ColorSchemeEntry(repositoryRow.Key.DataSourceName, repositoryRow.Key.DataMember);
					if(dimensionValues != null) {
						for(int i = 0; i < dimensionValues.Length; i++)
							entry.DimensionKeys.Add(new ColorSchemeDimensionKey(repositoryRow.Key.DimensionDefinitions[i], dimensionValues[i]));
					}
					// An empty measures array yields no measure key, the same as null.
					if(measures != null && measures.Length > 0)
						entry.MeasureKey = new ColorSchemeMeasureKey(measures);
					entry.ColorDefinition = colorRow.Value.ToColorSchemeDefinition();
					entries.Add(entry);
				}
			}
			return entries;
		}
		public ColorTablePair GetTable(DimensionDefinition[] definitions, string dataSourceName, string dataMember, bool withMeasures, bool createNew) {
			// With measures, the definitions are first extended through
			// ColoringHelper.AddMeasureNames, so tables with and without measures get different
			// keys.
			DimensionDefinition[] dims = withMeasures ? ColoringHelper.AddMeasureNames(definitions) : definitions;
			ColorRepositoryKey key = new ColorRepositoryKey(dims) {
				DataSourceName = dataSourceName,
				DataMember = dataMember
			};
			return GetTable(key, withMeasures, createNew);
		}
		ColorTablePair GetTable(ColorRepositoryKey repositoryKey) {
			// Linear scan using the comparer; returns an empty pair when no key matches.
			var pair = records.Keys.FirstOrDefault(key => new ColorRepositoryKeyComparer().Equals(key, repositoryKey));
			return pair != null ? new ColorTablePair(pair, records[pair]) : new ColorTablePair();
		}
		ServerColorTable CreateTable(DimensionDefinition[] dimensions) {
			return new ServerColorTable();
		}
		Dictionary<ColorRepositoryKey, ServerColorTable> records = new Dictionary<ColorRepositoryKey, ServerColorTable>(new ColorRepositoryKeyComparer());
	}
	public class ColorRepositoryKey {
		public List<DimensionDefinition> DimensionDefinitions { get; private set; }
		public string DataSourceName { get; set; }
		public string DataMember { get; set; }
		public bool IsDataSourceSpecified { get { return !string.IsNullOrEmpty(DataSourceName); } }
		public ColorRepositoryKey() : this(null) { }
		public ColorRepositoryKey(IEnumerable<DimensionDefinition> dimensionDefinitions) {
			DimensionDefinitions = new List<DimensionDefinition>();
			if(dimensionDefinitions != null)
				DimensionDefinitions.AddRange(dimensionDefinitions);
		}
	}
}
