/*
 * Popup menu opened from a graph tab or a variable entry in the editor. It offers rename, stub
 * graph loading, add-to-graph and delete. One constructor takes a node and its tab index, the
 * other a variable and its index; each shrinks the given rect by fixed margins and keeps it as the
 * rename box. The menu methods draw only when their node or variable is set and resize windowSize
 * to fit. Rename copies the current name into newName, moves the popup onto the rename rect and
 * sets showRename. DisplayRename then edits newName and returns true once an edit is committed.
 * Every change records Undo on the behaviour before it is made.
 */
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public partial class GlyphEditorContextRename : PopupWindowContent
    {
        /// <summary>
        /// Initial size only; each menu method overwrites windowSize while drawing.
        /// </summary>
        private Vector2 windowSize = new Vector2(100f, 60f);
        private Rect renameRect;
        private GlyphNode node;
        private GlyphVariable var;
        private int id;
        private string newName;
        private bool showRename;

        public GlyphEditor GraphEditor { get; protected set; }

        public override Vector2 GetWindowSize()
        {
            return windowSize;
        }

        /// <summary>
        /// Example: a tab rect at x 100, y 50, width 200 becomes x 120, y 49, width 160, keeping
        /// its height.
        /// </summary>
        public GlyphEditorContextRename(GlyphNode node, int tabID, Rect renameRect)
        {
            GraphEditor = GlyphEditor.instance;
            this.node = node;
            this.id = tabID;
            renameRect.x += 20f;
            renameRect.y -= 1f;
            renameRect.width -= 40f;
            this.renameRect = renameRect;
        }

        /// <summary>
        /// Variable rows use an 18 pixel inset on each side, move down one pixel and force a 28
        /// pixel tall box.
        /// </summary>
        public GlyphEditorContextRename(GlyphVariable var, int varID, Rect renameRect)
        {
            GraphEditor = GlyphEditor.instance;
            this.var = var;
            this.id = varID;
            renameRect.x += 18f;
            renameRect.y += 1f;
            renameRect.width -= 36f;
            renameRect.height = 28f;
            this.renameRect = renameRect;
        }

        private void DisplayEventMenu()
        {
            if (node != null)
            {
                GUILayout.Space(8f);

                int getHeight = 65;

                // Rename stays disabled for every node type other than function, button click and
                // animation event nodes.
                bool disableRename = true;
                if (node.Is<GlyphNodeFunction>() ||
                    node.Is<GlyphEventButtonOnClick>() ||
                    node.Is<GlyphEventAnimEvent>())
                {
                    disableRename = false;
                }

                EditorGUI.BeginDisabledGroup(disableRename);
                if (GUILayout.Button("Rename", GlyphEditorUtility.ContextMenuItem))
                {
                    newName = node.name;
                    // Moving the popup onto renameRect turns the menu into an inline rename box
                    // over the tab; showRename records that this mode is on.
                    editorWindow.position = renameRect;
                    showRename = true;
                }
                EditorGUI.EndDisabledGroup();
                getHeight = 100;

                GUI.color = Color.grey;
                GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1f));
                GUI.color = Color.white;
                GUILayout.Space(4f);

                if (GUILayout.Button("Load StubGraph", GlyphEditorUtility.ContextMenuItem))
                {
                    // Opens Unity's object picker for GlyphStubGraph assets with nothing
                    // preselected, scene objects disallowed and control id 0.
                    EditorGUIUtility.ShowObjectPicker<GlyphStubGraph>(null, false, "", 0);
                }

                // The picker reports each selection change as an ObjectSelectorUpdated command
                // sent to this GUI. The picked object replaces the stub graph of the tab at index
                // id; if it is not a GlyphStubGraph, the cast leaves null.
                if (Event.current.commandName == "ObjectSelectorUpdated")
                {
                    GlyphStubGraph newStubGraph = EditorGUIUtility.GetObjectPickerObject() as GlyphStubGraph;
                    Undo.RecordObject(GlyphEditor.instance.behaviour, "Load StubGraph");
                    GlyphEditor.instance.behaviour.graphList[id].stubGraph = newStubGraph;
                    GlyphEditorUtility.SetDirty(GlyphEditor.instance.behaviour);
                    GraphEditor.Repaint();
                }

                GUI.color = Color.grey;
                GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1f));
                GUI.color = Color.white;
                GUILayout.Space(4f);

                // Delete is disabled while only one graph remains, so this menu cannot remove the
                // last tab.
                EditorGUI.BeginDisabledGroup(GraphEditor.behaviour.graphList.Count == 1);
                if (GUILayout.Button("Delete", GlyphEditorUtility.ContextMenuItem))
                {
                    // Undo is recorded before DeleteTab so the removal can be undone; the popup
                    // then closes because its tab is gone.
                    Undo.RecordObject(GraphEditor.behaviour, "Remove Event");
                    GraphEditor.DeleteTab(id);
                    GraphEditor.Repaint();
                    editorWindow.Close();
                }
                EditorGUI.EndDisabledGroup();

                // getHeight was set to 100 above, so this menu is 130 by 100.
                windowSize.x = 130f;
                windowSize.y = getHeight;
            }
        }

        private void DisplayVarMenu()
        {
            if (var != null)
            {
                GUILayout.Space(8f);
                if (GUILayout.Button("Rename", GlyphEditorUtility.ContextMenuItem))
                {
                    newName = var.name;
                    editorWindow.position = renameRect;
                    showRename = true;
                }

                GUI.color = Color.grey;
                GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1f));
                GUI.color = Color.white;
                GUILayout.Space(4f);

                if (GUILayout.Button("Add To Graph", GlyphEditorUtility.ContextMenuItem))
                {
                    Undo.RecordObject(GraphEditor.behaviour, "Create Variable");
                    // Centres the new node roughly in the editor window: a 1000 by 600 window
                    // gives (330, 220).
                    Vector2 position = new Vector2((GraphEditor.position.width - 340f) * 0.5f, (GraphEditor.position.height - 50f) * 0.5f - 55);
                    GlyphNode node = GlyphGraphUtility.AddNode(GraphEditor.currentGraph, typeof(GlyphVariableContainer), position, var, GraphEditor.behaviour);
                    // The new variable node becomes the only selected node.
                    GlyphEditorSelection.Clear();
                    GlyphEditorSelection.Add(node);
                    GlyphEditorUtility.SetDirty(GraphEditor.behaviour);
                    GraphEditor.Repaint();
                    editorWindow.Close();
                }

                GUI.color = Color.grey;
                GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1f));
                GUI.color = Color.white;
                GUILayout.Space(4f);

                if (GUILayout.Button("Delete", GlyphEditorUtility.ContextMenuItem))
                {
                    Undo.RecordObject(GraphEditor.behaviour, "Remove Variable");
                    GraphEditor.behaviour.RemoveVariable(var);
                    GlyphEditorUtility.SetDirty(GraphEditor.behaviour);
                    GraphEditor.Repaint();
                    editorWindow.Close();
                }

                windowSize.x = 120f;
                windowSize.y = 100f;
            }
        }

        private bool DisplayRename()
        {
            GUILayout.FlexibleSpace();
            EditorGUI.BeginChangeCheck();
            // DelayedTextField reports a change only when the user presses Enter or leaves the
            // field, so the check fires once per committed name, not per keystroke.
            newName = EditorGUILayout.DelayedTextField(newName);
            if (EditorGUI.EndChangeCheck())
            {
                // Returns before the popup is repositioned, leaving newName holding the entered
                // text.
                return true;
            }
            GUILayout.FlexibleSpace();
            // Until a name is committed, every pass pins the popup to renameRect and sizes it to
            // match.
            editorWindow.position = renameRect;
            windowSize = renameRect.size;
            return false;
        }
    }
}
