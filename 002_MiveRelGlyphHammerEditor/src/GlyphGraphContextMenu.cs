/*
 * Builds and draws the graph editor's right-click popup for creating nodes: a search box with a
 * lock toggle, a scrolling tree of menu items, and buttons for pasting nodes and adding a region.
 * The constructor picks one of three ways to fill the tree. It searches every item when locked
 * search text survives, filters for compatibility when opened from a data connector with filtering
 * on, or otherwise lists the whole node database. Searching and filtering run as editor coroutines
 * that fill soughtItems or connectableItems, group leaves into category folders through
 * PrepareFilteredDisplayList and sort them with SortMenuItems before repainting. OnGUI shows the
 * list that matches the current mode, and a clicked leaf goes to CreateNodeType, which adds the
 * node at the captured mouse position and closes the popup.
 */
using UnityEngine;
using UnityEditor;
using System.Collections;
using System.Collections.Generic;
using System;

using System.Text.RegularExpressions;

namespace MiveRel.GlyphHammer.Editor {
    /// <summary>
    /// searchText, searchLock and advancedNodes are static, so they carry over from one popup to
    /// the next; every other field is per instance and rebuilt each time a menu opens.
    /// </summary>
    public class GlyphGraphContextMenu : GlyphEditorContextMenu {
        /// <summary>
        /// Handle to the running search coroutine, kept so that a new query can stop the previous
        /// search before it writes into the cleared result list.
        /// </summary>
        private EditorCoroutine searchRoutine;
        /// <summary>
        /// Top-level tree of database nodes; it stays null until PopulateNodeMenuItems runs, and
        /// OnGUI shows a loading label while it is null.
        /// </summary>
        [SerializeField]
        protected List<GlyphEditorContextMenuItem> nodeMenuItems = null;
        /// <summary>
        /// Root "Variables" folder, built lazily by the VariableMenuItems getter; it stays null
        /// when no behaviour contributes a variable.
        /// </summary>
        [SerializeField]
        protected GlyphEditorContextMenuItem variableMenuItems = null;
        /// <summary>
        /// Root "Functions" folder, built lazily by the FunctionMenuItems getter in the same way.
        /// </summary>
        [SerializeField]
        protected GlyphEditorContextMenuItem functionMenuItems = null;
        /// <summary>
        /// Search results held as category folders; the SoughtItems getter creates the list empty,
        /// so once a search starts the GUI draws an empty tree instead of the loading label.
        /// </summary>
        [SerializeField]
        protected List<GlyphEditorContextMenuItem> soughtItems = null;
        /// <summary>
        /// Category folders of items that can attach to the active connector, or the other
        /// behaviour's variables and functions when the connector's variable holds one.
        /// </summary>
        [SerializeField]
        protected List<GlyphEditorContextMenuItem> connectableItems = null;
        /// <summary>
        /// Behaviour stored in the variable whose node owns the connector the menu was opened from;
        /// it is set only for single-value variables of type GlyphBehaviour, reading element 0.
        /// </summary>
        public GlyphBehaviour otherBehaviour { get; protected set; }


        /// <summary>
        /// Static so that locked text survives closing and reopening the popup; the constructor
        /// clears it unless searchLock is set.
        /// </summary>
        public static string searchText = "";

        //Filtration
        GlyphBehaviour[] availableBehaviours;
        /// <summary>
        /// Comes from the constructor's useFilter argument; together with a data connector it
        /// switches the tree to connectable items and makes CreateNodeType wire the new node to the
        /// connector.
        /// </summary>
        bool useConnectorFilter = false;
        /// <summary>
        /// Matches any run of whitespace; every normalization below deletes it, so "Get Value" and
        /// "getvalue" compare equal.
        /// </summary>
        Regex sWhitespace = new Regex(@"\s+");

        public static bool searchLock = false;
        /// <summary>
        /// Toggled by DisplayAdvanceNodesOption, which rebuilds the node tree when the value
        /// changes.
        /// </summary>
        public static bool advancedNodes = false;

        public List<GlyphEditorContextMenuItem> NodeMenuItems { get { return nodeMenuItems; } }
        /// <summary>
        /// Builds the variable tree on the first read. The builder leaves the field null when
        /// nothing qualifies, so a menu with no variables scans the behaviours again on every read.
        /// </summary>
        public GlyphEditorContextMenuItem VariableMenuItems {
            get {
                if (variableMenuItems == null)
                    PopulateVariableMenuItems();
                return variableMenuItems;
            }
        }
        public GlyphEditorContextMenuItem FunctionMenuItems {
            get {
                if (functionMenuItems == null)
                    PopulateFunctionMenuItems();
                return functionMenuItems;
            }
        }
        /// <summary>
        /// Both list getters create an empty list on demand so callers can Clear or add without
        /// null checks; OnGUI reads the fields directly to tell a list that was never started from
        /// an empty one.
        /// </summary>
        public List<GlyphEditorContextMenuItem> SoughtItems {
            get {
                if (soughtItems == null)
                    soughtItems = new List<GlyphEditorContextMenuItem>();
                return soughtItems;
            }
        }
        public List<GlyphEditorContextMenuItem> ConnectableItems {
            get {
                if (connectableItems == null)
                    connectableItems = new List<GlyphEditorContextMenuItem>();
                return connectableItems;
            }
        }
        /// <summary>
        /// Captured once in the constructor; it is passed unchanged to AddNode and
        /// PasteSelectedNodes, while New Region converts it to graph space itself.
        /// </summary>
        public Vector2 mousePosition { get; protected set; }

        public static bool AdvancedNodes {
            get { return advancedNodes; }
            set { advancedNodes = value; }
        }

