/*
 * Editor window that lets the user name an enum, list items with integer values, and write them
 * out as a C# source file. OnDraw edits the name and the items; OnCreate runs CreateScript, which
 * checks the input, asks for a path inside the project, builds the body, fills the template's
 * placeholders, writes the file, refreshes the asset database and then resets the wizard. A menu
 * item opens the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public class GlyphEnumWizard : GlyphWizard
    {
        /// <summary>
        /// $ENUM_NAME and $ENUM_BODY are replaced by plain string substitution in CreateScript.
        /// </summary>
        public const string enumFileTemplate =
@"// This code automatically generated

namespace MiveRel.GlyphHammer
{
    public enum $ENUM_NAME
    {
        $ENUM_BODY
    }
}";

        /// <summary>
        /// One row of the enum being built: the member name and its integer value.
        /// </summary>
        class GlyphEnumItem
        {
            public string name;
            public int value;

            public GlyphEnumItem(string name, int value)
            {
                this.name = name;
                this.value = value;
            }
        }

        private string enumName;

        private List<GlyphEnumItem> enumItems = new List<GlyphEnumItem>();

        public override void OnDraw()
        {
            GUILayout.Space(10f);
            EditorGUILayout.BeginHorizontal();
            EditorGUILayout.LabelField("Name", GlyphEditorUtility.InspectorTextLight, GUILayout.Width(50));
            enumName = EditorGUILayout.TextField(enumName);
            GUILayout.Space(15f);
            if (GUILayout.Button("+", EditorStyles.miniButton, GUILayout.Width(20), GUILayout.Height(18)))
            {
                // A new item's value is the current item count, e.g. 2 when two items exist; after
                // a deletion this can repeat an existing value, which C# enums allow.
                enumItems.Add(new GlyphEnumItem(GlyphGraphUtility.EnforceUniqueName("NewItem", IsEnumItemNameUnique), enumItems.Count));
            }
            GUILayout.Space(10f);
            EditorGUILayout.EndHorizontal();
            GUILayout.Space(10f);
            GUI.color = Color.grey;
            GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1));
            GUI.color = Color.white;
            GUILayout.Space(6f);
            // Same delete pattern as the variable wizard: one removal per draw, made after the
            // loop ends.
            int removeItem = -1;
            for (int num = 0; num < enumItems.Count; num++)
            {
                GUILayout.Space(4f);
                if (DisplayItemEdit(enumItems[num]))
                {
                    removeItem = num;
                    break;
                }
            }
            if (removeItem > -1)
            {
                enumItems.RemoveAt(removeItem);
            }
            GUILayout.Space(10f);
        }

        public override void OnCreate()
        {
            CreateScript();
        }

        private bool DisplayItemEdit(GlyphEnumItem item)
        {
            EditorGUILayout.BeginHorizontal();
            GUILayout.Space(15f);
            EditorGUI.BeginChangeCheck();
            string n = EditorGUILayout.TextField(item.name);
            if (EditorGUI.EndChangeCheck())
            {
                // The name is rewritten only when the field was edited this frame, and
                // EnforceUniqueName receives IsEnumItemNameUnique as its test.
                item.name = GlyphGraphUtility.EnforceUniqueName(n, IsEnumItemNameUnique);
            }
            // Unlike the name, the value is assigned every frame without a change check.
            item.value = EditorGUILayout.IntField(item.value, GUILayout.Width(128));
            bool result = GUILayout.Button("x", GlyphEditorUtility.InspectorBtn, GUILayout.Width(16f), GUILayout.Height(16f));
            GUILayout.Space(15f);
            EditorGUILayout.EndHorizontal();
            return result;
        }

        public bool IsEnumItemNameUnique(string name)
        {
            foreach (GlyphEnumItem item in enumItems)
            {
                if (item.name == name)
                {
                    return false;
                }
            }
            return true;
        }

        private void CreateScript()
        {
            // Needs a name and at least one item, or nothing is written.
            if (string.IsNullOrEmpty(enumName) || enumItems.Count == 0) 
            {
                Debug.LogWarning("Please configure parameters before creating new Enum");
                return;
            }
            string filePath = EditorUtility.SaveFilePanelInProject("Save Enum", enumName, "cs", "Choose where to save new enum");
            // An empty path means the save dialog was cancelled.
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            string enumScriptBody = string.Empty;
            // Separators go after every item but the last, indented to the template's eight
            // spaces. Example: items A=0 and B=1 give "A = 0,\r\n        B = 1".
            for (int i = 0; i < enumItems.Count; i++)
            {
                enumScriptBody += enumItems[i].name + " = " + enumItems[i].value;
                if (i < enumItems.Count - 1)
                {
                    enumScriptBody += ",\r\n        ";
                }
            }
            string fileContents = enumFileTemplate;
            fileContents = fileContents.Replace("$ENUM_NAME", enumName);
            fileContents = fileContents.Replace("$ENUM_BODY", enumScriptBody);
            // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark.
            File.WriteAllText(filePath, fileContents, System.Text.Encoding.Unicode);
            // The refresh makes the editor import and compile the new file.
            AssetDatabase.Refresh();

            // The wizard is reset only after a successful write; the early returns keep the user's
            // input.
            enumName = string.Empty;
            enumItems.Clear();
        }

        [MenuItem("MiveRel/Diagram/Enum Wizard", priority = 10)]
        public static void OpenGlyphHammerGraphEditor()
        {
            // GetWindow returns the open window of this type, or creates one.
            GlyphEnumWizard window = GetWindow<GlyphEnumWizard>();
            window.titleContent = new GUIContent("Enum Wizard");
            window.autoRepaintOnSceneChange = true;
            window.Show();
        }
    }
}
