/*
 * Adds reference counting to a SQL data connection so several owners can share it, and disposes
 * the connection once the last reference is removed. It also exposes its Name through INamedItem.
 */
namespace DevExpress.DataAccess {
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Sql;

    public class DataConnection : SqlDataConnection, IReferenceCountObject, INamedItem {
        readonly ReferenceCounter counter = new ReferenceCounter();

        public DataConnection() { }
        public DataConnection(string name, DataConnectionParametersBase connectionParameters) : base(name, connectionParameters) { }

        public void AddReference() {
            counter.AddReference();
        }
        /// <summary>
        /// Dispose runs whenever the count drops to zero or below; for example, one AddReference
        /// then one RemoveReference disposes it, and a RemoveReference with no prior AddReference
        /// disposes it at once.
        /// </summary>
        public void RemoveReference() {
            counter.RemoveReference();
            if(!counter.HasReferences)
                Dispose(true);
        }

        string INamedItem.Name {
            get { return Name; }
            set { Name = value; }
        }
    }
}