        /// <summary>
        /// Does nothing when there is no graph editor, which leaves every list null.
        /// availableBehaviours must be filled before any search or filter starts, because those
        /// reach VariableMenuItems, which reads it together with activeConn and otherBehaviour.
        /// </summary>
        public GlyphGraphContextMenu(GlyphConnector connector = null, GlyphNode node = null, bool useFilter = false) {
            if (null != graphEditor) {
                // Unlocked search text is dropped so a new popup starts with the full tree; locked
                // text is kept and searched again below.
                if (!searchLock)
                    searchText = string.Empty;
                if (connector != null) {
                    activeConn = connector;
                    // Casts the connector to a node item to reach its owning node; when that node
                    // holds a behaviour reference, menu picks later turn into dynamic get nodes on
                    // that behaviour.
                    if (((GlyphNodeItem)activeConn).node.Is<GlyphVariableContainer>()) {
                        GlyphVariableContainer o = ((GlyphNodeItem)activeConn).node.As<GlyphVariableContainer>();
                        if (!o.isArrayContainer && o.variable.type == typeof(GlyphBehaviour))
                            otherBehaviour = o.variable.GetValue<GlyphBehaviour>(0);
                    }
                }

                availableBehaviours = GlyphEditorUtility.FindAvailableBehaviours(true).ToArray();
                onNode = node;

                useConnectorFilter = useFilter;
                // Exactly one initial fill is started: the kept search, the connector filter, or
                // the plain database tree. Each delivers its result through a coroutine, and OnGUI
                // shows loading labels until the result arrives.
                if (!string.IsNullOrEmpty(searchText))
                    SearchNodes();
                else if (useConnectorFilter && hasDataConnector)
                    EditorCoroutine.Start(PrepareFilterList());
                else
                    EditorCoroutine.Start(PopulateNodeMenuItems());
                mousePosition = GlyphEditorEvent.mousePosition;
            }
        }

        /// <summary>
        /// Draws the panel background first so every control sits on it; the search row and the
        /// management buttons need both a graph editor and a current graph.
        /// </summary>
        public override void OnGUI(Rect rect) {
            GUI.Box(rect, GUIContent.none, GlyphEditorUtility.UIPanelStyle);
            if (null != graphEditor) {
                if (null != currentGraph) {
                    DysplayNodeCreation();
                    DisplayNodeManagement();
                }
            }
            // Repainting on mouse movement keeps the popup redrawing while the pointer moves over
            // it, not only on clicks and key presses.
            if (Event.current.type == EventType.MouseMove)
                editorWindow.Repaint();
        }

        /// <summary>
        /// Both buttons act on graphEditor.currentGraph and close the popup afterwards.
        /// </summary>
        void DisplayNodeManagement() {
            GlyphEditorUtility.HorizontalLine(Color.grey, 1, 3);
            GUILayout.Space(8f);
            GUILayout.BeginHorizontal();
            GUILayout.Space(15f);
            GUILayout.BeginVertical();
            // Paste is disabled while the clipboard is empty, and the label turns plural for two
            // or more nodes.
            EditorGUI.BeginDisabledGroup(GlyphClipboard.Nodes.Count == 0);
            if (GUILayout.Button(GlyphClipboard.Nodes.Count > 1 ? "Paste Nodes" : "Paste Node", GlyphEditorUtility.ContextMenuItem)) {
                GlyphGraphUtility.PasteSelectedNodes(graphEditor.currentGraph, mousePosition);
                editorWindow.Close();
            }
            EditorGUI.EndDisabledGroup();
            if (GUILayout.Button("New Region", GlyphEditorUtility.ContextMenuItem)) {
                // Converts the popup's mouse point to graph space by undoing zoom and then scroll.
                // Mouse (400, 300) with zoom 2 and scroll (50, 20) gives (200, 150) - (50, 20) =
                // (150, 130), the top-left corner of a 250 by 150 grey region.
                Vector2 pos = (mousePosition / graphEditor.currentGraph.zoom) - graphEditor.currentGraph.scroll;
                graphEditor.currentGraph.regionList.Add(new GlyphRegionInfo("New Region", new Rect(pos, new Vector2(250, 150)), Color.grey));
                graphEditor.Repaint();
                editorWindow.Close();
            }
            GUILayout.EndVertical();
            GUILayout.EndHorizontal();
        }
        /// <summary>
        /// Draws the search row and then one of three lists: search results while text is present,
        /// connectable items in filtered connector mode, or else the variable, function and node
        /// trees.
        /// </summary>
        void DysplayNodeCreation() {
            GUILayout.Space(10f);
            EditorGUILayout.BeginHorizontal();
            GUILayout.Space(10f);
            GUILayout.Box(GUIContent.none, GlyphEditorUtility.ContextMenuSearchIcon);
            EditorGUI.BeginChangeCheck();
            // Tints the field cyan while it holds text so that an active or locked query stands
            // out.
            GUI.backgroundColor = string.IsNullOrEmpty(searchText) ? Color.white : Color.cyan;
            GUI.SetNextControlName("GlyphNodeSearch");
            searchText = EditorGUILayout.TextField(searchText);
            GUI.backgroundColor = Color.white;
            if (EditorGUI.EndChangeCheck()) {
                // Clearing the text rebuilds the node tree only if it was never built, as happens
                // when the popup opened on a kept search or in connector mode; any other edit runs
                // the search again, and the scroll view returns to the top.
                if (string.IsNullOrEmpty(searchText)) {
                    if (nodeMenuItems == null || nodeMenuItems.Count == 0)
                        EditorCoroutine.Start(PopulateNodeMenuItems());
                }
                else
                    SearchNodes();
                scrollPosition = Vector2.zero;
            }
            // Focuses the field on every GUI pass so that typing always goes to the search box.
            EditorGUI.FocusTextInControl("GlyphNodeSearch");

            EditorGUI.BeginChangeCheck();
            // Unlocking clears the query at once, the same reset the constructor applies to an
            // unlocked popup.
            bool locked = EditorGUILayout.Toggle(searchLock, GlyphEditorUtility.LockToggle, GUILayout.Width(11));
            if (EditorGUI.EndChangeCheck()) {
                searchLock = locked;
                if (!searchLock) {
                    searchText = string.Empty;
                    if (nodeMenuItems == null || nodeMenuItems.Count == 0)
                        EditorCoroutine.Start(PopulateNodeMenuItems());
                }
            }

            GUILayout.Space(10f);
            EditorGUILayout.EndHorizontal();

            GUILayout.Space(10f);

            GUI.color = Color.grey;
            GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1));
            GUI.color = Color.white;



