/*
 * Stores one mark's numeric value and name with a list of pupil names and a caller-set percentage;
 * Counter and Pupilnames are recomputed from the current list on every read.
 */
using System.Collections.Generic;

namespace App.Classroom
{
    public class MarkSheet
    {
        private float m_Percent;
        private double m_Markvalue;
        private string m_Markname;
        /// <summary>
        /// Starts empty and can be swapped via Pupils, which skips only the same list instance.
        /// </summary>
        private List<string> m_Pupils;

        public MarkSheet(double value, string name)
        {
            m_Markvalue = value;
            m_Markname = name;
            m_Pupils = new List<string>();
        }

        public double Markvalue
        {
            get { return m_Markvalue; }
            set {
                if (value == m_Markvalue) return;
                m_Markvalue = value;
               
            }
        }
        public string Markname
        {
            get { return m_Markname; }
            set
            {
                if (value == m_Markname) return;
                m_Markname = value;
            }
        }

        public List<string> Pupils
        {
            get { return m_Pupils; }
            set {
                if (value == m_Pupils) return;
                m_Pupils = value;
                
            }
        }
        public string Pupilnames
        {
            get {
                // Result is the StringTable prefix, then each pupil plus a space, so a non-empty
                // list ends with a space and an empty one returns the prefix alone.
                string retval = Localization.StringTable.GetString34();
                foreach (string Pupil in m_Pupils)
                {
                    retval += Pupil + Localization.StringTable.GetSpace();
                }
                return retval;
            }
        }
        public int Counter { get { return m_Pupils.Count; } }
        /// <summary>
        /// Never computed here; it stays 0 until a caller sets it.
        /// </summary>
        public float Percent { get => m_Percent; set => m_Percent = value; }
    }
}
