namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants
{
    /// <summary>
    /// profile plot constant
    /// </summary>
    public class ProfilePlotConst
    {
        /// <summary>
        /// ProfilePlot node key name
        /// </summary>
        public const string RootKey = "ProfilePlot";
    }
}
