/*
 * A contact of the pupil (parent, company) in the report.
 */
namespace Selriro.Reporting
{
    /// <summary>
    /// A plain settable holder: every member is a string that starts null and is set one by one by
    /// whatever builds the report.
    /// </summary>
    public class ReportContact
    {
        public string Anrede { get; set; }

        public string Lastname { get; set; }

        public string Firstname { get; set; }

        public string Street { get; set; }

        public string HouseNo { get; set; }

        public string Zip { get; set; }

        public string City { get; set; }

        public string EMail { get; set; }

        /// <summary>
        /// Three phone slots, each set on its own; any of them may stay null.
        /// </summary>
        public string PhoneNo1 { get; set; }

        public string PhoneNo2 { get; set; }

        public string PhoneNo3 { get; set; }
    }
}
