/*
 * Base window that GlyphUserNodeWizard builds on. Each OnGUI pass fills the window with a panel
 * background, lets the subclass draw through OnDraw, and then draws a footer strip with a Create
 * button that calls OnCreate. Both hooks are empty here. One rect field is reused for every box,
 * so each draw step sets it before use.
 */
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public class GlyphWizard : EditorWindow
    {
        private Color color = new Color(0.2f, 0.2f, 0.2f);
        private Rect rect = Rect.zero;

        private void OnGUI()
        {
            DrawBackground();
            OnDraw();
            DrawFooter();
        }

        private void OnSubmit()
        {
            OnCreate();
        }

        protected void DrawBackground()
        {
            rect.position = Vector2.zero;
            rect.size = position.size;
            GUI.Box(rect, GUIContent.none, GlyphEditorUtility.UIPanelStyle);
        }

        protected void DrawFooter()
        {
            rect.size = position.size;
            rect.width = position.width - 2f;
            rect.height = 28f;
            rect.x = 1f;
            // Example: in a 400 by 300 window the 28 pixel footer spans x 1 to 399 from y 271, and
            // the Create button sits at x 330, y 275.
            rect.y = position.height - rect.height - 1f;

            GUI.color = color;
            GUI.Box(rect, GUIContent.none, GlyphEditorUtility.UtilitySquare);
            GUI.color = Color.white;

            rect.width = 60f;
            rect.height = 20f;
            rect.x = position.width - rect.width - 10f;
            rect.y = position.height - rect.height - 5f;

            if (GUI.Button(rect, "Create"))
            {
                OnCreate();
            }
        }

        public virtual void OnDraw()
        {
        }

        public virtual void OnCreate()
        {
        }
    }
}
