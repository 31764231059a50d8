#region Using

using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Rappresenta la riga legata alla classe VATCodeVATAttachmentLinkDataTable
    /// Riga Record di Tabella: VATCodeVATAttachmentLink; 
    /// </summary>
    [Serializable()]
    public class VATCodeVATAttachmentLinkRow : AlrilixDataRow
    {
        #region Private variables

        private VATCodeVATAttachmentLinkDataTable _parentTable;

        #endregion

        #region Constructors

        protected internal VATCodeVATAttachmentLinkRow(DataRowBuilder rb)
            : base(rb)
        {
            _parentTable = (VATCodeVATAttachmentLinkDataTable)this.Table;
        }

        #endregion

        #region Table

        /// <summary>
        /// Restituisce il DataTable che contiene la riga in esame.
        /// </summary>
        public virtual VATCodeVATAttachmentLinkDataTable VATCodeVATAttachmentLinkTable
        {
            get
            {
                return _parentTable;
            }
        }

        #endregion

        #region Column Access Properties

        /// <summary>
        /// Accesso alla colonna CompanyGroupCode nella riga corrente.
        /// </summary>
        /// <value>Valore di tipo AlrilixString. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public string CompanyGroupCode
        {
            get
            {
                if ((this.IsNull(_parentTable.CompanyGroupCodeColumn)))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[_parentTable.CompanyGroupCodeColumn]));
                }
            }
            set
            {
                this[_parentTable.CompanyGroupCodeColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna ItemCode nella riga corrente.
        /// </summary>
        /// <value>Valore di tipo AlrilixString. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public string ItemCode
        {
            get
            {
                if ((this.IsNull(_parentTable.ItemCodeColumn)))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[_parentTable.ItemCodeColumn]));
                }
            }
            set
            {
                this[_parentTable.ItemCodeColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna VATCode nella riga corrente.
        /// </summary>
        /// <value>Valore di tipo AlrilixString. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public string VATCode
        {
            get
            {
                if ((this.IsNull(_parentTable.VATCodeColumn)))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[_parentTable.VATCodeColumn]));
                }
            }
            set
            {
                this[_parentTable.VATCodeColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna VATYear nella riga corrente.
        /// </summary>
        /// <value>Valore di tipo AlrilixInt. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public AlrilixInt VATYear
        {
            get
            {
                if ((this.IsNull(_parentTable.VATYearColumn)))
                {
                    return ((AlrilixInt)((string)null));
                }
                else
                {
                    return ((AlrilixInt)(this[_parentTable.VATYearColumn]));
                }
            }
            set
            {
                this[_parentTable.VATYearColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna SourceApplType nella riga corrente.
        /// <para>Tipo dell'applicativo di appartenenza e di provenienza.</para>
        /// </summary>
        /// <value>Valore di tipo SourceApplType.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public SourceApplType SourceApplType
        {
            get
            {
                return (SourceApplType)EnumManager.GetEnumValueFromValue(this[_parentTable.SourceApplTypeColumn], typeof(SourceApplType));
            }
            set
            {
                this[_parentTable.SourceApplTypeColumn] = value;
            }

        }

        /// <summary>
        /// Accesso alla colonna MadeDate nella riga corrente.
        /// <para>Data dell'operazione compiuta dall'utente.</para>
        /// </summary>
        /// <value>Valore di tipo AlrilixDateTime. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public AlrilixDateTime MadeDate
        {
            get
            {
                if ((this.IsNull(_parentTable.MadeDateColumn)))
                {
                    return ((AlrilixDateTime)((string)null));
                }
                else
                {
                    return ((AlrilixDateTime)(this[_parentTable.MadeDateColumn]));
                }
            }
            set
            {
                this[_parentTable.MadeDateColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna MadeUser nella riga corrente.
        /// <para>Codice dell'utente che ha portato a termine l'operazione.</para>
        /// </summary>
        /// <value>Valore di tipo AlrilixInt. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public AlrilixInt MadeUser
        {
            get
            {
                if ((this.IsNull(_parentTable.MadeUserColumn)))
                {
                    return ((AlrilixInt)((string)null));
                }
                else
                {
                    return ((AlrilixInt)(this[_parentTable.MadeUserColumn]));
                }
            }
            set
            {
                this[_parentTable.MadeUserColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna UpdateDate nella riga corrente.
        /// <para>Data dell'ultima operazione compiuta dall'utente.</para>
        /// </summary>
        /// <value>Valore di tipo AlrilixDateTime. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if ((this.IsNull(_parentTable.UpdateDateColumn)))
                {
                    return ((AlrilixDateTime)((string)null));
                }
                else
                {
                    return ((AlrilixDateTime)(this[_parentTable.UpdateDateColumn]));
                }
            }
            set
            {
                this[_parentTable.UpdateDateColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna UpdateUser nella riga corrente.
        /// <para>Codice dell'utente che ha portato a termine l'ultima operazione.</para>
        /// </summary>
        /// <value>Valore di tipo AlrilixInt. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public AlrilixInt UpdateUser
        {
            get
            {
                if ((this.IsNull(_parentTable.UpdateUserColumn)))
                {
                    return ((AlrilixInt)((string)null));
                }
                else
                {
                    return ((AlrilixInt)(this[_parentTable.UpdateUserColumn]));
                }
            }
            set
            {
                this[_parentTable.UpdateUserColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna UpdateVATTaxable nella riga corrente.
        /// <para>Flag che riporta se è stato modificato l'imponibile</para>
        /// </summary>
        /// <value>Valore di tipo AlrilixBool. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public AlrilixBool UpdateVATTaxable
        {
            get
            {
                if ((this.IsNull(_parentTable.UpdateVATTaxableColumn)))
                {
                    return ((AlrilixBool)((string)null));
                }
                else
                {
                    return ((AlrilixBool)(this[_parentTable.UpdateVATTaxableColumn]));
                }
            }
            set
            {
                this[_parentTable.UpdateVATTaxableColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna UpdateVATAmount nella riga corrente.
        /// <para>Flag che riporta se è stato modificato l'importo.</para>
        /// </summary>
        /// <value>Valore di tipo AlrilixBool. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public AlrilixBool UpdateVATAmount
        {
            get
            {
                if ((this.IsNull(_parentTable.UpdateVATAmountColumn)))
                {
                    return ((AlrilixBool)((string)null));
                }
                else
                {
                    return ((AlrilixBool)(this[_parentTable.UpdateVATAmountColumn]));
                }
            }
            set
            {
                this[_parentTable.UpdateVATAmountColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna Version nella riga corrente.
        /// </summary>
        /// <value>Valore di tipo byte[]. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public byte[] Version
        {
            get
            {
                if ((this.IsNull(_parentTable.VersionColumn)))
                {
                    return null;
                }
                else
                {
                    return ((byte[])(this[_parentTable.VersionColumn]));
                }
            }
            set
            {
                this[_parentTable.VersionColumn] = value;
            }
        }

        /// <summary>
        /// Accesso alla colonna VATCodeCode_VATName nella riga corrente.
        /// </summary>
        /// <value>Valore di tipo AlrilixString. Può assumere anche NULL.</value>
        /// <returns>Restituisce il valore presente nel campo</returns>
        public string VATCodeCode_VATName
        {
            get
            {
                if ((this.IsNull(_parentTable.VATCodeCode_VATNameColumn)))
                {
                    return null;
                }
                else
                {
                    return ((string)(this[_parentTable.VATCodeCode_VATNameColumn]));
                }
            }
            set
            {
                this[_parentTable.VATCodeCode_VATNameColumn] = value;
            }
        }

        #endregion
    }
}