            scrollPosition = EditorGUILayout.BeginScrollView(scrollPosition);

            GUILayout.Space(10f);
            if (string.Empty != searchText) {
                EditorGUI.indentLevel++;
                // A null list means no search has begun; once SearchNodes has run the list exists,
                // so an empty result draws nothing.
                if (soughtItems != null) {
                    if (0 < soughtItems.Count) {
                        foreach (GlyphEditorContextMenuItem item in SoughtItems) {
                            GlyphEditorContextMenuItem action = DisplayMenuItem(item);
                            CreateNodeType(action);
                        }
                    }
                } else
                    EditorGUILayout.LabelField("Loading...", GlyphEditorUtility.InspectorVarLabelLight);
                EditorGUI.indentLevel--;
            }
            else if (hasDataConnector && useConnectorFilter) {
                EditorGUI.indentLevel++;
                if (connectableItems != null && connectableItems.Count > 0) {
                    foreach (GlyphEditorContextMenuItem item in connectableItems) {
                        GlyphEditorContextMenuItem action = DisplayMenuItem(item);
                        CreateNodeType(action);
                    }
                } else
                    EditorGUILayout.LabelField("Loading...", GlyphEditorUtility.InspectorVarLabelLight);
                EditorGUI.indentLevel--;
            } else {
                EditorGUI.indentLevel++;

                GUILayout.Space(4f);
                // Reading the getters here builds the variable and function trees the first time
                // they are used; they are drawn in a shaded block only while the inherited
                // hasExeConnector flag is false.
                if (VariableMenuItems != null || FunctionMenuItems != null) {
                    if (!hasExeConnector) {
                        GUI.color = new Color(0, 0, 0, 0.2f);
                        GUILayout.BeginVertical(GUIContent.none, GlyphEditorUtility.UtilitySquare);
                        GUI.color = Color.white;

                        GUI.color = Color.grey;
                        GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1));
                        GUI.color = Color.white;
                        GUILayout.Space(10f);
                        GlyphEditorContextMenuItem action = DisplayMenuItem(FunctionMenuItems);
                        CreateNodeType(action);
                        action = DisplayMenuItem(VariableMenuItems);
                        CreateNodeType(action);
                        GUILayout.Space(4f);
                        GUI.color = Color.grey;
                        GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1));
                        GUI.color = Color.white;
                        GUILayout.EndVertical();

                        GUILayout.Space(4f);
                    }
                }
                // Each DisplayMenuItem call returns the leaf clicked during this pass, or null,
                // and CreateNodeType ignores null.
                if (null != nodeMenuItems) {
                    foreach (GlyphEditorContextMenuItem item in NodeMenuItems) {
                        GlyphEditorContextMenuItem action = DisplayMenuItem(item);
                        CreateNodeType(action);
                    }
                } else
                    EditorGUILayout.LabelField("Loading...", GlyphEditorUtility.InspectorVarLabelLight);
                EditorGUI.indentLevel--;
            }
            EditorGUILayout.EndScrollView();
        }
        /// <summary>
        /// Draws the advanced-nodes toggle under a divider line; a change restarts
        /// PopulateNodeMenuItems, which replaces nodeMenuItems with a new list.
        /// </summary>
        void DisplayAdvanceNodesOption() {
            GUI.color = Color.grey;
            GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1));
            GUI.color = Color.white;
            EditorGUILayout.Separator();
            EditorGUI.BeginChangeCheck();
            EditorGUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            EditorGUILayout.LabelField(new GUIContent("Advanced Nodes", "Display a more complex subset of nodes"), GlyphEditorUtility.InspectorVarLabelLight, GUILayout.Width(110));
            advancedNodes = EditorGUILayout.Toggle(advancedNodes, GlyphEditorUtility.Toggle, GUILayout.Width(18f));
            GUILayout.Space(6);
            EditorGUILayout.EndHorizontal();
            if (EditorGUI.EndChangeCheck()) {
                AdvancedNodes = advancedNodes;
                EditorCoroutine.Start(PopulateNodeMenuItems());
            }
            EditorGUILayout.Separator();
        }

        void CreateNodeType(GlyphEditorContextMenuItem selectedItem) {
            if (selectedItem != null) {
                // Must run before AddNode, because RecordObject snapshots the behaviour's current
                // state for undo.
                Undo.RecordObject(behaviour, "Create Nodes");
                // When the menu was opened from a data plug on a variable that holds another
                // behaviour, variable and function picks become dynamic getters that read from
                // that behaviour. The new type is written into the menu item itself, so the item
                // keeps it.
                if (otherBehaviour != null && isDataPlug) {
                    if (selectedItem.type == typeof(GlyphVariableContainer))
                        selectedItem.type = typeof(GlyphGetVariableDynamic);
                    else if (selectedItem.type == typeof(GlyphNodeCall))
                        selectedItem.type = typeof(GlyphGetFuncDynamic);
                }
                // The item's contained variable or function and its owning behaviour go to AddNode
                // along with the raw mouse point.
                GlyphNode node = GlyphGraphUtility.AddNode(graphEditor.currentGraph, selectedItem.type, mousePosition, selectedItem.contained, selectedItem.behaviour);

                // In connector-filter mode the new node is wired to the connector the popup was
                // opened from.
                if (useConnectorFilter) {
                    graphEditor.ConnectToNewlyCreatedNode(node, activeConn);
                }
                // Marks the behaviour dirty so the change is saved, then repaints the graph and
                // closes the popup.
                GlyphEditorUtility.SetDirty(behaviour);
                graphEditor.Repaint();
                editorWindow.Close();
            }
        }

        /// <summary>
        /// Sorts in place by descending itemPriority and then by label, and recurses into every
        /// folder so nested lists follow the same order. For example, priorities 10 and 0 put the
        /// 10 first whatever the labels, and two leaves of equal priority, "Clamp" and "Abs", come
        /// out as "Abs", "Clamp".
        /// </summary>
        void SortMenuItems(List<GlyphEditorContextMenuItem> items, bool byAlpha = true) {
            items.Sort(delegate (GlyphEditorContextMenuItem A, GlyphEditorContextMenuItem B) {
                if (A.subitems.Count <= 0 && B.subitems.Count <= 0) {
                    if (A.itemPriority < B.itemPriority)
                        return 1;
                    if (A.itemPriority > B.itemPriority)
                        return -1;
                    else
                        return string.Compare(A.label, B.label);
                }
                else if (A.subitems.Count > 0 && B.subitems.Count <= 0) {
                    // When only the first item is a folder, equal priorities place it first; in
                    // the other tie cases the order falls back to string.Compare on the labels.
                    if (A.itemPriority < B.itemPriority)
                        return 1;
                    if (A.itemPriority > B.itemPriority)
                        return -1;
                    else
                        return -1;
                }
                else if (A.subitems.Count <= 0 && B.subitems.Count > 0) {
                    if (A.itemPriority < B.itemPriority)
                        return 1;
                    if (A.itemPriority > B.itemPriority)
                        return -1;
                    else
                        return string.Compare(A.label, B.label);
                }
                else {
                    if (A.itemPriority < B.itemPriority)
                        return 1;
                    if (A.itemPriority > B.itemPriority)
                        return -1;
                    else
                        return string.Compare(A.label, B.label);
                }
            });

            foreach (GlyphEditorContextMenuItem item in items) {
                if (item.subitems.Count > 0) {
                    SortMenuItems(item.subitems, true);
                }
            }
        }

        /// <summary>
        /// Restarts the search: it clears the results, stops any running search so that two
        /// coroutines never fill SoughtItems together, and picks the pool of items to search.
        /// </summary>
        void SearchNodes() {
            SoughtItems.Clear();
            if (searchRoutine != null)
                searchRoutine.Stop();
            // In connector mode the pool is the leaves of connectableItems, taken one level down
            // because that list holds category folders, so the query narrows the already filtered
            // list; otherwise the pool is every variable leaf plus every database node.
            if (hasDataConnector && useConnectorFilter) {
                List<GlyphEditorContextMenuItem> connectables = new List<GlyphEditorContextMenuItem>();
                if (connectableItems != null) {
                    foreach (GlyphEditorContextMenuItem item in connectableItems) {
                        foreach (GlyphEditorContextMenuItem subitem in item.subitems) {
                            connectables.Add(subitem);
                        }
                    }
                }
                searchRoutine = EditorCoroutine.Start(SearchNodes(connectables));
            } else
                searchRoutine = EditorCoroutine.Start(SearchNodes(GatherNodeDataForFiltering()));
        }

        /// <summary>
        /// Tests each item against the static searchText and groups the matches into category
        /// folders through PrepareFilteredDisplayList. It yields once every 1000 items so a large
        /// database is spread over several editor updates, and it sorts and repaints once every
        /// item has been tested.
        /// </summary>
        IEnumerator SearchNodes(List<GlyphEditorContextMenuItem> items) {
            int localCount = 0;
            foreach (GlyphEditorContextMenuItem item in items) {
                // Format search queries and other data strings
                string itemLabelFinal = sWhitespace.Replace(item.label, "").ToLower();
                // Labels lose whitespace, case and underscores, and categories lose only
                // whitespace and case here; the query also loses dots and underscores.
                itemLabelFinal = itemLabelFinal.Replace("_", "");

                string categoryFinal = sWhitespace.Replace(item.category, "").ToLower();
                string searchTextFinal = sWhitespace.Replace(searchText, "").ToLower();

                // Category and label are joined with no separator so that a query such as
                // "mathfabs" can match category "Mathf" with label "Abs".
                string labelAndCategoryFinal = categoryFinal + itemLabelFinal;
                labelAndCategoryFinal = labelAndCategoryFinal.Replace(".", "");
                searchTextFinal = searchTextFinal.Replace(".", "");

                searchTextFinal = searchTextFinal.Replace("_", "");

                
                // A lone operator symbol becomes a word so that typing "+" finds nodes labelled
                // "Add"; symbols inside a longer query are left alone. Whitespace is stripped
                // first, so "= =" becomes "==" and maps to "equalto".
                switch (searchTextFinal) {
                    case "+":
                        searchTextFinal = "add";
                        break;
                    case "-":
                        searchTextFinal = "subtract";
                        break;
                    case "*":
                        searchTextFinal = "multiply";
                        break;
                    case "/":
                        searchTextFinal = "divide";
                        break;
                    case "<":
                        searchTextFinal = "lessthan";
                        break;
                    case ">":
                        searchTextFinal = "greaterthan";
                        break;
                    case "=":
                        searchTextFinal = "equals";
                        break;
                    case "==":
                        searchTextFinal = "equalto";
                        break;
                    case "!=":
                        searchTextFinal = "notequalto";
                        break;
                    case "!":
                        searchTextFinal = "not";
                        break;
                }

                // The limits clamp the prefix lengths so that Substring cannot run past the end of
                // the label or of the combined string.
                int validLengthLimit = searchTextFinal.Length;
                int labelAndCategoryLengthLimit = validLengthLimit;
                if (validLengthLimit > itemLabelFinal.Length)
                    validLengthLimit = itemLabelFinal.Length;
                if (labelAndCategoryLengthLimit > labelAndCategoryFinal.Length)
                    labelAndCategoryLengthLimit = labelAndCategoryFinal.Length;


                // Matches when either string contains the other, or when the query contains the
                // leading characters of the label (or of category plus label) up to the query's
                // length. Query "vec" with label "vector3" gives limit 3 and prefix "vec", a
                // match; "vector3add" against "vector3" gives limit 7 and prefix "vector3", also a
                // match. A query that normalizes to empty, such as ".", matches every item.
                if (itemLabelFinal == searchTextFinal || categoryFinal == searchTextFinal || itemLabelFinal.Contains(searchTextFinal) || categoryFinal.Contains(searchTextFinal) || searchTextFinal.Contains(itemLabelFinal.Substring(0, validLengthLimit)) || searchTextFinal.Contains(labelAndCategoryFinal.Substring(0, labelAndCategoryLengthLimit)) || labelAndCategoryFinal.Contains(searchTextFinal))
                    PrepareFilteredDisplayList(SoughtItems, item);
                if (++localCount == 1000) {
                    localCount = 0;
                    yield return null;
                }
            }
            // Sorting after the loop orders the folders by the priorities that
            // PrepareFilteredDisplayList assigned.
            SortMenuItems(SoughtItems);
            editorWindow.Repaint();
        }

        /// <summary>
        /// Adds an item under a category folder in the given list and creates the folder the first
        /// time that category appears. Only the first item of a category sets the folder's priority
        /// and expansion; later items are just appended. Items with a null or empty category are
        /// not added at all.
        /// </summary>
        void PrepareFilteredDisplayList(List<GlyphEditorContextMenuItem> list, GlyphEditorContextMenuItem item) {
            if (!string.IsNullOrEmpty(item.category)) {
                GlyphEditorContextMenuItem foundCategory = list.Find(N => N.label == item.category);
                if (foundCategory != null) {
                    foundCategory.subitems.Add(item);
                    return;
                }

                //String finals
                string categoryFinal = sWhitespace.Replace(item.category, "").ToLower();
                // Nice name of the connector's type, or empty when there is no connector; a
                // category equal to this name opens its folder.
                string activeConnTypeString = activeConn != null ? GlyphEditorUtility.GetNiceNameFromType(activeConn.type) : string.Empty;


                //Always display items if category matches connector type
                bool expanded = item.category == activeConnTypeString;

                //Adjust priority
                int priority = item.itemPriority;
                
                //Maximize priority if variable container
                if (item.type == typeof(GlyphVariableContainer)) {
                    // Variable categories sort above every node category; room is left below
                    // int.MaxValue for the largest sum of search bonuses added further down (9 + 5 + 2).
                    priority = int.MaxValue - 16;

                    //Display all variables instantly
                    expanded = true;
                }


                // The Array category always opens. This expansion, and the variable and
                // connector-type expansions above, survive only when there is no search text,
                // because the search branch assigns expanded again.
                if (categoryFinal == "array") {
                    expanded = true;
                }


                // With a query, the priority rises with how closely this first item matches. For
                // example, query "add" with label "Add" gets +9 for the exact label, +5 for the
                // prefix "add" within limit 3, and +2 because the label contains the query, a
                // total of +16.
                if (!string.IsNullOrEmpty(searchText)) {
                    //Format search queries and other data strings
                    string itemLabelFinal = sWhitespace.Replace(item.label, "").ToLower();
                    // Unlike in SearchNodes, the label keeps its underscores here, while the
                    // combined string loses them.
                    string searchTextFinal = sWhitespace.Replace(searchText, "").ToLower();

                    string labelAndCategoryFinal = categoryFinal + itemLabelFinal;
                    labelAndCategoryFinal = labelAndCategoryFinal.Replace(".", "");
                    searchTextFinal = searchTextFinal.Replace(".", "");

                    labelAndCategoryFinal = labelAndCategoryFinal.Replace("_", "");
                    searchTextFinal = searchTextFinal.Replace("_", "");

                    //Match prefix in search for all results regardless of priority
                    expanded = searchTextFinal.Contains(categoryFinal);

                    // expanded has just been reset to whether the query contains the category; the
                    // checks below can only switch it on.
                    if (itemLabelFinal == searchTextFinal) {
                        priority += 9;
                        expanded = true;
                    }
                    else if (categoryFinal == searchTextFinal) {
                        priority += 8;
                        expanded = true;
                    }

                    // When the query is longer than the label, the limit is clamped and the +5 and
                    // +3 checks are skipped; otherwise +5 means the label starts with the query.
                    int validLengthLimit = searchTextFinal.Length;
                    if (validLengthLimit > itemLabelFinal.Length)
                        validLengthLimit = itemLabelFinal.Length;
                    else if (searchTextFinal.Contains(itemLabelFinal.Substring(0, validLengthLimit))) {
                        priority += 5;
                        expanded = true;
                    }
                    else if (labelAndCategoryFinal.Contains(searchTextFinal)) {
                        // +3 applies when the query appears only in the combined category and
                        // label.
                        priority += 3;
                        expanded = true;
                    }

                    // Operator folders always open during a search but never receive the +2 or +1
                    // bonus.
                    if (item.category == "Operator") {
                        expanded = true;
                    }
                    else if (itemLabelFinal.Contains(searchTextFinal)) {
                        priority += 2;
                        expanded = true;
                    }
                    else if (categoryFinal.Contains(searchTextFinal)) {
                        priority += 1;
                        expanded = true;
                    }
                }
                else if (item.category == "Mathf" || item.category == "Operator") {
                    // Without a query, Mathf and Operator folders get +2 and open.
                    priority += 2;
                    expanded = true;
                }
                else if (activeConnTypeString.ToLower().Contains(categoryFinal)) {
                    // Otherwise a folder whose category appears inside the connector's type name
                    // gets +1 and opens; with no connector the name is empty, so no non-blank
                    // category matches.
                    priority += 1;
                    expanded = true;
                }

                // The new folder takes the item's category as its label and starts with this item
                // as its only child.
                foundCategory = new GlyphEditorContextMenuItem(item.category, string.Empty, null, null, null, expanded, priority);
                foundCategory.subitems.Add(item);
                list.Add(foundCategory);
            }
        }

        /// <summary>
        /// Builds a flat pool of leaves for searching or filtering: variable leaves from two levels
        /// down (root, behaviour, variable), then one new item for each database entry. Function
        /// leaves from FunctionMenuItems are not included.
        /// </summary>
        List<GlyphEditorContextMenuItem> GatherNodeDataForFiltering() {
            List<GlyphEditorContextMenuItem> items = new List<GlyphEditorContextMenuItem>();

            // Reading VariableMenuItems builds the variable tree if needed, which requires
            // availableBehaviours to be set already.
            if (VariableMenuItems != null) {
                foreach (GlyphEditorContextMenuItem item in VariableMenuItems.subitems) {
                    foreach (GlyphEditorContextMenuItem subitem in item.subitems) {
                        items.Add(subitem);
                    }
                }
            }

            foreach (GlyphNodeDatabaseItem item in GlyphNodeDatabase.dataStruct.items) {
                // Database entries are labelled by their function signature when one exists. The
                // type comes from Type.GetType on the stored qualified name, which yields null
                // when the name can't be resolved, and the plug and socket lists are carried over
                // for connector filtering.
                GlyphEditorContextMenuItem node = new GlyphEditorContextMenuItem(string.IsNullOrEmpty(item.functionSignature) ? item.label : item.functionSignature, item.category, Type.GetType(item.qualifiedTypeName), null, null, false, item.priority, item.supportedPlugs, item.supportedSockets);
                items.Add(node);
            }

            return items;
        }

        /// <summary>
        /// Chooses how to fill the connector list. A data plug on a variable holding another
        /// behaviour lists that behaviour's public variables and functions without filtering;
        /// anything else clears the list and filters the full pool in a further coroutine.
        /// </summary>
        IEnumerator PrepareFilterList() {
            if (otherBehaviour != null && isDataPlug) {
                connectableItems = GetVariablesAndFuncsFromOtherBehaviour();
                editorWindow.Repaint();
            }
            else {
                ConnectableItems.Clear();
                EditorCoroutine.Start(FilterConnectableNodes(GatherNodeDataForFiltering()));
            }
            yield return null;
        }
        /// <summary>
        /// Keeps the items that can attach to activeConn, sets their itemPriority for ordering and
        /// groups them by category, then sorts and repaints once at the end; unlike the search, it
        /// never yields partway through the loop.
        /// </summary>
        IEnumerator FilterConnectableNodes(List<GlyphEditorContextMenuItem> items) {
            foreach (GlyphEditorContextMenuItem item in items) {
                // An array connector accepts only the Array category, all at priority 100001, so
                // those folders rank above type matches, whose base priority is at most 10001.
                if (activeConn.isArrayConnector) {
                    if (item.category == "Array") {
                        item.itemPriority = 100001;
                        PrepareFilteredDisplayList(ConnectableItems, item);
                    }
                }
                else {
                    if (isDataPlug) {
                        // Walks the plug type and its base types, lowering the priority by one per
                        // step so closer matches rank higher. A Vector3 plug, for example, tries
                        // Vector3 at 10000, System.ValueType at 9999 and System.Object at 9998.
                        Type plugType = ((GlyphConnector)((Glyph)activeConn).As<GlyphDataPlug>()).type;
                        int connectorTypePriority = 10000;
                        while (plugType != null) {
                            // Both the short and the full type name are tried because items may
                            // list either form; variable leaves list Type.ToString, which gives
                            // the namespace-qualified name.
                            if (item.SupportsPlug(plugType.Name) || item.SupportsPlug(plugType.FullName)) {
                                item.itemPriority = connectorTypePriority;
                                // Mathf and Operator items get one extra point so that they lead
                                // other items matched at the same level.
                                if (item.category == "Mathf" || item.category == "Operator")
                                    ++item.itemPriority;
                                PrepareFilteredDisplayList(ConnectableItems, item);
                            }
                            --connectorTypePriority;
                            plugType = plugType.BaseType;
                        }
                    }
                    // A data socket accepts items by its exact type name only, with no walk
                    // through base types and no change of priority.
                    if (isDataSocket) {
                        GlyphDataSocket s = ((Glyph)activeConn).As<GlyphDataSocket>();
                        if (item.SupportsSocket(((GlyphConnector)s).type.Name) || item.SupportsSocket(((GlyphConnector)s).type.FullName)) {
                            PrepareFilteredDisplayList(ConnectableItems, item);
                        }
                    }
                }
            }
            SortMenuItems(ConnectableItems);
            editorWindow.Repaint();

            yield return null;
        }

        /// <summary>
        /// Replaces nodeMenuItems with a new list that the helper builds from every database entry,
        /// then sorts it and repaints; all of the work happens before the single yield.
        /// </summary>
        IEnumerator PopulateNodeMenuItems() {
            nodeMenuItems = new List<GlyphEditorContextMenuItem>();

            foreach (GlyphNodeDatabaseItem item in GlyphNodeDatabase.dataStruct.items) {
                GlyphEditorContextMenuHelper.Add(nodeMenuItems, item);
            }

            SortMenuItems(nodeMenuItems);
            editorWindow.Repaint();

            yield return null;
        }

        /// <summary>
        /// Builds the Variables tree, with one folder per qualifying behaviour holding its
        /// variables; it runs only when the graph editor has a behaviour.
        /// </summary>
        void PopulateVariableMenuItems() {
            if (null != graphEditor) {
                if (graphEditor.behaviour != null) {
                    foreach (GlyphBehaviour behaviour in availableBehaviours) {
                        int priority = 0;
                        bool self = behaviour == this.behaviour;
                        // A behaviour contributes when it is the menu's own behaviour, a prefab,
                        // or the behaviour held by the source connector's variable. The menu's own
                        // behaviour gets priority 10 and starts open, so it sorts above the others
                        // at 0.
                        bool applicable = self || GlyphGraphUtility.IsPrefab(behaviour) || (activeConn != null && otherBehaviour == behaviour);
                        bool expand = false;
                        if (self) {
                            priority = 10;
                            expand = true;
                        }
                        if (applicable && behaviour.variables.Count > 0) {
                            GlyphEditorContextMenuItem behaviourLabel = null;
                            foreach (KeyValuePair<int, GlyphVariable> variable in behaviour.variables) {
                                // Other behaviours show only their public variables; the graph
                                // editor's behaviour shows all of them.
                                if (variable.Value.IsPublic || behaviour == graphEditor.behaviour) {
                                    // The root and behaviour folders are created only once a
                                    // variable qualifies, so a behaviour with no listed variables
                                    // leaves no empty folder.
                                    if (variableMenuItems == null) {
                                        variableMenuItems = new GlyphEditorContextMenuItem("Variables", string.Empty, null, null, null, false, 0);
                                    }
                                    if (behaviourLabel == null) {
                                        string behaviourLabelString = GlyphGraphUtility.IsPrefab(behaviour) ? "(Prefab)" + behaviour.name : behaviour.name;
                                        behaviourLabel = new GlyphEditorContextMenuItem(behaviourLabelString, string.Empty, null, null, null, expand, priority);
                                        variableMenuItems.subitems.Add(behaviourLabel);
                                    }
                                    // The plug and socket lists hold the variable type's full name
                                    // so connector filtering can match it, and the leaf's category
                                    // is the behaviour name.
                                    string[] supportedPlugs = new string[] { variable.Value.type.ToString() };
                                    string[] supportedSockets = new string[] { variable.Value.type.ToString() };
                                    behaviourLabel.subitems.Add(new GlyphEditorContextMenuItem(variable.Value.name, behaviour.name, typeof(GlyphVariableContainer), variable.Value, behaviour, false, 0, supportedPlugs, supportedSockets));
                                }
                            }
                            // Sorts the whole root again after each behaviour; the sort recurses
                            // into each behaviour's variables.
                            if (variableMenuItems != null)
                                SortMenuItems(variableMenuItems.subitems);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns at most one entry: an open folder named after otherBehaviour that holds open
        /// Variables and Functions folders of its public members. The locals hide the fields of the
        /// same names, so the main menu trees are left untouched.
        /// </summary>
        List<GlyphEditorContextMenuItem> GetVariablesAndFuncsFromOtherBehaviour() {
            List<GlyphEditorContextMenuItem> varAndFuncs = new List<GlyphEditorContextMenuItem>();
            GlyphEditorContextMenuItem behaviourLabel = null;
            GlyphEditorContextMenuItem variableMenuItems = null;
            GlyphEditorContextMenuItem functionMenuItems = null;

            foreach (KeyValuePair<int, GlyphVariable> variable in otherBehaviour.variables) {
                if (variable.Value.IsPublic) {
                    if (variableMenuItems == null) {
                        variableMenuItems = new GlyphEditorContextMenuItem("Variables", string.Empty, null, null, null, true, 0);
                    }
                    if (behaviourLabel == null) {
                        string behaviourLabelString = GlyphGraphUtility.IsPrefab(otherBehaviour) ? "(Prefab)" + otherBehaviour.name : otherBehaviour.name;
                        behaviourLabel = new GlyphEditorContextMenuItem(behaviourLabelString, string.Empty, null, null, null, true, 0);
                        varAndFuncs.Add(behaviourLabel);
                    }
                    // The Contains checks add each sub-folder to the behaviour folder only once,
                    // however many members follow.
                    if (!behaviourLabel.subitems.Contains(variableMenuItems))
                        behaviourLabel.subitems.Add(variableMenuItems);
                    string[] supportedPlugs = new string[] { variable.Value.type.ToString() };
                    string[] supportedSockets = new string[] { variable.Value.type.ToString() };
                    variableMenuItems.subitems.Add(new GlyphEditorContextMenuItem(variable.Value.name, otherBehaviour.name, typeof(GlyphVariableContainer), variable.Value, otherBehaviour, false, 0, supportedPlugs, supportedSockets));
                }
            }
            foreach (GlyphGraph functionGraph in otherBehaviour.functionList) {
                GlyphNodeFunction function = functionGraph.graphFunction;
                if (function.IsPublic) {
                    if (functionMenuItems == null) {
                        functionMenuItems = new GlyphEditorContextMenuItem("Functions", string.Empty, null, null, null, true, 0);
                    }
                    if (behaviourLabel == null) {
                        string behaviourLabelString = GlyphGraphUtility.IsPrefab(otherBehaviour) ? "(Prefab)" + otherBehaviour.name : otherBehaviour.name;
                        behaviourLabel = new GlyphEditorContextMenuItem(behaviourLabelString, string.Empty, null, null, null, true, 0);
                        varAndFuncs.Add(behaviourLabel);
                    }
                    if (!behaviourLabel.subitems.Contains(functionMenuItems))
                        behaviourLabel.subitems.Add(functionMenuItems);
                    // Function leaves use the function graph's name as their category and create
                    // GlyphNodeCall nodes.
                    functionMenuItems.subitems.Add(new GlyphEditorContextMenuItem(function.name, functionGraph.name, typeof(GlyphNodeCall), function, otherBehaviour));
                }
            }

            return varAndFuncs;
        }

        /// <summary>
        /// Works like the variable builder but for function graphs, except that the behaviour held
        /// by the source connector is not included; only the menu's own behaviour and prefabs
        /// contribute.
        /// </summary>
        void PopulateFunctionMenuItems() {
            if (null != graphEditor) {
                if (graphEditor.behaviour != null) {
                    foreach (GlyphBehaviour behaviour in availableBehaviours) {
                        int priority = 0;
                        bool self = behaviour == this.behaviour;
                        bool expand = false;
                        if (self) {
                            priority = 10;
                            expand = true;
                        }
                        if (self || GlyphGraphUtility.IsPrefab(behaviour)) {
                            GlyphEditorContextMenuItem behaviourLabel = null;
                            foreach (GlyphGraph functionGraph in behaviour.functionList) {
                                GlyphNodeFunction function = functionGraph.graphFunction;
                                // Lists public functions only, except on the graph editor's own
                                // behaviour, where every function is listed.
                                if (function.IsPublic || behaviour == graphEditor.behaviour) {
                                    if (functionMenuItems == null) {
                                        functionMenuItems = new GlyphEditorContextMenuItem("Functions", string.Empty, null, null, null, false, 0);
                                    }
                                    if (behaviourLabel == null) {
                                        string behaviourLabelString = GlyphGraphUtility.IsPrefab(behaviour) ? "(Prefab)" + behaviour.name : behaviour.name;
                                        behaviourLabel = new GlyphEditorContextMenuItem(behaviourLabelString, string.Empty, null, null, null, expand, priority);
                                        functionMenuItems.subitems.Add(behaviourLabel);
                                    }
                                    behaviourLabel.subitems.Add(new GlyphEditorContextMenuItem(function.name, functionGraph.name, typeof(GlyphNodeCall), function, behaviour));
                                }
                            }
                            // Sorting is skipped for behaviours that added nothing.
                            if (behaviourLabel != null && functionMenuItems != null)
                                SortMenuItems(functionMenuItems.subitems);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws an item recursively and returns the leaf clicked during this pass, or null.
        /// Folders draw as foldouts that keep their open state in isExpanded, and their children
        /// are indented one level deeper. The first clicked descendant returns at once, so the
        /// items after it are not drawn during that pass.
        /// </summary>
        GlyphEditorContextMenuItem DisplayMenuItem(GlyphEditorContextMenuItem item) {
            if (item != null) {
                if (0 < item.subitems.Count) {
                    item.isExpanded = EditorGUILayout.Foldout(item.isExpanded, item.label, GlyphEditorUtility.ContextMenuFolder);
                    if (item.isExpanded) {
                        foreach (GlyphEditorContextMenuItem sub in item.subitems) {
                            EditorGUI.indentLevel++;
                            GlyphEditorContextMenuItem action = DisplayMenuItem(sub);
                            EditorGUI.indentLevel--;
                            if (action != null)
                                return action;
                        }
                    }
                }
                else {
                    GUILayout.BeginHorizontal();
                    // Leaves indent by 15 pixels per indent level, with 15 as the minimum at level
                    // 0; level 2, for example, gives 30.
                    if (EditorGUI.indentLevel > 0)
                        GUILayout.Space(15 * EditorGUI.indentLevel);
                    else
                        GUILayout.Space(15f);
                    Color c = Color.grey;
                    GUIStyle nodeIcon = null;
                    // The icon follows the node type: variables use the variable's own colour,
                    // reroute nodes a white dot, GlyphEvent subclasses the event icon, if
                    // statements the decision icon, and everything else the grey process icon.
                    if (item.type == typeof(GlyphVariableContainer)) {
                        nodeIcon = GlyphEditorUtility.IconData;
                        c = ((GlyphVariable)item.contained).color;
                    }
                    else if (item.type == typeof(GlyphRerouteNode)) {
                        nodeIcon = GlyphEditorUtility.IconDot;
                        c = Color.white;
                    }
                    else if (item.type != null && item.type.IsSubclassOf(typeof(GlyphEvent))) {
                        nodeIcon = GlyphEditorUtility.IconEvent;
                    }
                    else if (item.type == typeof(GlyphIfStatement)) {
                        nodeIcon = GlyphEditorUtility.IconDecision;
                    }
                    else {
                        nodeIcon = GlyphEditorUtility.IconProcess;
                    }
                    GUI.color = c;
                    GUILayout.Box(GUIContent.none, nodeIcon);
                    GUI.color = Color.white;
                    GlyphNode node = item.contained as GlyphNode;
                    // A leaf whose contained node is the graph's event node is drawn disabled.
                    if (node != null) GUI.enabled = (node != graphEditor.currentGraph.eventNode);
                    if (GUILayout.Button(item.label, GlyphEditorUtility.ContextMenuItem)) {
                        return item;
                    }
                    GUI.enabled = true;
                    GUILayout.EndHorizontal();
                }
            }
            return null;
        }
    }

}
