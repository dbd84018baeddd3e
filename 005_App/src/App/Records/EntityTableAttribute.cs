using System;

namespace App.Records
{
    /// <summary>
    /// Names the sqlite-net row class that stores an entity; EntityRepository finds the row's
    /// table through Type and makes a new row with Create when an entity is first inserted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class EntityTableAttribute : Attribute
    {
        public Type Type { get; set; }

        public object Create()
        {
            return Activator.CreateInstance(Type);
        }
    }
}
