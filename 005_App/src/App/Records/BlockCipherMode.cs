/*
 * ImageStore.OpenStore maps these modes to CipherMode, using CBC for Cbc.
 */
namespace App.Records
{
    public enum BlockCipherMode
    {
        Ecb,
        Cbc,
        Cfb
    }
}
