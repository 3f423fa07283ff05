/*
 * Collects new variables, each a name, type and array flag, and on create adds them all to the
 * editor's behaviour. The list starts with one default row from Awake; the "+" button adds rows,
 * and each row can be renamed, retyped or deleted. Names must be unique against both the
 * behaviour's existing variables and the pending rows. OnCreate records an undo step before
 * adding, then marks the behaviour dirty, repaints the editor and closes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEditor;

namespace MiveRel.GlyphHammer.Editor
{
    public class GlyphEditorVariableCreation : GlyphWizard
    {
        List<ConnectorInfo> newVars = new List<ConnectorInfo>();

        void Awake()
        {
            // Seeds one row; its name is checked through IsVarNameUnique, which reads
            // GlyphEditor.instance.
            newVars.Add(new ConnectorInfo(GlyphGraphUtility.EnforceUniqueName("NewVariable", IsVarNameUnique)));
        }

        public override void OnDraw()
        {
            GUILayout.Space(10f);
            EditorGUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();

            if (GUILayout.Button("+", EditorStyles.miniButton, GUILayout.Width(20), GUILayout.Height(18)))
            {
                newVars.Add(new ConnectorInfo(GlyphGraphUtility.EnforceUniqueName("NewVariable", IsVarNameUnique)));
            }
            GUILayout.Space(10f);
            EditorGUILayout.EndHorizontal();
            GUILayout.Space(10f);
            GUI.color = Color.grey;
            GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1));
            GUI.color = Color.white;
            GUILayout.Space(6f);
            // At most one row is removed per draw: the loop breaks on the first click and removal
            // waits until iteration ends, so rows after a deleted one are not drawn that frame.
            int delete = -1;
            for (int i = 0; i < newVars.Count; i++)
            {
                GUILayout.Space(4f);
                if (DisplayVarEdit(newVars[i]))
                {
                    delete = i;
                    break;
                }
            }
            if(delete > -1)
            {
                newVars.RemoveAt(delete);
            }
            GUILayout.Space(10f);
        }

        public override void OnCreate()
        {
            GlyphEditor editor = GlyphEditor.instance;
            GlyphBehaviour behaviour = editor != null ? editor.behaviour : null;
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

            // Recorded before any change, so all the new variables undo together as one "Add
            // Variable" step.
            Undo.RecordObject(behaviour, "Add Variable");
            foreach (var newVar in newVars)
            {
                // Each variable's color is derived from its type.
                behaviour.AddVariable(newVar.name, newVar.type, newVar.isArray, GlyphEditorUtility.GetVariableColor(newVar.type));
            }
            GlyphEditorUtility.SetDirty(behaviour);
            editor.Repaint();
            Close();
        }

        /// <summary>
        /// Dereferences GlyphEditor.instance directly, so an editor instance must exist whenever a
        /// name is checked.
        /// </summary>
        public bool IsVarNameUnique(string name)
        {
            var behaviour = GlyphEditor.instance.behaviour;
            // Names are rejected first against the behaviour's existing variables, then against
            // the pending rows.
            if (behaviour != null && !GlyphGraphUtility.IsVarNameUnique(behaviour, name)) { return false; }

            foreach (var newVar in newVars)
            {
                if (newVar.name == name) { return false; }
            }
            return true;
        }

        /// <summary>
        /// Same row layout as the connector editor but with a leading space and IsVarNameUnique;
        /// returns true when "x" was clicked.
        /// </summary>
        private bool DisplayVarEdit(ConnectorInfo connector)
        {
            EditorGUILayout.BeginHorizontal();
            GUILayout.Space(15f);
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
                connector.name = GlyphGraphUtility.EnforceUniqueName(n, IsVarNameUnique);
            }

            if (GUILayout.Button(GlyphEditorUtility.GetNiceNameFromType(connector.type), EditorStyles.popup, GUILayout.Width(120)))
            {
                PopupWindow.Show(new Rect(Event.current.mousePosition, Vector2.zero), new GlyphTypeSelectionMenu(this, (type) => { connector.type = type; }, GlyphTypeFilter.None));
            }

            bool r = GUILayout.Button("x", GlyphEditorUtility.InspectorBtn, GUILayout.Width(16f), GUILayout.Height(16f));

            GUILayout.Space(15f);

            EditorGUILayout.EndHorizontal();
            return r;
        }
    }
}
