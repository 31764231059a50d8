using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>BL ALL.A items</summary>
	public class BLAAFields : TelematicFileFields
	{
        #region Item codes
        /// <summary>Taxpayer's surname</summary>
		public const string itemCode_A100101A = "A100101A";
		/// <summary>Taxpayer's company name</summary>
		public const string itemCode_A100101B = "A100101B";
		/// <summary>Taxpayer's name</summary>
		public const string itemCode_A1001002 = "A1001002";
		/// <summary>Taxpayer's birthdate</summary>
		public const string itemCode_A1001003 = "A1001003";
		/// <summary>Taxpayer's birth city in Italy or, in case of taxpayer's birth abroad, foreign country name (in capital letter)</summary>
		public const string itemCode_A1001004 = "A1001004";
		/// <summary>Taxpayer's birth city province acronym</summary>
		public const string itemCode_A1001005 = "A1001005";
		/// <summary>Foreign state ISO code</summary>
		public const string itemCode_A1001006 = "A1001006";
		/// <summary>Taxpayer's county name (ENGLISH CAPITAL LETTERS)</summary>
		public const string itemCode_A1001007 = "A1001007";
		/// <summary>Taxpayer's residence city (ENGLISH CAPITAL LETTERS)</summary>
		public const string itemCode_A1001008 = "A1001008";
		/// <summary>Taxpayer's foreign address including full name of county</summary>
		public const string itemCode_A1001009 = "A1001009";
		/// <summary>Taxpayer's foreign VAT registration number</summary>
		public const string itemCode_A1001010 = "A1001010";
		/// <summary>Taxpayer's foreign fiscal code</summary>
		public const string itemCode_A1001011 = "A1001011";
		/// <summary>
		/// VAT amount in base 4,00 line BL.
		/// Attention: there's only one line base 4 for quadro BL
		/// </summary>
		public const string itemCode_A1002001 = "A1002001";
		/// <summary>
		/// VAT amount in base 10,00 line BL.
		/// Attention: there's only one line base 10 for quadro BL
		/// </summary>
		public const string itemCode_A1003001 = "A1003001";
		/// <summary>
		/// VAT amount in base 20,00 line BL.
		/// Attention: there's only one line base 20 for quadro BL
		/// </summary>
		public const string itemCode_A1004001 = "A1004001";
		/// <summary>VAT amount in other base line BL.
		/// Attention: there's only one line other base for quadro BL
		/// </summary>
		public const string itemCode_A1005001 = "A1005001";
		/// <summary>VAT amount line BL1</summary>
		public const string itemCode_A1006001 = "A1006001";
		/// <summary>VAT amount line BL2</summary>
		public const string itemCode_A1007001 = "A1007001";
		/// <summary>VAT amount line BL3</summary>
		public const string itemCode_A1008001 = "A1008001";
		/// <summary>VAT amount line BL4</summary>
		public const string itemCode_A1009001 = "A1009001";
		/// <summary>VAT amount line BL5</summary>
		public const string itemCode_A1010001 = "A1010001";
		/// <summary>VAT amount line BL6</summary>
		public const string itemCode_A1011001 = "A1011001";
		/// <summary>VAT amount line BL7</summary>
		public const string itemCode_A1012001 = "A1012001";
		/// <summary>VAT amount line BL8</summary>
		public const string itemCode_A1013001 = "A1013001";
		/// <summary>VAT amount line BL9</summary>
		public const string itemCode_A1014001 = "A1014001";
		/// <summary>VAT amount line BL10</summary>
		public const string itemCode_A1015001 = "A1015001";
		/// <summary>VAT amount line BL11</summary>
		public const string itemCode_A1016001 = "A1016001";
		/// <summary>VAT amount line BL12</summary>
		public const string itemCode_A1017001 = "A1017001";
		/// <summary>VAT amount line BL13</summary>
		public const string itemCode_A1018001 = "A1018001";
		/// <summary>VAT amount line BL14</summary>
		public const string itemCode_A1019001 = "A1019001";
		/// <summary>VAT amount line BL15</summary>
		public const string itemCode_A1020001 = "A1020001";
		/// <summary>VAT amount line BL16</summary>
		public const string itemCode_A1021001 = "A1021001";
		/// <summary>VAT amount line BL17</summary>
		public const string itemCode_A1022001 = "A1022001";
		/// <summary>VAT amount line BL18</summary>
		public const string itemCode_A1023001 = "A1023001";
		/// <summary>VAT amount line BL19</summary>
		public const string itemCode_A1024001 = "A1024001";
		/// <summary>VAT amount line BL20</summary>
		public const string itemCode_A1025001 = "A1025001";
		/// <summary>VAT amount line BL21</summary>
		public const string itemCode_A1026001 = "A1026001";
		/// <summary>VAT amount line BL22</summary>
		public const string itemCode_A1027001 = "A1027001";
		/// <summary>VAT amount line BL23</summary>
		public const string itemCode_A1028001 = "A1028001";
		/// <summary>VAT amount line BL24</summary>
		public const string itemCode_A1029001 = "A1029001";
		/// <summary>VAT amount line BL25</summary>
		public const string itemCode_A1030001 = "A1030001";
		/// <summary>VAT amount line BL26</summary>
		public const string itemCode_A1031001 = "A1031001";
		/// <summary>VAT amount line BL27</summary>
		public const string itemCode_A1032001 = "A1032001";
		/// <summary>VAT amount line BL28</summary>
		public const string itemCode_A1033001 = "A1033001";
		/// <summary>VAT amount line BL29</summary>
		public const string itemCode_A1034001 = "A1034001";
		/// <summary>VAT amount line BL30</summary>
		public const string itemCode_A1035001 = "A1035001"; 
        #endregion
        #region attributes
        /// <summary>
        /// Each field name ends with the item code it is created from. Keep the name, the itemCode_
        /// constant and the property in step when any one of them changes.
        /// </summary>
        private VATFileAlfanumericElement surName_A100101A;
        private VATFileAlfanumericElement companyName_A100101B;
        private VATFileAlfanumericElement name_A1001002;
        private VATFileDateElement birthDate_A1001003;
        private VATFileAlfanumericElement birthCityOrForeignCountry_A1001004;
        private VATFileAlfanumericElement birthProvince_A1001005;
        private VATFileAlfanumericElement foreignStateCode_A1001006;
        private VATFileAlfanumericElement countyName_A1001007;
        private VATFileAlfanumericElement residenceCity_A1001008;
        private VATFileAlfanumericElement foreignAddress_A1001009;
        private VATFileRegNumberElement foreignVATRegNum_A1001010;
        private VATFileFiscalCodeElement foreignFiscalCode_A1001011;
        private VATFileAmountElement amountA1002001;
        private VATFileAmountElement amountA1003001;
        private VATFileAmountElement amountA1004001;
        private VATFileAmountElement amountA1005001;
        private VATFileAmountElement amountA1006001;
        private VATFileAmountElement amountA1007001;
        private VATFileAmountElement amountA1008001;
        private VATFileAmountElement amountA1009001;
        private VATFileAmountElement amountA1010001;
        private VATFileAmountElement amountA1011001;
        private VATFileAmountElement amountA1012001;
        private VATFileAmountElement amountA1013001;
        private VATFileAmountElement amountA1014001;
        private VATFileAmountElement amountA1015001;
        private VATFileAmountElement amountA1016001;
        private VATFileAmountElement amountA1017001;
        private VATFileAmountElement amountA1018001;
        private VATFileAmountElement amountA1019001;
        private VATFileAmountElement amountA1020001;
        private VATFileAmountElement amountA1021001;
        private VATFileAmountElement amountA1022001;
        private VATFileAmountElement amountA1023001;
        private VATFileAmountElement amountA1024001;
        private VATFileAmountElement amountA1025001;
        private VATFileAmountElement amountA1026001;
        private VATFileAmountElement amountA1027001;
        private VATFileAmountElement amountA1028001;
        private VATFileAmountElement amountA1029001;
        private VATFileAmountElement amountA1030001;
        private VATFileAmountElement amountA1031001;
        private VATFileAmountElement amountA1032001;
        private VATFileAmountElement amountA1033001;
        private VATFileAmountElement amountA1034001;
        private VATFileAmountElement amountA1035001; 
        #endregion
        #region constructors
		/// <summary>
		/// Builds all 46 elements of the record: 12 taxpayer items and 34 amounts. Each element is
		/// added to this collection right after it is created, in ascending item-code order. So the
		/// collection holds every item even when a caller never reads its property.
		/// </summary>
		public BLAAFields()
		{
            // Surname, company name and name are all added whatever the taxpayer type. By the
            // property remarks, surname and name are compulsory only for natural persons, and
            // company name only for legal persons.
            surName_A100101A = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A100101A);
            surName_A100101A.SplitValue = true;
            this.Add((TelematicFileField)surName_A100101A); 
            companyName_A100101B = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A100101B);
            companyName_A100101B.SplitValue = true;
            this.Add((TelematicFileField)companyName_A100101B); 
            name_A1001002 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A1001002);
            name_A1001002.SplitValue = true;
            this.Add((TelematicFileField)name_A1001002); 
            birthDate_A1001003 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileDateElement(itemCode_A1001003);
            this.Add((TelematicFileField)birthDate_A1001003); 
            birthCityOrForeignCountry_A1001004 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A1001004);
            birthCityOrForeignCountry_A1001004.SplitValue = true;
            this.Add((TelematicFileField)birthCityOrForeignCountry_A1001004); 
            // The birth province acronym is the only alphanumeric element in this record that does
            // not get SplitValue set.
            birthProvince_A1001005 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A1001005);
            this.Add((TelematicFileField)birthProvince_A1001005); 
            foreignStateCode_A1001006 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A1001006);
            foreignStateCode_A1001006.SplitValue = true;
            // This is the only element here with an explicit alignment. Every other element keeps
            // whatever default its element type applies.
            foreignStateCode_A1001006.Alignment = TelematicFileFieldAlignment.Left;
            this.Add((TelematicFileField)foreignStateCode_A1001006); 
            countyName_A1001007 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A1001007);
            countyName_A1001007.SplitValue = true;
            this.Add((TelematicFileField)countyName_A1001007); 
            residenceCity_A1001008 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A1001008);
            residenceCity_A1001008.SplitValue = true;
            this.Add((TelematicFileField)residenceCity_A1001008); 
            foreignAddress_A1001009 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileAlfanumericElement(itemCode_A1001009);
            foreignAddress_A1001009.SplitValue = true;
            this.Add((TelematicFileField)foreignAddress_A1001009); 
            // The foreign VAT number and foreign fiscal code use their own element types, not the
            // alphanumeric one. SplitValue is not set on them.
            foreignVATRegNum_A1001010 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileRegNumberElement(itemCode_A1001010);
            this.Add((TelematicFileField)foreignVATRegNum_A1001010); 
            foreignFiscalCode_A1001011 = new BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.VATFileFiscalCodeElement(itemCode_A1001011);
            this.Add((TelematicFileField)foreignFiscalCode_A1001011);
            // The amounts start here. The first four, A1002001 to A1005001, are the single lines
            // for base 4, base 10, base 20 and the other base.
            amountA1002001 = new VATFileAmountElement(itemCode_A1002001);
            this.Add(amountA1002001);
            amountA1003001 = new VATFileAmountElement(itemCode_A1003001);
            this.Add(amountA1003001);
            amountA1004001 = new VATFileAmountElement(itemCode_A1004001);
            this.Add(amountA1004001);
            amountA1005001 = new VATFileAmountElement(itemCode_A1005001);
            this.Add(amountA1005001);
            // From here each line BLn gets item code A10(n+5)001. BL1 is A1006001, BL10 is
            // A1015001 and BL30 is A1035001, so there are 30 such lines. Adding or dropping a line
            // means changing the constant, the field, this create-and-add pair and the property
            // together.
            amountA1006001 = new VATFileAmountElement(itemCode_A1006001);
            this.Add(amountA1006001);
            amountA1007001 = new VATFileAmountElement(itemCode_A1007001);
            this.Add(amountA1007001);
            amountA1008001 = new VATFileAmountElement(itemCode_A1008001);
            this.Add(amountA1008001);
            amountA1009001 = new VATFileAmountElement(itemCode_A1009001);
            this.Add(amountA1009001);
            amountA1010001 = new VATFileAmountElement(itemCode_A1010001);
            this.Add(amountA1010001);
            amountA1011001 = new VATFileAmountElement(itemCode_A1011001);
            this.Add(amountA1011001);
            amountA1012001 = new VATFileAmountElement(itemCode_A1012001);
            this.Add(amountA1012001);
            amountA1013001 = new VATFileAmountElement(itemCode_A1013001);
            this.Add(amountA1013001);
            amountA1014001 = new VATFileAmountElement(itemCode_A1014001);
            this.Add(amountA1014001);
            amountA1015001 = new VATFileAmountElement(itemCode_A1015001);
            this.Add(amountA1015001);
            amountA1016001 = new VATFileAmountElement(itemCode_A1016001);
            this.Add(amountA1016001);
            amountA1017001 = new VATFileAmountElement(itemCode_A1017001);
            this.Add(amountA1017001);
            amountA1018001 = new VATFileAmountElement(itemCode_A1018001);
            this.Add(amountA1018001);
            amountA1019001 = new VATFileAmountElement(itemCode_A1019001);
            this.Add(amountA1019001);
            amountA1020001 = new VATFileAmountElement(itemCode_A1020001);
            this.Add(amountA1020001);
            amountA1021001 = new VATFileAmountElement(itemCode_A1021001);
            this.Add(amountA1021001);
            amountA1022001 = new VATFileAmountElement(itemCode_A1022001);
            this.Add(amountA1022001);
            amountA1023001 = new VATFileAmountElement(itemCode_A1023001);
            this.Add(amountA1023001);
            amountA1024001 = new VATFileAmountElement(itemCode_A1024001);
            this.Add(amountA1024001);
            amountA1025001 = new VATFileAmountElement(itemCode_A1025001);
            this.Add(amountA1025001);
            amountA1026001 = new VATFileAmountElement(itemCode_A1026001);
            this.Add(amountA1026001);
            amountA1027001 = new VATFileAmountElement(itemCode_A1027001);
            this.Add(amountA1027001);
            amountA1028001 = new VATFileAmountElement(itemCode_A1028001);
            this.Add(amountA1028001);
            amountA1029001 = new VATFileAmountElement(itemCode_A1029001);
            this.Add(amountA1029001);
            amountA1030001 = new VATFileAmountElement(itemCode_A1030001);
            this.Add(amountA1030001);
            amountA1031001 = new VATFileAmountElement(itemCode_A1031001);
            this.Add(amountA1031001);
            amountA1032001 = new VATFileAmountElement(itemCode_A1032001);
            this.Add(amountA1032001);
            amountA1033001 = new VATFileAmountElement(itemCode_A1033001);
            this.Add(amountA1033001);
            amountA1034001 = new VATFileAmountElement(itemCode_A1034001);
            this.Add(amountA1034001);
            // A1035001 (BL30) is the last element added. An item appended after it keeps the
            // collection in ascending code order.
            amountA1035001 = new VATFileAmountElement(itemCode_A1035001);
            this.Add(amountA1035001);
        }
        #endregion
        #region properties 
        /// <summary>Taxpayer's surname</summary>
        /// <remarks>ASCII text A-Z or blanks. Compulsory in case of natural persons</remarks>
        public VATFileAlfanumericElement SurName_A100101A
        {
            // The properties have no setters, because the elements are created once in the
            // constructor. Values are written into the element these properties return.
            get { return surName_A100101A; }
        }
        /// <summary>Taxpayer's company name</summary>
        /// <remarks>ASCII text A-Z or blanks. Compulsory in case of legal persons</remarks>
        public VATFileAlfanumericElement CompanyName_A100101B
        {
            get { return companyName_A100101B; }
        }
        /// <summary>Taxpayer's name</summary>
        /// <remarks>ASCII text A-Z or blanks. Compulsory in case of natural persons</remarks>
        public VATFileAlfanumericElement Name_A1001002
        {
            get { return name_A1001002; }
        }
        /// <summary>Taxpayer's birthdate</summary>
        /// <remarks>Format: date in DDMMYYYY.
        /// Compulsory in case of natural persons.
        /// Limits: 1901 &lt; date &lt; invio date period
        /// </remarks>
        public VATFileDateElement BirthDate_A1001003
        {
            get { return birthDate_A1001003; }
        }
        /// <summary>Taxpayer's birth city in Italy or, in case of taxpayer's birth abroad, foreign country name (in capital letter)</summary>
        public VATFileAlfanumericElement BirthCityOrForeignCountry_A1001004
        {
            get { return birthCityOrForeignCountry_A1001004; }
        }
        /// <summary>Taxpayer's birth city province acronym</summary>
        /// <remarks>The field A1001005 is not compulsory in case of foreign birth city</remarks>
        public VATFileAlfanumericElement BirthProvince_A1001005
        {
            get { return birthProvince_A1001005; }
        }
        /// <summary>Foreign state ISO code</summary>
        public VATFileAlfanumericElement ForeignStateCode_A1001006
        {
            get { return foreignStateCode_A1001006; }
        }
        /// <summary>Taxpayer's county name (ENGLISH CAPITAL LETTERS)</summary>
        public VATFileAlfanumericElement CountyName_A1001007
        {
            get { return countyName_A1001007; }
        }
        /// <summary>Taxpayer's residence city (ENGLISH CAPITAL LETTERS)</summary>
        public VATFileAlfanumericElement ResidenceCity_A1001008
        {
            get { return residenceCity_A1001008; }
        }
        /// <summary>Taxpayer's foreign address including full name of county</summary>
        public VATFileAlfanumericElement ForeignAddress_A1001009
        {
            get { return foreignAddress_A1001009; }
        }
        /// <summary>Taxpayer's foreign VAT registration number</summary>
        public VATFileRegNumberElement ForeignVATRegNum_A1001010
        {
            get { return foreignVATRegNum_A1001010; }
        }
        /// <summary>Taxpayer's foreign fiscal code</summary>
        public VATFileFiscalCodeElement ForeignFiscalCode_A1001011
        {
            get { return foreignFiscalCode_A1001011; }
        }
        /// <summary>VAT amount in base 4,00 line BL.</summary>
        /// <remarks>
        /// Attention: there's only one line base 4 for quadro BL.
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1002001
        {
            // This class applies no sign conversion. The absolute value that the remarks require
            // has to be given to the element itself.
            get { return amountA1002001; }
        }
        /// <summary>VAT amount in base 10,00 line BL.</summary>
        /// <remarks>
        /// Attention: there's only one line base 10 for quadro BL.
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1003001
        {
            get { return amountA1003001; }
        }
        /// <summary>VAT amount in base 20,00 line BL.</summary>
        /// <remarks>
        /// Attention: there's only one line base 20 for quadro BL.
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1004001
        {
            get { return amountA1004001; }
        }
        /// <summary>VAT amount in other base line BL.</summary>
        /// <remarks>
        /// Attention: there's only one line other base for quadro BL.
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1005001
        {
            get { return amountA1005001; }
        }
        /// <summary>VAT amount line BL1</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1006001
        {
            get { return amountA1006001; }
        }
        /// <summary>VAT amount line BL2</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1007001
        {
            get { return amountA1007001; }
        }
        /// <summary>VAT amount line BL3</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1008001
        {
            get { return amountA1008001; }
        }
        /// <summary>VAT amount line BL4</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1009001
        {
            get { return amountA1009001; }
        }
        /// <summary>VAT amount line BL5</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1010001
        {
            get { return amountA1010001; }
        }
        /// <summary>VAT amount line BL6</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1011001
        {
            get { return amountA1011001; }
        }
        /// <summary>VAT amount line BL7</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1012001
        {
            get { return amountA1012001; }
        }
        /// <summary>VAT amount line BL8</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1013001
        {
            get { return amountA1013001; }
        }
        /// <summary>VAT amount line BL9</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1014001
        {
            get { return amountA1014001; }
        }
        /// <summary>VAT amount line BL10</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1015001
        {
            get { return amountA1015001; }
        }
        /// <summary>VAT amount line BL11</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1016001
        {
            get { return amountA1016001; }
        }
        /// <summary>VAT amount line BL12</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1017001
        {
            get { return amountA1017001; }
        }
        /// <summary>VAT amount line BL13</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1018001
        {
            get { return amountA1018001; }
        }
        /// <summary>VAT amount line BL14</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1019001
        {
            get { return amountA1019001; }
        }
        /// <summary>VAT amount line BL15</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1020001
        {
            get { return amountA1020001; }
        }
        /// <summary>VAT amount line BL16</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1021001
        {
            get { return amountA1021001; }
        }
        /// <summary>VAT amount line BL17</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1022001
        {
            get { return amountA1022001; }
        }
        /// <summary>VAT amount line BL18</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1023001
        {
            get { return amountA1023001; }
        }
        /// <summary>VAT amount line BL19</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1024001
        {
            get { return amountA1024001; }
        }
        /// <summary>VAT amount line BL20</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1025001
        {
            get { return amountA1025001; }
        }
        /// <summary>VAT amount line BL21</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1026001
        {
            get { return amountA1026001; }
        }
        /// <summary>VAT amount line BL22</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1027001
        {
            get { return amountA1027001; }
        }
        /// <summary>VAT amount line BL23</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1028001
        {
            get { return amountA1028001; }
        }
        /// <summary>VAT amount line BL24</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1029001
        {
            get { return amountA1029001; }
        }
        /// <summary>VAT amount line BL25</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1030001
        {
            get { return amountA1030001; }
        }
        /// <summary>VAT amount line BL26</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1031001
        {
            get { return amountA1031001; }
        }
        /// <summary>VAT amount line BL27</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1032001
        {
            get { return amountA1032001; }
        }
        /// <summary>VAT amount line BL28</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1033001
        {
            get { return amountA1033001; }
        }
        /// <summary>VAT amount line BL29</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1034001
        {
            get { return amountA1034001; }
        }
        /// <summary>VAT amount line BL30</summary>
        /// <remarks>
        /// Absolute value of the amount is required
        /// </remarks>
        public VATFileAmountElement AmountA1035001
        {
            get { return amountA1035001; }
        } 
        #endregion
    }
}
