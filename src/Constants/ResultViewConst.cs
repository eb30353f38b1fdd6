namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants
{
    /// <summary>
    /// Defined constant class For ResultView reading of project file.
    /// </summary>
    public class ResultViewConst
    {
        /// <summary>
        /// Root key For ResultView file.
        /// </summary>
        public const string ResultViewRootKey = "ResultsView";

        /// <summary>
        /// Key For reading result file type.
        /// </summary>
        public const string ResultViewTypeKey = "type";

        /// <summary>
        /// Key For reading result file box.
        /// </summary>
        public const string ResultViewFileKey = "files";

        /// <summary>
        /// Key For result in the file box.
        /// </summary>
        public const string ResultViewLayerKey = "layers";
    }
}
