using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using App.Pupils;
using ClassBook.Forms;
using Selriro.Core;

namespace Entities
{
    /// <summary>
    /// Edit cycle and copying for the entities in DataEntities.cs, over their public read/write
    /// properties: Save (EditableBase) keeps a snapshot, GetDirtyProperties names the properties
    /// that differ from it while editing, OnReverting puts the snapshot back, Export copies every
    /// property into another instance and GetValue makes a new empty one.
    /// </summary>
    public abstract class EditableRecord<T> : EditableBase, ISeriesSource<T>, IExporter, IValueProvider, IProducer<T>
        where T : EditableRecord<T>, new()
    {
        private static readonly PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(EditableBase)).ToArray();

        private readonly Dictionary<string, object> snapshot = new Dictionary<string, object>();

        protected override void OnEditStateChanged()
        {
            snapshot.Clear();
            foreach (PropertyInfo p in properties)
            {
                snapshot[p.Name] = p.GetValue(this);
            }
        }

        protected override IList<string> GetDirtyProperties()
        {
            List<string> list = new List<string>();
            if (!IsEditing)
            {
                return list;
            }
            foreach (PropertyInfo p in properties)
            {
                if (snapshot.TryGetValue(p.Name, out object old) && !Equals(old, p.GetValue(this)))
                {
                    list.Add(p.Name);
                }
            }
            return list;
        }

        protected override void OnReverting()
        {
            foreach (PropertyInfo p in properties)
            {
                if (snapshot.TryGetValue(p.Name, out object old))
                {
                    p.SetValue(this, old);
                }
            }
        }

        public void Export(T target, CloneOptions options = default)
        {
            if (target == null)
            {
                return;
            }
            foreach (PropertyInfo p in properties)
            {
                p.SetValue(target, p.GetValue(this));
            }
        }

        /// <summary>The names some callers use for Export.</summary>
        public void CopyTo(T target, CloneOptions options = default)
        {
            Export(target, options);
        }

        void IExporter.Export(object target, CloneOptions options)
        {
            Export(target as T, options);
        }

        public T GetValue()
        {
            return new T();
        }

        object IValueProvider.GetValue()
        {
            return GetValue();
        }
    }
}
