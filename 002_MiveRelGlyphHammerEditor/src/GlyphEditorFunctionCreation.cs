/*
 * Builds a new function graph on the open editor's behaviour from a name and two lists of
 * connectors edited in the wizard. OnCreate first checks that an editor and a behaviour exist,
 * then adds the graph and an entry-point node, links the function's out plug to the entry point's
 * socket, and turns each input into a data socket and each output into a data plug. A return node
 * is added only when there is at least one output. Each connector row is drawn by
 * DisplayConnetorEdit, and names are kept unique across both lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEditor;

namespace MiveRel.GlyphHammer.Editor
{
    public partial class GlyphEditorFunctionCreation : GlyphWizard
    {
        /// <summary>
        /// Becomes the name of the graph's event node in OnCreate; no uniqueness check is made on
        /// it here.
        /// </summary>
        string funcName;

        bool functionPlugsExpanded = true;
        bool functionSockectsExpanded = true;

        /// <summary>
        /// In OnCreate each input becomes a data socket on the function node and each output a data
        /// plug.
        /// </summary>
        List<ConnectorInfo> funcInputs = new List<ConnectorInfo>();
        List<ConnectorInfo> funcOutputs = new List<ConnectorInfo>();

        // edit wizard
        public override void OnDraw()
        {
            //UI
            DisplayFunctionEdit();
        }

        public override void OnCreate()
        {
            GlyphEditor editor = GlyphEditor.instance;
            GlyphBehaviour behaviour = editor != null ? editor.behaviour : null;
            // behaviour was read with a null-guarded ternary, so checking the editor first never
            // dereferences a null instance.
            if (editor == null)
            {
                Debug.LogWarning("Glyph-Editor needs to be opened");
                return;
            }
            if (behaviour == null)
            {
                Debug.LogWarning("No Glyph-Behaviour Selected");
                return;
            }
            // create graph, add entry node
            GlyphGraph graph = GlyphGraphUtility.AddGraph(behaviour, typeof(GlyphNodeFunction));
            GlyphNodeFunctionEntryPoint entryPoint = (GlyphNodeFunctionEntryPoint)GlyphGraphUtility.AddNode(graph, typeof(GlyphNodeFunctionEntryPoint), new Vector2(20, 20));
            entryPoint.name = "Entry Point";
            behaviour.functionList.Add(graph);

            // configure data
            graph.eventNode.name = funcName;
            // The link is recorded on both sides: the plug points at the entry socket, and the
            // socket lists the plug.
            graph.graphFunction.outPlug.socket = entryPoint.inSocket;
            entryPoint.inSocket.plugs.Add(graph.graphFunction.outPlug);
            // A zero item size is given to the entry socket.
            entryPoint.inSocket.itemSize = Vector2.zero;

            foreach (var con in funcInputs)
            {
                GlyphGraphUtility.AddFunctionDataSocket(graph, graph.graphFunction, con);
            }

            foreach (var con in funcOutputs)
            {
                GlyphGraphUtility.AddFunctionDataPlug(graph, graph.graphFunction, con);
            }

            // With no outputs the graph holds only the entry-point node; with one or more outputs
            // a return node is placed at (300, 20), to the right of the entry point at (20, 20).
            if (funcOutputs.Count > 0)
            {
                GlyphGraphUtility.AddNode(graph, typeof(GlyphNodeFunctionReturn), new Vector2(300, 20));
            }

            // leave
            EditorUtility.SetDirty(behaviour);
            editor.Repaint();
            Close();
        }

        /// <summary>
        /// Linear scan, inputs first, then outputs, so an input and an output may never share a
        /// name; string == is ordinal and case-sensitive.
        /// </summary>
        public bool IsConnectorNameUnique(string name)
        {
            foreach (var input in funcInputs)
            {
                if (input.name == name) { return false; }
            }
            foreach (var output in funcOutputs)
            {
                if (output.name == name) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the "x" button was clicked this frame, leaving the removal to the
        /// caller.
        /// </summary>
        private bool DisplayConnetorEdit(ConnectorInfo connector)
        {
            EditorGUILayout.BeginHorizontal();

            EditorGUI.BeginChangeCheck();
            bool ia = GlyphGUI.InspectorToogle(connector.isArray, GlyphEditorUtility.ArrayToggle);
            if (EditorGUI.EndChangeCheck())
            {
                connector.isArray = ia;
            }

            EditorGUI.BeginChangeCheck();
            string n = EditorGUILayout.TextField(connector.name);
            if (EditorGUI.EndChangeCheck())
            {
                // The name is rewritten only when the field was edited this frame, and
                // EnforceUniqueName receives IsConnectorNameUnique as its test.
                connector.name = GlyphGraphUtility.EnforceUniqueName(n, IsConnectorNameUnique);
            }

            if (GUILayout.Button(GlyphEditorUtility.GetNiceNameFromType(connector.type), EditorStyles.popup, GUILayout.Width(120)))
            {
                // The lambda captures this connector, so whatever type is chosen in the popup is
                // written straight onto it.
                PopupWindow.Show(new Rect(Event.current.mousePosition, Vector2.zero), new GlyphTypeSelectionMenu(this, (type) => { connector.type = type; }, GlyphTypeFilter.None));
            }

            bool r = GUILayout.Button("x", GlyphEditorUtility.InspectorBtn, GUILayout.Width(16f), GUILayout.Height(16f));

            GUILayout.Space(15f);

            EditorGUILayout.EndHorizontal();
            return r;
        }
    }
    /// <summary>
    /// Mutable row data shared by the function and variable wizards; a new instance defaults to a
    /// non-array Boolean.
    /// </summary>
    public class ConnectorInfo
    {
        public string name;
        public System.Type type;
        public bool isArray;

        public ConnectorInfo(string name)
        {
            this.name = name;
            this.type = typeof(Boolean);
            isArray = false;
        }
    }
}
