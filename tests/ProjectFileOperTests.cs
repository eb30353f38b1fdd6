/*
 * xUnit tests that write project text to temporary files and read it through operators with all
 * four readers attached, covering parsing, the HD and WD switch, a write and read-back round trip,
 * handed-in write data, refused input and the empty state of new or reset operators.
 */
using System.Collections.Generic;
using System.IO;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Constants;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Service;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.Services;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.ProjectCommon;
using Xunit;

namespace LANNOLOR.Amelia.ProjectLoaderPFS.Tests
{
    public class ProjectFileOperTests
    {
        /// <summary>
        /// The text has a comment line, a blank line, an EndSect with a trailing comment, a value
        /// containing '=' and a nested empty section, but no Symbology section.
        /// </summary>
        private static readonly string[] ProjectLines =
        {
            "// project", $"[{ProjectConst.RootSectionName}]", "   Version = 1",
            $"   [{SetupIdentify.SetupRoot}]", "      Name = 'HD'", "   EndSect  // Setup", "",
            $"   [{SetupIdentify.SetupWdRoot}]", "      Name = a = b", "   EndSect",
            $"   [{DefaultValueConst.DefaultValueRootKey}]", $"      [{DefaultValueConst.DefaultValueTableKey}]", "      EndSect", "   EndSect",
            "EndSect",
        };

        private static string WriteFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        private static IProjectFileOperations CreateWithAllReaders()
        {
            IProjectFileOperations oper = ServicesFactory.CreateProjectFileOper();
            oper.AddModuleLoader(ProjectFileReaderEnum.Setup);
            oper.AddModuleLoader(ProjectFileReaderEnum.ResultView);
            oper.AddModuleLoader(ProjectFileReaderEnum.Symbology);
            oper.AddModuleLoader(ProjectFileReaderEnum.DefaultValue);
            return oper;
        }

        [Fact]
        public void ReadsModuleSectionsAndSwitchesModel()
        {
            string path = WriteFile(ProjectLines);
            IProjectFileOperations oper = CreateWithAllReaders();
            oper.Read(path);

            var setup = oper.ProjectModulesReaders[ProjectFileReaderEnum.Setup];
            Assert.Equal(path, oper.ProjectFilePath);
            // Only "Version" is a root keyword; keywords of module sections stay in their own
            // sections.
            Assert.Equal("1", Assert.Single(oper.ProjectRootNodeData.Keywords).Value);
            Assert.Equal("'HD'", setup.GetActiveModelReadDatas()[SetupIdentify.SetupRoot].Keywords[0].Value);
            // Two entries: the DefaultValue root section and its one table sub section.
            Assert.Equal(2, oper.ProjectModulesReaders[ProjectFileReaderEnum.DefaultValue].GetActiveModelReadDatas().Count);
            Assert.Empty(oper.ProjectModulesReaders[ProjectFileReaderEnum.Symbology].GetActiveModelReadDatas());

            oper.SwithModelType(true);
            // The WD Setup data holds just the WD root section, and its value keeps the text after
            // the first '='.
            Assert.Equal("a = b", Assert.Single(setup.GetActiveModelReadDatas()).Value.Keywords[0].Value);
            oper.SwithModelType(false);
            Assert.Equal(SetupIdentify.SetupRoot, setup.ActiveRootNode.SectionName);
        }

        [Fact]
        public void WritesReadAndHandedInData()
        {
            IProjectFileOperations oper = CreateWithAllReaders();
            oper.Read(WriteFile(ProjectLines));
            string path = Path.GetTempFileName();
            Assert.True(oper.Write(path));
            // A path under an existing file can't be written, so the IOException becomes false.
            Assert.False(oper.Write(Path.Combine(path, "out.pfs")));
            IProjectFileOperations readBack = CreateWithAllReaders();
            readBack.Read(path);
            Assert.Equal("1", readBack.ProjectRootNodeData.Keywords[0].Value);
            // WD data survives the round trip because Write writes every root node of each reader,
            // not just the active one.
            Assert.Equal("a = b", readBack.ProjectModulesReaders[ProjectFileReaderEnum.Setup]
                .GetReadData(ModuleRootNodeModelType.WD)[SetupIdentify.SetupWdRoot].Keywords[0].Value);

            var resultView = new ProjectData(ResultViewConst.ResultViewRootKey);
            resultView.Keywords.Add(new KeyValuePair<string, string>(ResultViewConst.ResultViewTypeKey, "1"));
            // The new operator has no readers and no root data, so the written file holds the root
            // section with no keywords and only the handed-in section.
            IProjectFileOperations newProject = oper.CreateNewProjectFileOperator();
            newProject.AddModuleLoader(ProjectFileReaderEnum.ResultView);
            newProject.ProjectModulesReaders[ProjectFileReaderEnum.ResultView].SetWriteData(
                new Dictionary<string, IProjectData> { { ResultViewConst.ResultViewRootKey, resultView } }, ModuleRootNodeModelType.HD);
            Assert.True(newProject.Write(path));
            Assert.Equal(new[] { $"[{ProjectConst.RootSectionName}]", $"   [{ResultViewConst.ResultViewRootKey}]", "      type = 1",
                $"   EndSect  // {ResultViewConst.ResultViewRootKey}",
                $"EndSect  // {ProjectConst.RootSectionName}" }, File.ReadAllLines(path));
        }

        /// <summary>
        /// Cases: a first section that is not the root, a file with no section, and a line with no
        /// '=' inside the root.
        /// </summary>
        [Theory]
        [InlineData("[Other]", "EndSect")]
        [InlineData("// empty")]
        [InlineData("[" + ProjectConst.RootSectionName + "]", "   no keyword", "EndSect")]
        public void RefusesFileWithoutRootSectionOrWithMalformedLine(params string[] lines)
        {
            Assert.Throws<InvalidDataException>(() => CreateWithAllReaders().Read(WriteFile(lines)));
        }

        [Fact]
        public void ResetAndNewOperatorStartEmpty()
        {
            IProjectFileOperations oper = CreateWithAllReaders();
            oper.Read(WriteFile(ProjectLines));

            IProjectFileOperations newOper = oper.CreateNewProjectFileOperator();
            Assert.NotSame(oper, newOper);
            Assert.Empty(newOper.ProjectModulesReaders);
            Assert.Null(newOper.ProjectRootNodeData);

            // Reset clears the readers, the file path and the root data.
            oper.Reset();
            Assert.Empty(oper.ProjectModulesReaders);
            Assert.Null(oper.ProjectFilePath);
            Assert.Null(oper.ProjectRootNodeData);
        }
    }
}
