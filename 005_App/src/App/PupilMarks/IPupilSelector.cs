/*
 * Exposes a settable selected Pupil plus a SelectedPupilChanged event of plain EventHandler type.
 */
using System;
using Entities;

namespace App.PupilMarks
{
    public interface IPupilSelector
    {
        Pupil SelectedPupil { get; set; }

        event EventHandler SelectedPupilChanged;
    }
}
