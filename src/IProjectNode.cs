using System;
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface
{
    /// <summary>
    /// All node plugin should implemented based on this interface, it defined all public operations
    /// of general node for each project loader.
    /// </summary>
    public interface IProjectNode
    {
        /// <summary>
        /// Project data interface which is generic interface for project's all informations.
        /// It's only included pure information, but it can't operate.
        /// </summary>
        IProjectData ProjectData { get; set; }

        /// <summary>
        /// Read node data of project file to a dictionary for project.
        /// </summary>
        /// <param name="targetHandle">Target project file handle which will be read from.</param>
        void Read(IntPtr targetHandle);

        /// <summary>
        ///  Write module to project file.
        /// </summary>
        /// <param name="targetHandle">Target project file handle where will be write to</param>
        void Write(IntPtr targetHandle);

        /// <summary>
        /// The parent node.
        /// </summary>
        IProjectNode ParentNode { get; }

        /// <summary>
        /// Add a sub node to parent node.
        /// </summary>
        void AddSubNode(IProjectNode subNode);

        /// <summary>
        /// semantic section name in project file
        /// </summary>
        string SectionName { get; }

        /// <summary>
        /// get or set node key name. For different node type plugin, it can be identified.
        /// </summary>
        string NodeKeyName { get; set; }

        /// <summary>
        /// Clear all subnodes.
        /// </summary>
        void ClearSubNodes();

        /// <summary>
        /// Get all subnodes of this node
        /// </summary>
        System.Collections.Generic.List<IProjectNode> Subnodes { get; }

        /// <summary>
        /// Set data from wd project data model when creating new project
        /// </summary>
        /// <param name="data">the dictionary with key and wd project data</param>
        void SetWriteData(System.Collections.Generic.Dictionary<string, IProjectData> data);
    }
}
