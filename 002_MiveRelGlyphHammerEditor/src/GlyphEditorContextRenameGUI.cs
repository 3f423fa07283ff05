using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public partial class GlyphEditorContextRename
    {
        /// <summary>
        /// Shows the event or variable menu; once Rename is chosen, the name field, whose entered
        /// name is applied before the popup closes.
        /// </summary>
        public override void OnGUI(Rect rect)
        {
            GUI.Box(rect, GUIContent.none, GlyphEditorUtility.UIPanelStyle);
            if (showRename)
            {
                if (DisplayRename())
                {
                    ApplyRename();
                    editorWindow.Close();
                }
                return;
            }
            DisplayEventMenu();
            DisplayVarMenu();
        }

        /// <summary>
        /// An event names its graph, so both take the new name; function and variable names stay
        /// unique (EnforceUniqueName). An empty or unchanged name changes nothing.
        /// </summary>
        private void ApplyRename()
        {
            GlyphBehaviour behaviour = GraphEditor.behaviour;
            if (string.IsNullOrEmpty(newName) || behaviour == null)
            {
                return;
            }
            Undo.RecordObject(behaviour, "Rename");
            if (node != null && node.name != newName)
            {
                if (node.Is<GlyphNodeFunction>())
                {
                    newName = GlyphGraphUtility.EnforceUniqueName(newName, behaviour.IsFunctionNameUnique);
                }
                node.name = newName;
                behaviour.graphList[id].name = newName;
            }
            else if (var != null && var.name != newName)
            {
                var.name = GlyphGraphUtility.EnforceUniqueName(newName, behaviour.IsVarNameUnique);
                GlyphEditorUtility.UpdateContainersForVar(var);
            }
            GlyphEditorUtility.SetDirty(behaviour);
            GraphEditor.Repaint();
        }
    }
}
