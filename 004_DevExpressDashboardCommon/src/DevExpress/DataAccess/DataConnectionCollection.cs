/*
 * Holds data connections as a plain list with no added behaviour.
 */
using System.Collections.Generic;

namespace DevExpress.DataAccess {
    public class DataConnectionCollection : List<DataConnection> {
    }
}
