namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants
{
    /// <summary>
    /// The manager class defined ProjectFilePFS module and its used key const
    /// </summary>
    public class ProjectConst
    {
        /// <summary>
        /// The name of project root setup. It should be invariable.
        /// </summary>
        public const string RootSectionName = "MIKE_URBAN";

        /// <summary>
        /// IoC reader name of setup module.
        /// </summary>
        public const string SetupReader = "SetupReader";

        /// <summary>
        /// IoC reader name of result view module.
        /// </summary>
        public const string ResultViewReader = "ResultViewReader";

        /// <summary>
        /// IoC reader name of symbology module 
        /// </summary>
        public const string SymbologyReader = "SymbologyReader";

        /// <summary>
        /// IoC reader name of default value module.
        /// </summary>
        public const string DefaultValueReader = "DefaultValueReader";        
    }
}
