/*
 * Builds, on construction, the list of mark schemas from the hub's description controller and, per
 * schema Id, a list of its mark entries without those named MarkSchemaMapper.NotAvailableMarkName.
 * Each schema and entry has Init called before it is stored. Views set SelectedMarkSchema and then
 * read or write its name and type through separate properties, where each write calls Save at
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using App.Records;
using Entities;

namespace App.Grades
{
    public class MarkSchemaViewModel : INotifyPropertyChanged
    {
        MarkSchema selectedMarkSchema;
        BindingList<MarkSchema> markSchemas;
        /// <summary>
        /// Holds one key per schema in markSchemas, mapped to that schema's filtered entries.
        /// </summary>
        Dictionary<int, BindingList<MarkSchemaGrade>> markschemaDict;

        public MarkSchemaViewModel(ControllerHub mDM)
        {
            markschemaDict = new Dictionary<int, BindingList<MarkSchemaGrade>>();
            markSchemas = new BindingList<MarkSchema>();
            foreach (var description in mDM.MarkschemaDescriptionController.Get())
            {
                description.Init();
                markSchemas.Add(description);
                var schemas = new BindingList<MarkSchemaGrade>();
                foreach (var mSchema in mDM.MarkschemaController.Get(description.Id))
                {
                    mSchema.Init();
                    // An entry is kept only if its name differs from the not-available name, so a
                    // schema whose only entry has that name maps to an empty list.
                    if(mSchema.Markname != MarkSchemaMapper.NotAvailableMarkName)
                        schemas.Add(mSchema);
                }
                try
                {
                    // A repeated description Id makes Add throw, and the catch rethrows it, so
                    // construction stops.
                    markschemaDict.Add(description.Id, schemas);
                }
                catch (Exception)
                {

                    throw;
                }
            }
        }
        public MarkSchema SelectedMarkSchema
        {
            get
            {
                return selectedMarkSchema;
            }
            set
            {
                // Notifies the two derived properties rather than this one, so views bound to name
                // and type refresh.
                selectedMarkSchema = value;
                OnPropertyChanged(nameof(SelectedMarkschemaName));
                OnPropertyChanged(nameof(SelectedMarkschemaSchemaType));
            }
        }
        public string SelectedMarkschemaName
        {
            get
            {
                return selectedMarkSchema?.Name ?? string.Empty;
            }
            set
            {
                // Needs a selected schema; Save runs right after the value is set, and no change
                // notification is raised.
                selectedMarkSchema.Name = value;
                selectedMarkSchema.Save();
            }

        }
        public int SelectedMarkschemaSchemaType
        {
            get
            {
                return selectedMarkSchema?.SchemaType ?? 0;
            }
            set
            {
                selectedMarkSchema.SchemaType= value;
                selectedMarkSchema.Save();
            }
            
        }

        public BindingList<MarkSchema> MarkSchemas
        {
            get
            {
                return markSchemas;
            }
        }
        public Dictionary<int, BindingList<MarkSchemaGrade>> MarkschemaDict
        {
            get
            {
                return markschemaDict;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
