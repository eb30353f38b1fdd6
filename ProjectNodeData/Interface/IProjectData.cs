using System.Collections.Generic;

namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    /// <summary>
    /// Pure information of one project file section.
    /// </summary>
    public interface IProjectData
    {
        /// <summary>
        /// Section name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Keywords of the section in file order; the value is written as in the file.
        /// </summary>
        List<KeyValuePair<string, string>> Keywords { get; }

        /// <summary>
        /// Sub sections in file order.
        /// </summary>
        List<IProjectData> Sections { get; }
    }
}
