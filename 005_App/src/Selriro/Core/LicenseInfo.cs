/*
 * A licence as the program reads it: validity dates, owner and licence GUID.
 */
namespace Selriro.Core
{
    using System;

    public class LicenseInfo
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public LicenseOwner LicenseOwner { get; set; }

        public string Guid { get; set; }
    }
}
