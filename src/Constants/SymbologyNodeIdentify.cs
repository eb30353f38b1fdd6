namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants
{
    /// <summary>
    /// This identify class defined some constants using in project file reading for symbology node.
    /// </summary>
    public class SymbologyNodeIdentify
    {
        /// <summary>
        /// Symbology root section name
        /// </summary>
        public const string SymbologyRootSectionName = "Symbology";
        /// <summary>
        ///  Symbology wd root section name
        /// </summary>
        public const string SymbologyWdRootSectionName = "SymbologyWD";

        /// <summary>
        /// Map configuration section name
        /// </summary>
        public const string MapConfigSectionName = "Map_Configurations";
    }
}
