/*
 * Holds one host's IP address as plain text, with no parsing or validation.
 */
using System.Net;

namespace SeatingPlans
{
    public class HostAddress
    {
        public string IPAddress { get; set; }
    }

}
