/*
 * Defines save event data holding a saved key and whether an insert happened, a generic entry
 * pairing an entity with its original, and an id-holding base class.
 */
using Flags;
using System;

namespace App.Pupils
{
    public class TrackedEntry<T> : SaveEventArgs
    {
        public T Entity { get; set; }
        public T OriginalEntry { get; set; }
    }
}

namespace Flags
{
    public class SaveEventArgs : EventArgs
    {
        public int Key { get; set; }
        public bool WasInserted { get; set; }
    }
}

namespace Flags
{
    public class EntityBase
    {
        public EntityBase(int id)
        {
            Id = id;
        }

        public int Id { get; }
    }
}
