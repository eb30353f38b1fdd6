using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.LayoutIO;
using LANNOLOR.Amelia.ProjectNodeData.ProjectCommon;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Service
{
    /// <summary>
    /// project file operations
    /// </summary>
    public interface IProjectFileOperations
    {
        /// <summary>
        /// get project file path.
        /// </summary>
        string ProjectFilePath { get; }

        /// <summary>
        /// supported project file readers.
        /// </summary>
        Dictionary<ProjectFileReaderEnum, IProjectModuleReader> ProjectModulesReaders { get; }

        /// <summary>
        /// Switch setup and symbolgy mode between WD and other modules.
        /// </summary>
        /// <param name="wdModel">If it's true, it's WD module, others, it's not WD module.</param>
        void SwithModelType(bool wdModel);

        /// <summary>
        /// common project root node data
        /// </summary>
        ProjectRootData ProjectRootNodeData { get; }

        /// <summary>
        ///  Add module loaders by dictionary of each module with all project file reader.
        /// </summary>
        /// <param name="content">module description</param>
        void AddModuleLoader(ProjectFileReaderEnum content);

        /// <summary>
        /// Read all infomations from Project file.
        /// </summary>
        /// <param name="filePath">Target where will be read from.</param>
        void Read(string filePath);

        /// <summary>
        /// Write all informations to project file.
        /// </summary>
        /// <param name="filePath">Target where will be write to.</param>
        bool Write(string filePath);

        /// <summary>
        /// Clear all module loader.
        /// </summary>
        void DeattachAllModuleLoader();

        /// <summary>
        ///  Creat new and only project file operator.
        /// </summary>
        /// <returns>New project file operator. It's used For another project file reading</returns>
        IProjectFileOperations CreateNewProjectFileOperator();

        /// <summary>
        /// Reset all to default status
        /// </summary>
        void Reset();

        /// <summary>
        /// Layout manager of layout editor
        /// </summary>
        CommonLayoutManager LayoutManager { get; }

    }
}
