namespace LANNOLOR.Amelia.ProjectNodeData.ProjectCommon
{
    /// <summary>
    /// Module readers of the project file.
    /// </summary>
    public enum ProjectFileReaderEnum
    {
        /// <summary>
        /// Setup module reader.
        /// </summary>
        Setup,

        /// <summary>
        /// Result view module reader.
        /// </summary>
        ResultView,

        /// <summary>
        /// Symbology module reader.
        /// </summary>
        Symbology,

        /// <summary>
        /// Default value module reader.
        /// </summary>
        DefaultValue
    }
}
