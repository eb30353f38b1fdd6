using LANNOLOR.Amelia.ProjectNodeData.Interface;
using System;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface
{
    /// <summary>
    /// These sub nodes which is child class of IProjectHybird interface should implement this interface.
    /// This interface define node's public operator of data reading and writeing with layout server.
    /// 
    /// </summary>
    public interface IPfsNodeLoader
    {
        /// <summary>
        /// ProjectData of this node
        /// </summary>
        IProjectData ProjectData { get; }

        /// <summary>
        /// Read data from layout server.
        /// </summary>
        void ReadData(IntPtr targetHandle);

        /// <summary>
        /// Write data to layout server.
        /// </summary>
        void WriteData(IntPtr targetHandle);
    }
}
