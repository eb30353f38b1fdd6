namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants
{
    /// <summary>
    /// Defined constant class For user defined column of project file reading. 
    /// </summary>
    public class UserDefinedColumnConst
    {
        /// <summary>
        /// Root key of user defined columns For reading.
        /// </summary>
        public const string RootKey = "UserDefinedColumns";


        /// <summary>
        /// Per user defined column key For reading.
        /// </summary>
        public const string ColumnSectionKey = "Column";
    }
}
