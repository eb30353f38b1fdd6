namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    /// <summary>
    /// Model type of a module root node.
    /// </summary>
    public enum ModuleRootNodeModelType
    {
        /// <summary>
        /// Hydrodynamic model.
        /// </summary>
        HD,

        /// <summary>
        /// WD model.
        /// </summary>
        WD,

        /// <summary>
        /// Water quality model.
        /// </summary>
        WQ
    }
}
