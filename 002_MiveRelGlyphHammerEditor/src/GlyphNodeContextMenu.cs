/*
 * Popup menu for a node that was right-clicked, opened with the connector under the mouse and the
 * node. Each OnGUI pass draws the buttons that apply, and the first one pressed runs its action.
 * Every action then ends through Close, which marks the behaviour dirty, repaints the graph editor
 * and shuts the popup.
 */
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>
    /// Popup for a right click on a node: disconnect the connector under the mouse, copy or delete
    /// the node (with the selection, when there is one), show or hide its comment.
    /// </summary>
    public class GlyphNodeContextMenu : GlyphEditorContextMenu
    {
        public GlyphNodeContextMenu(GlyphConnector connector, GlyphNode node)
        {
            activeConn = connector;
            onNode = node;
            windowSize = new Vector2(150f, 130f);
        }

        public override void OnGUI(Rect rect)
        {
            GUI.Box(rect, GUIContent.none, GlyphEditorUtility.UIPanelStyle);
            GlyphGraph graph = graphEditor.currentGraph;
            // With no open graph or no node, only the empty panel is drawn and the popup stays
            // open.
            if (graph == null || onNode == null)
            {
                return;
            }
            GUILayout.Space(8f);

            if (hasConnector && GUILayout.Button("Disconnect", GlyphEditorUtility.ContextMenuItem))
            {
                // Recorded before the links are cut, so one undo step restores them.
                Undo.RecordObject(behaviour, "Disconnect");
                // Only the first matching connector kind is disconnected.
                if (isExePlug) activeConn.As<GlyphExecutionPlug>().DisconnectAll();
                else if (isExeSocket) activeConn.As<GlyphExecutionSocket>().DisconnectAll();
                else if (isDataPlug) activeConn.As<GlyphDataPlug>().DisconnectAll();
                else if (isDataSocket) activeConn.As<GlyphDataSocket>().DisconnectAll();
                Close();
                return;
            }

            // The graph utility never copies event, entry or return nodes, nor deletes event or
            // entry nodes.
            bool isEvent = onNode.IsSubclassOf<GlyphEvent>() || onNode.Is<GlyphNodeFunctionEntryPoint>();
            EditorGUI.BeginDisabledGroup(isEvent || onNode.Is<GlyphNodeFunctionReturn>());
            if (GUILayout.Button("Copy", GlyphEditorUtility.ContextMenuItem))
            {
                graph.CopySelectedNodes(onNode);
                Close();
                // Returning right after Close stops the remaining buttons from being laid out in a
                // popup that has already closed.
                return;
            }
            EditorGUI.EndDisabledGroup();

            EditorGUI.BeginDisabledGroup(isEvent);
            if (GUILayout.Button("Delete", GlyphEditorUtility.ContextMenuItem))
            {
                // The node is passed in so the graph can act on it together with any current
                // selection.
                graph.DeleteSelectedNodes(onNode);
                Close();
                return;
            }
            EditorGUI.EndDisabledGroup();

            if (GUILayout.Button(onNode.showComment ? "Hide Comment" : "Comment", GlyphEditorUtility.ContextMenuItem))
            {
                onNode.showComment = !onNode.showComment;
                Close();
            }
        }

        private void Close()
        {
            GlyphEditorUtility.SetDirty(behaviour);
            graphEditor.Repaint();
            editorWindow.Close();
        }
    }
}
