using System;
using System.IO;
using System.Linq;
using Example;
using MiveRel.GlyphHammer;
using MiveRel.GlyphHammer.Editor;
using UnityEditor;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        static GlyphEditor DiagramWindow()
        {
            return EditorSession.OpenWindows.OfType<GlyphEditor>().SingleOrDefault();
        }

        [Fact]
        public void DiagramWindowStaysLockedWhenTheLicenceServerRefusesAndDeactivateIsRefused()
        {
            var selected = new GameObject("Selected").AddComponent<GlyphBehaviour>();
            using (var log = new LogCapture())
            using (var editor = new EditorSession())
            {
                Selection.activeObject = selected.gameObject;
                Assert.True(editor.RunMenuItem("MiveRel/Diagram/Editor"));
                editor.Type("ABCD-1234");
                editor.Press("Activate");
                editor.Frames(3);
                Assert.Equal(0, editor.PendingInput);
                Assert.Equal(new[] { "Begin License Check", " : ", "End License Check" }, log.Lines);
                Assert.False(GlyphLicUtility.lic);
                // locked: the selected behaviour is not shown, and no activation followed the check
                Assert.Null(DiagramWindow().behaviour);
                Assert.NotEqual(GlyphLicUtility.CurrentLicOperation.Activation, GlyphLicUtility.currentOp);

                editor.Press("Cancel");
                editor.Frames(1);
                Assert.Null(DiagramWindow());

                log.Lines.Clear();
                Assert.True(editor.RunMenuItem("MiveRel/Diagram/Deactivate"));
                Assert.Equal(new[] { " : " }, log.Lines);
                Assert.Empty(log.Errors);
            }
        }

        [Fact]
        public void DiagramObjectMenuCreatesAGlyphObjectNumberedUnderItsParent()
        {
            var level = new GameObject("Level");
            using (var editor = new EditorSession())
            {
                Selection.activeObject = level;
                editor.RunMenuItem("GameObject/MiveRel/Diagram/DiagramObject");
                Selection.activeObject = level;
                editor.RunMenuItem("GameObject/MiveRel/Diagram/DiagramObject");

                var created = Selection.activeGameObject;
                Assert.Equal("DiagramObject (1)", created.name);
                Assert.Same(level.transform, created.transform.parent);
                Assert.Equal(new[] { "DiagramObject", "DiagramObject (1)" },
                    Enumerable.Range(0, level.transform.childCount).Select(i => level.transform.GetChild(i).name));
                Assert.NotNull(created.GetComponent<GlyphBehaviour>());
            }
        }

        [Fact]
        public void InspectorPreparesTheGraphsAndItsEditorButtonOpensTheDiagramWindow()
        {
            var behaviour = new GameObject("Inspected").AddComponent<GlyphBehaviour>();
            using (var editor = new EditorSession())
            {
                Assert.IsType<GlyphBehaviourInspector>(editor.Inspect(behaviour));
                Assert.Equal(new[] { "Start", "Update" }, behaviour.graphList.Select(g => g.name));
                editor.Frames(1);
                Assert.Null(DiagramWindow());

                editor.Press("Editor");
                editor.Frames(1);
                Assert.NotNull(DiagramWindow());
            }
        }

        [Fact]
        public void StructSetterNodeHandsOnItsChangedCopyAndAClassSetterNodeDoesNot()
        {
            string project = Directory.CreateTempSubdirectory("diagram-project").FullName;
            using (new EditorSession(null, project))
            {
                GlyphCodeGen.ProcessTypeFields(typeof(Vector3), string.Empty, false, "/Nodes/");
                GlyphCodeGen.ProcessTypeFields(typeof(Thermostat), string.Empty, false, "/Nodes/");
            }
            string vector = File.ReadAllText(Path.Combine(project, "Assets", "Nodes", "Vector3", "GlyphVector3X_Set.cs"));
            Assert.Contains("public object ResultGetData() { return _refTarget; }", vector);
            Assert.Contains("[GlyphDataPlug(typeof(UnityEngine.Vector3), \"ResultGetData\", true, \"Vector3\")]", vector);
            Assert.DoesNotContain("ResultGetData", File.ReadAllText(Path.Combine(project, "Assets", "Nodes", "Thermostat", "GlyphThermostatTarget_Set.cs")));
        }

        [Fact]
        public void TrialPastItsDateIsRefused()
        {
            EditorPrefs.SetInt("VH-GHT34LED", (int)DateTime.Now.AddDays(-3).ToOADate());
            try
            {
                Assert.False(GlyphLicUtility.CheckTrialTime());
                Assert.Equal(0, GlyphLicUtility.trlRem);
                Assert.False(GlyphLicUtility.lic);
            }
            finally
            {
                EditorPrefs.DeleteKey("VH-GHT34LED");
            }
        }

        [Fact]
        public void LicenceServerAnswerThatIsNotSuccessLeavesNoLicence()
        {
            GlyphLicUtility.BeginCheckLic("ABCD-1234", true);
            Assert.Equal(GlyphLicUtility.CurrentLicOperation.PreCheck, GlyphLicUtility.currentOp);
            Assert.Equal(GlyphLicUtility.LicCheckReturn.None, GlyphLicUtility.EndCheckLic());

            GlyphLicUtility.BeginCheckLic("ABCD-1234");
            Assert.Equal(GlyphLicUtility.LicCheckReturn.None, GlyphLicUtility.EndCheckLic());
            Assert.False(GlyphLicUtility.lic);
            Assert.False(GlyphLicUtility.trl);
        }
    }
}
