namespace LANNOLOR.Amelia.ProjectNodeData.ProjectCommon
{
    /// <summary>
    /// Data of the project file's root section.
    /// </summary>
    public class ProjectRootData : ProjectData
    {
        /// <summary>
        /// Create the data of the root section with the given name.
        /// </summary>
        public ProjectRootData(string name) : base(name)
        {
        }
    }
}
