/*
 * Delegate taking a sender and a LookUpInfo, passed without ref, unlike SetParameterDelegate.
 */
namespace BelriVel.Framework.LookUp
{
    public delegate void LookUpResultEventHandler(object sender, LookUpInfo info);
}
