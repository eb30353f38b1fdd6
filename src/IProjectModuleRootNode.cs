using System.Collections.Generic;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface
{
    /// <summary>
    /// All module root node plugins should implement
    /// </summary>
    public interface IProjectModuleRootNode : IProjectNode
    {
        /// <summary>
        /// All valid nodes for project file reading. If miss required nodes in there. It'll throw an exception.
        /// </summary>
        Dictionary<string, IProjectNode> Nodes { get; }
    }
}
