/*
 * Drives the diagram editor through EditorSession, typing, pressing and repainting windows and
 * popups, then checks what the editor leaves behind. The cases cover an edited graph that is saved
 * and played, and the enum and user node wizards writing source files into a temporary project's
 * Assets folder. They also compile the generated node files with Roslyn against the runtime and
 * check unique name numbering, connection rules between plugs and sockets, and pasting with an
 * empty clipboard. Helpers open the graph context menu and feed a window a list of presses and
 * typed text. Each wizard test makes its own temporary project, so its files stay apart from other
 * tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Example;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using MiveRel.GlyphHammer;
using MiveRel.GlyphHammer.Editor;
using UnityEditor;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>A user's type for the User Node Wizard: two usable overloads around a generic one.</summary>
    public class Thermostat
    {
        public float target;
        /// <summary>
        /// The private setter leaves Reading with only a _Get node, while the public field target
        /// gets both _Get and _Set.
        /// </summary>
        public float Reading { get; private set; }
        public void Heat(float degrees) { Reading += degrees; }
        /// <summary>
        /// The generic overload is left out of the numbering, so the two usable overloads become
        /// Heat and Heat_1.
        /// </summary>
        public void Heat<T>(T degrees) { }
        public void Heat(float degrees, int times) { Reading += degrees * times; }
    }

    public class EditorGraphTests
    {
        /// <summary>
        /// Each call makes a new, uniquely named temporary folder with an empty Assets folder
        /// inside, for the files the wizards write.
        /// </summary>
        static string NewProject()
        {
            string dir = Directory.CreateTempSubdirectory("diagram-project").FullName;
            Directory.CreateDirectory(Path.Combine(dir, "Assets"));
            return dir;
        }

        /// <summary>Opens the graph menu, searches, and picks the item with that label.</summary>
        static GlyphNode AddFromMenu(EditorSession editor, GlyphGraph graph, string search, string label)
        {
            PopupWindow.Show(new Rect(), new GlyphGraphContextMenu());
            editor.Type(search);
            editor.Press(label);
            // Three repaints let the popup handle the typed search and the press; the added node
            // is then taken as the last one in nodeList.
            editor.Repaint(EditorSession.OpenWindows.OfType<PopupWindow>().Single(), 3);
            return graph.nodeList.Last();
        }

        static void Fill(EditorSession editor, EditorWindow window, params string[] pressOrType)
        {
            foreach (var s in pressOrType)
            {
                // An item starting with type: is typed without that prefix; any other item is
                // pressed as a label.
                if (s.StartsWith("type:")) editor.Type(s.Substring(5)); else editor.Press(s);
            }
            // One repaint per queued input plus two more, so every press and typed text is handled
            // before returning.
            editor.Repaint(window, pressOrType.Length + 2);
        }

        [Fact]
        public void GraphEditedBehindTheLockedWindowIsSavedAndPlays()
        {
            var behaviour = new GameObject("Edited").AddComponent<GlyphBehaviour>();
            using (var log = new LogCapture())
            using (var editor = new EditorSession())
            {
                Selection.activeObject = behaviour.gameObject;
                editor.RunMenuItem("MiveRel/Diagram/Editor");
                editor.Frames(1);
                // The window opened by the menu holds no behaviour of its own.
                var locked = EditorSession.OpenWindows.OfType<GlyphEditor>().Single();
                Assert.Null(locked.behaviour);
                // From here the editor's own code is called; its GlyphEditor.instance is a window
                // that is never drawn (it holds the selected behaviour).
                locked.Close();

                // The new graph starts with only its Start event node, so the nodes added from the
                // menu follow it in nodeList.
                GlyphGraph graph = behaviour.AddGraph(typeof(GlyphEventStart));
                var logNode = (GlyphDebugLog)AddFromMenu(editor, graph, "log", "Log (message)");
                var add = (GlyphOperatorPlusInt)AddFromMenu(editor, graph, "Add (Int)", "Add (Int)");
                add.valueA = 2;
                add.valueB = 3;
                // Start runs the log node, whose message is the sum 2 + 3 from the Add node.
                GlyphEditor.Connect(graph.eventNode.executionPlugs[0], logNode.executionSockets[0]);
                GlyphEditor.Connect(add.resultPlug, logNode.messageSocket);

                // select the two new nodes by a rectangle, move them, copy and paste them with their link
                GlyphEditorSelection.Clear();
                // The rectangle from (-5, -5) to (5, 5) takes in both new nodes but not the event
                // node.
                GlyphEditorSelection.BeginSelectionRect(new Vector2(-5f, -5f));
                GlyphEditorSelection.ModifySelectionRect(new Vector2(5f, 5f));
                GlyphEditorSelection.SelectGraphNodesInRect(graph);
                Assert.Equal(new GlyphNode[] { logNode, add }, GlyphEditorSelection.Nodes);
                // Both nodes move by 40.4 in x; cleaning the positions leaves the Add node at 40.
                GlyphEditorSelection.Nodes.ForEach(n => n.zoomPos += new Vector2(40.4f, 0f));
                GlyphEditorUtility.CleanSelectedNodesPositionValues();
                Assert.Equal(new Vector2(40f, 0f), add.itemPosition);
                graph.CopySelectedNodes();
                graph.PasteSelectedNodes(new Vector2(300f, 300f));
                var copies = GlyphEditorSelection.Nodes.ToArray();
                // copies[0] is the Log copy and copies[1] the Add copy, matching the selection
                // order; the pasted pair keeps its link and the value 3.
                Assert.Same(copies[1].dataPlugs[0], copies[0].dataSockets[0].plug);
                Assert.Equal(3, ((GlyphOperatorPlusInt)copies[1]).valueB);
                graph.DeleteSelectedNodes();
                // Deleting the pasted pair leaves the event, Log and Add nodes.
                Assert.Equal(3, graph.nodeList.Count);

                // a region from the graph menu; a stub graph whose node the Log node matches
                PopupWindow.Show(new Rect(), new GlyphGraphContextMenu());
                Fill(editor, EditorSession.OpenWindows.OfType<PopupWindow>().Single(), "New Region");
                Assert.Equal("New Region", graph.regionList.Single().comment);
                graph.stubGraph = ScriptableObject.CreateInstance<GlyphStubGraph>();
                // The stub node copies the Log node's name and rectangle, which is enough for it
                // to be marked as matched.
                graph.stubGraph.nodeList.Add(new GlyphStubNode { propName = logNode.propName, itemRect = logNode.itemRect });
                GlyphStubGraphUtility.RecalculateStubMatches(graph);
                Assert.True(graph.stubGraph.nodeList[0].hasMatch);

                // a variable and a function (one input, one output) from their wizards; the function renamed
                Fill(editor, EditorWindow.GetWindow<GlyphEditorVariableCreation>(true, "Create Variables"), "type:Speed", "Bool", "Int32", "Create");
                Assert.Equal(typeof(int), behaviour.GetVariableByName("Speed").type);
                Fill(editor, EditorWindow.GetWindow<GlyphEditorFunctionCreation>(true, "Create Function"), "type:Twice", "Add Input", "Add Output", "Create");
                var function = behaviour.functionList.Single();
                // One input and one output, from one press of each button.
                Assert.Equal(new[] { 1, 1 }, new[] { function.graphFunction.dataSockets.Count, function.graphFunction.dataPlugs.Count });
                int tab = behaviour.graphList.IndexOf(function);
                PopupWindow.Show(new Rect(), new GlyphEditorContextRename(function.eventNode, tab, new Rect()));
                Fill(editor, EditorSession.OpenWindows.OfType<PopupWindow>().Single(), "Rename", "type:Double");
                Assert.Equal("Double", function.name);

                // saved as the editor saves it, then played by the player part
                string scene = Path.Combine(NewProject(), "Edited.json");
                // The scene file holds one object with the behaviour's JSON as its component data,
                // in the shape Player.LoadScene reads.
                File.WriteAllText(scene, "{\"gameObjects\": [{\"name\": \"Edited\", \"components\": [{\"type\": \"MiveRel.GlyphHammer.GlyphBehaviour\", \"data\": " +
                    JsonUtility.ToJson(behaviour) + "}]}]}");
                log.Lines.Clear();
                Player.Play(Player.LoadScene(scene), 1);
                Assert.Equal(new[] { "5" }, log.Lines);
            }
        }

        [Fact]
        public void EnumWizardWritesTheEnumIntoAssetsOrWarns()
        {
            string project = NewProject();
            using (var log = new LogCapture())
            using (var editor = new EditorSession(null, project))
            {
                editor.RunMenuItem("MiveRel/Diagram/Enum Wizard");
                editor.Type("Speeds");
                // Two presses of + make two entries, filled with Slow and Fast; the third typed
                // text, 5, becomes Fast's value.
                editor.Press("+");
                editor.Press("+");
                editor.Type("Slow");
                editor.Type("Fast");
                editor.Type("5");
                editor.Press("Create");
                editor.Frames(4);
                string text = File.ReadAllText(Path.Combine(project, "Assets", "Speeds.cs"));
                Assert.Contains("public enum Speeds", text);
                // The written file uses CRLF line endings and eight-space indentation for enum
                // members.
                Assert.Contains("Slow = 0,\r\n        Fast = 5", text);

                editor.Type("Empty");
                editor.Press("Create");
                editor.Frames(2);
                // The second Create writes no Empty.cs and logs exactly one error.
                Assert.False(File.Exists(Path.Combine(project, "Assets", "Empty.cs")));
                Assert.Equal(new[] { "Please configure parameters before creating new Enum" }, log.Errors);
            }
        }

        [Fact]
        public void UserNodeWizardWritesNodesThatCompileWithTheRuntime()
        {
            string project = NewProject();
            using (var editor = new EditorSession(null, project))
            {
                editor.RunMenuItem("MiveRel/Diagram/User Node Wizard");
                // Each None press opens the type picker, where the typed name is searched for and
                // then pressed.
                editor.Press("None");
                editor.Type("Thermostat");
                editor.Press("Thermostat");
                // The + press adds a second type slot, which is filled with Mathf.
                editor.Press("+");
                editor.Press("None");
                editor.Type("Mathf");
                editor.Press("Mathf");
                editor.Press("Create");
                editor.Frames(4);
            }
            string[] files = Directory.GetFiles(Path.Combine(project, "Assets", "DiagramUserCustomNodes", "Thermostat"));
            // Ordinal order puts GlyphThermostatHeat.cs before GlyphThermostatHeat_1.cs, since '.'
            // sorts before '_'.
            Assert.Equal(new[] { "GlyphThermostatHeat.cs", "GlyphThermostatHeat_1.cs", "GlyphThermostatReading_Get.cs", "GlyphThermostatTarget_Get.cs", "GlyphThermostatTarget_Set.cs" },
                files.Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            // a struct with only static members, as Unity declares Mathf, gets nodes too, one per overload
            string[] mathf = Directory.GetFiles(Path.Combine(project, "Assets", "DiagramUserCustomNodes", "Mathf"));
            Assert.Contains(mathf, f => f.EndsWith("GlyphMathfSmoothDamp_2.cs"));
            files = files.Concat(mathf).ToArray();

            // TRUSTED_PLATFORM_ASSEMBLIES lists the paths of the running framework's assemblies;
            // the runtime, engine and test assemblies are added, and Distinct drops any path given
            // twice.
            var references = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator)
                .Concat(new[] { typeof(GlyphNode).Assembly.Location, typeof(GameObject).Assembly.Location, typeof(Thermostat).Assembly.Location })
                .Distinct().Select(p => MetadataReference.CreateFromFile(p));
            var compilation = CSharpCompilation.Create("UserNodes", files.Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f))),
                references, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
            // Only errors fail the test; warnings in the generated code are allowed.
            Assert.Empty(compilation.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error));
        }

        [Fact]
        public void OverloadsAreNumberedAmongUsableMethodsAndExistingFilesAreKept()
        {
            string project = NewProject();
            string folder = Path.Combine(project, "Assets", "Nodes", "Thermostat");
            using (new EditorSession(null, project))
            {
                // The folder argument places the output under Assets/Nodes/, in one subfolder per
                // type.
                GlyphCodeGen.ProcessTypeMethods(typeof(Thermostat), string.Empty, false, "/Nodes/");
                Assert.Contains("public class GlyphThermostatHeat_1 : GlyphOp", File.ReadAllText(Path.Combine(folder, "GlyphThermostatHeat_1.cs")));
                // The generic Heat<T> takes no number, so the numbering ends at _1.
                Assert.False(File.Exists(Path.Combine(folder, "GlyphThermostatHeat_2.cs")));

                File.WriteAllText(Path.Combine(folder, "GlyphThermostatHeat.cs"), "// edited");
                GlyphCodeGen.ProcessTypeMethods(typeof(Thermostat), string.Empty, false, "/Nodes/");
                // A second run leaves an existing file as it is instead of writing it again.
                Assert.Equal("// edited", File.ReadAllText(Path.Combine(folder, "GlyphThermostatHeat.cs")));
            }
        }

        [Fact]
        public void UniqueNamesCountUpFromTheGivenName()
        {
            var taken = new HashSet<string> { "Speed", "Speed1" };
            // The predicate returns true for a free name: Speed and Speed1 are taken, so counting
            // goes on to Speed2.
            Assert.Equal("Speed2", GlyphGraphUtility.EnforceUniqueName("Speed", n => !taken.Contains(n)));
            // A free name comes back unchanged, with no number.
            Assert.Equal("Gear", GlyphGraphUtility.EnforceUniqueName("Gear", n => !taken.Contains(n)));
        }

        [Fact]
        public void ConnectionsFollowTheTypeArrayAndKindRules()
        {
            var graph = new GameObject("Rules").AddComponent<GlyphBehaviour>().AddGraph(typeof(GlyphEventStart));
            var log = (GlyphDebugLog)graph.AddNode(typeof(GlyphDebugLog), Vector2.zero);
            var a = (GlyphOperatorPlusInt)graph.AddNode(typeof(GlyphOperatorPlusInt), Vector2.zero);
            var b = (GlyphOperatorPlusInt)graph.AddNode(typeof(GlyphOperatorPlusInt), Vector2.zero);
            var text = (GlyphOperatorPlusString)graph.AddNode(typeof(GlyphOperatorPlusString), Vector2.zero);
            // An int plug marked as an array connector stands for an int array.
            var ints = a.CreateDataPlug(typeof(int), "ints");
            ints.isArrayConnector = true;

            // An int result can feed the log's string message socket.
            Assert.True(log.messageSocket.CanConnect(a.resultPlug));
            Assert.True(b.A.CanConnect(a.resultPlug));
            // An int socket takes only a single int: a string plug, an int array plug and an
            // execution plug are all refused.
            Assert.False(b.A.CanConnect(text.resultPlug));
            Assert.False(b.A.CanConnect(ints));
            Assert.False(b.A.CanConnect(graph.eventNode.executionPlugs[0]));
            // an array socket takes an array plug of its element, whichever way each names its type
            var renderers = a.CreateDataPlug(typeof(Renderer[]), "renderers");
            renderers.isArrayConnector = true;
            // The values socket of Min_3 takes the int array plug even though that plug was
            // declared with the element type int.
            Assert.True(((GlyphMathfMin_3)graph.AddNode(typeof(GlyphMathfMin_3), Vector2.zero)).valuesSocket.CanConnect(ints));
            Assert.True(((GlyphLODRenderers)graph.AddNode(typeof(GlyphLODRenderers), Vector2.zero)).renderersSocket.CanConnect(renderers));

            // a socket takes one plug: a second one replaces the first; disconnecting frees both ends
            GlyphEditor.Connect(a.resultPlug, b.A);
            GlyphEditor.Connect(text.resultPlug, log.messageSocket);
            GlyphEditor.Connect(a.resultPlug, log.messageSocket);
            // Connecting a's result to the log's socket took that socket from the string plug.
            Assert.Empty(text.resultPlug.sockets);
            // The plug lists its sockets in the order they were connected.
            Assert.Equal(new[] { b.A, log.messageSocket }, a.resultPlug.sockets);
            a.resultPlug.Disconnect(b.A);
            Assert.Null(b.A.plug);
            Assert.Equal(new[] { log.messageSocket }, a.resultPlug.sockets);
        }

        [Fact]
        public void PasteWithNothingCopiedAddsNothing()
        {
            var behaviour = new GameObject("Paste").AddComponent<GlyphBehaviour>();
            var graph = behaviour.AddGraph(typeof(GlyphEventStart));
            // With the clipboard emptied, paste has nothing to add, and the graph keeps only its
            // event node.
            GlyphClipboard.RemoveAll();
            graph.PasteSelectedNodes(Vector2.zero);
            Assert.Single(graph.nodeList);
            using (var editor = new EditorSession())
            {
                Selection.activeObject = behaviour.gameObject;
                PopupWindow.Show(new Rect(), new GlyphGraphContextMenu());
                editor.Press("Paste Node");
                editor.Repaint(EditorSession.OpenWindows.OfType<PopupWindow>().Single(), 2);
                // The press is still pending after two repaints and the graph is unchanged, so
                // pasting from the menu added nothing.
                Assert.Equal(1, editor.PendingInput);
                Assert.Single(graph.nodeList);
            }
        }
    }
}
