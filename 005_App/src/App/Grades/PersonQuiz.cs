/*
 * Runs a name-learning quiz over a list of persons. StartGame shuffles all persons into a queue,
 * and each AdvanceTurn scores the last answer, takes the next person off the queue's front and
 * builds the answer choices for the current level. A wrong answer puts the current person back at
 * the queue's end, so the queue empties only when each queued person has been answered correctly
 * once. Person holds one participant's trimmed names, group and picture; at levels Value0 and
 * Value1 the group limits which others appear as choices.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace App.Grades
{
    public class PersonQuiz
    {
        private bool m_IsRunning;
        private int m_NumberOfWrong;
        private int m_NumberOfCorrect;

        private Random m_Rnd;
        private List<Person> m_Persons;
        private List<Person> m_ChoosablePersons;
        private List<Person> m_PersonsToGuess;
        private Person m_CurrentPerson;
        private NameLearningLevel m_GameType;

        public PersonQuiz(List<Person> persons)
        {
            // OrderBy with ToList makes a new list sorted by last name, so the caller's list keeps
            // its own order.
            m_Persons = persons.OrderBy(x => x.Lastname).ToList();
            m_Rnd = new Random();
            m_PersonsToGuess = new List<Person>();
            m_ChoosablePersons = new List<Person>();
            m_CurrentPerson = null;
            m_IsRunning = false;
            m_NumberOfCorrect = 0;
            m_NumberOfWrong = 0;
        }

        public void StartGame(NameLearningLevel gameType)
        {
            m_GameType = gameType;
            m_PersonsToGuess.Clear();
            // Sorting by a fresh random number per person shuffles the queue, so each game asks
            // the persons in a new order.
            m_PersonsToGuess = m_Persons.OrderBy(x => m_Rnd.Next()).ToList();
            AdvanceTurn(true);
            m_IsRunning = true;
            // The counters are reset after the first draw, so a count that AdvanceTurn adds for a
            // person left over from an earlier game is discarded.
            m_NumberOfCorrect = 0;
            m_NumberOfWrong = 0;
        }

        public void StopGame()
        {
            m_PersonsToGuess.Clear();
            m_ChoosablePersons.Clear();
            m_IsRunning = false;
            m_CurrentPerson = null;
        }

        /// <summary>
        /// Scores the answer to the current person and draws the next one. Example: queue [A, B],
        /// current C answered wrong: wrong becomes 1, the queue becomes [A, B, C], then A is
        /// current and the queue is [B, C].
        /// </summary>
        public void AdvanceTurn(bool correct)
        {
            if (!correct)
            {
                m_PersonsToGuess.Add(m_CurrentPerson);
                m_NumberOfWrong++;
            }
            else if (m_CurrentPerson != null)
            {
                // A correct answer counts only while a person is being asked, so the first call
                // from StartGame adds nothing.
                m_NumberOfCorrect++;
            }

            // An empty queue ends the game: the current person is cleared and IsRunning turns
            // false.
            if (m_PersonsToGuess.Count > 0)
            {
                m_CurrentPerson = m_PersonsToGuess[0];
                m_PersonsToGuess.RemoveAt(0);

                if (m_GameType == NameLearningLevel.Value0)
                {
                    // Value0: the current person plus up to three others from the same group.
                    fillChoosablePersons(m_CurrentPerson, 4);
                }
                else if (m_GameType == NameLearningLevel.Value1)
                {
                    // Value1: everyone in the same group, because Take caps the others at Count -
                    // 1, which is the most there can be.
                    fillChoosablePersons(m_CurrentPerson, m_Persons.Count);
                }
                else
                {
                    // Any other level offers every person, sorted by last name, whatever their
                    // group.
                    m_ChoosablePersons = m_Persons.OrderBy(x => x.Lastname).ToList();
                }
            }
            else
            {
                m_CurrentPerson = null;
                m_IsRunning = false;
            }
        }

        /// <summary>
        /// Shuffles the other members of basePerson's group, keeps choosablecount - 1 of them, adds
        /// basePerson and sorts by last name, so basePerson does not always sit last. A small group
        /// gives fewer choices: with count 4 and two others in the group, there are three choices.
        /// </summary>
        private void fillChoosablePersons(Person basePerson, int choosablecount)
        {
            m_ChoosablePersons.Clear();
            // The != test compares references, so only the basePerson object itself is left out.
            var others = m_Persons.Where(p => p.Group == basePerson.Group && p != basePerson).ToList().OrderBy(x => m_Rnd.Next()).ToList();
            m_ChoosablePersons = others.Take(choosablecount - 1).ToList();
            m_ChoosablePersons.Add(basePerson);
            m_ChoosablePersons = m_ChoosablePersons.OrderBy(x => x.Lastname).ToList();
        }

        public int NumberOfRemaining
        {
            // Counts persons still queued, including those put back after wrong answers, but not
            // the current person.
            get { return m_PersonsToGuess.Count(); }
        }

        public int NumberOfWrong
        {
            get { return m_NumberOfWrong; }
        }

        public int NumberOfCorrect
        {
            get
            { return m_NumberOfCorrect; }
        }

        public List<Person> Persons
        {
            get
            {
                return m_Persons;
            }
            set
            {
                // A new list is used for the choices built from the next turn on; the persons
                // already queued stay as they are.
                m_Persons = value;
            }
        }

        public Person CurrentPerson
        {
            get
            {
                return m_CurrentPerson;
            }
            set
            {
                m_CurrentPerson = value;
            }
        }

        public List<Person> ChoosablePersons
        {
            get
            {
                return m_ChoosablePersons;
            }
            set
            {
                m_ChoosablePersons = value;
            }
        }

        public bool IsRunning
        {
            get { return m_IsRunning; }
        }
    }

    // Individuelle Person (Teilnehmende)
    public class Person
    {
        private int m_Id;
        private string m_Firstname;
        private string m_Lastname;
        private string m_Group;
        private System.Drawing.Image m_Image;

        /// <summary>
        /// The names and the group are trimmed only here; the property setters store their values
        /// as given.
        /// </summary>
        public Person(int id, string firstname, string lastname, System.Drawing.Image image, string group)
        {
            m_Id = id;
            m_Firstname = firstname.Trim();
            m_Lastname = lastname.Trim();
            m_Group = group.Trim();
            m_Image = image;
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        public string Firstname
        {
            get
            {
                return m_Firstname;
            }
            set
            {
                m_Firstname = value;
            }
        }

        public string Lastname
        {
            get
            {
                return m_Lastname;
            }
            set
            {
                m_Lastname = value;
            }
        }

        public string Group
        {
            get
            {
                return m_Group;
            }
            set
            {
                m_Group = value;
            }
        }

        public System.Drawing.Image Image
        {
            get
            {
                return m_Image;
            }
            set
            {
                m_Image = value;
            }
        }

        public string Fullname
        {
            get
            {
                // Joins the names with a separator from the string table; the outer Trim removes
                // whitespace left at either end, for example when one of the names is empty.
                return (m_Firstname + Localization.StringTable.GetString22() + Lastname).Trim();
            }
        }
    }
}
