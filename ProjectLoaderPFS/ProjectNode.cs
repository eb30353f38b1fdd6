using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface;
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectLoaderPFS
{
    /// <summary>
    /// Node of one project file section, used for module root nodes and their sub nodes.
    /// </summary>
    public class ProjectNode : IProjectModuleRootNode
    {
        /// <summary>
        /// Create a node of the given section.
        /// </summary>
        public ProjectNode(string sectionName, IProjectNode parentNode = null)
        {
            SectionName = sectionName;
            NodeKeyName = sectionName;
            ParentNode = parentNode;
        }

        /// <summary>
        /// Section data of this node; null when its section is absent.
        /// </summary>
        public IProjectData ProjectData { get; set; }

        /// <summary>
        /// The parent node.
        /// </summary>
        public IProjectNode ParentNode { get; }

        /// <summary>
        /// Section name in project file.
        /// </summary>
        public string SectionName { get; }

        /// <summary>
        /// Node key name, the section name by default.
        /// </summary>
        public string NodeKeyName { get; set; }

        /// <summary>
        /// Sub nodes by node key name.
        /// </summary>
        public Dictionary<string, IProjectNode> Nodes { get; } = new Dictionary<string, IProjectNode>();

        /// <summary>
        /// All sub nodes of this node.
        /// </summary>
        public List<IProjectNode> Subnodes { get; } = new List<IProjectNode>();

        /// <summary>
        /// Read this node's section from the section behind the handle.
        /// </summary>
        public void Read(IntPtr targetHandle)
        {
            Load(Section(targetHandle).Sections.FirstOrDefault(section => section.Name == SectionName));
        }

        /// <summary>
        /// Add this node's section to the section behind the handle.
        /// </summary>
        public void Write(IntPtr targetHandle)
        {
            if (ProjectData != null)
                Section(targetHandle).Sections.Add(ProjectData);
        }

        /// <summary>
        /// Add a sub node.
        /// </summary>
        public void AddSubNode(IProjectNode subNode)
        {
            Subnodes.Add(subNode);
            Nodes[subNode.NodeKeyName] = subNode;
        }

        /// <summary>
        /// Clear all sub nodes.
        /// </summary>
        public void ClearSubNodes()
        {
            Subnodes.Clear();
            Nodes.Clear();
        }

        /// <summary>
        /// Take the data under this node's key name, when present.
        /// </summary>
        public void SetWriteData(Dictionary<string, IProjectData> data)
        {
            if (data.TryGetValue(NodeKeyName, out IProjectData projectData))
                Load(projectData);
        }

        private void Load(IProjectData projectData)
        {
            ProjectData = projectData;
            ClearSubNodes();
            if (projectData == null)
                return;
            foreach (IProjectData section in projectData.Sections)
            {
                var subNode = new ProjectNode(section.Name, this);
                subNode.Load(section);
                AddSubNode(subNode);
            }
        }

        private static IProjectData Section(IntPtr targetHandle)
        {
            return (IProjectData)GCHandle.FromIntPtr(targetHandle).Target;
        }
    }
}
