namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants
{
    /// <summary>
    /// Constant class defined For reading default value from Project file.
    /// </summary>
    public class DefaultValueConst
    {
        /// <summary>
        /// Key For reading default value nodes root node.
        /// </summary>
        public const string DefaultValueRootKey = "DefaultValues";

        /// <summary>
        /// Key For reading table node.
        /// </summary>
        public const string DefaultValueTableKey = "Table";

        /// <summary>
        /// Key For reading field node.
        /// </summary>
        public const string DefaultValueFieldKey = "Field";
    }
}
