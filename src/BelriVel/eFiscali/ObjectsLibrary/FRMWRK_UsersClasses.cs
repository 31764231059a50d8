/*
 * Plain data rows link a user code to a licensor, an application or a company, and three
 * List-based collections hold those rows for one owning FwUser. Each collection keeps the owner it
 * was built with and offers CreateNewRow, which fills a fresh row from that owner's current values
 * and returns it without adding it, so the caller must call Add itself. FwUserDAO walks these
 * lists when it inserts a new user and fills FwUserCompanies when it reads a user's companies.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    /// <summary>
    /// Password holds the value before encoding; FwUserDAO.CreateUserLicensors encodes it with the
    /// owning user's code when the row is inserted.
    /// </summary>
    public class FwUserLicensor 
    {
        #region private properties
        private String userCode;
        private String licensorCode;
        private String password;
        private Boolean allowMultiLicensor;
        private String description;
        #endregion

        #region public properties
        public String LicensorCode
        {
            get { return licensorCode; }
            set { licensorCode = value; }
        }
        public String UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }
        public String Password
        {
            get { return password; }
            set { password = value; }
        }
        public Boolean AllowMultiLicensor
        {
            get { return allowMultiLicensor; }
            set { allowMultiLicensor = value; }
        }
        public  String Description
        {
            get { return description;}
            set { description = value; }
        }
        #endregion
    }

    public class FwUserApplication
    {
        #region private properties
        private String userCode;
        private String applicationCode;
        #endregion

        #region public properties
        public String ApplicationCode
        {
            get { return applicationCode; }
            set { applicationCode = value; }
        }
        public String UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }
        #endregion
    }

    public class FwUserCompany
    {
        #region private properties
        private String userCode;
        private String companyCode;
        #endregion

        #region public properties
        public String CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
        public String UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }
        #endregion
    }

    /// <summary>
    /// The owner reference is read only inside CreateNewRow, so rows take the owner's values at the
    /// moment of that call and later changes to the owner do not reach rows already made. A null
    /// owner is accepted by the constructor but makes CreateNewRow throw.
    /// </summary>
    public class FwUserLicensors : System.Collections.Generic.List<FwUserLicensor>
    {
        private FwUser userOwner;

        public FwUserLicensors(FwUser userOwner)
        {
            this.userOwner = userOwner;
        }

        /// <summary>
        /// LicensorCode is left null for the caller to fill, and AllowMultiLicensor starts false
        /// whatever the owner holds.
        /// </summary>
        public FwUserLicensor CreateNewRow()
        {
            FwUserLicensor newUserLicensor = new FwUserLicensor
            {
                UserCode = userOwner.Code,
                Password = userOwner.Password,
                Description = userOwner.Description,
                AllowMultiLicensor = false
            };
            return newUserLicensor;
        }
    }

    public class FwUserApplications : System.Collections.Generic.List<FwUserApplication>
    {
        private FwUser userOwner;

        public FwUserApplications(FwUser userOwner)
        {
            this.userOwner = userOwner;
        }

        /// <summary>
        /// Only UserCode comes from the owner; ApplicationCode stays null until the caller assigns
        /// it.
        /// </summary>
        public FwUserApplication CreateNewRow()
        {
            FwUserApplication newUserAppl = new FwUserApplication()
            {
                UserCode = userOwner.Code
            };
            return newUserAppl;
        }

    }

    public class FwUserCompanies : System.Collections.Generic.List<FwUserCompany>
    {
        private FwUser userOwner;

        public FwUserCompanies(FwUser userOwner)
        {
            this.userOwner = userOwner;
        }

        /// <summary>
        /// As with applications, only UserCode is taken from the owner and CompanyCode is left to
        /// the caller.
        /// </summary>
        public FwUserCompany CreateNewRow()
        {
            FwUserCompany newUserComp = new FwUserCompany()
            {
                UserCode = userOwner.Code
            };
            return newUserComp;
        }
    }
}
