/*
 * Publishes the codename strings of the applications Desktop can reach. Each public field is
 * produced by calling ToString on one member of a private enum, so its value is exactly that
 * member's identifier. The fields and Codenames all read from that one enum, so adding or renaming
 * a member changes both the matching field value and the list.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Elenca le codenames sono accessibili a partire dal Desktop.
    /// </summary>
    public static class ApplicationCodename
    {
        /// <summary>
        /// These identifiers are the real codename values, and some public field names differ from
        /// them. For example, Adempimenti24CodiceBilancio holds "A24CodiceBilancio" and Esatto
        /// holds "esatto". Renaming a member therefore changes the string callers receive, even if
        /// the field name stays the same.
        /// </summary>
        private enum AppCodenames
        {
            e,
            eSigip,
            eFiscali,
            Dms24,
            Crm24,
            HR,
            Omnia,
            TimeCard,
            eBi,
            Paratiche,
            ContrattiAffitto,
            Antiriciclaggio,
            A24CodiceBilancio,
            A24BilancioEuropeo,
            A24CapacitaCredito,
            Voip24,
            Logos24,
            SherpaWeb,
            Tesoreria,
            esatto,
            excel,
            banchedati_alrilix,
            banchedati_str
        }

        /// <summary>
        /// Static readonly fields are set once, when the class is first used, and keep the enum's
        /// exact casing.
        /// </summary>
        public static readonly string e = AppCodenames.e.ToString();
        public static readonly string eSigip = AppCodenames.eSigip.ToString();
        public static readonly string eFiscali = AppCodenames.eFiscali.ToString();
        public static readonly string Dms24 = AppCodenames.Dms24.ToString();
        public static readonly string Crm24 = AppCodenames.Crm24.ToString();
        public static readonly string HR = AppCodenames.HR.ToString();
        public static readonly string Omnia = AppCodenames.Omnia.ToString();
        public static readonly string TimeCard = AppCodenames.TimeCard.ToString();
        public static readonly string eBi = AppCodenames.eBi.ToString();
        public static readonly string Pratiche = AppCodenames.Paratiche.ToString();
        public static readonly string ContrattiAffitto = AppCodenames.ContrattiAffitto.ToString();
        public static readonly string Antiriciclaggio = AppCodenames.Antiriciclaggio.ToString();
        public static readonly string Adempimenti24CodiceBilancio = AppCodenames.A24CodiceBilancio.ToString();
        public static readonly string Adempimenti24BilancioEuropeo = AppCodenames.A24BilancioEuropeo.ToString();
        public static readonly string Adempimenti24CapacitaCredito = AppCodenames.A24CapacitaCredito.ToString();
        public static readonly string Voip24 = AppCodenames.Voip24.ToString();
        public static readonly string Logos24 = AppCodenames.Logos24.ToString();
        public static readonly string SherpaWeb = AppCodenames.SherpaWeb.ToString();
        public static readonly string Tesoreria = AppCodenames.Tesoreria.ToString();
        public static readonly string Esatto = AppCodenames.esatto.ToString();
        /// <summary>
        /// Excel holds the lower-case string "excel", not "Excel".
        /// </summary>
        public static readonly string Excel = AppCodenames.excel.ToString();
        public static readonly string BancheDatiAlrilix = AppCodenames.banchedati_alrilix.ToString();
        public static readonly string BancheDatiStr = AppCodenames.banchedati_str.ToString();
        /// <summary>
        /// Enum.GetNames orders names by underlying value, which is declaration order because no
        /// member has an explicit value. The sequence has 23 names, from "e" to "banchedati_str".
        /// </summary>
        public static readonly  IEnumerable<string> Codenames = Enum.GetNames(typeof(AppCodenames));
    }
}
