// Stand-in for the ALRILIX protection key device and its native driver, which EKey (part 018) calls.
// No key device is attached here: the driver finds none, so every check answers that there is no valid key.
using System.Runtime.InteropServices;

/// <summary>The driver's key handle (40 bytes, as EKey allocates it).</summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
public struct ALRILIXKey
{
    public int Status;
}

/// <summary>The driver's functions, named as EKey calls them.</summary>
public static unsafe class Module1
{
    public static void* @new(uint size) { return (void*) Marshal.AllocHGlobal((int) size); }
    public static void delete(void* memory) { if (memory != null) Marshal.FreeHGlobal((System.IntPtr) memory); }

    /// <summary>Builds a handle that is bound to no device.</summary>
    public static ALRILIXKey* acr(ALRILIXKey* key) { key->Status = 0; return key; }
    public static void acc(ALRILIXKey* key) { }

    /// <summary>Looks for the device: there is none.</summary>
    public static bool acq(ALRILIXKey* key, bool readAll) { return key->Status != 0; }
    public static bool acp(ALRILIXKey* key) { return key->Status != 0; }
    public static bool aco(ALRILIXKey* key) { return key->Status != 0; }
    public static bool acn(ALRILIXKey* key) { return key->Status != 0; }
    public static bool acm(ALRILIXKey* key) { return key->Status != 0; }
    public static bool acl(ALRILIXKey* key) { return key->Status != 0; }
    public static bool ack(ALRILIXKey* key) { return key->Status != 0; }
    public static bool acj(ALRILIXKey* key) { return key->Status != 0; }
    public static bool aci(ALRILIXKey* key) { return key->Status != 0; }
    public static bool ach(ALRILIXKey* key) { return key->Status != 0; }
    public static bool acg(ALRILIXKey* key) { return key->Status != 0; }
    public static bool acf(ALRILIXKey* key) { return key->Status != 0; }
    public static bool ace(ALRILIXKey* key) { return key->Status != 0; }
    public static bool acd(ALRILIXKey* key, short module) { return key->Status != 0; }

    /// <summary>The release written in the device: none without a device.</summary>
    public static string acs(ALRILIXKey* key) { return string.Empty; }

    /// <summary>The product, the licensee's VAT number and the port written in the device: none without a device.</summary>
    public static string act(ALRILIXKey* key) { return string.Empty; }
    public static string acu(ALRILIXKey* key) { return string.Empty; }
    public static string acv(ALRILIXKey* key) { return string.Empty; }

    /// <summary>The serial number written in the device: none without a device.</summary>
    public static string acx(ALRILIXKey* key) { return string.Empty; }

    /// <summary>Decrypts an activation file of an import folder with the device: without a device it cannot.</summary>
    public static bool acy(string pathFiles, short year, string companyCode, ref string product, ref string serialNumber, ref string dateTime) { return false; }

    /// <summary>Hands the activation key to the driver: with no device there is nothing to unlock.</summary>
    public static void acw(ALRILIXKey* key, string privateKey) { }
}
