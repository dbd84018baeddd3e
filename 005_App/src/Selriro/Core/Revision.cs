/*
 * One released version in the revision history: version, date and its change entries.
 */
namespace Selriro.Core
{
    using System;
    using System.Collections.Generic;

    public class Revision
    {
        public string Version { get; set; }

        public DateTime Date { get; set; }

        public List<RevisionEntry> Entries { get; set; } = new List<RevisionEntry>();
    }
}
