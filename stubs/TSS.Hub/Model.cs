// Stand-in for the TeamSystem TSS.Hub model types (outside code no registry serves): only the members part 001 uses.
namespace TSS.Hub.Model
{
    public enum FileType { Xml }

    public class FileMetadata
    {
        public string Name { get; set; }
        public FileType Type { get; set; }
    }

    public class File
    {
        public FileMetadata Metadata { get; set; }
        public byte[] Content { get; set; }
    }

    public class VATDataComm
    {
        public File File { get; set; }
        public string CompanyFiscalCode { get; set; }
        public string SignatoryFiscalCode { get; set; }
        public string SignatoryPin { get; set; }
    }

    public class Credential
    {
        public Credential(string userId, string password, string token)
        {
            UserId = userId;
            Password = password;
            Token = token;
        }

        public string UserId { get; private set; }
        public string Password { get; private set; }
        public string Token { get; private set; }
    }

    public class Transmitter
    {
        public Transmitter(string fiscalCode) { FiscalCode = fiscalCode; }
        public string FiscalCode { get; private set; }
    }

    public class Sender
    {
        public Sender(string fiscalCode) { FiscalCode = fiscalCode; }
        public string FiscalCode { get; private set; }
    }

    public class VATDataCommResult
    {
        public string IdFile { get; set; }
        public string HubId { get; set; }
        public string Url { get; set; }
        public string Message { get; set; }
        public bool IsOK { get; set; }
    }

    public class VATDataCommState
    {
        public string Status { get; set; }
    }
}
