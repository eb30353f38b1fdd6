using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface;
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectLoaderPFS
{
    /// <summary>
    /// Module reader with a root node per model type.
    /// </summary>
    public class ProjectModuleReader : IProjectModuleReader
    {
        private readonly Dictionary<ModuleRootNodeModelType, IProjectModuleRootNode> rootNodes =
            new Dictionary<ModuleRootNodeModelType, IProjectModuleRootNode>();

        private ModuleRootNodeModelType activeModelType = ModuleRootNodeModelType.HD;

        /// <summary>
        /// Create a reader of the HD root section and, where given, the WD root section.
        /// </summary>
        public ProjectModuleReader(string hdSectionName, string wdSectionName = null)
        {
            rootNodes[ModuleRootNodeModelType.HD] = new ProjectNode(hdSectionName);
            if (wdSectionName != null)
                rootNodes[ModuleRootNodeModelType.WD] = new ProjectNode(wdSectionName);
        }

        /// <summary>
        /// Root nodes of the module.
        /// </summary>
        public IEnumerable<IProjectModuleRootNode> ProjectModuleRootNodes => rootNodes.Values;

        /// <summary>
        /// Active root node.
        /// </summary>
        public IProjectModuleRootNode ActiveRootNode => rootNodes[activeModelType];

        /// <summary>
        /// Set the active root node by model type.
        /// </summary>
        public void SetActiveModelType(ModuleRootNodeModelType modelType)
        {
            activeModelType = modelType;
        }

        /// <summary>
        /// Read data of the root node of the model type and of its sub nodes.
        /// </summary>
        public Dictionary<string, IProjectData> GetReadData(ModuleRootNodeModelType moduleType)
        {
            var data = new Dictionary<string, IProjectData>();
            if (!rootNodes.TryGetValue(moduleType, out IProjectModuleRootNode rootNode) || rootNode.ProjectData == null)
                return data;
            data[rootNode.NodeKeyName] = rootNode.ProjectData;
            foreach (KeyValuePair<string, IProjectNode> node in rootNode.Nodes)
                data[node.Key] = node.Value.ProjectData;
            return data;
        }

        /// <summary>
        /// Hand write data to the root node of the model type.
        /// </summary>
        public void SetWriteData(Dictionary<string, IProjectData> data, ModuleRootNodeModelType moduleType)
        {
            rootNodes[moduleType].SetWriteData(data);
        }

        /// <summary>
        /// Read data of the active root node and of its sub nodes.
        /// </summary>
        public Dictionary<string, IProjectData> GetActiveModelReadDatas()
        {
            return GetReadData(activeModelType);
        }
    }
}
