/*
 * Replaces every legacy DataSource in a dashboard with its converted counterpart, in the same
 * collection position, and repoints the data items, dynamic-list parameter lookups and color
 * scheme entries that referenced the old object. Initialize runs one conversion pass with loading,
 * updates and data-source sync locked, and only then subscribes to collection changes, so legacy
 * sources added later are converted as well. A change made while the dashboard is loading is
 * ignored. After any other change, the names of converted sources that are
 * DashboardObjectDataSource instances are raised through LoadConvertedDataSources. Dispose
 * unsubscribes, and does nothing if Initialize never ran.
 */
using DevExpress.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native
{
    public class DataSourceConversionManager : IDisposable
    {
        /// <summary>
        /// Set by Initialize and used by every later call, so the handler and the conversion always
        /// work on the dashboard passed there.
        /// </summary>
        Dashboard dashboard;
        public event EventHandler<ConvertedDataSourcesEventArgs> LoadConvertedDataSources;
        public void Initialize(Dashboard dashboard)
        {
            this.dashboard = dashboard;
            dashboard.BeginLoading();
            dashboard.BeginUpdate();
            dashboard.LockDataSourceSync();
            // The finally block releases the sync lock, the update and the loading state in the
            // reverse order they were taken, even if a conversion throws.
            try
            {
                ConvertObsoleteDataSources();
            }
            finally
            {
                dashboard.UnlockDataSourceSync();
                dashboard.CancelUpdate();
                dashboard.EndLoading();
            }
            // Subscribing after EndLoading means the first conversion pass cannot trigger the
            // handler.
            dashboard.DataSources.CollectionChanged += OnDataSourceCollectionChanged;
        }
        public void Dispose()
        {
            if (dashboard != null)
                dashboard.DataSources.CollectionChanged -= OnDataSourceCollectionChanged;
        }
        void OnDataSourceCollectionChanged(object sender, NotifyingCollectionChangedEventArgs<IDashboardDataSource> e)
        {
            // Any change made while the dashboard loads is skipped here. If the collection reports
            // a change when a conversion finishes, the repeated pass finds no legacy sources,
            // returns nothing and raises no event.
            if (dashboard.Loading) return;

            List<string> convertedDataSourceNames = ConvertObsoleteDataSources().OfType<DashboardObjectDataSource>().Select(ds => ds.ComponentName).ToList();
            if (convertedDataSourceNames.Count > 0)
            {
                LoadConvertedDataSources?.Invoke(this, new ConvertedDataSourcesEventArgs(convertedDataSourceNames));
            }
        }
        IEnumerable<IDashboardDataSource> ConvertObsoleteDataSources()
        {
            IList<IDashboardDataSource> result = new List<IDashboardDataSource>();

            DataSourceCollection dataSources = dashboard.DataSources;
            // When the collection holds no legacy DataSource, the update bracket is skipped and an
            // empty result is returned.
            if (dataSources.Contains(dataSource => dataSource is DataSource))
            {
                dataSources.BeginUpdate();
                try
                {
                    // An index loop lets the replacement go into slot i. RemoveAt followed by
                    // Insert keeps Count unchanged, so the loop continues at the correct next
                    // element.
                    for (int i = 0; i < dataSources.Count; i++)
                    {
                        DataSource oldDataSource = dataSources[i] as DataSource;
                        if (oldDataSource != null)
                        {
                            DataSourceConverter converter = new DataSourceConverter(oldDataSource, dashboard);
                            converter.Convert();

                            IDashboardDataSource newDataSource = converter.NewDataSource;
                            result.Add(newDataSource);
                            string newDataMember = converter.NewDataMember;

                            dataSources.RemoveAt(i);
                            dataSources.Insert(i, newDataSource);

                            // Items are matched by reference to the old source; each one gets both
                            // the new source and the new member.
                            IList<DataDashboardItem> dataItems = dashboard.Items.OfType<DataDashboardItem>().Where(item => item.DataSource == oldDataSource).ToList();
                            foreach(DataDashboardItem dataItem in dataItems)
                            {
                                dataItem.LockChanging();
                                try
                                {
                                    dataItem.DataSource = newDataSource;
                                    dataItem.DataMember = newDataMember;
                                }
                                finally
                                {
                                    dataItem.UnlockChanging();
                                    // Runs after the lock is released and also runs if an
                                    // assignment throws, so the item's data members are refreshed
                                    // against whatever source it now holds.
                                    dataItem.UpdateDataMembersOnLoading();
                                }
                            }

                            // Parameters with other lookup kinds yield null and are filtered out.
                            IList<DynamicListLookUpSettings> dynamicListLookUps = dashboard.Parameters.Select(parameter => parameter.LookUpSettings as DynamicListLookUpSettings).Where(settings => settings != null && settings.DataSource == oldDataSource).ToList();
                            foreach (DynamicListLookUpSettings dynamicListLookUp in dynamicListLookUps)
                            {
                                dynamicListLookUp.DataSource = newDataSource;
                                dynamicListLookUp.DataMember = newDataMember;
                            }

                            Func<ColorSchemeEntry, bool> colorSchemeContainsOldDataSoure = entry => entry.DataSource == oldDataSource;
                            // Collects matching entries from the dashboard-level scheme and from
                            // every chart-based item's own scheme; Union drops duplicate entries,
                            // so each entry is retargeted once.
                            IList<ColorSchemeEntry> colorSchemeEntries = dashboard.ColorScheme
                                .Where(colorSchemeContainsOldDataSoure)
                                .Union(dashboard.Items.OfType<ChartDashboardItemBase>().SelectMany(item => item.ColorScheme.Where(colorSchemeContainsOldDataSoure)))
                                .ToList();
                            foreach (ColorSchemeEntry colorSchemeEntry in colorSchemeEntries)
                            {
                                colorSchemeEntry.DataSource = newDataSource;
                                colorSchemeEntry.DataMember = newDataMember;
                            }

                            // Containers are refreshed only when at least one entry changed. The
                            // dashboard container and each chart item's container receive
                            // OnEndLoading, each once thanks to Union.
                            if (colorSchemeEntries.Any())
                            {
                                IList<ColorSchemeContainer> colorSchemeContainers = new ColorSchemeContainer[] { dashboard.ColorSchemeContainer }
                                    .Union(dashboard.Items.OfType<ChartDashboardItemBase>().Select(item => item.ColorSchemeContainer))
                                    .ToList();
                                foreach (ColorSchemeContainer container in colorSchemeContainers)
                                {
                                    container.OnEndLoading();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    dataSources.EndUpdate();
                }
            }

            // The new sources come back in collection order; the list is empty when nothing was
            // converted.
            return result;
        }
    }
    /// <summary>
    /// Carries the component names of converted sources; the parameterless constructor supplies an
    /// empty list.
    /// </summary>
    public class ConvertedDataSourcesEventArgs : EventArgs
    {
        public List<string> DataSources
        {
            get;
            private set;
        }
        public ConvertedDataSourcesEventArgs(List<string> dataSources)
        {
            DataSources = dataSources;
        }
        public ConvertedDataSourcesEventArgs() : this(new List<string>()){}
    }
}
