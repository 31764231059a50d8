namespace BelriVel.eFiscali.XBRL.BS
{
}
