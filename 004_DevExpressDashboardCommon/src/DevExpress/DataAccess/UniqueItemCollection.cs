/*
 * Derives from NotifyingCollection for reference-type items without adding any members, and is
 * marked obsolete.
 */
namespace DevExpress.DataAccess {
    using System;

    [Obsolete("The UniqueItemCollection class in now obsolete. Use the NotifyingCollection class instead.")]
    public class UniqueItemCollection<T> : NotifyingCollection<T> where T : class {
    }
}
