using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Xml.Linq;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// La risposta del plugIn di autenticazione personalizzato secondo le proprietà gestionali dell'ente.
    /// </summary>
    [Serializable()]
    public class ALRILIXAuthenticationResult: IAuthenticationResult, ISerializable
    {
        private const string isValiduserTag = "IsValidUser";
        private const string alrilixAuthenticationResultTag = "ALRILIXAuthenticationResult";
        private const string valueTag = "value";
        private const string sddlTag = "sddl";

        /// <summary>
        /// Implementa il metodo GetObjectData per utilizzare un custom serializer.
        /// </summary>
        /// <param name="info">Una classe SerializationInfo utilizzata per rimuovere i dati.</param>
        /// <param name="context">Una classe StreamingContext che specifica la destinazione dei dati serializzati.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(isValiduserTag, IsValidUser);
            info.AddValue(sddlTag, SDDL);
        }

        /// <summary>
        /// Questo è il custom constructor per la deserializzazione utilizzato quando
        /// viene passato dato che è segnato virtual non può essere reso private.  
        /// Considera la creazione di una classe sealed o di aggiungere il constructor nel metodo GetObjectData.
        /// </summary>
        /// <param name="info">Una classe SerializationInfo utilizzata per costruire un oggetto SerializationInfo.</param>
        /// <param name="context">Una classe StreamingContext che specifica la destinazione dei dati serializzati.</param>
        protected internal ALRILIXAuthenticationResult(SerializationInfo info, StreamingContext context)
        {
            IsValidUser = info.GetBoolean(isValiduserTag);
            SDDL = info.GetString(sddlTag);
        }

        /// <summary>
        /// Costruttore predefinito
        /// </summary>
        /// <param name="isValudUser">Il flag di validità dell'utente clinet</param>
        /// <param name="sddl">L'SDDL ricavato per l'utente client</param>
        public ALRILIXAuthenticationResult(bool isValudUser, string sddl)
        {
            IsValidUser = isValudUser;
            SDDL = sddl;
        }

        /// <summary>
        /// Costruttore predefinito necessario per la deserializzazione
        /// </summary>
        /// <remarks>
        /// An IAuthenticationResult must have an empty constructor or deserialization will fail.
        /// For this reason some values of the constructors can be null, so all code that deftermines
        /// the result of authentication need to be protetced by isValidUser flag which is initialized to false
        /// </remarks>
        public ALRILIXAuthenticationResult()
        {
        }

        #region IAuthenticationResult Members

        /// <summary>
        /// Modifica del flag di validità dell'utente client
        /// </summary>
        public bool IsValidUser
        {
            get;
            private set;
        }

        /// <summary>
        /// Il codice di sicurezza ricavato per l'utente autenticato
        /// </summary>
        public string SDDL
        {
            get;
            private set;
        }

        /// <summary>
        /// Converte l'oggetto corrente in una stringa xml che può essere utilizzata
        /// per inizializzare un IAuthenticationResult attraverso il metodo InitializeFormXmlString
        /// </summary>
        /// <returns>La stringa xml che rappresenta l'oggetto corrente.</returns>
        public string ConvertToXmlString()
        {
            XDocument result = new XDocument(
                new XElement(alrilixAuthenticationResultTag,
                    new XElement(isValiduserTag, new XAttribute(valueTag, IsValidUser.ToString())),
                    new XElement(sddlTag, new XAttribute(valueTag, SDDL ?? string.Empty))));
            return result.ToString();
        }

        /// <summary>
        /// Consente di inizializzare le varie proprietà dell'oggetto tramite parsing di una stringa xml
        /// Tale stringa può essere ricavata tramite il metodo ConvertToXmlString
        /// </summary>
        /// <param name="xmlString">La stringa con la rappresentazione cml dell'oggetto.</param>
        public void InitializeFromXmlString(string xmlString)
        {
            XDocument xDoc = XDocument.Parse(xmlString);
            XAttribute v1 = xDoc.Elements(alrilixAuthenticationResultTag).Elements(isValiduserTag)
                      .Attributes(valueTag).First();
            IsValidUser = Convert.ToBoolean(v1.Value);
            v1 = xDoc.Elements(alrilixAuthenticationResultTag).Elements(sddlTag)
                  .Attributes(valueTag).First();
            SDDL = v1.Value;
        }

        #endregion
    }
}
