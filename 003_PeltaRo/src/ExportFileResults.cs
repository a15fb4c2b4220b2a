using WebServices.ZenreZo;

namespace PeltaRo
{
    /// <summary>
    /// One selected file on its way through the details download: what the grid row said, and
    /// the service's reply once it came.
    /// </summary>
    public class ExportFileResults
    {
        public string Fileid { get; set; }
        public string Type { get; set; }
        public string Address { get; set; }
        public string CityStateZip { get; set; }
        public ExportFileResponse ExportResult { get; set; }
    }
}
