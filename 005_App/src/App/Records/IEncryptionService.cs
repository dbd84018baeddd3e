/*
 * Contract for one encryption setup that reports its EncryptionKind, encrypts and decrypts text
 * and byte arrays, writes from a source path to a destination, transforms streams, and compresses
 * bytes.
 */
using App.Records;

namespace App.Records
{
    public interface IEncryptionService
    {
        EncryptionKind GetKind();

        string EncryptText(string text);

        byte[] EncryptBytes(byte[] data);

        void WriteFile(string source, string destination);

        void Transform(System.IO.Stream source, System.IO.Stream destination);

        string DecryptText(string text);

        byte[] DecryptBytes(byte[] data);

        byte[] Compress(byte[] data);
    }
}
