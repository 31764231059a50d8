/*
 * Defines fixed application messages, each a subclass of ApplicationMessaging that passes one
 * ApplicationMessages value and, for the telematic file cases, text arguments describing the file.
 * All of them use the public enum constructors, so each instance comes out marked Ignored. Their
 * text is resolved through the ApplicationMessageManager created by the base class.
 */
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
    public class NoSuppliesSelectedMessage : ApplicationMessaging
    {
        public NoSuppliesSelectedMessage()
            : base(ApplicationMessages.Elaborations_NoSuppliesSelected) { }
    }

    public class NoCompaniesSelectedMessage : ApplicationMessaging
    {
        public NoCompaniesSelectedMessage()
            : base(ApplicationMessages.Elaborations_NoCompaniesSelected) { }
    }

    public class NoDataToPrintMessage : ApplicationMessaging
    {
        public NoDataToPrintMessage()
            : base(ApplicationMessages.NoDataToPrint) { }
    }

    public class NotValidTypeTelematicFileMessage : ApplicationMessaging
    {
        /// <summary>
        /// File name and file type are passed in that order as the two message arguments.
        /// </summary>
        public NotValidTypeTelematicFileMessage(string fileName, string fileType)
            : base(ApplicationMessages.TelematicSupply_NotValidTypeTelematicFile,
                fileName, fileType)
        { }
    }

    public class NotValidTelematicFileMessage : ApplicationMessaging
    {
        public NotValidTelematicFileMessage(string fileName, string description)
            : base(ApplicationMessages.TelematicSupply_NotValidTelematicFile,
                fileName, description)
        { }
    }

    public class NotValidTelematicFileYearMessage : ApplicationMessaging
    {
        /// <summary>
        /// Three arguments in order: file name, the file's VAT year, then the current VAT year.
        /// Both years are converted with int.ToString, so the message gets their decimal text.
        /// </summary>
        public NotValidTelematicFileYearMessage(string fileName, int vatYearOfTheFile,
            int currentVatYear)
            : base(ApplicationMessages.TelematicSupply_NotValidTelematicFileYear,
                fileName, vatYearOfTheFile.ToString(), currentVatYear.ToString())
        { }
    }

    public class NotValidProtocolNumberMessage : ApplicationMessaging
    {
        /// <summary>
        /// Only the file name is carried; the protocol value itself is not part of the message.
        /// </summary>
        public NotValidProtocolNumberMessage(string fileName)
            : base(ApplicationMessages.TelematicSupply_NotValidProtocolNumber, 
                fileName)
        { }
    }
}
