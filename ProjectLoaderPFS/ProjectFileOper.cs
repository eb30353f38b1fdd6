using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Service;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.ProjectCommon;
using LANNOLOR.LayoutIO;

namespace LANNOLOR.Amelia.ProjectLoaderPFS
{
    /// <summary>
    /// Project file operator, created by ServicesFactory.
    /// </summary>
    public class ProjectFileOper : IProjectFileOperations
    {
        /// <summary>
        /// Project file path.
        /// </summary>
        public string ProjectFilePath { get; private set; }

        /// <summary>
        /// Attached project file readers.
        /// </summary>
        public Dictionary<ProjectFileReaderEnum, IProjectModuleReader> ProjectModulesReaders { get; } =
            new Dictionary<ProjectFileReaderEnum, IProjectModuleReader>();

        /// <summary>
        /// Common project root node data.
        /// </summary>
        public ProjectRootData ProjectRootNodeData { get; private set; }

        /// <summary>
        /// Layout manager of layout editor.
        /// </summary>
        public CommonLayoutManager LayoutManager { get; } = new CommonLayoutManager();

        /// <summary>
        /// Switch setup and symbology readers between WD and HD model.
        /// </summary>
        public void SwithModelType(bool wdModel)
        {
            ModuleRootNodeModelType modelType = wdModel ? ModuleRootNodeModelType.WD : ModuleRootNodeModelType.HD;
            foreach (ProjectFileReaderEnum content in new[] { ProjectFileReaderEnum.Setup, ProjectFileReaderEnum.Symbology })
            {
                if (ProjectModulesReaders.TryGetValue(content, out IProjectModuleReader reader))
                    reader.SetActiveModelType(modelType);
            }
        }

        /// <summary>
        /// Attach the reader of a module.
        /// </summary>
        public void AddModuleLoader(ProjectFileReaderEnum content)
        {
            switch (content)
            {
                case ProjectFileReaderEnum.Setup:
                    ProjectModulesReaders[content] = new ProjectModuleReader(SetupIdentify.SetupRoot, SetupIdentify.SetupWdRoot);
                    break;
                case ProjectFileReaderEnum.Symbology:
                    ProjectModulesReaders[content] = new ProjectModuleReader(
                        SymbologyNodeIdentify.SymbologyRootSectionName, SymbologyNodeIdentify.SymbologyWdRootSectionName);
                    break;
                case ProjectFileReaderEnum.ResultView:
                    ProjectModulesReaders[content] = new ProjectModuleReader(ResultViewConst.ResultViewRootKey);
                    break;
                case ProjectFileReaderEnum.DefaultValue:
                    ProjectModulesReaders[content] = new ProjectModuleReader(DefaultValueConst.DefaultValueRootKey);
                    break;
            }
        }

        /// <summary>
        /// Read the project file with all attached readers.
        /// </summary>
        public void Read(string filePath)
        {
            ProjectRootNodeData = ProjectFileText.Read(filePath);
            ProjectFilePath = filePath;
            ForEachRootNode(ProjectRootNodeData, (rootNode, handle) => rootNode.Read(handle));
        }

        /// <summary>
        /// Write the project file with all attached readers; false when it can't be written.
        /// </summary>
        public bool Write(string filePath)
        {
            var root = new ProjectRootData(ProjectConst.RootSectionName);
            if (ProjectRootNodeData != null)
                root.Keywords.AddRange(ProjectRootNodeData.Keywords);
            ForEachRootNode(root, (rootNode, handle) => rootNode.Write(handle));
            try
            {
                ProjectFileText.Write(filePath, root);
            }
            catch (IOException)
            {
                return false;
            }
            ProjectFilePath = filePath;
            return true;
        }

        /// <summary>
        /// Clear all module readers.
        /// </summary>
        public void DeattachAllModuleLoader()
        {
            ProjectModulesReaders.Clear();
        }

        /// <summary>
        /// Create a new, independent project file operator.
        /// </summary>
        public IProjectFileOperations CreateNewProjectFileOperator()
        {
            return new ProjectFileOper();
        }

        /// <summary>
        /// Reset to a new operator's state.
        /// </summary>
        public void Reset()
        {
            DeattachAllModuleLoader();
            ProjectFilePath = null;
            ProjectRootNodeData = null;
        }

        private void ForEachRootNode(IProjectData section, Action<IProjectModuleRootNode, IntPtr> action)
        {
            GCHandle handle = GCHandle.Alloc(section);
            try
            {
                foreach (IProjectModuleReader reader in ProjectModulesReaders.Values)
                {
                    foreach (IProjectModuleRootNode rootNode in reader.ProjectModuleRootNodes)
                        action(rootNode, GCHandle.ToIntPtr(handle));
                }
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
