/*
 * The published revisions, newest first, as read from a revision history file.
 */
namespace Selriro.Core
{
    using System.Collections.Generic;

    public class RevisionHistory
    {
        public List<Revision> Revisions { get; set; } = new List<Revision>();
    }
}
