using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface
{
    /// <summary>
    /// All module reader class shuold implemented it, which define basic operations of each modules for ProjectFilePFS.
    /// One ProjectFilePFS's instance can carry three models' data, so it will return three data dictionaries.
    /// </summary>
    public interface IProjectModuleReader
    {
        /// <summary>
        ///  plural root node of module. There are maybe hydraodynamic and watter quality module in setup module and 
        ///  layout editoring module may have three sub root node it contained common, HD and WQ three sub modules.
        /// </summary>
        IEnumerable<IProjectModuleRootNode> ProjectModuleRootNodes { get; }

        /// <summary>
        /// active project root node. Only DGN/DDiff module to use.
        /// </summary>
        IProjectModuleRootNode ActiveRootNode { get; }

        /// <summary>
        /// According to modelType to set ActiveRootNode.
        /// Only DGN/DDiff module to use. MIKE URBAN module won't use it.
        /// </summary>
        /// <param name="modelType">ModuleRootNodeModelType</param>
        void SetActiveModelType(ModuleRootNodeModelType modelType);

        /// <summary> Read project file.
        /// </summary>
        /// <param name="moduleType">ModuleRootNodeModelType of querying project file reader'data</param>
        /// <returns> Return read data dictionary with key name of read data and value is active root node in module.</returns>
        Dictionary<string, IProjectData> GetReadData(ModuleRootNodeModelType moduleType);

        /// <summary>
        /// Set write data to module, It supports wd and hd model in DGN/DDiff, but not for MIKE URBAN.
        /// </summary>
        /// <param name="data">
        ///     Write data dictionary with key name of write data and value is actived root node in module.
        /// </param>
        /// <param name="moduleType">ModuleRootNodeModelType, it maybe WD, HD or WQ</param>
        void SetWriteData(Dictionary<string, IProjectData> data, ModuleRootNodeModelType moduleType);

        /// <summary>
        /// Get read project data with active model type.
        /// </summary>
        /// <returns>project data</returns>
        Dictionary<string, IProjectData> GetActiveModelReadDatas();
    }
}
