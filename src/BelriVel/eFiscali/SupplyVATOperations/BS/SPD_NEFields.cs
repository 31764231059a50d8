/*
 * Builds a fixed layout of eighty typed field elements, arranged as ten numbered groups NE001 to
 * NE010 with eight slots each, and registers every element with the inherited Add method of
 * TelematicFileFields. The slot number, not the group, decides each element's type, so all ten
 * groups share one shape. Each element is created from its item code constant, kept in a private
 * field and exposed through a read-only property. Nothing outside the constructor assigns those
 * fields, so callers keep working with the same instances it created. Public name templates with a
 * {0} placeholder rebuild the private field name of any slot once a three-digit group number is
 * filled in.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// The class has no logic beyond construction. The constants, fields, properties and
    /// constructor blocks below are four parallel views of the same eighty slots. A change to one
    /// slot or group has to be made in all four places, or a name, an item code and an element will
    /// stop lining up.
    /// </summary>
    public class SPD_NEFields : TelematicFileFields
    {
        #region Costruttori

        /// <summary>
        /// Calls the base constructor first, then creates and adds the elements group by group, and
        /// within each group slot by slot from 001 to 008. The resulting Add order is NE001001,
        /// NE001002, … NE001008, NE002001, … and ends with NE010008. Each element is stored in its
        /// field before Add receives it, so the property for a slot and the added item are the same
        /// object. Only slots 005 and 008 get SplitValue set to true. The other six slots keep
        /// whatever default their element type gives.
        /// </summary>
        public SPD_NEFields()
            : base()
        {
            // Group NE001 starts here. Each element gets the item code constant of its own slot,
            // so slot 001 of group 001 receives "NE001001". Passing another slot's constant would
            // give the element a code that no longer matches the field and property names holding
            // it.
            vatRegNo_NE001001 = new VATFileRegNumberElement(itemCode_NE001001);
            Add(vatRegNo_NE001001);

            // Slot 002 of every group is a VATFileFiscalCodeElement, a different class from the
            // VATFileRegNumberElement in slot 001. Callers reading these two slots through the
            // properties therefore get different element types.
            fiscalCode_NE001002 = new VATFileFiscalCodeElement(itemCode_NE001002);
            Add(fiscalCode_NE001002);

            // Slots 003 and 004 both use VATFileDateElement but are separate instances created by
            // separate constructor calls, with item codes NE001003 and NE001004.
            documentDate_NE001003 = new VATFileDateElement(itemCode_NE001003);
            Add(documentDate_NE001003);

            recordingDate_NE001004 = new VATFileDateElement(itemCode_NE001004);
            Add(recordingDate_NE001004);

            // The document-number slot is the first of the two slots per group configured after
            // creation. SplitValue is set before Add, so the element already carries that setting
            // when the base collection receives it.
            documentNumber_NE001005 = new VATFileAlfanumericElement(itemCode_NE001005);
            documentNumber_NE001005.SplitValue = true;
            Add(documentNumber_NE001005);

            // Slots 006 and 007 are both VATFileAmountElement instances. Their field and property
            // names have no underscore before NE (amountNE001006, not amount_NE001006), and the
            // AmountNE006 and AmountNE007 templates follow that spelling.
            amountNE001006 = new VATFileAmountElement(itemCode_NE001006);
            Add(amountNE001006);

            amountNE001007 = new VATFileAmountElement(itemCode_NE001007);
            Add(amountNE001007);

            // Slot 008 holds a VATFileCheckElement. Like slot 005, it gets SplitValue = true
            // before being added. These two are the only slots in any group that the constructor
            // changes after creating them.
            amountConfirmation_NE001008 = new VATFileCheckElement(itemCode_NE001008);
            amountConfirmation_NE001008.SplitValue = true;
            Add(amountConfirmation_NE001008);

            // Group NE002 repeats the eight-slot pattern exactly. Only the middle three digits of
            // each item code and member name change, from 001 to 002.
            vatRegNo_NE002001 = new VATFileRegNumberElement(itemCode_NE002001);
            Add(vatRegNo_NE002001);

            fiscalCode_NE002002 = new VATFileFiscalCodeElement(itemCode_NE002002);
            Add(fiscalCode_NE002002);

            documentDate_NE002003 = new VATFileDateElement(itemCode_NE002003);
            Add(documentDate_NE002003);

            recordingDate_NE002004 = new VATFileDateElement(itemCode_NE002004);
            Add(recordingDate_NE002004);

            // As in group NE001, the document number at slot 005 is marked with SplitValue before
            // being added.
            documentNumber_NE002005 = new VATFileAlfanumericElement(itemCode_NE002005);
            documentNumber_NE002005.SplitValue = true;
            Add(documentNumber_NE002005);

            amountNE002006 = new VATFileAmountElement(itemCode_NE002006);
            Add(amountNE002006);

            amountNE002007 = new VATFileAmountElement(itemCode_NE002007);
            Add(amountNE002007);

            // The check element closing group NE002 is configured the same way as slot 005 of the
            // same group.
            amountConfirmation_NE002008 = new VATFileCheckElement(itemCode_NE002008);
            amountConfirmation_NE002008.SplitValue = true;
            Add(amountConfirmation_NE002008);

            // Group NE003 uses the same slot-to-type mapping; its item codes run from NE003001 to
            // NE003008.
            vatRegNo_NE003001 = new VATFileRegNumberElement(itemCode_NE003001);
            Add(vatRegNo_NE003001);

            fiscalCode_NE003002 = new VATFileFiscalCodeElement(itemCode_NE003002);
            Add(fiscalCode_NE003002);

            documentDate_NE003003 = new VATFileDateElement(itemCode_NE003003);
            Add(documentDate_NE003003);

            recordingDate_NE003004 = new VATFileDateElement(itemCode_NE003004);
            Add(recordingDate_NE003004);

            documentNumber_NE003005 = new VATFileAlfanumericElement(itemCode_NE003005);
            documentNumber_NE003005.SplitValue = true;
            Add(documentNumber_NE003005);

            amountNE003006 = new VATFileAmountElement(itemCode_NE003006);
            Add(amountNE003006);

            amountNE003007 = new VATFileAmountElement(itemCode_NE003007);
            Add(amountNE003007);

            amountConfirmation_NE003008 = new VATFileCheckElement(itemCode_NE003008);
            amountConfirmation_NE003008.SplitValue = true;
            Add(amountConfirmation_NE003008);

            // Group NE004 follows the same order. The fourth block of eight Add calls therefore
            // covers positions 25 to 32 of the registration sequence (3 × 8 = 24 elements come
            // before it).
            vatRegNo_NE004001 = new VATFileRegNumberElement(itemCode_NE004001);
            Add(vatRegNo_NE004001);

            fiscalCode_NE004002 = new VATFileFiscalCodeElement(itemCode_NE004002);
            Add(fiscalCode_NE004002);

            documentDate_NE004003 = new VATFileDateElement(itemCode_NE004003);
            Add(documentDate_NE004003);

            recordingDate_NE004004 = new VATFileDateElement(itemCode_NE004004);
            Add(recordingDate_NE004004);

            documentNumber_NE004005 = new VATFileAlfanumericElement(itemCode_NE004005);
            documentNumber_NE004005.SplitValue = true;
            Add(documentNumber_NE004005);

            amountNE004006 = new VATFileAmountElement(itemCode_NE004006);
            Add(amountNE004006);

            amountNE004007 = new VATFileAmountElement(itemCode_NE004007);
            Add(amountNE004007);

            amountConfirmation_NE004008 = new VATFileCheckElement(itemCode_NE004008);
            amountConfirmation_NE004008.SplitValue = true;
            Add(amountConfirmation_NE004008);

            // Group NE005 follows the same pattern; its eight elements are the 33rd to 40th added.
            vatRegNo_NE005001 = new VATFileRegNumberElement(itemCode_NE005001);
            Add(vatRegNo_NE005001);

            fiscalCode_NE005002 = new VATFileFiscalCodeElement(itemCode_NE005002);
            Add(fiscalCode_NE005002);

            documentDate_NE005003 = new VATFileDateElement(itemCode_NE005003);
            Add(documentDate_NE005003);

            recordingDate_NE005004 = new VATFileDateElement(itemCode_NE005004);
            Add(recordingDate_NE005004);

            documentNumber_NE005005 = new VATFileAlfanumericElement(itemCode_NE005005);
            documentNumber_NE005005.SplitValue = true;
            Add(documentNumber_NE005005);

            amountNE005006 = new VATFileAmountElement(itemCode_NE005006);
            Add(amountNE005006);

            amountNE005007 = new VATFileAmountElement(itemCode_NE005007);
            Add(amountNE005007);

            amountConfirmation_NE005008 = new VATFileCheckElement(itemCode_NE005008);
            amountConfirmation_NE005008.SplitValue = true;
            Add(amountConfirmation_NE005008);

            // Group NE006 follows the same pattern; its item codes run from NE006001 to NE006008.
            vatRegNo_NE006001 = new VATFileRegNumberElement(itemCode_NE006001);
            Add(vatRegNo_NE006001);

            fiscalCode_NE006002 = new VATFileFiscalCodeElement(itemCode_NE006002);
            Add(fiscalCode_NE006002);

            documentDate_NE006003 = new VATFileDateElement(itemCode_NE006003);
            Add(documentDate_NE006003);

            recordingDate_NE006004 = new VATFileDateElement(itemCode_NE006004);
            Add(recordingDate_NE006004);

            documentNumber_NE006005 = new VATFileAlfanumericElement(itemCode_NE006005);
            documentNumber_NE006005.SplitValue = true;
            Add(documentNumber_NE006005);

            amountNE006006 = new VATFileAmountElement(itemCode_NE006006);
            Add(amountNE006006);

            amountNE006007 = new VATFileAmountElement(itemCode_NE006007);
            Add(amountNE006007);

            amountConfirmation_NE006008 = new VATFileCheckElement(itemCode_NE006008);
            amountConfirmation_NE006008.SplitValue = true;
            Add(amountConfirmation_NE006008);

            // Group NE007 follows the same pattern; it is registered after the 48 elements of
            // groups NE001 to NE006.
            vatRegNo_NE007001 = new VATFileRegNumberElement(itemCode_NE007001);
            Add(vatRegNo_NE007001);

            fiscalCode_NE007002 = new VATFileFiscalCodeElement(itemCode_NE007002);
            Add(fiscalCode_NE007002);

            documentDate_NE007003 = new VATFileDateElement(itemCode_NE007003);
            Add(documentDate_NE007003);

            recordingDate_NE007004 = new VATFileDateElement(itemCode_NE007004);
            Add(recordingDate_NE007004);

            documentNumber_NE007005 = new VATFileAlfanumericElement(itemCode_NE007005);
            documentNumber_NE007005.SplitValue = true;
            Add(documentNumber_NE007005);

            amountNE007006 = new VATFileAmountElement(itemCode_NE007006);
            Add(amountNE007006);

            amountNE007007 = new VATFileAmountElement(itemCode_NE007007);
            Add(amountNE007007);

            amountConfirmation_NE007008 = new VATFileCheckElement(itemCode_NE007008);
            amountConfirmation_NE007008.SplitValue = true;
            Add(amountConfirmation_NE007008);

            // Group NE008 follows the same pattern; its document number and check slots again get
            // SplitValue = true.
            vatRegNo_NE008001 = new VATFileRegNumberElement(itemCode_NE008001);
            Add(vatRegNo_NE008001);

            fiscalCode_NE008002 = new VATFileFiscalCodeElement(itemCode_NE008002);
            Add(fiscalCode_NE008002);

            documentDate_NE008003 = new VATFileDateElement(itemCode_NE008003);
            Add(documentDate_NE008003);

            recordingDate_NE008004 = new VATFileDateElement(itemCode_NE008004);
            Add(recordingDate_NE008004);

            documentNumber_NE008005 = new VATFileAlfanumericElement(itemCode_NE008005);
            documentNumber_NE008005.SplitValue = true;
            Add(documentNumber_NE008005);

            amountNE008006 = new VATFileAmountElement(itemCode_NE008006);
            Add(amountNE008006);

            amountNE008007 = new VATFileAmountElement(itemCode_NE008007);
            Add(amountNE008007);

            amountConfirmation_NE008008 = new VATFileCheckElement(itemCode_NE008008);
            amountConfirmation_NE008008.SplitValue = true;
            Add(amountConfirmation_NE008008);

            // Group NE009 follows the same pattern; its elements are the 65th to 72nd added.
            vatRegNo_NE009001 = new VATFileRegNumberElement(itemCode_NE009001);
            Add(vatRegNo_NE009001);

            fiscalCode_NE009002 = new VATFileFiscalCodeElement(itemCode_NE009002);
            Add(fiscalCode_NE009002);

            documentDate_NE009003 = new VATFileDateElement(itemCode_NE009003);
            Add(documentDate_NE009003);

            recordingDate_NE009004 = new VATFileDateElement(itemCode_NE009004);
            Add(recordingDate_NE009004);

            documentNumber_NE009005 = new VATFileAlfanumericElement(itemCode_NE009005);
            documentNumber_NE009005.SplitValue = true;
            Add(documentNumber_NE009005);

            amountNE009006 = new VATFileAmountElement(itemCode_NE009006);
            Add(amountNE009006);

            amountNE009007 = new VATFileAmountElement(itemCode_NE009007);
            Add(amountNE009007);

            amountConfirmation_NE009008 = new VATFileCheckElement(itemCode_NE009008);
            amountConfirmation_NE009008.SplitValue = true;
            Add(amountConfirmation_NE009008);

            // Group NE010 is the last group. Its middle digits are "010", which keeps every item
            // code at eight characters, like all the others: NE, then a three-digit group, then a
            // three-digit slot.
            vatRegNo_NE010001 = new VATFileRegNumberElement(itemCode_NE010001);
            Add(vatRegNo_NE010001);

            fiscalCode_NE010002 = new VATFileFiscalCodeElement(itemCode_NE010002);
            Add(fiscalCode_NE010002);

            documentDate_NE010003 = new VATFileDateElement(itemCode_NE010003);
            Add(documentDate_NE010003);

            recordingDate_NE010004 = new VATFileDateElement(itemCode_NE010004);
            Add(recordingDate_NE010004);

            documentNumber_NE010005 = new VATFileAlfanumericElement(itemCode_NE010005);
            documentNumber_NE010005.SplitValue = true;
            Add(documentNumber_NE010005);

            amountNE010006 = new VATFileAmountElement(itemCode_NE010006);
            Add(amountNE010006);

            amountNE010007 = new VATFileAmountElement(itemCode_NE010007);
            Add(amountNE010007);

            // Adding NE010008 completes the registration of all eighty elements. A new group NE011
            // would need its own eight item code constants, eight fields, eight properties and a
            // matching block here, because nothing in the class generates members from the
            // templates.
            amountConfirmation_NE010008 = new VATFileCheckElement(itemCode_NE010008);
            amountConfirmation_NE010008.SplitValue = true;
            Add(amountConfirmation_NE010008);
        }

        #endregion
        #region Campi

        /// <summary>
        /// These are name templates for one slot across all groups. String.Format(VATRegNo, "003")
        /// yields "vatRegNo_NE003001", which equals the private field name for that slot. The
        /// argument must be the zero-padded three-digit group number: String.Format(VATRegNo, 3)
        /// yields "vatRegNo_NE3001", which matches no member. The results follow the lowercase
        /// field names, not the capitalised property names such as VATRegNo_NE003001.
        /// </summary>
        public const String VATRegNo = "vatRegNo_NE{0}001";
        public const String FiscalCode = "fiscalCode_NE{0}002";
        public const String DocumentDate = "documentDate_NE{0}003";
        public const String RecordingDate = "recordingDate_NE{0}004";
        public const String DocumentNumber = "documentNumber_NE{0}005";
        /// <summary>
        /// The amount templates put the group number directly after "amountNE", with no underscore.
        /// For example, String.Format(AmountNE007, "010") gives "amountNE010007", the field name of
        /// slot 007 in group 010.
        /// </summary>
        public const String AmountNE006 = "amountNE{0}006";
        public const String AmountNE007 = "amountNE{0}007";
        /// <summary>
        /// This template covers slot 008, the VATFileCheckElement. For example,
        /// String.Format(AmountConfirmation, "001") gives "amountConfirmation_NE001008".
        /// </summary>
        public const String AmountConfirmation = "amountConfirmation_NE{0}008";

        /// <summary>
        /// These are the item codes for group NE001, one per slot, each passed to the matching
        /// element's constructor. Because they are const, their values are compiled into any
        /// assembly that references them, so changing a code here also requires rebuilding those
        /// callers.
        /// </summary>
        public const String itemCode_NE001001 = "NE001001";
        public const String itemCode_NE001002 = "NE001002";
        public const String itemCode_NE001003 = "NE001003";
        public const String itemCode_NE001004 = "NE001004";
        public const String itemCode_NE001005 = "NE001005";
        public const String itemCode_NE001006 = "NE001006";
        public const String itemCode_NE001007 = "NE001007";
        public const String itemCode_NE001008 = "NE001008";

        /// <summary>
        /// Each constant's string equals its name without the itemCode_ prefix; for example,
        /// itemCode_NE002005 holds "NE002005". That holds for every group from NE001 to NE010.
        /// </summary>
        public const String itemCode_NE002001 = "NE002001";
        public const String itemCode_NE002002 = "NE002002";
        public const String itemCode_NE002003 = "NE002003";
        public const String itemCode_NE002004 = "NE002004";
        public const String itemCode_NE002005 = "NE002005";
        public const String itemCode_NE002006 = "NE002006";
        public const String itemCode_NE002007 = "NE002007";
        public const String itemCode_NE002008 = "NE002008";

        public const String itemCode_NE003001 = "NE003001";
        public const String itemCode_NE003002 = "NE003002";
        public const String itemCode_NE003003 = "NE003003";
        public const String itemCode_NE003004 = "NE003004";
        public const String itemCode_NE003005 = "NE003005";
        public const String itemCode_NE003006 = "NE003006";
        public const String itemCode_NE003007 = "NE003007";
        public const String itemCode_NE003008 = "NE003008";

        public const String itemCode_NE004001 = "NE004001";
        public const String itemCode_NE004002 = "NE004002";
        public const String itemCode_NE004003 = "NE004003";
        public const String itemCode_NE004004 = "NE004004";
        public const String itemCode_NE004005 = "NE004005";
        public const String itemCode_NE004006 = "NE004006";
        public const String itemCode_NE004007 = "NE004007";
        public const String itemCode_NE004008 = "NE004008";

        public const String itemCode_NE005001 = "NE005001";
        public const String itemCode_NE005002 = "NE005002";
        public const String itemCode_NE005003 = "NE005003";
        public const String itemCode_NE005004 = "NE005004";
        public const String itemCode_NE005005 = "NE005005";
        public const String itemCode_NE005006 = "NE005006";
        public const String itemCode_NE005007 = "NE005007";
        public const String itemCode_NE005008 = "NE005008";

        public const String itemCode_NE006001 = "NE006001";
        public const String itemCode_NE006002 = "NE006002";
        public const String itemCode_NE006003 = "NE006003";
        public const String itemCode_NE006004 = "NE006004";
        public const String itemCode_NE006005 = "NE006005";
        public const String itemCode_NE006006 = "NE006006";
        public const String itemCode_NE006007 = "NE006007";
        public const String itemCode_NE006008 = "NE006008";

        public const String itemCode_NE007001 = "NE007001";
        public const String itemCode_NE007002 = "NE007002";
        public const String itemCode_NE007003 = "NE007003";
        public const String itemCode_NE007004 = "NE007004";
        public const String itemCode_NE007005 = "NE007005";
        public const String itemCode_NE007006 = "NE007006";
        public const String itemCode_NE007007 = "NE007007";
        public const String itemCode_NE007008 = "NE007008";

        public const String itemCode_NE008001 = "NE008001";
        public const String itemCode_NE008002 = "NE008002";
        public const String itemCode_NE008003 = "NE008003";
        public const String itemCode_NE008004 = "NE008004";
        public const String itemCode_NE008005 = "NE008005";
        public const String itemCode_NE008006 = "NE008006";
        public const String itemCode_NE008007 = "NE008007";
        public const String itemCode_NE008008 = "NE008008";

        public const String itemCode_NE009001 = "NE009001";
        public const String itemCode_NE009002 = "NE009002";
        public const String itemCode_NE009003 = "NE009003";
        public const String itemCode_NE009004 = "NE009004";
        public const String itemCode_NE009005 = "NE009005";
        public const String itemCode_NE009006 = "NE009006";
        public const String itemCode_NE009007 = "NE009007";
        public const String itemCode_NE009008 = "NE009008";

        /// <summary>
        /// Group NE010's codes close the range. No constant goes beyond NE010008, so the layout has
        /// exactly ten groups.
        /// </summary>
        public const String itemCode_NE010001 = "NE010001";
        public const String itemCode_NE010002 = "NE010002";
        public const String itemCode_NE010003 = "NE010003";
        public const String itemCode_NE010004 = "NE010004";
        public const String itemCode_NE010005 = "NE010005";
        public const String itemCode_NE010006 = "NE010006";
        public const String itemCode_NE010007 = "NE010007";
        public const String itemCode_NE010008 = "NE010008";

        #endregion
        #region Proprietà

        /// <summary>
        /// These are the backing fields for group NE001. They are assigned only in the constructor,
        /// so after construction each one holds the non-null instance that was passed to Add.
        /// </summary>
        VATFileRegNumberElement vatRegNo_NE001001;
        VATFileFiscalCodeElement fiscalCode_NE001002;
        VATFileDateElement documentDate_NE001003;
        VATFileDateElement recordingDate_NE001004;
        VATFileAlfanumericElement documentNumber_NE001005;
        VATFileAmountElement amountNE001006;
        VATFileAmountElement amountNE001007;
        VATFileCheckElement amountConfirmation_NE001008;

        /// <summary>
        /// The fields for groups NE002 onward repeat the same eight types in the same slot order.
        /// The field type fixes which element class a slot has in every group.
        /// </summary>
        VATFileRegNumberElement vatRegNo_NE002001;
        VATFileFiscalCodeElement fiscalCode_NE002002;
        VATFileDateElement documentDate_NE002003;
        VATFileDateElement recordingDate_NE002004;
        VATFileAlfanumericElement documentNumber_NE002005;
        VATFileAmountElement amountNE002006;
        VATFileAmountElement amountNE002007;
        VATFileCheckElement amountConfirmation_NE002008;

        VATFileRegNumberElement vatRegNo_NE003001;
        VATFileFiscalCodeElement fiscalCode_NE003002;
        VATFileDateElement documentDate_NE003003;
        VATFileDateElement recordingDate_NE003004;
        VATFileAlfanumericElement documentNumber_NE003005;
        VATFileAmountElement amountNE003006;
        VATFileAmountElement amountNE003007;
        VATFileCheckElement amountConfirmation_NE003008;

        VATFileRegNumberElement vatRegNo_NE004001;
        VATFileFiscalCodeElement fiscalCode_NE004002;
        VATFileDateElement documentDate_NE004003;
        VATFileDateElement recordingDate_NE004004;
        VATFileAlfanumericElement documentNumber_NE004005;
        VATFileAmountElement amountNE004006;
        VATFileAmountElement amountNE004007;
        VATFileCheckElement amountConfirmation_NE004008;

        VATFileRegNumberElement vatRegNo_NE005001;
        VATFileFiscalCodeElement fiscalCode_NE005002;
        VATFileDateElement documentDate_NE005003;
        VATFileDateElement recordingDate_NE005004;
        VATFileAlfanumericElement documentNumber_NE005005;
        VATFileAmountElement amountNE005006;
        VATFileAmountElement amountNE005007;
        VATFileCheckElement amountConfirmation_NE005008;

        VATFileRegNumberElement vatRegNo_NE006001;
        VATFileFiscalCodeElement fiscalCode_NE006002;
        VATFileDateElement documentDate_NE006003;
        VATFileDateElement recordingDate_NE006004;
        VATFileAlfanumericElement documentNumber_NE006005;
        VATFileAmountElement amountNE006006;
        VATFileAmountElement amountNE006007;
        VATFileCheckElement amountConfirmation_NE006008;

        VATFileRegNumberElement vatRegNo_NE007001;
        VATFileFiscalCodeElement fiscalCode_NE007002;
        VATFileDateElement documentDate_NE007003;
        VATFileDateElement recordingDate_NE007004;
        VATFileAlfanumericElement documentNumber_NE007005;
        VATFileAmountElement amountNE007006;
        VATFileAmountElement amountNE007007;
        VATFileCheckElement amountConfirmation_NE007008;

        VATFileRegNumberElement vatRegNo_NE008001;
        VATFileFiscalCodeElement fiscalCode_NE008002;
        VATFileDateElement documentDate_NE008003;
        VATFileDateElement recordingDate_NE008004;
        VATFileAlfanumericElement documentNumber_NE008005;
        VATFileAmountElement amountNE008006;
        VATFileAmountElement amountNE008007;
        VATFileCheckElement amountConfirmation_NE008008;

        VATFileRegNumberElement vatRegNo_NE009001;
        VATFileFiscalCodeElement fiscalCode_NE009002;
        VATFileDateElement documentDate_NE009003;
        VATFileDateElement recordingDate_NE009004;
        VATFileAlfanumericElement documentNumber_NE009005;
        VATFileAmountElement amountNE009006;
        VATFileAmountElement amountNE009007;
        VATFileCheckElement amountConfirmation_NE009008;

        /// <summary>
        /// These group NE010 fields are the last of the eighty, one for each element the
        /// constructor creates.
        /// </summary>
        VATFileRegNumberElement vatRegNo_NE010001;
        VATFileFiscalCodeElement fiscalCode_NE010002;
        VATFileDateElement documentDate_NE010003;
        VATFileDateElement recordingDate_NE010004;
        VATFileAlfanumericElement documentNumber_NE010005;
        VATFileAmountElement amountNE010006;
        VATFileAmountElement amountNE010007;
        VATFileCheckElement amountConfirmation_NE010008;

        /// <summary>
        /// These are the read-only accessors for group NE001. Each getter returns the stored
        /// element, so callers read and set data through that element object and cannot replace it
        /// with another one.
        /// </summary>
        public VATFileRegNumberElement VATRegNo_NE001001 { get { return vatRegNo_NE001001; } }
        public VATFileFiscalCodeElement FiscalCode_NE001002 { get { return fiscalCode_NE001002; } }
        public VATFileDateElement DocumentDate_NE001003 { get { return documentDate_NE001003; } }
        public VATFileDateElement RecordingDate_NE001004 { get { return recordingDate_NE001004; } }
        public VATFileAlfanumericElement DocumentNumber_NE001005 { get { return documentNumber_NE001005; } }
        public VATFileAmountElement AmountNE001006 { get { return amountNE001006; } }
        public VATFileAmountElement AmountNE001007 { get { return amountNE001007; } }
        public VATFileCheckElement AmountConfirmation_NE001008 { get { return amountConfirmation_NE001008; } }

        /// <summary>
        /// The group NE002 accessors follow the same naming as group NE001. Only the three digits
        /// after NE change between groups.
        /// </summary>
        public VATFileRegNumberElement VATRegNo_NE002001 { get { return vatRegNo_NE002001; } }
        public VATFileFiscalCodeElement FiscalCode_NE002002 { get { return fiscalCode_NE002002; } }
        public VATFileDateElement DocumentDate_NE002003 { get { return documentDate_NE002003; } }
        public VATFileDateElement RecordingDate_NE002004 { get { return recordingDate_NE002004; } }
        public VATFileAlfanumericElement DocumentNumber_NE002005 { get { return documentNumber_NE002005; } }
        public VATFileAmountElement AmountNE002006 { get { return amountNE002006; } }
        public VATFileAmountElement AmountNE002007 { get { return amountNE002007; } }
        public VATFileCheckElement AmountConfirmation_NE002008 { get { return amountConfirmation_NE002008; } }

        public VATFileRegNumberElement VATRegNo_NE003001 { get { return vatRegNo_NE003001; } }
        public VATFileFiscalCodeElement FiscalCode_NE003002 { get { return fiscalCode_NE003002; } }
        public VATFileDateElement DocumentDate_NE003003 { get { return documentDate_NE003003; } }
        public VATFileDateElement RecordingDate_NE003004 { get { return recordingDate_NE003004; } }
        public VATFileAlfanumericElement DocumentNumber_NE003005 { get { return documentNumber_NE003005; } }
        public VATFileAmountElement AmountNE003006 { get { return amountNE003006; } }
        public VATFileAmountElement AmountNE003007 { get { return amountNE003007; } }
        public VATFileCheckElement AmountConfirmation_NE003008 { get { return amountConfirmation_NE003008; } }

        public VATFileRegNumberElement VATRegNo_NE004001 { get { return vatRegNo_NE004001; } }
        public VATFileFiscalCodeElement FiscalCode_NE004002 { get { return fiscalCode_NE004002; } }
        public VATFileDateElement DocumentDate_NE004003 { get { return documentDate_NE004003; } }
        public VATFileDateElement RecordingDate_NE004004 { get { return recordingDate_NE004004; } }
        public VATFileAlfanumericElement DocumentNumber_NE004005 { get { return documentNumber_NE004005; } }
        public VATFileAmountElement AmountNE004006 { get { return amountNE004006; } }
        public VATFileAmountElement AmountNE004007 { get { return amountNE004007; } }
        public VATFileCheckElement AmountConfirmation_NE004008 { get { return amountConfirmation_NE004008; } }

        public VATFileRegNumberElement VATRegNo_NE005001 { get { return vatRegNo_NE005001; } }
        public VATFileFiscalCodeElement FiscalCode_NE005002 { get { return fiscalCode_NE005002; } }
        public VATFileDateElement DocumentDate_NE005003 { get { return documentDate_NE005003; } }
        public VATFileDateElement RecordingDate_NE005004 { get { return recordingDate_NE005004; } }
        public VATFileAlfanumericElement DocumentNumber_NE005005 { get { return documentNumber_NE005005; } }
        public VATFileAmountElement AmountNE005006 { get { return amountNE005006; } }
        public VATFileAmountElement AmountNE005007 { get { return amountNE005007; } }
        public VATFileCheckElement AmountConfirmation_NE005008 { get { return amountConfirmation_NE005008; } }

        public VATFileRegNumberElement VATRegNo_NE006001 { get { return vatRegNo_NE006001; } }
        public VATFileFiscalCodeElement FiscalCode_NE006002 { get { return fiscalCode_NE006002; } }
        public VATFileDateElement DocumentDate_NE006003 { get { return documentDate_NE006003; } }
        public VATFileDateElement RecordingDate_NE006004 { get { return recordingDate_NE006004; } }
        public VATFileAlfanumericElement DocumentNumber_NE006005 { get { return documentNumber_NE006005; } }
        public VATFileAmountElement AmountNE006006 { get { return amountNE006006; } }
        public VATFileAmountElement AmountNE006007 { get { return amountNE006007; } }
        public VATFileCheckElement AmountConfirmation_NE006008 { get { return amountConfirmation_NE006008; } }

        public VATFileRegNumberElement VATRegNo_NE007001 { get { return vatRegNo_NE007001; } }
        public VATFileFiscalCodeElement FiscalCode_NE007002 { get { return fiscalCode_NE007002; } }
        public VATFileDateElement DocumentDate_NE007003 { get { return documentDate_NE007003; } }
        public VATFileDateElement RecordingDate_NE007004 { get { return recordingDate_NE007004; } }
        public VATFileAlfanumericElement DocumentNumber_NE007005 { get { return documentNumber_NE007005; } }
        public VATFileAmountElement AmountNE007006 { get { return amountNE007006; } }
        public VATFileAmountElement AmountNE007007 { get { return amountNE007007; } }
        public VATFileCheckElement AmountConfirmation_NE007008 { get { return amountConfirmation_NE007008; } }

        public VATFileRegNumberElement VATRegNo_NE008001 { get { return vatRegNo_NE008001; } }
        public VATFileFiscalCodeElement FiscalCode_NE008002 { get { return fiscalCode_NE008002; } }
        public VATFileDateElement DocumentDate_NE008003 { get { return documentDate_NE008003; } }
        public VATFileDateElement RecordingDate_NE008004 { get { return recordingDate_NE008004; } }
        public VATFileAlfanumericElement DocumentNumber_NE008005 { get { return documentNumber_NE008005; } }
        public VATFileAmountElement AmountNE008006 { get { return amountNE008006; } }
        public VATFileAmountElement AmountNE008007 { get { return amountNE008007; } }
        public VATFileCheckElement AmountConfirmation_NE008008 { get { return amountConfirmation_NE008008; } }

        public VATFileRegNumberElement VATRegNo_NE009001 { get { return vatRegNo_NE009001; } }
        public VATFileFiscalCodeElement FiscalCode_NE009002 { get { return fiscalCode_NE009002; } }
        public VATFileDateElement DocumentDate_NE009003 { get { return documentDate_NE009003; } }
        public VATFileDateElement RecordingDate_NE009004 { get { return recordingDate_NE009004; } }
        public VATFileAlfanumericElement DocumentNumber_NE009005 { get { return documentNumber_NE009005; } }
        public VATFileAmountElement AmountNE009006 { get { return amountNE009006; } }
        public VATFileAmountElement AmountNE009007 { get { return amountNE009007; } }
        public VATFileCheckElement AmountConfirmation_NE009008 { get { return amountConfirmation_NE009008; } }

        /// <summary>
        /// The group NE010 accessors end the set: ten groups of eight properties, eighty in all,
        /// one per field.
        /// </summary>
        public VATFileRegNumberElement VATRegNo_NE010001 { get { return vatRegNo_NE010001; } }
        public VATFileFiscalCodeElement FiscalCode_NE010002 { get { return fiscalCode_NE010002; } }
        public VATFileDateElement DocumentDate_NE010003 { get { return documentDate_NE010003; } }
        public VATFileDateElement RecordingDate_NE010004 { get { return recordingDate_NE010004; } }
        public VATFileAlfanumericElement DocumentNumber_NE010005 { get { return documentNumber_NE010005; } }
        public VATFileAmountElement AmountNE010006 { get { return amountNE010006; } }
        public VATFileAmountElement AmountNE010007 { get { return amountNE010007; } }
        /// <summary>
        /// This returns the last element the constructor adds: the VATFileCheckElement with item
        /// code "NE010008" and SplitValue set to true.
        /// </summary>
        public VATFileCheckElement AmountConfirmation_NE010008 { get { return amountConfirmation_NE010008; } }


        #endregion


    }
}
