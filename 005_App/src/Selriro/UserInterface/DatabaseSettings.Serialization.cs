// The writing half of DatabaseSettings' serialization: the password is stored encrypted, as the
// reading constructor expects it.
using System.Runtime.Serialization;
using System.Text;
using Selriro.Core;

namespace Selriro.UserInterface
{
    public partial class DatabaseSettings
    {
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (Password != null)
            {
                info.AddValue("Password", AesStringCipher.Encrypt(Password, Encoding.Default.GetString(errorCode)));
            }
            info.AddValue("DatabaseFileName", DatabaseFileName);
            info.AddValue("UseStoredPassword", UseStoredPassword);
        }
    }
}
