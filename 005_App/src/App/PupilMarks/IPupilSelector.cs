using System;
using Entities;

namespace App.PupilMarks
{
    public interface IPupilSelector
    {
        Pupil2 SelectedPupil { get; set; }

        event EventHandler SelectedPupilChanged;
    }
}
