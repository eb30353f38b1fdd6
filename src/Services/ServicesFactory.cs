using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Service;
using System;
using System.Reflection;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Services
{
    /// <summary>
    /// services factory
    /// </summary>
    public static class ServicesFactory
    {
        /// <summary>
        /// Create project file operater
        /// </summary>
        public static IProjectFileOperations CreateProjectFileOper()
        {
            // Loading by name throws if the assembly cannot be found.
            Assembly assembly = Assembly.Load("LANNOLOR.Amelia.ProjectLoaderPFS");

            var types = assembly.GetExportedTypes();

            foreach (Type type in types)
            {
                // There is no inheritance relationship of we must judge some type at last.
                if (!typeof(IProjectFileOperations).IsAssignableFrom(type) || type.Name != "ProjectFileOper")
                    continue;
                // Only an exported type named exactly "ProjectFileOper" that implements
                // IProjectFileOperations is created, through its public parameterless constructor.
                // Other implementations are skipped.
                return Activator.CreateInstance(type) as IProjectFileOperations;
            }
            // Null is returned when no exported type matches, so callers must check the result.
            return null;
        }
    }
}
