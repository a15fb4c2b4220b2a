/*
 * An immutable record of nine strings: the constructor assigns each one, and the private setters
 * keep them from changing afterwards.
 */
namespace PeltaRo
{
    /// <summary>
    /// A row of the search results grid; each property is a column of the same name.
    /// </summary>
    public class FileList
    {
        /// <summary>
        /// Arguments are stored as given, so null or empty values pass straight through. Position
        /// alone ties each argument to its property, so callers must keep this order.
        /// </summary>
        public FileList(string fileId, string type, string status, string mlsNumber, string escrowNumber, string fileNumber,
                        string titleNumber, string address, string cityStateZip)
        {
            FileID = fileId;
            Type = type;
            Status = status;
            MLSNumber = mlsNumber;
            EscrowNumber = escrowNumber;
            FileNumber = fileNumber;
            TitleNumber = titleNumber;
            Address = address;
            CityStateZip = cityStateZip;
        }

        public string FileID { get; private set; }
        public string Type { get; private set; }
        public string Status { get; private set; }
        public string MLSNumber { get; private set; }
        public string EscrowNumber { get; private set; }
        public string FileNumber { get; private set; }
        public string TitleNumber { get; private set; }
        public string Address { get; private set; }
        public string CityStateZip { get; private set; }
    }
}
