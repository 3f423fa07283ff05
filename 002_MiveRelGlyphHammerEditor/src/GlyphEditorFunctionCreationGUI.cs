using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public partial class GlyphEditorFunctionCreation
    {
        /// <summary>
        /// Starts with a name, so the window is never opened without one.
        /// </summary>
        void Awake()
        {
            funcName = "NewFunction";
        }

        /// <summary>
        /// The function's name, then its inputs (the function's data sockets) and outputs (its
        /// data plugs), each list with a "+" button that adds a row and an "x" on each row.
        /// </summary>
        private void DisplayFunctionEdit()
        {
            GUILayout.Space(10f);
            EditorGUILayout.BeginHorizontal();
            EditorGUILayout.LabelField("Name", GlyphEditorUtility.InspectorTextLight, GUILayout.Width(50));
            funcName = EditorGUILayout.TextField(funcName);
            GUILayout.Space(15f);
            EditorGUILayout.EndHorizontal();

            functionSockectsExpanded = DisplayConnectorList("Inputs", "Add Input", "NewInput", funcInputs, functionSockectsExpanded);
            functionPlugsExpanded = DisplayConnectorList("Outputs", "Add Output", "NewOutput", funcOutputs, functionPlugsExpanded);
            GUILayout.Space(10f);
        }

        private bool DisplayConnectorList(string label, string addTooltip, string newName, List<ConnectorInfo> connectors, bool expanded)
        {
            GUILayout.Space(10f);
            EditorGUILayout.BeginHorizontal();
            expanded = EditorGUILayout.Foldout(expanded, label, GlyphEditorUtility.ContextMenuFolder);
            GUILayout.FlexibleSpace();
            if (GUILayout.Button(new GUIContent("+", addTooltip), EditorStyles.miniButton, GUILayout.Width(20), GUILayout.Height(18)))
            {
                connectors.Add(new ConnectorInfo(GlyphGraphUtility.EnforceUniqueName(newName, IsConnectorNameUnique)));
                expanded = true;
            }
            GUILayout.Space(10f);
            EditorGUILayout.EndHorizontal();

            if (expanded)
            {
                // One removal per draw pass, so the list is not changed while it is iterated.
                int delete = -1;
                for (int i = 0; i < connectors.Count; i++)
                {
                    GUILayout.Space(4f);
                    if (DisplayConnetorEdit(connectors[i]))
                    {
                        delete = i;
                        break;
                    }
                }
                if (delete > -1)
                {
                    connectors.RemoveAt(delete);
                }
            }
            return expanded;
        }
    }
}
