/*
 * Declares the login contract: initialization, user and global-user login, licensee selection, and
 * lookups of companies, parameters and connection settings. Each bool result is marshalled as a
 * one-byte value for native callers. The list methods fill a dictionary that the caller passes in
 * rather than returning a new one.
 */
namespace BelriVel.EInterfaces
{
    using BelriVel.ETools;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public interface IELogin
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool Initialize();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLoginIntegrated();
        [return: MarshalAs(UnmanagedType.U1)]
        bool HasLicensee();
        [return: MarshalAs(UnmanagedType.U1)]
        bool DoLogin(string User, string Password);
        [return: MarshalAs(UnmanagedType.U1)]
        bool DoGlobalUserLogin(string User, string Password);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetLicenseeList(Dictionary<string, ESAELicenseeInfo> Par);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAzList(Dictionary<string, string> Par);
        string GetModelloPDC(string CodAzienda);
        string GetParameterValue(string ParameterName);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetGlobalParametersList(Dictionary<string, string> List);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetUserParametersList(Dictionary<string, string> List);
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetAzParametersList(string AzCode, Dictionary<string, string> List);
        string GetUserType();
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetLicensee(ESAELicenseeInfo Lic);
        ESAEConnParams GetESysConnParams();
        /// <summary>
        /// Returns an untyped native pointer, so callers must run in an unsafe context and know
        /// what it points to.
        /// </summary>
        unsafe void* GetPrivateData();
    }
}
