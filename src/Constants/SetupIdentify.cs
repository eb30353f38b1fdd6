namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants
{
    /// <summary>
    /// Project file reading setup constant.
    /// </summary>
    public class SetupIdentify
    {
        /// <summary>
        /// Setup node's key.
        /// </summary>
        public const string SetupRoot = "Setup";

        /// <summary>
        /// WD Setup root node key
        /// </summary>
        public const string SetupWdRoot = "SetupWD";

        /// <summary>
        /// Simulation module used Key name used of project file.
        /// </summary>
        public const string SetupSimulationModule = "Modules";

        /// <summary>
        /// Project background key attribute name used of project file
        /// </summary>
        public const string SetupBackgroundMap = "BackLayer";

        /// <summary>
        /// Project default coordinate system key attribute name used of project file.
        /// </summary>
        public const string SetupCoordinateSystem = "CoorSys";

        /// <summary>
        /// Project default working area key attribute name used of project file.
        /// </summary>
        public const string SetupWorkingArea = "WorkingArea";

        /// <summary>
        /// Project description, which is used in the summary task.
        /// </summary>
        public const string SetupDescription = "Description";

        /// <summary>
        /// Natural Channel tab name
        /// </summary>
        public const string SetupNaturalChannel = "NaturalChannelName";
    }
}
