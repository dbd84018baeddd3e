/*
 * Replacement values for an anonymised copy of a database: invented first and last names,
 * trainings, streets, house and phone numbers, and a date moved a little away from the real one.
 */
namespace Selriro.UserInterface
{
    using System;

    public class Anonymiser
    {
        private static readonly string[] femaleNames = { "Anna", "Lena", "Marie", "Sophie", "Laura", "Julia", "Lea", "Emma", "Mia", "Clara", "Paula", "Hannah" };
        private static readonly string[] maleNames = { "Paul", "Lukas", "Jonas", "Felix", "Leon", "Max", "Tim", "Noah", "Elias", "Ben", "Jakob", "David" };
        private static readonly string[] lastNames = { "Müller", "Schmidt", "Schneider", "Fischer", "Weber", "Meyer", "Wagner", "Becker", "Schulz", "Hoffmann", "Koch", "Richter", "Klein", "Wolf", "Neumann", "Braun" };
        private static readonly string[] trainings = { "Bürokaufmann/-frau", "Mechatroniker/in", "Elektroniker/in", "Industriekaufmann/-frau", "Fachinformatiker/in", "Kfz-Mechatroniker/in", "Friseur/in", "Koch/Köchin" };
        private static readonly string[] streets = { "Hauptstraße", "Schulstraße", "Gartenweg", "Bahnhofstraße", "Lindenallee", "Bergstraße", "Kirchplatz", "Ringstraße" };
        private readonly Random random = new Random();

        /// <summary>A first name; female picks from the female names.</summary>
        public string GetName(bool female)
        {
            return pick(female ? femaleNames : maleNames);
        }

        public string GetLastname()
        {
            return pick(lastNames);
        }

        public string GetTraining()
        {
            return pick(trainings);
        }

        public string GetStreetname()
        {
            return pick(streets);
        }

        /// <summary>A house number from 1 to max.</summary>
        public string GetStreetnumber(int max)
        {
            return random.Next(1, Math.Max(2, max + 1)).ToString();
        }

        /// <summary>An invented phone number; mobile gives a mobile number.</summary>
        public string GetPhoneNo(bool mobile)
        {
            return (mobile ? "01" + random.Next(50, 80) : "0" + random.Next(200, 999)) + " " + random.Next(1000000, 9999999);
        }

        /// <summary>The date moved by up to half a year either way.</summary>
        public DateTime GetCloseDate(DateTime date)
        {
            return date.AddDays(random.Next(-182, 183));
        }

        private string pick(string[] values)
        {
            return values[random.Next(values.Length)];
        }
    }
}
