namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface
{
    /// <summary>
    /// These Nodes whose hybird with lannolor layout server interface for data operatons.
    /// </summary>
    public interface IProjectHybirdNode : IProjectNode
    {
        /// <summary>
        /// Get total project file loaders for default value of ODLive or layerset node.
        /// </summary>
        /// <param name="type">Read/Write layout server target.0 ==> ODLive,1 ==> HFDAttributes and 2 ==> Layerset</param>
        /// <param name="otherInfo">
        ///     It decrease the amount of total loaders if it's not equal empty string.
        /// </param>
        /// <returns>Loader for reading and writing the node data with layout server.</returns>
        IPfsNodeLoader GetPfsNodeLoader(int type, string otherInfo);

        /// <summary>
        /// New a sub hybird node.
        /// </summary>
        IProjectHybirdNode NewSubHybirdNode();
    }
}
