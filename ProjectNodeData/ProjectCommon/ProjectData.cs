using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectNodeData.ProjectCommon
{
    /// <summary>
    /// Data of one project file section.
    /// </summary>
    public class ProjectData : IProjectData
    {
        /// <summary>
        /// Create the data of the section with the given name.
        /// </summary>
        public ProjectData(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Section name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Keywords of the section in file order.
        /// </summary>
        public List<KeyValuePair<string, string>> Keywords { get; } = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Sub sections in file order.
        /// </summary>
        public List<IProjectData> Sections { get; } = new List<IProjectData>();
    }
}
