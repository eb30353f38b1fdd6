/*
 * Example run that attaches every reader the enum defines, reads the file named by the first
 * argument, prints each reader's active read data with HD active and then with WD active, and
 * writes the project to the second argument. Keywords of nested sections below a module root's
 * direct sub sections are not printed.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Service;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Services;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.ProjectCommon;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Example
{
    /// <summary>
    /// Reads a project file, prints its module data in HD and WD model and writes it again.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Arguments: the project file to read and the project file to write.
        /// </summary>
        public static void Main(string[] args)
        {
            IProjectFileOperations projectFileOper = ServicesFactory.CreateProjectFileOper();
            foreach (ProjectFileReaderEnum content in Enum.GetValues(typeof(ProjectFileReaderEnum)))
                projectFileOper.AddModuleLoader(content);
            projectFileOper.Read(args[0]);
            Print(projectFileOper, "HD");
            // Only the Setup and Symbology readers switch, so ResultView and DefaultValue print
            // their HD data again.
            projectFileOper.SwithModelType(true);
            Print(projectFileOper, "WD");
            // Write reports false only on an IOException. Any other exception ends the run.
            Console.WriteLine(projectFileOper.Write(args[1]) ? $"Written: {args[1]}" : $"Not written: {args[1]}");
        }

        private static void Print(IProjectFileOperations projectFileOper, string model)
        {
            Console.WriteLine($"== {model} model");
            foreach (KeyValuePair<ProjectFileReaderEnum, IProjectModuleReader> reader in projectFileOper.ProjectModulesReaders)
            {
                // A reader whose section is absent yields an empty dictionary and prints nothing.
                foreach (KeyValuePair<string, IProjectData> data in reader.Value.GetActiveModelReadDatas())
                {
                    Console.WriteLine($"{reader.Key}: [{data.Key}]");
                    foreach (KeyValuePair<string, string> keyword in data.Value.Keywords)
                        Console.WriteLine($"   {keyword.Key} = {keyword.Value}");
                }
            }
        }
    }
}
