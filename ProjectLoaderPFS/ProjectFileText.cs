/*
 * Parses a line-based project text into a tree of ProjectData sections and writes such a tree
 * back. Read keeps a stack of open sections: a bracketed line opens a child of the top section, an
 * EndSect line closes the top, and a "key = value" line adds a keyword to the top. The first
 * section opened must carry the root section name. Write recurses through the tree, indenting
 * three spaces per level and closing each section with "EndSect  // name", which Read accepts
 * again.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.ProjectCommon;

namespace LANNOLOR.Amelia.ProjectLoaderPFS
{
    /// <summary>
    /// Reads and writes the text of a project file.
    /// </summary>
    internal static class ProjectFileText
    {
        /// <summary>
        /// Read the root section of a project file.
        /// </summary>
        public static ProjectRootData Read(string filePath)
        {
            ProjectRootData root = null;
            var openSections = new Stack<IProjectData>();
            foreach (string fileLine in File.ReadLines(filePath))
            {
                // Whole-line "//" comments and blank lines are skipped. Text after a keyword value
                // is kept as part of the value, so "Name = 'HD'" keeps its quotes.
                string line = fileLine.Trim();
                int equalSign = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("//"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // "[Setup]" gives the name "Setup".
                    string name = line.Substring(1, line.Length - 2);
                    if (openSections.Count == 0)
                    {
                        // With no section open, only the root section may open, so a file starting
                        // with "[Other]" is refused.
                        if (name != ProjectConst.RootSectionName)
                            throw new InvalidDataException($"Root section is not [{ProjectConst.RootSectionName}]: {line}");
                        root = new ProjectRootData(name);
                        openSections.Push(root);
                        continue;
                    }
                    var section = new ProjectData(name);
                    openSections.Peek().Sections.Add(section);
                    openSections.Push(section);
                }
                else if (openSections.Count > 0 && (line == "EndSect" || line.StartsWith("EndSect ")))
                    openSections.Pop();
                else if (openSections.Count > 0 && equalSign > 0)
                    openSections.Peek().Keywords.Add(new KeyValuePair<string, string>(
                        line.Substring(0, equalSign).Trim(), line.Substring(equalSign + 1).Trim()));
                else
                    throw new InvalidDataException($"Invalid project file line: {line}");
            }
            // Reached when the file has no section header at all, e.g. only comment lines.
            // Sections still open at the end of the file are not an error.
            if (root == null)
                throw new InvalidDataException($"No [{ProjectConst.RootSectionName}] section in {filePath}");
            return root;
        }

        /// <summary>
        /// Write the root section to a project file.
        /// </summary>
        public static void Write(string filePath, IProjectData root)
        {
            var text = new StringBuilder();
            // The root is written without indent and its keywords come before its sub sections.
            Append(text, root, string.Empty);
            File.WriteAllText(filePath, text.ToString());
        }

        private static void Append(StringBuilder text, IProjectData section, string indent)
        {
            text.AppendLine($"{indent}[{section.Name}]");
            foreach (KeyValuePair<string, string> keyword in section.Keywords)
                text.AppendLine($"{indent}   {keyword.Key} = {keyword.Value}");
            foreach (IProjectData subSection in section.Sections)
                Append(text, subSection, indent + "   ");
            text.AppendLine($"{indent}EndSect  // {section.Name}");
        }
    }
}
