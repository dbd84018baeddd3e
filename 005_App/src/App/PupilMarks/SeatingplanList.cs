/*
 * The seating plans offered in a list (of one class, or all plans for copying).
 */
namespace App.PupilMarks
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Entities;

    public class SeatingplanList : BindingList<ClassPlacement>
    {
        public SeatingplanList(IEnumerable<ClassPlacement> plans)
            : base(plans.ToList())
        {
        }
    }
}
