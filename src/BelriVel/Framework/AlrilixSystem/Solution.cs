/*
 * Defines two serializable data carriers. Culture takes a snapshot of the LCID and name of a .NET
 * CultureInfo at construction and keeps only those two values, which the data contract serializes.
 * LightweightInfoSystem holds the user, company, licence and culture details of an InfoSystem as
 * plain DataMember properties, and one constructor copies them across. It also keeps members it
 * doesn't declare, met during data contract deserialization, in ExtensionData so they survive a
 * round trip.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.AlrilixSystem
{
    /// <summary>
    /// With IsReference, the data contract serializer writes a Culture shared by several objects
    /// once and refers to it elsewhere, so deserialization yields one shared instance.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class Culture
    {
        private int lcid;
        private string name;

        /// <summary>
        /// Only the LCID comes from here; each constructor sets the name itself right after this
        /// call.
        /// </summary>
        private void InitializeLCID(System.Globalization.CultureInfo cultureInfo)
        {
            lcid = cultureInfo.LCID;
        }

        /// <summary>
        /// The CultureInfo constructors throw for an ID or name .NET doesn't recognize, so an
        /// invalid value fails here instead of producing a Culture.
        /// </summary>
        public Culture(int culture)
        {
            var cInfo = new System.Globalization.CultureInfo(culture);
            InitializeLCID(cInfo);
            name = cInfo.Name;
        }

        /// <summary>
        /// useUserOverride affects only the CultureInfo's formatting settings, which are discarded;
        /// the stored LCID and Name are the same as without it.
        /// </summary>
        public Culture(int culture, bool useUserOverride)
        {
            var cInfo = new System.Globalization.CultureInfo(culture, useUserOverride);
            InitializeLCID(cInfo);
            name = cInfo.Name;
        }

        public Culture(string name, bool useUserOverride)
        {
            var cInfo = new System.Globalization.CultureInfo(name, useUserOverride);
            InitializeLCID(cInfo);
            this.name = cInfo.Name;
        }

        [DataMember]
        public int LCID
        {
            get
            {
                return lcid;
            }
            // The internal setters let code in this assembly, and the data contract serializer,
            // change the values after construction; other assemblies can only read them.
            internal set
            {
                lcid = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }
            internal set
            {
                name = value;
            }
        }

        /// <summary>
        /// Uses the calling thread's culture at the moment of construction; later changes to the
        /// thread culture don't affect this object.
        /// </summary>
        public Culture()
        {
            var cInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            InitializeLCID(cInfo);
            name = cInfo.Name;
        }

        public Culture(string name)
        {
            var cInfo = new System.Globalization.CultureInfo(name);
            InitializeLCID(cInfo);
            this.name = cInfo.Name;
        }
    }

    [Serializable()]
    [DataContract(IsReference = true)]
    public class LightweightInfoSystem : IInfoSystem, IExtensibleDataObject
    {
        private string companyName;
        private string licName;
        private string userName;
        private Culture workingCulture;
        private DateTime workingDate;
        private int userID;
        private string companyDesctiption;
        private string applicationCode;
        private UserType userType;
        private string description;
        private int? parentUSerID;
        private string email;

        [DataMember]
        public string LicName
        {
            get
            {
                return licName;
            }
            set
            {
                licName = value;
            }
        }

        [DataMember]
        public string LicDescription { get; set; }

        [DataMember]
        public string CompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }

        [DataMember]
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }

        [DataMember]
        public int UserID
        {
            get
            {
                return userID;
            }
            set
            {
                userID = value;
            }
        }

        [DataMember]
        public string CompanyDesctiption
        {
            get
            {
                return companyDesctiption;
            }
            set
            {
                companyDesctiption = value;
            }
        }

        [DataMember]
        public DateTime WorkingDate
        {
            get
            {
                return workingDate;
            }
            set
            {
                workingDate = value;
            }
        }

        [DataMember]
        public Culture WorkingCulture
        {
            get
            {
                return workingCulture;
            }
            set
            {
                workingCulture = value;
            }
        }

        [DataMember]
        public string ApplicationCode
        {
            get
            {
                return applicationCode;
            }
            set
            {
                applicationCode = value;
            }
        }

        [DataMember]
        public UserType CurrentUserType
        {
            get
            {
                return userType;
            }
            set
            {
                userType = value;
            }
        }

        [DataMember]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        [DataMember]
        public int? ParentUserID
        {
            get
            {
                return parentUSerID;
            }
            set
            {
                parentUSerID = value;
            }
        }

        [DataMember]
        public string EMail
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }

        /// <summary>
        /// IsSubUser is computed from ParentUserID and is not a DataMember, so it isn't serialized.
        /// After deserialization it follows the restored ParentUserID.
        /// </summary>
        public bool IsSubUser
        {
            get
            {
                return ParentUserID.HasValue;
            }
        }

        /// <summary>
        /// Leaves every field at its default: null strings and culture, UserID 0, WorkingDate
        /// DateTime.MinValue and no parent, so IsSubUser is false.
        /// </summary>
        public LightweightInfoSystem()
        {
        }

        /// <summary>
        /// Filled by the data contract serializer with members the incoming data has but this class
        /// doesn't declare, and written back out when the object is serialized again.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject m_extensionData;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return m_extensionData;
            }
            set
            {
                m_extensionData = value;
            }
        }

        /// <summary>
        /// Copies all thirteen DataMember properties from infoSystem, while ExtensionData stays
        /// null. A null infoSystem throws NullReferenceException at the first read.
        /// </summary>
        public LightweightInfoSystem(InfoSystem infoSystem)
        {
            LicName = infoSystem.LicName;
            CompanyName = infoSystem.CompanyName;
            UserName = infoSystem.UserName;
            UserID = infoSystem.UserID;
            CompanyDesctiption = infoSystem.CompanyDesctiption;
            WorkingDate = infoSystem.WorkingDate;
            WorkingCulture = infoSystem.WorkingCulture;
            ApplicationCode = infoSystem.ApplicationCode;
            CurrentUserType = infoSystem.CurrentUserType;
            Description = infoSystem.Description;
            EMail = infoSystem.EMail;
            ParentUserID = infoSystem.ParentUserID;
            LicDescription = infoSystem.LicDescription;
        }
    }
}
