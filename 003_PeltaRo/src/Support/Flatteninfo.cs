namespace PeltaRo.Support
{
    /// <summary>
    /// A downloaded document waiting to be merged into the file's single PDF.
    /// </summary>
    public class Flatteninfo
    {
        public bool DownloadSuccessful { get; set; }
        public string FileSaveLocation { get; set; }
        public string PlaceHolderName { get; set; }
        public string FileExt { get; set; }
        public string DividerName { get; set; }
    }
}
