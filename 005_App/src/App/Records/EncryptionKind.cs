/*
 * Only Aes makes ImageStore.OpenStore encrypt; any other kind stores values unchanged.
 */
namespace App.Records
{
    public enum EncryptionKind
    {
        ValueMinus1 = -1,
        Plain,
        Aes
    }
}
