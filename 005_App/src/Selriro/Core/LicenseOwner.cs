/*
 * The holder of a licence; ToString gives the name shown in the status bar and licence form.
 */
namespace Selriro.Core
{
    public class LicenseOwner
    {
        public string Name { get; set; }

        public string Company { get; set; }

        public string EMail { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Company) ? Name : Name + " (" + Company + ")";
        }
    }
}
