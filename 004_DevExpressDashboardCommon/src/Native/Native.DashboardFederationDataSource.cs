/*
 * Saves and loads a data source that combines other sources, to and from XML. Each load or save
 * first picks a context service, builds a FederationSourceXmlSerializer around it and stores it in
 * a field. It then runs the base serializer, which calls back LoadSource or SaveSourceContents
 * once per source using that stored serializer. Component name and calculated fields are read from
 * or written to the same element afterwards. When the XML carries context items, a local collector
 * gathers the sources met during load and checks them against those items at the end.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.DataAccess.DataFederation;
    using DevExpress.DataAccess.Native.DataFederation;
    using DevExpress.DataProcessing;
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;

    internal class DashboardFederationDataSourceSerializer : FederationDataSourceSerializerBase<DashboardFederationDataSource>
    {
        /// <summary>
        /// The controllers are fetched through delegates on each call, so the controller current at
        /// load or save time is used rather than one fixed at construction.
        /// </summary>
        private readonly Func<DataSourceComponentNameController> getComponentNameController;
        private readonly Func<CalculatedFieldsController> getCalculatedFieldsController;
        /// <summary>
        /// Replaced at the start of every load and save; LoadSource and SaveSourceContents rely on
        /// it being set before the base call runs.
        /// </summary>
        private FederationSourceXmlSerializer sourceSerializer;

        public DashboardFederationDataSourceSerializer(DashboardFederationDataSource dataSource, Func<DataSourceComponentNameController> getComponentNameController, Func<CalculatedFieldsController> getCalculatedFieldsController) : base(dataSource)
        {
            this.getComponentNameController = getComponentNameController;
            this.getCalculatedFieldsController = getCalculatedFieldsController;
        }

        public override void LoadFromXml(XElement element)
        {
            // Loads without a service provider, so a collector exists only when the XML itself has
            // context items.
            this.LoadFromXml(element, null);
        }

        public void LoadFromXml(XElement element, IServiceProvider provider)
        {
            IFederationSourcesCollector service = null;
            FederationSourcesCollector collectorImpl = null;
            // The context is read first because its item count decides which collector the sources
            // are loaded with.
            FederationSerializationContext context = this.LoadContext(element, provider);
            // With items in the XML, a fresh local collector is used and checked afterwards.
            // Otherwise the provider's collector is used if it offers one, and failing that the
            // service stays null.
            if (context.ContextItems.Count > 0)
            {
                service = collectorImpl = new FederationSourcesCollector();
            }
            else if (provider != null)
            {
                service = provider.GetService(typeof(IFederationSourcesCollector)) as IFederationSourcesCollector;
            }
            this.sourceSerializer = new FederationSourceXmlSerializer(service);
            base.LoadFromXml(element);
            this.getComponentNameController().LoadComponentNameFromXml(element);
            this.getCalculatedFieldsController().LoadFromXml(element);
            if (collectorImpl != null)
            {
                // Compares the sources collected during loading with the context items read from
                // the same element.
                ConsistencyHelper.EnsureConsistency(collectorImpl.Collected, (IEnumerable<Named<IDashboardDataSource>>) context.ContextItems);
            }
        }

        private FederationSerializationContext LoadContext(XElement element, IServiceProvider provider)
        {
            FederationSerializationContext context = new FederationSerializationContext();
            context.LoadFromXml(element, provider);
            return context;
        }

        protected override Source LoadSource(XElement sourceEl) => 
            this.sourceSerializer.LoadFromXml(sourceEl);

        public override XElement SaveToXml() => 
            this.SaveToXml(null);

        /// <summary>
        /// Mirrors loading: a save context from the provider takes precedence, and a local context
        /// is created only when none is available. Only that local context is written into the
        /// result, so a provider-supplied context is not written here.
        /// </summary>
        public XElement SaveToXml(IServiceProvider provider)
        {
            ISaveFederationContext service = null;
            FederationSerializationContext saveFederationContext = null;
            if (provider != null)
            {
                service = provider.GetService(typeof(ISaveFederationContext)) as ISaveFederationContext;
            }
            if (service == null)
            {
                service = saveFederationContext = new FederationSerializationContext();
            }
            this.sourceSerializer = new FederationSourceXmlSerializer(service);
            XElement result = base.SaveToXml();
            this.getComponentNameController().SaveComponentNameToXml(result);
            this.getCalculatedFieldsController().SaveToXml(result);
            if (saveFederationContext != null)
            {
                result.Add(saveFederationContext.SaveToXml(provider));
            }
            return result;
        }

        protected override void SaveSourceContents(XElement sourceEl, Source source)
        {
            // The serializer's output element is not added itself; its child elements and
            // attributes are copied onto the element the base serializer made for this source.
            XElement sourceXml = this.sourceSerializer.SaveToXml(source);
            foreach (XElement element in sourceXml.Elements())
            {
                sourceEl.Add(element);
            }
            foreach (XAttribute attribute in sourceXml.Attributes())
            {
                sourceEl.Add(attribute);
            }
        }
    }
}
