/*
 * Marks login types that report Windows integrated authentication; obsolete in favour of
 * ILogin.IsWindowsIntegratedAuthenticationMode.
 */
namespace BelriVel.eFiscali.Authentication
{
    using System;

    [Obsolete("Utilizzare/implementare metodo ILogin.IsWindowsIntegratedAuthenticationMode", false)]
    public interface IWindowsIntegratedLogin
    {
        bool IsWindowsIntegrated { get; }
    }
}
