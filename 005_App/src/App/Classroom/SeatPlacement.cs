/*
 * Holds one placed seat: a record Id, a pupil Id, a position, an angle and a Typ value. It is a
 * plain data holder, filled by the constructor and changed through its properties.
 */
namespace App.Classroom
{
    public class SeatPlacement
    {
        private int id;
        private int pupilId;
        private int xPos;
        private int yPos;
        private int angle;
        private int typ;

        /// <summary>
        /// The constructor assigns through the properties, so an object always starts with all six
        /// values set and nothing is checked or range-limited.
        /// </summary>
        public SeatPlacement(int id, int pupilId, int xPos, int yPos, int angle, int typ)
        {
            Id = id;
            PupilId = pupilId;
            XPos = xPos;
            YPos = yPos;
            Angle = angle;
            Typ = typ;
        }


        public int PupilId
        {
            get => pupilId;
            set => pupilId = value;
        }

        public int XPos
        {
            get => xPos;
            set => xPos = value;
        }

        public int YPos
        {
            get => yPos;
            set => yPos = value;
        }

        public int Angle
        {
            get => angle;
            set => angle = value;
        }

        public int Typ
        {
            get => typ;
            set => typ = value;
        }

        public int Id
        {
            get => id;
            set => id = value;
        }
    }
}
