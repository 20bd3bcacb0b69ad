// Stand-in for the LORDERO web service's data types (namespace BelviTor.LorderoService): the
// members frmMain and frmCommission set and read.
namespace BelviTor.LorderoService
{
    /// <summary>Credentials and customer sent with every call.</summary>
    public class Request
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public int CustId { get; set; }
        public string CustCode { get; set; }
    }

    /// <summary>Answer to the commissioning of a machine.</summary>
    public class CommResponse
    {
        public bool CommFlag { get; set; }
        public string Mesg { get; set; }
        public int Id { get; set; }
        public int Mode { get; set; }
        public int UniqueId { get; set; }
    }

    /// <summary>A client whose records this machine may keep.</summary>
    public class Client
    {
        public string CustCode { get; set; }
        public string Name { get; set; }
        public bool SaveData { get; set; }
    }

    /// <summary>A program file and its version.</summary>
    public class VersionInfo
    {
        public string Name { get; set; }
        public string Vers { get; set; }
    }

    /// <summary>One replicated statement.</summary>
    public class ReplicationData
    {
        public SQLParameter[] Params { get; set; }
        public string SqlStr { get; set; }
        public int RecordId { get; set; }
    }

    public class SQLParameter
    {
        public string Key { get; set; }
        public object Value { get; set; }
    }
}
