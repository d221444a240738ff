namespace PrileRex.Management.PkgCreator
{
    /// <summary>
    /// One file of the package: where it lies on disk and under which tree node (RootNode is the node's full path).
    /// </summary>
    public class FileProperties
    {
        public string FileName { get; set; }
        /// <summary>
        /// The size as "N KB".
        /// </summary>
        public string FileSize { get; set; }
        public string FileType { get; set; }
        public string Version { get; set; }
        public string PhysicalPath { get; set; }
        public string ParentNode { get; set; }
        public string RootNode { get; set; }
    }
}
