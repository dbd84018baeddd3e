/*
 * A group of changes of one revision: a description and the single changes.
 */
namespace Selriro.Core
{
    using System.Collections.Generic;

    public class RevisionEntry
    {
        public string Description { get; set; }

        public List<string> Changes { get; set; } = new List<string>();
    }
}
