/*
 * Draws a custom Unity inspector for GlyphBehaviour and its subclasses. Instead of listing fields,
 * it shows a panel with a logo, a "Diagram" label, a divider line and a button that opens the
 * graph editor. When the inspector is enabled with a target, the graph editor is initialized for
 * that behaviour. A separate options struct holds a name, a path, five display flags and a number.
 */
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public struct StubGraphOptions
    {
        public string name;
        public string path;

        public bool showOutlines;
        public bool showConnections;
        public bool showLabels;
        public bool showRegions;
        public bool showComments;
        public int value;

        /// <summary>
        /// All five flags take initialState. Name and path start empty rather than null, and value
        /// starts at 100. A default-constructed struct would instead have false flags, null strings
        /// and 0.
        /// </summary>
        public StubGraphOptions(bool initialState)
        {
            name = string.Empty;
            path = string.Empty;

            showOutlines = initialState;
            showConnections = initialState;
            showLabels = initialState;
            showRegions = initialState;
            showComments = initialState;
            value = 100;
        }
    }

    [CustomEditor(typeof(GlyphBehaviour), true)]
    public class GlyphBehaviourInspector : UnityEditor.Editor
    {
        public GlyphBehaviour behaviour
        {
            // A null target casts to null, which OnEnable checks for.
            get { return (GlyphBehaviour)target; }
        }

        public override void OnInspectorGUI()
        {
            serializedObject.Update();

            EditorGUILayout.Separator();
            EditorGUILayout.BeginVertical( GlyphEditorUtility.UIPanelStyle );

                EditorGUILayout.BeginHorizontal();
                    GUILayout.Box( GUIContent.none, GlyphEditorUtility.InspectorLogo );

                    EditorGUILayout.LabelField("Diagram", GlyphEditorUtility.GraphTabLabelStyle, GUILayout.Height(42));  
                    GUILayout.Space(36f);

                EditorGUILayout.EndHorizontal();
            
                // The grey tint turns the 1-pixel-high box into a divider line. Color is reset to
                // white so later controls are not tinted.
                GUI.color = Color.grey;
                    GUILayout.Box( GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1) );
                GUI.color = Color.white;
                GUILayout.Space(4f);
                if( GUILayout.Button("Editor") )
                    GlyphEditorUtility.OpenGlyphHammerGraphEditor( );
                GUILayout.Space(4f);

            EditorGUILayout.EndVertical( );
            EditorGUILayout.Separator();
        }

        

        void DisplayScript(Object obj)
        {
            // The previous enabled state is restored rather than forced to true, so any outer
            // disabled scope still holds. Types other than MonoBehaviour or ScriptableObject draw
            // no field but still add spacing.
            var guiEnabled = GUI.enabled;
            GUI.enabled = false;
            if (obj.GetType().IsSubclassOf(typeof(MonoBehaviour)))
                EditorGUILayout.ObjectField("Script", MonoScript.FromMonoBehaviour((MonoBehaviour)obj), typeof(MonoScript), false);
            else if (obj.GetType().IsSubclassOf(typeof(ScriptableObject)))
                EditorGUILayout.ObjectField("Script", MonoScript.FromScriptableObject((ScriptableObject)obj), typeof(MonoScript), false);
            GUI.enabled = guiEnabled;
            EditorGUILayout.Space();
        }

        private void OnEnable()
        {
            if (null != behaviour)
            {
                GlyphGraphUtility.InitializeGraphEditor(behaviour);
            }
        }
    }
}
