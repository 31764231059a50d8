// Stand-in for the ALRILIXCryptoCDll COM interop interface: decryption of the passwords of E/Fiscali users.
// Only the declaration: the work is done by the COM component (CLSID 7CA2F381-1826-4EC7-A87C-D954CBC453B4), not here.
namespace ALRILIXCryptoCDll
{
    public interface ALRILIXCryptoC
    {
        void Crypto_Decifratura(ref string text, string key);
    }
}
