/*
 * Editor window for choosing user types and generating node scripts from them. The type list
 * starts with one empty slot from Awake and gains slots through the plus button. Each row opens a
 * type selection popup with the UserTypes filter; its callback writes into that row's slot. When
 * the base window's Create button calls OnCreate, CreateScript sends each set type that passes a
 * filter to the code generator. The filter keeps public, concrete, non-generic, non-Glyph,
 * non-obsolete types, and the generator handles their methods, properties and fields under
 * dumpFolder. The asset database is refreshed afterwards so the written files are picked up.
 */
using System;
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public class GlyphUserNodeWizard : GlyphWizard
    {
        private List<Type> typeItems = new List<Type>();
        /// <summary>
        /// Output folder passed to every GlyphCodeGen call.
        /// </summary>
        private const string dumpFolder = "/DiagramUserCustomNodes/";

        [MenuItem("MiveRel/Diagram/User Node Wizard", priority = 10)]
        public static void OpenGlyphUserNodeWizard()
        {
            // GetWindow returns the open wizard window if there is one, otherwise creates it.
            GlyphUserNodeWizard window = EditorWindow.GetWindow<GlyphUserNodeWizard>();
            window.titleContent = new GUIContent("Node Wizard");
            window.autoRepaintOnSceneChange = true;
            window.Show();
        }

        private void Awake()
        {
            // Starts with one empty slot, shown as "None".
            typeItems.Add(null);
        }

        public override void OnDraw()
        {
            // Types list.
            GUILayout.Space(10f);

            EditorGUILayout.BeginHorizontal();
            GUILayout.Space(10f);
            EditorGUILayout.LabelField("Types to process", GlyphEditorUtility.InspectorVarLabelLight);
            GUILayout.FlexibleSpace();
            if (GUILayout.Button("+", EditorStyles.miniButton, GUILayout.Width(20f), GUILayout.Height(18f)))
            {
                typeItems.Add(null);
            }
            GUILayout.Space(10f);
            EditorGUILayout.EndHorizontal();

            GUILayout.Space(10f);
            GUI.color = Color.grey;
            GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1f));
            GUI.color = Color.white;
            GUILayout.Space(6f);

            // Removal is deferred until the loop ends so the list does not shrink while rows are
            // still drawn and indexed.
            int removeIndex = -1;
            for (int i = 0; i < typeItems.Count; i++)
            {
                GUILayout.Space(4f);

                EditorGUILayout.BeginHorizontal();

                GUILayout.Space(15f);
                if (GUILayout.Button(typeItems[i] != null ? typeItems[i].Name : "None", EditorStyles.popup))
                {
                    // Copies i because the lambda would otherwise capture the shared loop variable
                    // and write to the wrong row.
                    int itemIndex = i;
                    PopupWindow.Show(new Rect(Event.current.mousePosition, Vector2.zero), new GlyphTypeSelectionMenu(this, (type) =>
                    {
                        // Drops the pick if rows were removed before the popup returned and the
                        // index is now past the end.
                        if (itemIndex < typeItems.Count)
                        {
                            typeItems[itemIndex] = type;
                        }
                    }, GlyphTypeFilter.UserTypes));
                }

                if (GUILayout.Button("x", GlyphEditorUtility.InspectorBtn, GUILayout.Width(16f), GUILayout.Height(16f)))
                {
                    removeIndex = i;
                }
                GUILayout.Space(15f);

                EditorGUILayout.EndHorizontal();
            }

            if (removeIndex > -1)
            {
                typeItems.RemoveAt(removeIndex);
            }

            GUILayout.Space(10f);
        }

        public override void OnCreate()
        {
            CreateScript();
            AssetDatabase.Refresh();
        }

        private void CreateScript()
        {
            float progressTotalCount = 0f;
            float progressCount = 0f;
            float progress = 0f;

            // Progress divides the count of set slots handled so far by all slots, empty ones
            // included: four slots with the second empty show 0.25, 0.5 and 0.75.
            progressTotalCount = typeItems.Count;
            progressCount = 0f;
            progress = 0f;

            for (int i = 0; i < typeItems.Count; i++)
            {
                if (typeItems[i] != null)
                {
                    progressCount += 1f;
                    progress = progressCount / progressTotalCount;
                    EditorUtility.DisplayProgressBar("Processing", typeItems[i].Name, progress);

                    // Skips enums, attributes, exceptions, Glyph subclasses, non-public, abstract,
                    // interface and generic types, and types marked Obsolete in their own
                    // declaration, since inherit is false.
                    if (!typeItems[i].IsEnum &&
                        !typeItems[i].IsSubclassOf(typeof(Attribute)) &&
                        !typeItems[i].IsSubclassOf(typeof(Exception)) &&
                        typeItems[i].IsPublic &&
                        !typeItems[i].IsAutoClass &&
                        !typeItems[i].IsSpecialName &&
                        !typeItems[i].IsGenericTypeDefinition &&
                        !typeItems[i].IsGenericType &&
                        !typeItems[i].IsAbstract &&
                        !typeItems[i].IsInterface &&
                        !typeItems[i].IsSubclassOf(typeof(Glyph)) &&
                        typeItems[i].GetCustomAttributes(typeof(ObsoleteAttribute), false).Length == 0)
                    {
                        GlyphCodeGen.ProcessTypeMethods(typeItems[i], string.Empty, false, dumpFolder);
                        GlyphCodeGen.ProcessTypeProperties(typeItems[i], string.Empty, false, dumpFolder);
                        GlyphCodeGen.ProcessTypeFields(typeItems[i], string.Empty, false, dumpFolder);
                    }
                }
            }

            // Clears the bar once every slot has been handled.
            EditorUtility.ClearProgressBar();
        }
    }
}
