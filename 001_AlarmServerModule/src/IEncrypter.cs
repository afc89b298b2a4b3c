/*
 * Contract for a reversible string cipher; AsEncrypt_v2 implements it and Security uses it.
 */
namespace AlarmServerModule
{
    interface IEncrypter
    {
        string Encrypt(string input);
        string Decrypt(string input);
    }
}
