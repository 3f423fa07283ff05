/*
 * Renders and edits the Glyph graph in the Unity editor with immediate-mode GUI calls: region
 * boxes, the node types listed below with their execution and data connectors, inline value fields
 * on unconnected sockets, and inspector fields for graph variables. Node drawing and variable
 * inspection are dispatched by reflection. OnGUI(editor, node) and OnInspectorGUI(behaviour,
 * variable) look up a public extension method named OnGUI or OnInspectorGUI whose first parameter
 * is exactly the runtime type, climbing base types until one is found, and cache it in static
 * dictionaries. The node drawers draw in the node's local space. Several of them consume the
 * node's wasConnected and wasDisconnected flags on each call to retype or resize their connectors
 * before drawing them. Static fields hold the drag state of the region box currently being moved
 * or resized, shared by every region drawn.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public static class GlyphGUI
    {
        /// <summary>
        /// Set on a left MouseDown over the resize corner and cleared on MouseUp; while set,
        /// MouseDrag events grow or shrink the region. Being static, it serves whichever region box
        /// currently holds hot control, since only one control holds it at a time.
        /// </summary>
        private static bool canResize = false;
        /// <summary>
        /// Counterpart of canResize for header drags: set when the header is pressed, cleared on
        /// MouseUp, and read by MouseDrag to move the region together with its captured nodes.
        /// </summary>
        private static bool canMove = false;

        /// <summary>
        /// Half-transparent dark tint for the header strip, drawn over the region's own fill color.
        /// </summary>
        private static Color headerColor = new Color(0.1f, 0.1f, 0.1f, 0.5f);
        private static Color closeColor = new Color(0.8f, 0.8f, 0.8f);
        /// <summary>
        /// Nodes captured when a header drag starts: each node whose zoomed rect center lies inside
        /// the region box. They move with the region during the drag and are snapped to
        /// whole-number positions on MouseUp. The list is then cleared so the next drag starts
        /// empty.
        /// </summary>
        private static List<GlyphNode> containedNodes = new List<GlyphNode>();

        /// <summary>
        /// Draws a GlyphRegionInfo. This function is not really part of Glyphs Extensibility but lies here for easier reading.
        /// </summary>
        public static GlyphRegionInfo DrawRegionBox(GlyphRegionInfo region, GlyphGraph graph)
        {
            // All rects below are in zoomed screen space. Icons are 16 units scaled by zoom, so at
            // zoom 0.5 each icon is 8 by 8.
            Vector2 iconSize = new Vector2(16 * graph.zoom, 16 * graph.zoom);
            // Graph position to screen: add the scroll offset, then scale by zoom. For position
            // (100, 50), scroll (-20, 10) and zoom 0.5 the box starts at (40, 30); the size is
            // only scaled.
            Rect rect = new Rect((region.rect.position + graph.scroll) * graph.zoom, region.rect.size * graph.zoom);
            // Header strip: inset one zoomed unit from the top and both sides, 18 zoomed units
            // high.
            Rect header = new Rect(rect.x + 1 * graph.zoom, rect.y + 1 * graph.zoom, rect.width - 2 * graph.zoom, 18 * graph.zoom);
            // The color picker swatch sits at the left end of the header, one pixel in from its
            // corner.
            Rect move = new Rect(header.position + Vector2.one, iconSize);
            // The comment text starts just below the header; its size is recomputed from the text
            // before drawing.
            Rect title = new Rect(rect.x + 1, header.yMax + 1, header.width - move.width, header.height);
            // Resize handle occupies the bottom-right corner of the box, where the DragCorner
            // texture is painted.
            Rect resize = new Rect(rect.max - iconSize, iconSize);
            // Close icon at the right end of the header, one pixel in from its bottom-right
            // corner.
            Rect close = new Rect(header.max - iconSize - Vector2.one, iconSize);
            // The alpha is forced to 0.5 on every call, whatever the color picker returned last
            // time, so the fill is always half transparent.
            region.color.a = 0.5f;

            // Unity hands out control IDs by call order, so this call must stay at the same point
            // for every event of a frame; otherwise MouseDown and MouseUp would see different ids.
            int id = GUIUtility.GetControlID(FocusType.Passive);
            EventType type = Event.current.GetTypeForControl(id);

            switch (type)
            {
                // Painting pass: region fill, header tint, resize corner and close icon, each
                // drawn by setting the global GUI color and resetting it to white afterwards. The
                // cursor rects make the editor show arrow, minus, move or resize cursors over the
                // swatch, close icon, header and corner.
                case EventType.Repaint:
                    GUI.color = region.color;
                    GUI.DrawTexture(rect, EditorGUIUtility.whiteTexture);
                    GUI.color = Color.white;
                    GUI.color = headerColor;
                    GUI.DrawTexture(header, EditorGUIUtility.whiteTexture);
                    GUI.color = Color.white;
                    GUI.DrawTexture(resize, GlyphEditorUtility.DragCorner);
                    GUI.color = closeColor;
                    GUI.DrawTexture(close, GlyphEditorUtility.CloseIcon);
                    GUI.color = Color.white;
                    EditorGUIUtility.AddCursorRect(move, MouseCursor.Arrow);
                    EditorGUIUtility.AddCursorRect(close, MouseCursor.ArrowMinus);
                    EditorGUIUtility.AddCursorRect(header, MouseCursor.MoveArrow);
                    EditorGUIUtility.AddCursorRect(resize, MouseCursor.ResizeUpLeft);
                    break;

                // Only left clicks act. A close click just takes hot control; the close itself is
                // decided on MouseUp, so releasing the button away from the icon cancels it.
                case EventType.MouseDown:
                    if (Event.current.button == MouseButton.LEFT)
                    {
                        if (close.Contains(Event.current.mousePosition))
                        {
                            GUIUtility.hotControl = id;
                        }
                        else if (header.Contains(Event.current.mousePosition))
                        {
                            // Starting a header drag captures, once each, every node whose zoomed
                            // rect center is inside the box. For example, a node centered at (60,
                            // 40) is captured when the box spans (40, 30) to (240, 130).
                            GUIUtility.hotControl = id;
                            canMove = true;

                            foreach (var node in graph.nodeList)
                            {
                                if (rect.Contains(node.zoomRect.center))
                                {
                                    if (!containedNodes.Contains(node))
                                        containedNodes.Add(node);
                                }
                            }
                        }

                        // Tested independently of the header, so a press on the bottom-right
                        // corner sets canResize.
                        if (resize.Contains(Event.current.mousePosition))
                        {
                            GUIUtility.hotControl = id;
                            canResize = true;
                        }

                        // Any left click anywhere inside the box claims hot control, so the
                        // matching MouseUp below is handled by this region even when no handle was
                        // hit.
                        if (rect.Contains(Event.current.mousePosition))
                        {
                            GUIUtility.hotControl = id;
                        }
                    }
                    break;

                // Releasing ends any drag or resize owned by this region. Other regions skip this
                // case because hotControl does not equal their id.
                case EventType.MouseUp:
                    if (GUIUtility.hotControl == id)
                    {
                        GUIUtility.hotControl = 0;
                        canResize = false;
                        canMove = false;

                        // Captured nodes were moved by fractional deltas; rounding snaps them to
                        // whole units, e.g. x 12.6 becomes 13 and y 40.4 becomes 40.
                        foreach (var node in containedNodes)
                        {
                            var newPos = node.itemPosition;
                            newPos.x = Mathf.RoundToInt(newPos.x);
                            newPos.y = Mathf.RoundToInt(newPos.y);
                            node.itemPosition = newPos;
                        }

                        // Emptied so the shared list never carries nodes into the next region
                        // drag.
                        containedNodes.Clear();

                        // Returning the region itself is the only non-null result and signals that
                        // the close icon was pressed and released over it. The method returns
                        // before the color and comment fields are drawn for that event.
                        if (Event.current.button == MouseButton.LEFT && close.Contains(Event.current.mousePosition))
                        {
                            return region;
                        }
                    }
                    break;

                // Drags apply only while this region holds hot control with the left button, and
                // each applied drag consumes the event.
                case EventType.MouseDrag:
                    if (Event.current.button == MouseButton.LEFT && GUIUtility.hotControl == id)
                    {
                        if (canResize)
                        {
                            // The mouse delta, multiplied by scrollSpeed, is added in graph units,
                            // and the size is then clamped to at least 100 by 50. Width 120 with
                            // delta.x -30 and scrollSpeed 1 gives 90, which is raised to 100.
                            region.rect.size += Event.current.delta * graph.scrollSpeed;
                            if (region.rect.width < 100)
                                region.rect.width = 100;
                            if (region.rect.height < 50)
                                region.rect.height = 50;
                            Event.current.Use();
                        }
                        if (canMove)
                        {
                            // Moves the region in graph units. The containment test below still
                            // uses rect, which was computed from the position before this event's
                            // move.
                            region.rect.position += Event.current.delta * graph.scrollSpeed;

                            // A captured node follows only while its zoomed center is inside the
                            // box, so a captured node whose center falls outside stops moving.
                            // Followers shift by the same delta as the region.
                            foreach (var node in containedNodes)
                            {
                                if (rect.Contains(node.zoomRect.center))
                                {
                                    node.itemPosition += Event.current.delta * graph.scrollSpeed;
                                }
                            }

                            Event.current.Use();
                        }
                    }
                    break;
            }

            // Drawn for every event type, not only Repaint, because EditorGUI fields handle their
            // own input. Eyedropper, alpha and HDR are off, and any alpha chosen is replaced by
            // the forced 0.5 on the next call.
            region.color = EditorGUI.ColorField(move, GUIContent.none, region.color, false, false, false, null);

            // The comment area is sized to fit its text in the clear comment style, then capped to
            // the region's width so a long comment cannot extend past the box.
            title.size = GlyphEditorUtility.CommentBoxClearStyle.CalcSize(new GUIContent(region.comment));
            title.width = Mathf.Min(title.width, rect.width);

            // A dark label color on light regions (grayscale above 0.5) and a light one otherwise;
            // white is restored afterwards so later controls are unaffected.
            GUI.contentColor = region.color.grayscale > 0.5f ? GlyphEditorUtility.ColorInspectorLabelDark : GlyphEditorUtility.ColorInspectorLabelLight;
            region.comment = EditorGUI.TextArea(title, region.comment, GlyphEditorUtility.CommentBoxClearStyle);
            GUI.contentColor = Color.white;

            // Null means the region stays open.
            return null;
        }

        /// <summary>
        /// Signature shapes that match EditorGUILayout field methods, so method groups such as
        /// EditorGUILayout.IntField or Vector2Field can be passed to DrawHelper directly.
        /// </summary>
        private delegate T DrawContentFieldMethod<T>(GUIContent content, T item, params GUILayoutOption[] options);
        private delegate T DrawFieldMethod<T>(T item, params GUILayoutOption[] options);
        private delegate UnityEngine.Object DrawObjectFieldMethod<T>(T item, Type type, bool allowSceneObjects, params GUILayoutOption[] options) where T : UnityEngine.Object;

        /// <summary>
        /// Draws one element of a variable through the supplied field method, wrapped in an index
        /// box for array variables. A change is written into the array returned by GetValues after
        /// recording an Undo step named after the variable, and true is returned; otherwise false.
        /// </summary>
        private static bool DrawHelper<T>(GlyphBehaviour behaviour, GlyphVariable variable, int index, DrawFieldMethod<T> drawFieldMethod, params GUILayoutOption[] options)
        {
            EditorGUI.BeginChangeCheck();
            BeginVariableArrayDisplay(variable.IsArray, index);
            // The element is read fresh on every call; index must be within the variable's length
            // or the array access throws.
            T newVal = drawFieldMethod(variable.GetValues<T[]>()[index], options);
            EndVariableArrayDisplay(variable.IsArray);
            // EndChangeCheck covers everything since BeginChangeCheck, so the Undo record and the
            // write happen only for an edit made in this call.
            if (EditorGUI.EndChangeCheck())
            {
                Undo.RecordObject(behaviour, variable.name + " modified");
                variable.GetValues<T[]>()[index] = newVal;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same flow as the other generic overload, for field methods that take a GUIContent label
        /// first; callers pass GUIContent.none to draw no label.
        /// </summary>
        private static bool DrawHelper<T>(GlyphBehaviour behaviour, GUIContent content, GlyphVariable variable, int index, DrawContentFieldMethod<T> drawContentFieldMethod, params GUILayoutOption[] options)
        {
            EditorGUI.BeginChangeCheck();
            BeginVariableArrayDisplay(variable.IsArray, index);
            T newVal = drawContentFieldMethod(content, variable.GetValues<T[]>()[index], options);
            EndVariableArrayDisplay(variable.IsArray);
            if (EditorGUI.EndChangeCheck())
            {
                Undo.RecordObject(behaviour, variable.name + " modified");
                variable.GetValues<T[]>()[index] = newVal;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Object-reference variant: an object field limited to the variable's type, with scene
        /// objects allowed unless false is passed, storing the result through SetValue rather than
        /// writing into the array.
        /// </summary>
        private static bool DrawHelper(GlyphBehaviour behaviour, GlyphUnityEngineObjectArray variable, int index, bool allowSceneObjects = true)
        {
            EditorGUI.BeginChangeCheck();
            BeginVariableArrayDisplay(variable.IsArray, index);
            UnityEngine.Object newVal = EditorGUILayout.ObjectField(
                variable.GetValues<UnityEngine.Object[]>()[index],
                variable.type,
                allowSceneObjects
            );
            EndVariableArrayDisplay(variable.IsArray);
            if (EditorGUI.EndChangeCheck())
            {
                Undo.RecordObject(behaviour, variable.name + " modified");
                variable.SetValue(index, newVal);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds a new node type by implementing an OnGUI(GlyphNode node, GlyphEditor editor) extension.
        /// It does not accept derivative classes. Only one for each node.
        /// </summary>

        /// <summary>
        /// Caches node OnGui functions for extensibility.
        /// </summary>
        private static Dictionary<Type, MethodInfo> nodeOnGUIExtensions = null;
        /// <summary>
        /// Used to have access to the most derived OnGUI extension that can be found
        /// for a node. Bubbles up to parent types recursively if necessary.
        /// </summary>
        private static Dictionary<Type, MethodInfo> NodeOnGUIExtensions
        {
            // Built lazily on first access and kept for the rest of the editor session. The
            // capacity only presizes the table; more types can still be added.
            get
            {
                if (nodeOnGUIExtensions == null)
                {
                    // Seeding GlyphNode with the base OnGUI below makes lookups for plain
                    // GlyphNode hit the cache at once. The cast to Func selects the OnGUI overload
                    // whose first parameter is GlyphNode.
                    try
                    {
                        //36 Node Types + 60 Ensure some extra space
                        nodeOnGUIExtensions = new Dictionary<Type, MethodInfo>(96);

                        //Add base type as failsafe
                        nodeOnGUIExtensions.Add(typeof(GlyphNode), ((Func<GlyphNode, GlyphEditor, bool>)GlyphGUI.OnGUI).Method);
                    }
                    catch
                    {
                        throw;
                    }
                }
                return nodeOnGUIExtensions;
            }
        }

        /// <summary>
        /// Entry point for drawing a node: resolves the drawer for the node's runtime type, caches
        /// it, and invokes it with (node, editor). A GlyphSwitchInt resolves to OnGUI(this
        /// GlyphSwitchInt, ...). A node type without its own drawer gets the drawer of its nearest
        /// base type that has one.
        /// </summary>
        public static bool OnGUI(this GlyphEditor editor, GlyphNode node)
        {
            try
            {
                // Only the first call for each concrete type pays for the assembly scan;
                // ContainsKey before Add avoids a duplicate-key exception.
                if (!NodeOnGUIExtensions.ContainsKey(node.GetType()))
                {
                    NodeOnGUIExtensions.Add(node.GetType(), GetNodeOnGUIExtension(node.GetType()));
                }

                // The static extension is invoked with a null target and its bool result is
                // returned. Exceptions thrown inside it arrive wrapped in a
                // TargetInvocationException, as MethodInfo.Invoke does.
                return (bool)NodeOnGUIExtensions[node.GetType()].Invoke(null, new object[] { node, editor });
            }
            catch
            {
                // Rethrows unchanged; the try/catch does not alter what the caller sees.
                throw;
            }
        }

        /// <summary>
        /// Tries to fetch an OnGui extension for a given node type by searching all assemblies for a suitable extension method.
        /// If it doesn't find one, it goes to the parent type and tries again.
        /// Once it reaches the GlyphNode type, it assigns a dummy OnGui method as a failsafe.
        /// </summary>
        /// <param name="nodeType">Type of the object.</param>
        /// <returns>MethodInfo that represents the matching extension or the default dummy OnGui method for GlyphNodes.</returns>
        private static MethodInfo GetNodeOnGUIExtension(Type nodeType)
        {
            try
            {
                // Every type of every loaded assembly is scanned. If two extensions share the same
                // first parameter type, the first in assembly and type enumeration order wins.
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (var type in assembly.GetTypes())
                    {
                        // Only classes carrying ExtensionAttribute, which the C# compiler puts on
                        // static classes that declare extension methods, are searched.
                        if (type.IsDefined(typeof(ExtensionAttribute), false))
                        {
                            // GetMethods returns public methods only, so the private helpers in
                            // this class, such as DrawLabel or DrawBackground, can never be
                            // chosen.
                            foreach (var method in type.GetMethods())
                            {
                                if (method.IsDefined(typeof(ExtensionAttribute), false))
                                {
                                    // The first parameter must equal nodeType exactly; a derived
                                    // type does not match here, which is why the search recurses
                                    // upward. OnGUI(this GlyphEditor, GlyphNode) has GlyphEditor
                                    // first and is never selected.
                                    if (method.GetParameters()[0].ParameterType == nodeType)
                                    {
                                        if ("OnGUI" == method.Name)
                                        {
                                            return method;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Nothing matched this exact type, so the search retries with its base type. The
                // public OnGUI(this GlyphNode, ...) in this class ends the climb for GlyphNode
                // subclasses.
                return GetNodeOnGUIExtension(nodeType.BaseType);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Caches variable OnGui functions for extensibility.
        /// </summary>
        internal static Dictionary<Type, MethodInfo> variableOnInspectorGUIExtensions = null;
        /// <summary>
        /// Used to have access to the most derived OnGUI extension that can be found
        /// for a variable. Bubbles up to parent types recursively if necessary.
        /// </summary>
        public static Dictionary<Type, MethodInfo> VariableOnInspectorGUIExtensions
        {
            get
            {
                // Lazily created like the node table, but without a seed entry; the base
                // OnInspectorGUI(this GlyphVariable, ...) is found through the scan instead.
                if (variableOnInspectorGUIExtensions == null)
                {
                    try
                    {
                        //15 Variable Types
                        variableOnInspectorGUIExtensions = new Dictionary<Type, MethodInfo>(15);
                    }
                    catch
                    {
                        throw;
                    }
                }
                return variableOnInspectorGUIExtensions;
            }
        }

        /// <Summary> Called by Glyph Graphical Editor to draw the variable object when a node is selected. </Summary>
        public static bool OnInspectorGUI(GlyphBehaviour behaviour, KeyValuePair<string, GlyphVariable> keyValuePair)
        {
            // Forwards only the entry's variable; the key is not used.
            return OnInspectorGUI(behaviour, keyValuePair.Value);
        }

        /// <Summary> Called by Glyph Graphical Editor to draw the variable object when a node is selected. </Summary>
        public static bool OnInspectorGUI(GlyphBehaviour behaviour, GlyphVariable variable)
        {
            try
            {
                // Cached per concrete variable type; the first inspection of a type triggers the
                // assembly scan.
                if (!VariableOnInspectorGUIExtensions.ContainsKey(variable.GetType()))
                {
                    VariableOnInspectorGUIExtensions.Add(variable.GetType(), GetVariableOnInspectorGUIExtension(variable.GetType()));
                }

                // Invoked with (variable, behaviour). True means a value was changed and recorded
                // for undo during this call.
                return (bool)VariableOnInspectorGUIExtensions[variable.GetType()].Invoke(null, new object[] { variable, behaviour });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Tries to fetch an OnGui extension for a given variable type by searching all assemblies for a suitable extension method.
        /// If it doesn't find one, it goes to the parent type and tries again.
        /// Once it reaches the GlyphVariable type, its base extension is used.
        /// </summary>
        /// <param name="variableType">Type of the object.</param>
        /// <returns>MethodInfo that represents the matching extension.</returns>
        private static MethodInfo GetVariableOnInspectorGUIExtension(Type variableType)
        {
            try
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (var type in assembly.GetTypes())
                    {
                        if (type.IsDefined(typeof(ExtensionAttribute), false))
                        {
                            foreach (var method in type.GetMethods())
                            {
                                if (method.IsDefined(typeof(ExtensionAttribute), false))
                                {
                                    // Same exact first-parameter match as the node search. The two
                                    // public OnInspectorGUI overloads that take a GlyphBehaviour
                                    // first are ordinary static methods, not extensions, so the
                                    // scan skips them.
                                    if (method.GetParameters()[0].ParameterType == variableType)
                                    {
                                        if ("OnInspectorGUI" == method.Name)
                                        {
                                            return method;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Climbs to the base type; OnInspectorGUI(this GlyphVariable, ...) at the end of
                // this class ends the climb for GlyphVariable subclasses.
                return GetVariableOnInspectorGUIExtension(variableType.BaseType);
            }
            catch
            {
                throw;
            }
        }

        //## Base Nodes ##

        public static void Draw(this GlyphExecutionPlug plug)
        {
            // Draws an execution output in its own tint: the connected texture when isItemActive,
            // otherwise the empty one. A hidden item draws nothing, label included.
            if (plug.showItem)
            {
                GUI.color = plug.itemColor;
                GUI.DrawTexture(
                    plug.zoomRect,
                    (plug.isItemActive ? GlyphEditorUtility.ConnectedExecutionPlug : GlyphEditorUtility.ExecutionPlug)
                );
                GUI.color = Color.white;

                // Plug names appear only above zoom 0.6, while socket names need 0.7. Between
                // those zooms, plug labels show and socket labels do not.
                if (plug.showLabel && plug.graph.zoom > 0.6f)
                {
                    GUI.Label(
                        plug.labelZoomRect,
                        plug.name,
                        GlyphEditorUtility.PlugLabelStyle
                    );
                }
            }
        }

        /// <summary>
        /// Execution input counterpart of the plug drawer, with the same showItem and tint rules.
        /// </summary>
        public static void Draw(this GlyphExecutionSocket socket)
        {
            if (socket.showItem)
            {
                GUI.color = socket.itemColor;
                GUI.DrawTexture(
                    socket.zoomRect,
                    (socket.isItemActive ? GlyphEditorUtility.ConnectedExecutionSocket : GlyphEditorUtility.ExecutionSocket)
                );
                GUI.color = Color.white;

                if (socket.showLabel && socket.graph.zoom > 0.7f)
                {
                    GUI.Label(
                        socket.labelZoomRect,
                        socket.name,
                        GlyphEditorUtility.SocketLabelStyle
                    );
                }
            }
        }

        /// <summary>
        /// Data outputs are tinted with their variable type's color and use array textures when the
        /// plug carries an array. displayedName, when given, replaces the plug's name in the label
        /// only.
        /// </summary>
        public static void Draw(this GlyphDataPlug plug, string displayedName = null)
        {
            if (plug.showItem)
            {
                GUI.color = GlyphEditorUtility.GetVariableColor(plug.type);

                if (plug.isArrayConnector)
                {
                    GUI.DrawTexture(
                        plug.zoomRect,
                        (plug.isItemActive ? GlyphEditorUtility.ConnectedArrayPlug : GlyphEditorUtility.ArrayPlug)
                    );
                }
                else
                {
                    GUI.DrawTexture(
                        plug.zoomRect,
                        (plug.isItemActive ? GlyphEditorUtility.ConnectedDataPlug : GlyphEditorUtility.DataPlug)
                    );
                }
                GUI.color = Color.white;

                if (plug.graph.zoom > 0.6f && plug.showLabel)
                {
                    GUI.Label(
                        plug.labelZoomRect,
                        (displayedName != null ? displayedName : plug.name),
                        GlyphEditorUtility.PlugLabelStyle
                    );
                }
            }
        }

        /// <summary>
        /// Draws a data input, its missing-connection warning and, when the socket is bound to a
        /// field on its node, an inline editor for that field's value.
        /// </summary>
        public static void Draw(this GlyphDataSocket socket)
        {
            if (socket.showItem)
            {
                if (socket.isItemActive)
                {
                    // When connected, the color comes from the connected plug's type if it derives
                    // from the socket type, so a base-typed socket shows the more specific color.
                    // Otherwise the socket's own type is used, including when both types are
                    // equal, since IsSubclassOf is false for a type against itself.
                    if (socket.plug.type.IsSubclassOf(socket.type))
                    {
                        GUI.color = GlyphEditorUtility.GetVariableColor(socket.plug.type);
                    }
                    else
                    {
                        GUI.color = GlyphEditorUtility.GetVariableColor(socket.type);
                    }
                    GUI.DrawTexture(
                        socket.zoomRect,
                        (socket.isArrayConnector ? GlyphEditorUtility.ConnectedArrayPlug : GlyphEditorUtility.ConnectedDataSocket)
                    );
                }
                else
                {
                    GUI.color = GlyphEditorUtility.GetVariableColor(socket.type);
                    GUI.DrawTexture(
                        socket.zoomRect,
                        (socket.isArrayConnector ? GlyphEditorUtility.ArrayPlug : GlyphEditorUtility.DataSocket)
                    );
                }
                GUI.color = Color.white;

                // Labels, warnings and inline fields are skipped at zoom 0.6 and below; only the
                // connector texture remains.
                if (socket.graph.zoom > 0.6f)
                {
                    Rect showRect = socket.labelZoomRect;
                    Color color = Color.white;

                    // An unconnected socket that requires a connection turns its label yellow. It
                    // also draws a 16-unit warning icon three zoomed units right of its label, or
                    // right of the connector when the label is hidden.
                    if (socket.requiresConnection && !socket.isItemActive)
                    {
                        Rect iconRect = showRect;
                        iconRect.x = socket.showLabel ? (showRect.xMax + 3 * socket.graph.zoom) : (socket.itemRect.xMax + 3 * socket.graph.zoom);
                        iconRect.size = new Vector2(16 * socket.graph.zoom, 16 * socket.graph.zoom);
                        GUI.DrawTexture(iconRect, GlyphEditorUtility.NodeWarning_s);
                        color = Color.yellow;
                    }
                    else if (socket.requiresConnection && socket.hasError && !Application.isPlaying)
                    {
                        // Once such a socket is connected, a lingering node error is cleared, but
                        // only in edit mode.
                        socket.graph.ClearNodeError(socket.node);
                    }

                    if (socket.showLabel)
                    {
                        GUI.contentColor = color;
                        GUI.Label(
                            showRect,
                            socket.name,
                            GlyphEditorUtility.SocketLabelStyle
                        );
                        GUI.contentColor = Color.white;
                    }

                    // Inline editing applies only when the socket names a field and its FieldInfo
                    // was resolved.
                    if (!string.IsNullOrEmpty(socket.localDataFieldName) && socket.localDataFieldInfo != null)
                    {
                        Rect rect2 = new Rect(showRect);

                        // The field starts 6 units past the label (this offset is not scaled by
                        // zoom), or at the label position when the label is hidden.
                        if (socket.showLabel)
                            rect2.x = showRect.xMax + 6;
                        else
                            rect2.x = showRect.xMin;

                        // Reads the current value from the node by reflection. It may be null for
                        // reference types; InputField then substitutes a default.
                        object val = socket.localDataFieldInfo.GetValue(socket.node);

                        // Read-only while the socket is connected or in play mode; GUI.enabled is
                        // restored to true after the field.
                        GUI.enabled = !socket.isItemActive && !Application.isPlaying;

                        EditorGUI.BeginChangeCheck();

                        var fieldType = socket.localDataFieldInfo.FieldType;

                        // Enum fields get a 150-unit zoomed popup; every other field goes through
                        // InputField, which picks a control by type name.
                        if (fieldType.IsSubclassOf(typeof(Enum)))
                        {
                            rect2.width = 150 * socket.graph.zoom;
                            val = EnumPopup(rect2, socket.graph.zoom, (Enum)val);
                        }

                        #region System Specific Field Types

                        else if (socket.type == typeof(object))
                        {
                            // A socket typed as object gets a control for the field's declared
                            // type instead, so a float field behind an object socket still shows a
                            // float box.
                            val = InputField(socket.localDataFieldInfo.FieldType, rect2, socket.graph.zoom, val);
                        }
                        else
                        {
                            val = InputField(socket.type, rect2, socket.graph.zoom, val);
                        }

                        #endregion

                        // On change, an Undo step is recorded on the behaviour, the node's field
                        // is overwritten by reflection, and the behaviour is passed to SetDirty.
                        if (EditorGUI.EndChangeCheck())
                        {
                            Undo.RecordObject(socket.graph.behaviour, "Input Field Value");

                            socket.localDataFieldInfo.SetValue(socket.node, val);

                            GlyphEditorUtility.SetDirty(socket.graph.behaviour);
                        }

                        GUI.enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Draws at the local origin with the node's zoomed size, so callers draw in the node's own
        /// coordinate space. A red border marks an error and takes precedence over the yellow
        /// warning border.
        /// </summary>
        private static void DrawBackground(this GlyphNode node)
        {
            GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeStyle);

            if (node.hasError || node.hasWarning)
            {
                GUI.color = node.hasError ? Color.red : Color.yellow;
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeBorder);
                GUI.color = Color.white;
            }
        }

        /// <summary>
        /// Background, selection overlay and all four connector groups, but no label; operator and
        /// conversion drawers use it and add their own label, if any.
        /// </summary>
        private static void DrawCompactNode(this GlyphNode node)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();

            node.DrawDataPlugs();
            node.DrawDataSockets();
        }

        // This is the very basic node type
        public static bool OnGUI(this GlyphNode node, GlyphEditor editor)
        {
            // Fallback drawer for any node type without a more specific OnGUI. Extension calls
            // bind at compile time, so DrawLabel here resolves to the GlyphNode overload even for
            // a subclass at runtime. Like every node drawer below, it returns false.
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();

            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## No Op ##

        public static bool OnGUI(this GlyphNoOp node, GlyphEditor editor)
        {
            // Like the base drawer but without execution plugs or sockets; only data connectors
            // are drawn.
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();

            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## Route Node ##

        public static bool OnGUI(this GlyphRerouteNode node, GlyphEditor editor)
        {
            // Retypes the reroute's data plug and socket to match what they are wired to. The plug
            // side takes the type of its first connected socket, then the socket side overrides it
            // when connected, so with both ends wired the socket's connected plug decides. A
            // result of object leaves the current types in place.
            if (node.wasConnected)
            {
                if (node.hasDataConnections)
                {
                    Type type = null;
                    bool isArrayConnector = false;

                    if (node.dataPlug.isItemActive)
                    {
                        type = node.dataPlug.sockets[0].type;
                        isArrayConnector = node.dataPlug.sockets[0].isArrayConnector;
                    }

                    if (node.dataSocket.isItemActive)
                    {
                        type = node.dataSocket.plug.type;
                        isArrayConnector = node.dataSocket.plug.isArrayConnector;
                    }

                    if (type != typeof(object))
                    {
                        node.dataPlug.type = type;
                        node.dataSocket.type = type;

                        node.dataPlug.isArrayConnector = isArrayConnector;
                        node.dataSocket.isArrayConnector = isArrayConnector;
                    }
                }
            }
            //Revert back to empty connection status
            if (node.wasDisconnected)
            {
                // After the last data link is removed, both ends revert to object.
                if (node.hasDataConnections == false)
                {
                    node.dataPlug.type = typeof(object);
                    node.dataSocket.type = typeof(object);
                }
            }

            // Cleared after every draw, so each connect or disconnect is acted on once.
            node.wasConnected = false;
            node.wasDisconnected = false;

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }


            // No background box is drawn and no connectors either; after the selection overlay
            // only a direction icon is drawn. It is tinted with the execution color, or with the
            // data type's color for data links, and shows the inactive icon when nothing is
            // connected.
            GUI.color = GlyphEditorUtility.ColorExecution;
            Texture2D icon = GlyphEditorUtility.RerouteInactive;
            if (node.hasDataConnections)
            {
                if (node.hasArrayConnections)
                {
                    icon = node.IsPointingRight ? GlyphEditorUtility.RerouteArrayRight : GlyphEditorUtility.RerouteArrayLeft;
                }
                else
                {
                    icon = node.IsPointingRight ? GlyphEditorUtility.RerouteDataRight : GlyphEditorUtility.RerouteDataLeft;
                }
                GUI.color = GlyphEditorUtility.GetVariableColor(node.dataPlug.type);
            }
            else if (node.hasExecutionConnections)
            {
                icon = node.IsPointingRight ? GlyphEditorUtility.RerouteExecRight : GlyphEditorUtility.RerouteExecLeft;
            }

            // The icon is 36 by 18 units centered on the node: itemSize (40, 20) halves to (20,
            // 10), minus (18, 9) gives origin (2, 1), and ZoomedRect then scales it.
            Vector2 iconSize = new Vector2(18, 9);
            GUI.DrawTexture(GlyphEditorUtility.ZoomedRect(new Rect(node.itemSize * 0.5f - iconSize, iconSize * 2), node.graph.zoom), icon);
            GUI.color = Color.white;

            return false;
        }

        //## Variable Container ##

        public static bool OnGUI(this GlyphVariableContainer node, GlyphEditor editor)
        {
            // The background turns grey when no behaviour is set, when the variable id is missing
            // from it, or when the variable is not public and belongs to a behaviour other than
            // the one open in the editor. That same missing or inaccessible condition adds a
            // border in the node's own color.
            var bgColor = node.itemColor;
            GlyphVariable targetVariable = null;
            bool variableAccessible = node.behaviour == GlyphEditor.instance.behaviour;
            if (node.behaviour != null)
            {
                targetVariable = node.behaviour.HasVariable(node.variableID) ? node.behaviour.variables[node.variableID] : null;
            }

            Rect zoomedRect = new Rect(Vector2.zero, node.zoomSize);
            if (node.behaviour != null)
            {
                if (targetVariable == null || (variableAccessible == false && targetVariable.IsPublic == false))
                {
                    bgColor = Color.grey;
                }
            }
            else
            {
                bgColor = Color.grey;
            }

            GUI.color = bgColor;
            // Array variables get distinct container and selection styles.
            if (targetVariable != null && targetVariable.IsArray)
            {
                GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableArrayContainerStyle);
            }
            else
            {
                GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableContainerStyle);
            }

            if (targetVariable == null || (variableAccessible == false && targetVariable.IsPublic == false))
            {
                GUI.color = node.itemColor;
                GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableContainerBorder);
            }
            GUI.color = Color.white;

            if (node.isItemActive)
            {
                if (targetVariable != null && targetVariable.IsArray)
                {
                    GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableArrayContainerSelectionOverlay);
                }
                else
                {
                    GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableContainerSelectionOverlay);
                }
            }

            node.DrawLabel();

            //Handle change of editor state immediately.
            //This code is duplicated in OnGUI for GetVariableDynamic
            if (node.wasConnected)
            {
                // When the variable socket gains a connection, the in socket and out plug grow to
                // 16 units. When it loses its connection they are disconnected, the editor is
                // repainted, and both shrink to zero size.
                if (node.variableSocket.isItemActive)
                {
                    node.outPlug.itemSize = Vector2.one * 16;
                    node.inSocket.itemSize = Vector2.one * 16;
                }
            }
            //Revert back to empty connection status
            if (node.wasDisconnected)
            {
                if (node.variableSocket.isItemActive == false)
                {
                    if (node.inSocket.isItemActive)
                    {
                        GlyphGraphUtility.DisconnectAll(node.inSocket);
                        GlyphEditor.instance.Repaint();
                    }

                    if (node.outPlug.isItemActive)
                    {
                        GlyphGraphUtility.DisconnectAll(node.outPlug);
                        GlyphEditor.instance.Repaint();
                    }
                    node.outPlug.itemSize = Vector2.zero;
                    node.inSocket.itemSize = Vector2.zero;
                }
            }
            // Cleared every draw so the resize logic runs only on the frame of the change.
            node.wasConnected = false;
            node.wasDisconnected = false;

            // Execution connectors are drawn only while the variable socket is connected; data
            // plugs and sockets are always drawn.
            if (node.variableSocket.isItemActive)
            {
                node.DrawExecutionPlugs();
                node.DrawExecutionSockets();
            }

            //Always draw the "get / set" data plugs & sockets
            node.DrawDataPlugs();
            node.DrawDataSockets();
            return false;
        }

        //## Constant Container ##

        public static bool OnGUI(this GlyphVariableConstant node, GlyphEditor editor)
        {
            // Draws the constant style, label and data plugs only; no sockets or execution
            // connectors.
            GUI.color = node.itemColor;
            GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.ConstantContainerStyle);
            GUI.color = Color.white;

            if (node.isItemActive)
            {
                GUI.Box(
                    new Rect(Vector2.zero, node.zoomSize),
                    GUIContent.none,
                    GlyphEditorUtility.ConstantContainerSelectionOverlay
                );
            }

            node.DrawLabel();
            node.DrawDataPlugs();

            return false;
        }

        //## Sequence Node ##

        public static bool OnGUI(this GlyphSequenceNode node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();

            // The add button is hidden at zoom 0.6 and below and disabled in play mode.
            if (node.graph.zoom > 0.6f)
            {
                GUI.enabled = !Application.isPlaying;

                // An unzoomed 20 by 18 rect pinned 6 units from the right edge and 10 from the
                // bottom. For a 120 by 80 node it sits at (94, 52) before ZoomedRect scales it.
                Rect addRect = new Rect(
                    node.itemWidth - 20f - 6f,
                    node.itemHeight - 18f - 10f,
                    20f,
                    18f
                );
                if (GUI.Button(GlyphEditorUtility.ZoomedRect(addRect, node.graph.zoom), "+"))
                {
                    // Each click adds one execution plug through GlyphGraphUtility.
                    GlyphGraphUtility.AddExecPlug(node);
                }

                GUI.enabled = true;
            }

            return false;
        }

        //## Switch Enum Node ##

        public static bool OnGUI(this GlyphSwitchEnum node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataSockets();

            // The Conf button is 44 units wide and pinned to the bottom right like the add
            // buttons; hidden at low zoom and disabled in play mode.
            if (node.graph.zoom > 0.6f)
            {
                GUI.enabled = !Application.isPlaying;
                //Config button
                Rect cfgRect = new Rect(
                    node.itemWidth - 44f - 6f,
                    node.itemHeight - 18f - 10f,
                    44f,
                    18f
                );
                if (GUI.Button(GlyphEditorUtility.ZoomedRect(cfgRect, node.graph.zoom), "Conf"))
                {
                    // Opens a type picker filtered to enums at the mouse position. The callback
                    // runs when a type is picked, not during this draw.
                    PopupWindow.Show(
                        new Rect(Event.current.mousePosition, Vector2.zero),
                        new GlyphTypeSelectionMenu(GlyphEditor.instance, (type) =>
                        {
                            // The enum socket takes the picked type and its name, and its label
                            // width is measured from that name.
                            Undo.RecordObject(node.graph.behaviour, "Comfigure Switch");
                            node.enumSocket.type = type;
                            node.enumSocket.name = type.Name;
                            node.enumSocket.labelWidth = GlyphEditorUtility.SocketLabelStyle.CalcSize(new GUIContent(type.Name)).x;

                            // GetNames and GetValues list members in the same order, so plug i is
                            // labelled with name i and given value i as its switchID. For an enum
                            // { A = 1, B = 5 } the plugs become A with id 1 and B with id 5.
                            string[] names = System.Enum.GetNames(type);
                            int[] values = (int[])System.Enum.GetValues(type);

                            // All links are removed and every execution plug discarded, then one
                            // plug per enum member is added at the end of the list, so the count
                            // afterwards equals the member count.
                            GlyphGraphUtility.DisconnectAll(node);
                            node.executionPlugs.Clear();
                            foreach (var name in names)
                            {
                                GlyphGraphUtility.AddExecutionPlug(node, node.executionPlugs.Count, name);
                            }
                            // Layout is recomputed before the ids are assigned; the loop relies on
                            // plug order matching the names array.
                            GlyphEditorUtility.AutoLayoutNode(node);

                            for (int i = 0; i < node.executionPlugs.Count; i++)
                            {
                                node.executionPlugs[i].switchID = values[i];
                            }

                            GlyphEditorUtility.SetDirty(node.graph.behaviour);
                        },
                        GlyphTypeFilter.Enums)
                    );
                }

                GUI.enabled = true;
            }

            return false;
        }

        //## Switch Int Node ##

        public static bool OnGUI(this GlyphSwitchInt node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataSockets();

            if (node.graph.zoom > 0.6f)
            {
                GUI.enabled = !Application.isPlaying;

                Rect textRect;
                // Plug 0 gets no editor. Each later plug gets an int field 50 zoomed units left of
                // the plug, sized like its label.
                for (int i = 1; i < node.executionPlugs.Count; i++)
                {
                    var pos = node.executionPlugs[i].zoomPos;
                    pos.x -= 50 * node.graph.zoom;
                    textRect = new Rect(pos, node.executionPlugs[i].labelZoomSize);

                    EditorGUI.BeginChangeCheck();

                    node.executionPlugs[i].switchID = IntField(
                        textRect,
                        node.graph.zoom,
                        node.executionPlugs[i].switchID
                    );

                    if (EditorGUI.EndChangeCheck())
                    {
                        // Editing the number renames the plug to match; entering 7 names it "7".
                        node.executionPlugs[i].name = node.executionPlugs[i].switchID.ToString();
                    }
                }

                //Add button

                Rect addRect = new Rect(
                    node.itemWidth - 20f - 6f,
                    node.itemHeight - 18f - 10f,
                    20f,
                    18f
                );

                if (GUI.Button(GlyphEditorUtility.ZoomedRect(addRect, node.graph.zoom), "+"))
                {
                    GlyphGraphUtility.AddExecPlug(node);
                }

                GUI.enabled = true;
            }

            return false;
        }

        //## Switch String Node ##

        public static bool OnGUI(this GlyphSwitchString node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataSockets();

            if (node.graph.zoom > 0.6f)
            {
                GUI.enabled = !Application.isPlaying;

                Rect textRect;
                // Same layout as the int switch but 170 zoomed units to the left, and the text box
                // edits the plug's name directly.
                for (int i = 1; i < node.executionPlugs.Count; i++)
                {
                    var pos = node.executionPlugs[i].zoomPos;
                    pos.x -= 170 * node.graph.zoom;
                    textRect = new Rect(pos, node.executionPlugs[i].labelZoomSize);

                    node.executionPlugs[i].name = TextField(
                        textRect,
                        node.graph.zoom,
                        node.executionPlugs[i].name
                    );
                }

                //Add button

                Rect addRect = new Rect(
                    node.itemWidth - 20f - 6f,
                    node.itemHeight - 18f - 10f,
                    20f,
                    18f
                );

                if (GUI.Button(GlyphEditorUtility.ZoomedRect(addRect, node.graph.zoom), "+"))
                {
                    GlyphGraphUtility.AddExecPlug(node);
                }

                GUI.enabled = true;
            }

            return false;
        }

        //## Event ##

        public static bool OnGUI(this GlyphEvent node, GlyphEditor editor)
        {
            // Event nodes use their own style and draw only outputs here: the label, execution
            // plugs and data plugs.
            GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.EventNodeStyle);

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.EventNodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawDataPlugs();

            return false;
        }

        public static bool OnGUI(this GlyphEventSocketed node, GlyphEditor editor)
        {
            // The cast makes the compiler bind to the GlyphEvent overload instead of calling this
            // method again; data sockets are then drawn on top.
            OnGUI((GlyphEvent)node, editor);
            node.DrawDataSockets();

            return false;
        }

        //## If Statement ##

        public static bool OnGUI(this GlyphIfStatement node, GlyphEditor editor)
        {
            // Decision nodes use their own box styles, and DrawLabel binds to the GlyphIfStatement
            // overload.
            GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.DecisionNodeStyle);

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.DecisionNodeStyleOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## Get Element At Index ##

        public static bool OnGUI(this GlyphArrayGetElementAtIndex node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            //Handle change of editor state immediately.
            if (node.wasConnected)
            {
                // When the array socket gains a connection, the element plug takes the connected
                // plug's type and a readable name from it, then its label rect and the node layout
                // are recomputed. On disconnect it reverts to object, loses its links and is
                // renamed "element".
                if (node.arraySocket.isItemActive)
                {
                    node.elementPlug.type = node.arraySocket.plug.type;
                    node.elementPlug.name = GlyphEditorUtility.GetNiceNameFromType(node.arraySocket.plug.type);
                    GlyphEditorUtility.AdjustConnectorLabelRect(node.elementPlug);
                    GlyphEditorUtility.AutoLayoutNode(node);
                }
            }
            //Revert back to empty connection status
            if (node.wasDisconnected)
            {
                if (node.arraySocket.isItemActive == false)
                {
                    node.elementPlug.type = typeof(object);
                    GlyphGraphUtility.DisconnectAll(node.elementPlug);
                    node.elementPlug.name = "element";
                    GlyphEditorUtility.AdjustConnectorLabelRect(node.elementPlug);
                    GlyphEditorUtility.AutoLayoutNode(node);
                }
            }
            node.wasConnected = false;
            node.wasDisconnected = false;

            // Drawn after the retyping, so this frame already shows the new name and layout.
            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## Array Copy To ##

        public static bool OnGUI(this GlyphArrayCopyTo node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }
            //Handle change of editor state immediately.
            if (node.wasConnected)
            {
                // Both the array socket and the array plug follow the connected plug's type, and
                // both return to object on disconnect; names and layout are left as they are.
                if (node.arraySocket.isItemActive)
                {
                    node.arraySocket.type = node.arraySocket.plug.type;
                    node.arrayPlug.type = node.arraySocket.plug.type;
                }
            }
            //Revert back to empty connection status
            if (node.wasDisconnected)
            {
                if (node.arraySocket.isItemActive == false)
                {
                    node.arraySocket.type = typeof(object);
                    node.arrayPlug.type = typeof(object);
                }
            }
            node.wasConnected = false;
            node.wasDisconnected = false;

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## For Each Loop Type ##

        public static bool OnGUI(this GlyphForEachLoop node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }
            //Handle change of editor state immediately.
            if (node.wasConnected)
            {
                // Same retyping as the element-at-index node. Here the data sockets are drawn
                // before the data plugs.
                if (node.arraySocket.isItemActive)
                {
                    node.elementPlug.type = node.arraySocket.plug.type;
                    node.elementPlug.name = GlyphEditorUtility.GetNiceNameFromType(node.arraySocket.plug.type);
                    GlyphEditorUtility.AdjustConnectorLabelRect(node.elementPlug);
                    GlyphEditorUtility.AutoLayoutNode(node);
                }
            }
            //Revert back to empty connection status
            if (node.wasDisconnected)
            {
                if (node.arraySocket.isItemActive == false)
                {
                    node.elementPlug.type = typeof(object);
                    GlyphGraphUtility.DisconnectAll(node.elementPlug);
                    node.elementPlug.name = "element";
                    GlyphEditorUtility.AdjustConnectorLabelRect(node.elementPlug);
                    GlyphEditorUtility.AutoLayoutNode(node);
                }
            }
            node.wasConnected = false;
            node.wasDisconnected = false;

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataSockets();
            node.DrawDataPlugs();

            return false;
        }

        //## Custom Function Type ##

        public static bool OnGUI(this GlyphNodeFunction node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            // Draws only the background, selection overlay and fixed text, with no connectors. The
            // label position is scaled by zoom but labelSize is not.
            GUI.Label(
                new Rect(node.labelPosition * node.graph.zoom, node.labelSize),
                "HIDE THIS!",
                GlyphEditorUtility.NodeLabelStyle
            );

            return false;
        }

        public static bool OnGUI(this GlyphNodeFunctionEntryPoint node, GlyphEditor editor)
        {
            // Entry points draw outputs only: execution plugs and data plugs.
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawDataPlugs();

            return false;
        }

        public static bool OnGUI(this GlyphNodeFunctionReturn node, GlyphEditor editor)
        {
            // Return nodes draw inputs only: execution sockets and data sockets.
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionSockets();
            node.DrawDataSockets();

            return false;
        }

        public static bool OnGUI(this GlyphNodeCall node, GlyphEditor editor)
        {
            // Full connector set; the label overload shows the target behaviour and the function's
            // status.
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## Get Function Dynamic ##

        public static bool OnGUI(this GlyphGetFuncDynamic node, GlyphEditor editor)
        {
            // Full connector set; the label overload shows the target behaviour name and the
            // function name.
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## Get Component Custom Type ##

        public static bool OnGUI(this GlyphGetComponentCustom node, GlyphEditor editor)
        {
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataPlugs();
            node.DrawDataSockets();

            // Above zoom 0.6 the result plug's label area becomes a popup-style button showing the
            // chosen component name; it is disabled in play mode.
            if (node.graph.zoom > 0.6f)
            {
                GUI.enabled = !Application.isPlaying;

                //Config button
                Rect cfgRect = node.result.labelRect;
                // The button is moved 2 units down and widened by 10 units toward the left of the
                // label.
                cfgRect.y += 2;
                cfgRect.width += 10;
                cfgRect.x -= 10;

                if (GUI.Button(GlyphEditorUtility.ZoomedRect(cfgRect, node.graph.zoom), node.result.name, EditorStyles.popup))
                {
                    // Picker filtered to components. On a choice, the node and its result plug
                    // take the type and the plug is renamed after it, with an Undo record first
                    // and SetDirty last.
                    PopupWindow.Show(
                        new Rect(Event.current.mousePosition, Vector2.zero),
                        new GlyphTypeSelectionMenu(GlyphEditor.instance, (type) =>
                        {
                            Undo.RecordObject(node.graph.behaviour, "Comfigure GetComponent");

                            node.type = type;
                            node.result.type = type;
                            node.result.name = type.Name;

                            GlyphEditorUtility.AdjustConnectorLabelRect(node.result);

                            // The label is shown only while AutoLayoutNode runs, so the layout
                            // accounts for it, and is hidden again afterwards because the button
                            // draws the name.
                            node.result.showLabel = true;
                            GlyphEditorUtility.AutoLayoutNode(node);
                            node.result.showLabel = false;

                            GlyphEditorUtility.SetDirty(node.graph.behaviour);
                        },
                        GlyphTypeFilter.Components)
                    );
                }

                GUI.enabled = true;
            }

            return false;
        }

        public static bool OnGUI(this GlyphGetComponentCompCustom node, GlyphEditor editor)
        {
            // Same flow as the GetComponentCustom drawer; new Rect copies the label rect, the same
            // result as plain assignment for this struct.
            node.DrawBackground();

            if (node.isItemActive)
            {
                GUI.Box(new Rect(Vector2.zero, node.zoomSize), GUIContent.none, GlyphEditorUtility.NodeSelectionOverlay);
            }

            node.DrawLabel();
            node.DrawExecutionPlugs();
            node.DrawExecutionSockets();
            node.DrawDataPlugs();
            node.DrawDataSockets();

            if (node.graph.zoom > 0.6f)
            {
                GUI.enabled = !Application.isPlaying;

                //Config button
                Rect cfgRect = new Rect(node.result.labelRect);
                cfgRect.y += 2;
                cfgRect.width += 10;
                cfgRect.x -= 10;

                if (GUI.Button(GlyphEditorUtility.ZoomedRect(cfgRect, node.graph.zoom), node.result.name, EditorStyles.popup))
                {
                    PopupWindow.Show(
                        new Rect(Event.current.mousePosition, Vector2.zero),
                        new GlyphTypeSelectionMenu(GlyphEditor.instance, (type) =>
                        {
                            Undo.RecordObject(node.graph.behaviour, "Comfigure GetComponent");

                            node.type = type;
                            node.result.type = type;
                            node.result.name = type.Name;

                            GlyphEditorUtility.AdjustConnectorLabelRect(node.result);

                            node.result.showLabel = true;
                            GlyphEditorUtility.AutoLayoutNode(node);
                            node.result.showLabel = false;

                            GlyphEditorUtility.SetDirty(node.graph.behaviour);
                        },
                        GlyphTypeFilter.Components)
                    );
                }

                GUI.enabled = true;
            }

            return false;
        }

        //## Get Variable Dynamic Type ##

        public static bool OnGUI(this GlyphGetVariableDynamic node, GlyphEditor editor)
        {
            var bgColor = node.itemColor;
            GlyphVariable targetVariable = null;
            Rect zoomedRect = new Rect(Vector2.zero, node.zoomSize);
            // The background is grey when no target behaviour is set or the variable is null. The
            // border in the node's own color appears only when the variable is null.
            if (node.otherDiagram != null)
            {
                targetVariable = node.variable;
                if (targetVariable == null)
                {
                    bgColor = Color.grey;
                }
            }
            else
            {
                bgColor = Color.grey;
            }

            GUI.color = bgColor;
            if (targetVariable != null && targetVariable.IsArray)
            {
                GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableArrayContainerStyle);
            }
            else
            {
                GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableContainerStyle);
            }

            if (targetVariable == null)
            {
                GUI.color = node.itemColor;
                GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableContainerBorder);
            }
            GUI.color = Color.white;

            if (node.isItemActive)
            {
                if (targetVariable != null && targetVariable.IsArray)
                {
                    GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableArrayContainerSelectionOverlay);
                }
                else
                {
                    GUI.Box(zoomedRect, GUIContent.none, GlyphEditorUtility.VariableContainerSelectionOverlay);
                }
            }

            node.DrawLabel();

            //Handle change of editor state immediately.
            //This code is duplicated in OnGUI for Variable Container
            if (node.wasConnected)
            {
                // Same show-or-hide logic as the variable container, keyed on setSocket instead of
                // variableSocket.
                if (node.setSocket.isItemActive)
                {
                    node.outPlug.itemSize = Vector2.one * 16;
                    node.inSocket.itemSize = Vector2.one * 16;
                }
            }
            //Revert back to empty connection status
            if (node.wasDisconnected)
            {
                if (node.setSocket.isItemActive == false)
                {
                    if (node.inSocket.isItemActive)
                    {
                        GlyphGraphUtility.DisconnectAll(node.inSocket);
                        GlyphEditor.instance.Repaint();
                    }

                    if (node.outPlug.isItemActive)
                    {
                        GlyphGraphUtility.DisconnectAll(node.outPlug);
                        GlyphEditor.instance.Repaint();
                    }
                    node.outPlug.itemSize = Vector2.zero;
                    node.inSocket.itemSize = Vector2.zero;
                }
            }
            node.wasConnected = false;
            node.wasDisconnected = false;

            if (node.setSocket.isItemActive)
            {
                node.DrawExecutionPlugs();
                node.DrawExecutionSockets();
            }
            //Always draw the "get / set" data plugs & sockets
            node.DrawDataPlugs();
            node.DrawDataSockets();

            return false;
        }

        //## Operators ##

        public static bool OnGUI(this GlyphOperator node, GlyphEditor editor)
        {
            // Compact body first, then the operator symbol from the GlyphOperator label overload.
            node.DrawCompactNode();
            node.DrawLabel();

            return false;
        }

        public static bool OnGUI(this GlyphOperatorEqualTo node, GlyphEditor editor)
        {
            // Equality operators adapt to what is connected: unconnected sockets take the type of
            // a connected socket's plug and revert to object when links are removed. With one
            // socket wired to a float plug and the other free, the free one becomes float.
            node.DrawCompactNode();

            //propagate our data type to all unused connections, because we can.
            Type type = typeof(object);
            if (node.wasConnected)
            {
                // Every socket loses its bound field name, which turns off its inline value field.
                // With several connected sockets, the last one in list order sets the type.
                foreach (var socket in node.dataSockets)
                {
                    socket.localDataFieldName = null;

                    if (socket.isItemActive)
                    {
                        type = socket.plug.type;
                    }
                }
                foreach (var socket in node.dataSockets)
                {
                    if (socket.isItemActive == false)
                    {
                        socket.type = type;
                    }
                }
            }
            // On disconnect only unconnected sockets are reset; a socket still wired keeps its
            // type.
            if (node.wasDisconnected)
            {
                foreach (var socket in node.dataSockets)
                {
                    socket.localDataFieldName = null;

                    if (socket.isItemActive == false)
                    {
                        socket.type = typeof(object);
                    }
                }
            }

            node.wasConnected = false;
            node.wasDisconnected = false;

            node.DrawLabel();

            return false;
        }

        public static bool OnGUI(this GlyphOperatorNotEqualTo node, GlyphEditor editor)
        {
            node.DrawCompactNode();

            //propagate our data type to all unused connections, because we can.
            Type type = typeof(object);
            if (node.wasConnected)
            {
                foreach (var socket in node.dataSockets)
                {
                    socket.localDataFieldName = null;

                    if (socket.isItemActive)
                    {
                        type = socket.plug.type;
                    }
                }
                foreach (var socket in node.dataSockets)
                {
                    if (socket.isItemActive == false)
                    {
                        socket.type = type;
                    }
                }
            }
            if (node.wasDisconnected)
            {
                foreach (var socket in node.dataSockets)
                {
                    socket.localDataFieldName = null;

                    if (socket.isItemActive == false)
                    {
                        socket.type = typeof(object);
                    }
                }
            }

            node.wasConnected = false;
            node.wasDisconnected = false;

            node.DrawLabel();

            return false;
        }

        //## Conversion Node ##

        public static bool OnGUI(this GlyphConversion node, GlyphEditor editor)
        {
            // Conversion nodes draw no label.
            node.DrawCompactNode();

            return false;
        }

        //## Ugly code ahead ##

        private static void DrawSimpleLabel(this GlyphNode node)
        {
            // Uses the event label style above zoom 0.6 and the truncated zoomed-out label
            // otherwise; nothing is drawn when showLabel is false.
            if (node.showLabel)
            {
                if (node.graph.zoom > 0.6f)
                {
                    //Simple. Just print it out
                    GUI.Label(
                        node.labelZoomRect,
                        node.name,
                        GlyphEditorUtility.EventNodeLabelStyle
                    );
                }
                else
                {
                    //Shorten the length of the node name if it gets to long.
                    //Calculate minimal space
                    //13pt: average space for one character
                    GUI.Label(
                        node.labelZoomRect,
                        CalculateZoomedLabel(node, GlyphEditorUtility.ZoomedOutLabelStyle),
                        GlyphEditorUtility.ZoomedOutLabelStyle
                    );
                }
            }
        }

        private static GUIContent CalculateZoomedLabel(GlyphNode node, GUIStyle style)
        {
            // Builds a label that fits labelZoomSize.x. The name plus "..." is measured in the
            // given style; if it is wider, the name is cut assuming 13 units per character. A
            // width of 60 keeps 4 characters, e.g. "Dest...". The tooltip always carries
            // category/name.
            string name = node.name;
            var guiContent = new GUIContent(name + "...", node.category + "/" + node.name);
            float targetSize = style.CalcSize(guiContent).x;
            // The measurement includes the ellipsis, so a name that fits only without it is still
            // cut.
            guiContent.text = name;
            if (targetSize > node.labelZoomSize.x)
            {
                //13pt: average space for one character
                guiContent.text = name.Substring(0, (int)(node.labelZoomSize.x / 13f)) + "...";
            }

            return guiContent;
        }


        private static void DrawLabel(this GlyphNode node)
        {
            if (node.showLabel)
            {
                Rect showRect;
                // Zoomed in: category on the first line and the name on the line below, both in
                // the node label style. Zoomed out: a single truncated line spanning the node's
                // full height.
                if (node.graph.zoom > 0.6f)
                {
                    showRect = node.labelZoomRect;
                    GUI.Label(
                        showRect,
                        node.category,
                        GlyphEditorUtility.NodeLabelStyle
                    );
                    showRect.y = showRect.yMax;
                    GUI.Label(
                        showRect,
                        node.name,
                        GlyphEditorUtility.NodeLabelStyle
                    );
                }
                else
                {
                    var labelRect = node.labelZoomRect;
                    labelRect.y = 0;
                    labelRect.height = node.zoomSize.y;
                    GUI.Label(
                        labelRect,
                        CalculateZoomedLabel(node, GlyphEditorUtility.ZoomedOutLabelStyle),
                        GlyphEditorUtility.ZoomedOutLabelStyle
                    );
                }
            }
        }

        private static void DrawLabel(this GlyphEvent node)
        {
            // Event labels ignore showLabel and always go through the truncating helper, with the
            // event style when zoomed in.
            if (node.graph.zoom > 0.6f)
            {
                GUI.Label(
                    node.labelZoomRect,
                    CalculateZoomedLabel(node, GlyphEditorUtility.EventNodeLabelStyle),
                    GlyphEditorUtility.EventNodeLabelStyle
                );
            }
            else
            {
                GUI.Label(
                    node.labelZoomRect,
                    CalculateZoomedLabel(node, GlyphEditorUtility.ZoomedOutLabelStyle),
                    GlyphEditorUtility.ZoomedOutLabelStyle
                );
            }
        }

        private static void DrawLabel(this GlyphNodeFunctionEntryPoint node)
        {
            // Zoomed in it shows the plain name; zoomed out, a truncated label across the full
            // height.
            if (node.graph.zoom > 0.6f)
            {
                node.DrawSimpleLabel();
            }
            else
            {
                var labelRect = node.labelZoomRect;
                labelRect.y = 0;
                labelRect.height = node.zoomSize.y;
                GUI.Label(
                    labelRect,
                    CalculateZoomedLabel(node, GlyphEditorUtility.ZoomedOutLabelStyle),
                    GlyphEditorUtility.ZoomedOutLabelStyle
                );
            }
        }

        private static void DrawLabel(this GlyphNodeFunctionReturn node)
        {
            if (node.graph.zoom > 0.6f)
            {
                node.DrawSimpleLabel();
            }
            else
            {
                var labelRect = node.labelZoomRect;
                labelRect.y = 0;
                labelRect.height = node.zoomSize.y;
                GUI.Label(
                    labelRect,
                    CalculateZoomedLabel(node, GlyphEditorUtility.ZoomedOutLabelStyle),
                    GlyphEditorUtility.ZoomedOutLabelStyle
                );
            }
        }

        private static void DrawLabel(this GlyphNodeCall node)
        {
            // Three facts decide this label: whether a behaviour is set, whether its function
            // resolved, and whether it is the behaviour open in the editor. Since && binds before
            // ?:, isAccessible is the function's IsPublic only for a resolved function on another
            // behaviour, and true in every other case.
            bool hasTarget = node.behaviour != null;
            bool isTargetted = node.function != null;
            bool canAccess = node.behaviour == GlyphEditor.instance.behaviour;
            bool isAccessible = isTargetted && canAccess == false ? node.function.IsPublic : true;

            // Nothing is drawn at zoom 0.6 or below. Behaviours for which IsPrefab holds get a
            // "(Prefab)" prefix.
            if (node.graph.zoom > 0.6f)
            {
                string behaviourLabel = "";
                if (hasTarget)
                {
                    behaviourLabel = GlyphGraphUtility.IsPrefab(node.behaviour) ?
                        "(Prefab)" + node.behaviour.name : node.behaviour.name;
                }
                var labelRect = node.labelRect;
                if (hasTarget && isTargetted)
                {
                    node.hasWarning = false;
                    GUI.Label(
                        GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                        behaviourLabel,
                        GlyphEditorUtility.NodeLabelStyle
                    );
                    labelRect.y += 20;

                    if (isAccessible == false)
                    {
                        if (node.hasError == false)
                        {
                            node.hasWarning = true;
                        }
                        GUI.contentColor = Color.yellow;
                        GUI.Label(
                            GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                            new GUIContent("Inaccessible", node.behaviour.name + "." + node.funcName + " is inaccessible due to its protection level"),
                            GlyphEditorUtility.NodeLabelStyle
                        );
                        GUI.contentColor = Color.white;
                    }
                    else
                    {
                        GUI.Label(
                            GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                            node.name,
                            GlyphEditorUtility.NodeLabelStyle
                        );
                    }
                }
                else
                {
                    // Missing behaviour or function sets the warning unless an error is present,
                    // and shows a yellow note with an explanatory tooltip. With a behaviour but no
                    // function, the behaviour name is drawn above the note.
                    if (node.hasError == false)
                    {
                        node.hasWarning = true;
                    }

                    string warning = string.Empty;
                    string tooltip = string.Empty;

                    if (hasTarget == false)
                    {
                        warning = "No Glyph-behaviour";
                        tooltip = "The Glyph-behaviour this Function Call was assigned to does not exist in the current scene";

                        GUI.contentColor = Color.yellow;
                        GUI.Label(
                            GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                            new GUIContent(warning, tooltip),
                            GlyphEditorUtility.NodeLabelStyle
                        );
                    }
                    else
                    {
                        warning = "No Function";
                        tooltip = "The Glyph-behaviour this node is referencing does not contain this function";
                        GUI.Label(
                            GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                            behaviourLabel,
                            GlyphEditorUtility.NodeLabelStyle
                        );

                        labelRect.y += 20;

                        GUI.contentColor = Color.yellow;
                        GUI.Label(
                            GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                            new GUIContent(warning, tooltip),
                            GlyphEditorUtility.NodeLabelStyle
                        );
                    }
                    GUI.contentColor = Color.white;
                }
            }
        }

        private static void DrawLabel(this GlyphGetFuncDynamic node)
        {
            // The behaviour line appears, and the warning is cleared, only when otherDiagram is
            // set. The function name is drawn on the second line, 20 units lower, either way.
            bool hasTarget = node.otherDiagram != null;

            if (node.graph.zoom > 0.6f)
            {
                Rect labelRect = node.labelRect;
                string nameStr = "";
                if (hasTarget)
                {
                    node.hasWarning = false;
                    nameStr = GlyphGraphUtility.IsPrefab(node.otherDiagram) ?
                        "(Prefab)" + node.otherBehaviourName : node.otherBehaviourName;
                    GUI.Label(
                        GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                        nameStr,
                        GlyphEditorUtility.NodeLabelStyle
                    );
                }
                labelRect.y += 20;
                GUI.Label(
                    GlyphEditorUtility.ZoomedRect(labelRect, node.graph.zoom),
                    node.funcName,
                    GlyphEditorUtility.NodeLabelStyle
                );
            }
        }

        private static void DrawLabel(this GlyphIfStatement node)
        {
            if (node.showLabel)
            {
                // Zoomed out, the full name is drawn without truncation, with category/name as
                // tooltip.
                if (node.graph.zoom > 0.6f)
                {
                    GUI.Label(
                        node.labelZoomRect,
                        node.name,
                        GlyphEditorUtility.DecisionNodeLabelStyle
                    );
                }
                else
                {
                    var labelRect = node.labelZoomRect;
                    labelRect.y = 0;
                    labelRect.height = node.zoomSize.y;
                    GUI.Label(
                        labelRect,
                        new GUIContent(node.name, node.category + "/" + node.name),
                        GlyphEditorUtility.ZoomedOutLabelStyle
                    );
                }
            }
        }

        private static void DrawLabel(this GlyphVariableContainer node)
        {
            if (node.showLabel)
            {
                if (node.graph.zoom > 0.6f)
                {
                    Rect showRect = node.labelRect;
                    showRect.y = 4;
                    showRect.x = 36 * node.graph.zoom;
                    showRect.width = (node.labelWidth - 52) * node.graph.zoom;
                    showRect.height = node.labelHeight;

                    GlyphBehaviour behaviour = node.behaviour;
                    bool variableAccessible = behaviour == GlyphEditor.instance.behaviour;
                    bool hasTarget = node.variable != null;
                    // As in the function call label, isAccessible is IsPublic only for a present
                    // variable on a behaviour other than the editor's, and true otherwise.
                    bool isAccessible = hasTarget && variableAccessible == false ? node.variable.IsPublic : true;

                    if (null != behaviour)
                    {
                        node.hasWarning = false;

                        string behaviourLabel = "";
                        behaviourLabel = GlyphGraphUtility.IsPrefab(node.behaviour) ?
                            "(Prefab)" + node.behaviour.name : node.behaviour.name;

                        // The behaviour name is left blank when the variable belongs to the
                        // behaviour open in the editor.
                        string behaviourName = variableAccessible ? string.Empty : behaviourLabel;
                        GUI.Label(showRect, behaviourName, GlyphEditorUtility.SocketLabelStyle);

                        string varName = node.varName;

                        // Names are cut to 15 characters plus "..." only when they are too wide
                        // and have at least 15 characters; an overflowing 20-character name shows
                        // its first 15. The tooltip keeps the full name.
                        if (GlyphEditorUtility.NodeLabelStyle.CalcSize(new GUIContent(varName)).x > showRect.width && varName.Length >= 15)
                        {
                            varName = varName.Substring(0, 15) + "...";
                        }

                        showRect.x = 34 * node.graph.zoom;
                        showRect.y = 34 * node.graph.zoom;
                        showRect.width = (node.labelWidth - 124) * node.graph.zoom;

                        GUI.Label(
                            showRect,
                            new GUIContent(varName, node.varName),
                            GlyphEditorUtility.NodeLabelStyle
                        );

                        // Shows the variable type's readable name, with the current value as
                        // tooltip: "Array" for arrays, the object's name for Unity objects,
                        // ToString for other values, and "None" when there is no value. Only
                        // element 0 is read.
                        if (hasTarget && isAccessible == true)
                        {
                            GlyphVariable targetVariable = node.variable;
                            if (targetVariable != null && targetVariable.Values != null)
                            {
                                object objVal = targetVariable.GetValue(0);
                                string target = "None";
                                if (targetVariable.IsArray)
                                {
                                    target = "Array";
                                }
                                else if (objVal != null)
                                {
                                    if (objVal.GetType().IsSubclassOf(typeof(UnityEngine.Object)))
                                    {
                                        UnityEngine.Object uob = (UnityEngine.Object)objVal;
                                        // This second check uses UnityEngine.Object's overloaded
                                        // equality, which also treats destroyed objects as null,
                                        // so a destroyed reference keeps "None".
                                        if (uob != null)
                                            target = uob.name;
                                    }
                                    else
                                    {
                                        target = objVal.ToString();
                                    }
                                }

                                showRect.x -= 8 * node.graph.zoom;
                                showRect.y += 26 * node.graph.zoom;
                                GUI.Label(
                                    showRect,
                                    new GUIContent(GlyphEditorUtility.GetNiceNameFromType(node.variablePlug.type), target),
                                    GlyphEditorUtility.NodeTextStyle
                                );
                            }
                            // Returns so the missing-variable warning below is not drawn as well.
                            return;
                        }
                        else if (isAccessible == false)
                        {
                            if (node.hasError == false)
                            {
                                node.hasWarning = true;
                            }
                            showRect.x -= 8 * node.graph.zoom;
                            showRect.y += 26 * node.graph.zoom;
                            GUI.Label(
                                showRect,
                                new GUIContent("Inaccessible", behaviour.name + "." + node.variable.name + " is inaccessible due to its protection level"),
                                GlyphEditorUtility.NodeLabelStyle
                            );
                            return;
                        }
                    }

                    // Reached when the behaviour or the variable is missing; the warning is set
                    // unless an error exists. With a behaviour, "Missing" is drawn under the name.
                    // Without one, "No Glyph-behaviour" is drawn at a fixed spot.
                    if (behaviour == null || hasTarget == false)
                    {
                        if (node.hasError == false)
                        {
                            node.hasWarning = true;
                        }

                        string warning = string.Empty;
                        string warningTooltip = string.Empty;

                        if (behaviour != null)
                        {
                            warning = "Missing";
                            warningTooltip = "This variable does not exist in\n" + node.behaviour.name;
                            showRect.x -= 8 * node.graph.zoom;
                            showRect.y += 26 * node.graph.zoom;
                        }
                        else
                        {
                            warning = "No Glyph-behaviour";
                            warningTooltip = "The Glyph-behaviour this variable was assigned to does not exist in the current scene";
                            showRect.x = 17 * node.graph.zoom;
                            showRect.y = 46 * node.graph.zoom;
                            showRect.width = (node.labelWidth - 44) * node.graph.zoom;
                        }

                        GUI.Label(showRect, new GUIContent(warning, warningTooltip), GlyphEditorUtility.NodeLabelStyle);
                    }
                }
            }
        }

        private static void DrawLabel(this GlyphVariableConstant node)
        {
            if (node.showLabel)
            {
                // Zoomed in: the constant's type name on top and its name 26 units below. Zoomed
                // out: the type name across the full height, with the name as tooltip. The runtime
                // type of GetData's result is read, so it must not be null.
                if (node.graph.zoom > 0.6f)
                {
                    Rect show = node.labelRect;
                    show.y += 4 * node.graph.zoom;
                    show.x = 22 * node.graph.zoom;
                    show.width = (node.labelWidth - 5) * node.graph.zoom;
                    show.height = node.labelHeight;

                    GUI.Label(show, GlyphEditorUtility.GetNiceNameFromType(node.GetData().GetType()), GlyphEditorUtility.NodeLabelStyle);

                    show.x -= 10 * node.graph.zoom;
                    show.y += 26 * node.graph.zoom;
                    GUI.Label(show, node.name, GlyphEditorUtility.NodeTextStyle);
                }
                else
                {
                    Rect showRect = node.labelZoomRect;
                    showRect.y = 0;
                    showRect.x = 18 * node.graph.zoom;
                    showRect.width = (node.labelWidth - 5) * node.graph.zoom;
                    showRect.height = node.zoomSize.y;
                    GUIContent guiContent = new GUIContent(GlyphEditorUtility.GetNiceNameFromType(node.GetData().GetType()), node.name);

                    GUI.Label(
                        showRect,
                        guiContent,
                        GlyphEditorUtility.ZoomedOutLabelStyle
                    );
                }
            }
        }

        private static void DrawLabel(this GlyphGetVariableDynamic node)
        {
            if (node.showLabel)
            {
                if (node.graph.zoom > 0.6f)
                {
                    // Same layout as the variable container label, except the behaviour comes from
                    // otherDiagram and its name is always shown.
                    Rect showRect = node.labelRect;
                    showRect.y = 4;
                    showRect.x = 36 * node.graph.zoom;
                    showRect.width = (node.labelWidth - 52) * node.graph.zoom;
                    showRect.height = node.labelHeight;

                    GlyphBehaviour behaviour = node.otherDiagram;
                    GlyphVariable variable = null;
                    bool varPresent = false;
                    if (node.variable != null)
                    {
                        variable = node.variable;
                        varPresent = true;
                    }
                    // Here the flag is true for a present variable that is not public, and that
                    // case draws the "Inaccessible" note below. A present public variable gets the
                    // type and value line instead.
                    bool isAccessible = varPresent ? node.variable.IsPublic == false : false;


                    string varName = node.varName;
                    if (GlyphEditorUtility.NodeLabelStyle.CalcSize(new GUIContent(varName)).x > showRect.width && varName.Length >= 15)
                    {
                        varName = varName.Substring(0, 15) + "...";
                    }

                    if (null != behaviour)
                    {
                        node.hasWarning = false;

                        string behaviourLabel = "";
                        behaviourLabel = GlyphGraphUtility.IsPrefab(behaviour) ?
                            "(Prefab)" + behaviour.name : behaviour.name;
                        GUI.Label(
                            showRect,
                            behaviourLabel,
                            GlyphEditorUtility.SocketLabelStyle
                        );

                        showRect.x = 34 * node.graph.zoom;
                        showRect.y = 34 * node.graph.zoom;
                        showRect.width = (node.labelWidth - 124) * node.graph.zoom;

                        GUI.Label(
                            showRect,
                            new GUIContent(varName, node.varName),
                            GlyphEditorUtility.NodeLabelStyle
                        );

                        if (varPresent == true && isAccessible == false)
                        {
                            if (variable != null && variable.Values != null)
                            {
                                object objVal = variable.GetValue(0);
                                string target = "None";
                                if (variable.IsArray)
                                {
                                    target = "Array";
                                }
                                else if (objVal != null)
                                {
                                    if (objVal.GetType().IsSubclassOf(typeof(UnityEngine.Object)))
                                    {
                                        UnityEngine.Object uob = (UnityEngine.Object)objVal;
                                        if (uob != null)
                                            target = uob.name;
                                    }
                                    else
                                    {
                                        target = objVal.ToString();
                                    }
                                }

                                showRect.x -= 8 * node.graph.zoom;
                                showRect.y += 26 * node.graph.zoom;
                                GUI.Label(
                                    showRect,
                                    new GUIContent(GlyphEditorUtility.GetNiceNameFromType(node.getPlug.type), target),
                                    GlyphEditorUtility.NodeTextStyle
                                );
                            }
                            return;
                        }
                        else if (isAccessible == true)
                        {
                            if (node.hasError == false)
                            {
                                node.hasWarning = true;
                            }
                            showRect.x -= 8 * node.graph.zoom;
                            showRect.y += 26 * node.graph.zoom;
                            GUI.Label(
                                showRect,
                                new GUIContent("Inaccessible", behaviour.name + "." + variable.name + " is inaccessible due to its protection level"),
                                GlyphEditorUtility.NodeLabelStyle
                            );
                            return;
                        }
                    }

                    // Reached when no variable is present, with or without a behaviour; draws the
                    // possibly shortened name at (28, 48), scaled by zoom.
                    showRect.x = 28 * node.graph.zoom;
                    showRect.y = 48 * node.graph.zoom;
                    showRect.width = (node.labelWidth - 124) * node.graph.zoom;
                    GUI.Label(showRect, varName, GlyphEditorUtility.NodeLabelStyle);
                }
            }
        }

        private static void DrawLabel(this GlyphOperator node)
        {
            // A 64-unit symbol box that ends 23 units from the node's right edge; for a width of
            // 120 it starts at x 33. Below zoom 0.6 it spans the whole node width instead, so
            // exactly 0.6 still counts as zoomed in here.
            var textRect = new Rect(0, 0, 64, node.itemHeight);
            textRect.x = node.itemWidth - 16 - 7 - textRect.width;
            textRect.y = 0;
            if (node.graph.zoom < 0.6f)
            {
                textRect.width = node.itemWidth;
                textRect.x = 0;
            }

            string content = "";

            // The checks are independent, so if a node matched more than one type, the last match
            // would set the symbol. An unmatched operator draws an empty label.
            if (node.Is<GlyphOperatorPlus>())
                content = "+";
            if (node.Is<GlyphOperatorMinus>())
                content = "-";
            if (node.Is<GlyphOperatorMultiply>())
                content = "x";
            if (node.Is<GlyphOperatorDivide>())
                content = "/";
            if (node.Is<GlyphOperatorModulus>())
                content = "%";
            if (node.Is<GlyphOperatorEqualTo>())
                content = "==";
            if (node.Is<GlyphOperatorNotEqualTo>())
                content = "!=";
            if (node.Is<GlyphOperatorGreaterThan>())
                content = ">";
            if (node.Is<GlyphOperatorLessThan>())
                content = "<";
            if (node.Is<GlyphOperatorGreaterThanEqual>())
                content = ">=";
            if (node.Is<GlyphOperatorLessThanEqual>())
                content = "<=";
            if (node.Is<GlyphOperatorGreaterThanInt>())
                content = ">";
            if (node.Is<GlyphOperatorLessThanInt>())
                content = "<";
            if (node.Is<GlyphOperatorGreaterThanEqualInt>())
                content = ">=";
            if (node.Is<GlyphOperatorLessThanEqualInt>())
                content = "<=";
            if (node.Is<GlyphOperatorAnd>())
                content = "&&";
            if (node.Is<GlyphOperatorOr>())
                content = "||";
            if (node.Is<GlyphOperatorNot>())
                content = "!";
            if (node.Is<GlyphOperatorNotNull>())
            {
                // The longer "!= null" text gets the full node width, starting 5 units in.
                content = "!= null";
                textRect.width = node.itemWidth;
                textRect.x = 5;
            }

            GUI.Label(
                GlyphEditorUtility.ZoomedRect(textRect, node.graph.zoom),
                content,
                GlyphEditorUtility.OperatorLabelStyle
            );
        }

        private static void DrawExecutionPlugs(this GlyphNode node)
        {
            // The count is read once before the loop.
            for (int i = 0, c = node.executionPlugs.Count; i < c; i++)
            {
                node.executionPlugs[i].Draw();
            }
        }

        private static void DrawExecutionSockets(this GlyphNode node)
        {
            for (int i = 0, c = node.executionSockets.Count; i < c; i++)
            {
                node.executionSockets[i].Draw();
            }
        }

        private static void DrawDataPlugs(this GlyphNode node)
        {
            for (int i = 0, c = node.dataPlugs.Count; i < c; i++)
            {
                node.dataPlugs[i].Draw();
            }
        }

        private static void DrawDataSockets(this GlyphNode node)
        {
            for (int i = 0, c = node.dataSockets.Count; i < c; i++)
            {
                // Null entries in the socket list are skipped.
                if (node.dataSockets[i] != null)
                {
                    node.dataSockets[i].Draw();
                }
            }
        }


        public static object InputField(Type t, Rect rect, float zoom, object value)
        {
            // Chooses a compact control by the type's simple name and returns the edited value
            // boxed. A null value is first replaced by a default (white, identity, zero vectors,
            // 0, false) so the unboxing casts do not throw; strings may stay null. Types not
            // listed come back unchanged with nothing drawn.
            switch (t.Name)
            {
                case "Color":
                    {
                        if (value == null)
                            value = Color.white;
                        value = ColorField(rect, zoom, (Color)value);
                    }
                    break;
                case "Quaternion":
                    {
                        if (value == null)
                            value = Quaternion.identity;
                        value = EulerField(rect, zoom, (Quaternion)value);
                    }
                    break;
                case "Vector3":
                    {
                        if (value == null)
                            value = Vector3.zero;
                        value = Vector3Field(rect, zoom, (Vector3)value);
                    }
                    break;
                case "Vector2":
                    {
                        if (value == null)
                            value = Vector2.zero;
                        value = Vector2Field(rect, zoom, (Vector2)value);
                    }
                    break;
                case "Single":
                    {
                        if (value == null)
                            value = 0f;
                        value = FloatField(rect, zoom, (float)value);
                    }
                    break;
                case "Int32":
                    {
                        if (value == null)
                            value = 0;
                        value = IntField(rect, zoom, (int)value);
                    }
                    break;
                case "Boolean":
                    {
                        if (value == null)
                            value = false;
                        value = Toggle(rect, zoom, (bool)value);
                    }
                    break;
                case "String":
                    {
                        if (value == null)
                            value = null;
                        value = TextField(rect, zoom, (string)value);
                    }
                    break;
            }

            return value;
        }

        public static Color ColorField(Rect rect, float zoom, Color color)
        {
            // Color swatch 150 units wide at the current zoom; the incoming width is ignored.
            rect.width = 150 * zoom;
            color = EditorGUI.ColorField(rect, color);
            return color;
        }

        public static Vector3 Vector3Field(Rect rect, float zoom, Vector3 vector)
        {
            // Three labelled float boxes in a row at least 160 zoomed units wide. Each has a
            // 12-unit letter, a box a third of the width minus 16, and a 4-unit gap. At zoom 1 and
            // width 160 the boxes are 37.28 wide and the row ends at about 155.8.
            rect.width = Mathf.Max(rect.width, 160 * zoom);
            Rect fieldRect = new Rect(rect);
            fieldRect.width = 12 * zoom;
            Rect valueRect = new Rect(rect);
            valueRect.width = rect.width * 0.333f - 16f * zoom;
            float space = 4 * zoom;

            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "X", GlyphEditorUtility.SocketLabelStyle);
            vector.x = EditorGUI.FloatField(valueRect, vector.x);

            fieldRect.x = valueRect.xMax + space;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "Y", GlyphEditorUtility.SocketLabelStyle);
            vector.y = EditorGUI.FloatField(valueRect, vector.y);

            fieldRect.x = valueRect.xMax + space;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "Z", GlyphEditorUtility.SocketLabelStyle);
            vector.z = EditorGUI.FloatField(valueRect, vector.z);

            return vector;
        }

        public static Quaternion EulerField(Rect rect, float zoom, Quaternion quat)
        {
            // Edits the rotation as Euler angles shown rounded to four decimals, so 89.999997
            // displays as 90; the angles read back are turned into the quaternion again.
            Vector3 vector = quat.eulerAngles;

            rect.width = Mathf.Max(rect.width, 160 * zoom);
            Rect fieldRect = new Rect(rect);
            fieldRect.width = 12 * zoom;
            Rect valueRect = new Rect(rect);
            valueRect.width = rect.width * 0.333f - 16f * zoom;
            float space = 4 * zoom;

            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "X", GlyphEditorUtility.SocketLabelStyle);
            vector.x = EditorGUI.FloatField(valueRect, Mathf.Round(vector.x * 10000.0f) / 10000.0f);

            fieldRect.x = valueRect.xMax + space;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "Y", GlyphEditorUtility.SocketLabelStyle);
            vector.y = EditorGUI.FloatField(valueRect, Mathf.Round(vector.y * 10000.0f) / 10000.0f);

            fieldRect.x = valueRect.xMax + space;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "Z", GlyphEditorUtility.SocketLabelStyle);
            vector.z = EditorGUI.FloatField(valueRect, Mathf.Round(vector.z * 10000.0f) / 10000.0f);

            quat.eulerAngles = vector;
            return quat;
        }


        public static Vector2 Vector2Field(Rect rect, float zoom, Vector2 vector)
        {
            // Two boxes in a row at least 105 zoomed units wide; each box is half the width minus
            // 16 units, after a 12-unit letter.
            rect.width = Mathf.Max(rect.width, 105 * zoom);
            Rect fieldRect = new Rect(rect);
            fieldRect.width = 12 * zoom;
            Rect valueRect = new Rect(rect);
            valueRect.width = rect.width * 0.5f - 16 * zoom;
            float space = 4 * zoom;

            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "X", GlyphEditorUtility.SocketLabelStyle);
            vector.x = EditorGUI.FloatField(valueRect, vector.x);

            fieldRect.x = valueRect.xMax + space;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "Y", GlyphEditorUtility.SocketLabelStyle);
            vector.y = EditorGUI.FloatField(valueRect, vector.y);

            return vector;
        }

        public static float FloatField(Rect rect, float zoom, float val)
        {
            // Fixed 40-unit zoomed width, whatever width the incoming rect had.
            rect.width = 40 * zoom;
            val = EditorGUI.FloatField(rect, val);
            return val;
        }

        public static int IntField(Rect rect, float zoom, int val)
        {
            // Fixed 40-unit zoomed width, the same as FloatField.
            rect.width = 40 * zoom;
            val = EditorGUI.IntField(rect, val);
            return val;
        }

        public static bool Toggle(Rect rect, float zoom, bool val, bool showLabel = true)
        {
            // A 16-unit checkbox, optionally followed by its value as "True" or "False", placed 22
            // units right and 1 unit up.
            Rect rectVal = new Rect(rect);
            rectVal.width = 40 * zoom;
            Rect rectBool = new Rect(rect);
            rectBool.width = 16 * zoom;
            rectBool.height = 16 * zoom;
            rectVal.x += 22 * zoom;
            rectVal.y -= 1 * zoom;

            val = EditorGUI.Toggle(rectBool, val, GlyphEditorUtility.Toggle);

            if (showLabel)
            {
                EditorGUI.LabelField(rectVal, val.ToString(), GlyphEditorUtility.SocketLabelStyle);
            }

            return val;
        }

        public static Enum EnumPopup(Rect rect, float zoom, Enum sel)
        {
            // Above zoom 0.7 a real enum popup. Otherwise a grey box shows the current value
            // without allowing a change, and the input is returned unchanged.
            if (zoom > 0.7f)
            {
                sel = EditorGUI.EnumPopup(rect, sel);
            }
            else
            {
                rect.height -= 4;
                GUI.color = Color.grey;
                GUI.Box(rect, sel.ToString(), GlyphEditorUtility.DummyDropList);
                GUI.color = Color.white;
            }

            return sel;
        }

        public static string TextField(Rect rect, float zoom, string val)
        {
            // 160 units wide. At zoom 0.7 or below, the text is shown read-only in a grey box and
            // returned unchanged.
            rect.width = 160 * zoom;
            if (zoom > 0.7f)
            {
                val = EditorGUI.TextField(rect, val);
            }
            else
            {
                GUI.color = Color.grey;
                GUI.Box(rect, val, GlyphEditorUtility.DummyDropList);
                GUI.color = Color.white;
            }

            return val;
        }

        public static UnityEngine.Object ObjectField(Rect rect, float zoom, UnityEngine.Object obj, Type type, bool allowSceneObjects)
        {
            // 168 units wide; returns the field's result.
            rect.width = 168 * zoom;
            return EditorGUI.ObjectField(rect, obj, type, allowSceneObjects);
        }

        #region Custom Inspector GUI Code

        public static void BeginVariableArrayDisplay(bool display, int index)
        {
            // Wraps one array element in a tinted horizontal box with an "[index]" label 25 units
            // wide. It must be paired with EndVariableArrayDisplay using the same flag, or the
            // layout groups stay unbalanced.
            if (display)
            {
                //Has to be a light skin inspector panel
                Color col1 = GlyphEditorUtility.ColorInspectorLabelLight;
                col1.a = 0.5f;
                GUI.color = col1;
                // The light label color at half alpha tints the box; GUI.color is reset before the
                // label so only the box is tinted.
                EditorGUILayout.BeginHorizontal(GUI.skin.box);
                GUI.color = Color.white;
                EditorGUILayout.LabelField("[" + index + "]", GUILayout.Width(25));
                EditorGUILayout.BeginVertical();
            }
        }

        public static void EndVariableArrayDisplay(bool display)
        {
            if (display)
            {
                // Closes the groups in the reverse order of opening; does nothing when display is
                // false.
                EditorGUILayout.EndVertical();
                EditorGUILayout.EndHorizontal();
            }
        }

        public static bool InspectorToogle(bool val, params GUILayoutOption[] options)
        {
            // Reserves a 16 by 16 layout rect; the checkbox sits 4 units in, and the "True" or
            // "False" text starts 4 units after it.
            Rect rect = GUILayoutUtility.GetRect(16, 16);
            Rect rectBool = new Rect(rect);
            rectBool.x += 4;
            rectBool.width = 16;
            rectBool.height = 16;
            Rect rectVal = new Rect(rect);
            rectVal.width = 50;
            rectVal.x = rectBool.xMax + 4;

            val = EditorGUI.Toggle(rectBool, val, GlyphEditorUtility.Toggle);
            EditorGUI.LabelField(rectVal, val.ToString(), GlyphEditorUtility.InspectorVarLabelLight);
            return val;
        }

        public static bool InspectorToogle(bool val, GUIStyle style, params GUILayoutOption[] options)
        {
            // Sizes the checkbox from the style's fixed size, using 16 where none is set. It is
            // indented 16 units per EditorGUI.indentLevel and moved 2 units down.
            float width = style.fixedWidth > 0 ? style.fixedWidth : 16;
            float height = style.fixedHeight > 0 ? style.fixedHeight : 16;

            Rect rect = GUILayoutUtility.GetRect(width, height, GUILayout.ExpandWidth(false));
            rect.x += EditorGUI.indentLevel * 16;
            rect.y += 2;
            rect.width = width;
            rect.height = height;

            val = EditorGUI.Toggle(rect, val, style);
            return val;
        }

        public static Quaternion InspectorEulerField(Quaternion quat, params GUILayoutOption[] options)
        {
            Vector3 vector = quat.eulerAngles;

            // Layout version of EulerField: an 18-unit letter and a box a third of the width minus
            // 20, with no gap between groups, followed by 2 units of space.
            Rect rect = GUILayoutUtility.GetRect(180, 16);
            Rect fieldRect = new Rect(rect);
            fieldRect.width = 18;
            Rect valueRect = new Rect(rect);
            valueRect.width = rect.width * 0.333f - 20;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "X", GlyphEditorUtility.InspectorTextDark);
            vector.x = EditorGUI.FloatField(valueRect, Mathf.Round(vector.x * 10000.0f) / 10000.0f);
            fieldRect.x = valueRect.xMax;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "Y", GlyphEditorUtility.InspectorTextDark);
            vector.y = EditorGUI.FloatField(valueRect, Mathf.Round(vector.y * 10000.0f) / 10000.0f);
            fieldRect.x = valueRect.xMax;
            valueRect.x = fieldRect.xMax;

            EditorGUI.LabelField(fieldRect, "Z", GlyphEditorUtility.InspectorTextDark);
            vector.z = EditorGUI.FloatField(valueRect, Mathf.Round(vector.z * 10000.0f) / 10000.0f);
            fieldRect.x = valueRect.xMax;
            valueRect.x = fieldRect.xMax;
            quat.eulerAngles = vector;
            GUILayout.Space(2f);

            return quat;
        }

        public static bool OnInspectorGUI(this GlyphBoolArray variable, GlyphBehaviour behaviour)
        {
            // Draws each element in order and stops at the first one that changes, returning true,
            // so later elements are not drawn in that call. The array drawers below follow the
            // same pattern.
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<bool>(behaviour, variable, i, InspectorToogle))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphIntArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                // Method group conversion selects the EditorGUILayout.IntField(int, params
                // GUILayoutOption[]) overload to fit DrawFieldMethod<int>.
                if (DrawHelper<int>(behaviour, variable, i, EditorGUILayout.IntField))
                {
                    return true;
                }
            }
            return false;
        }
        public static bool OnInspectorGUI(this GlyphFloatArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<float>(behaviour, variable, i, EditorGUILayout.FloatField))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphStringArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<string>(behaviour, variable, i, EditorGUILayout.TextField))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphEnumArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                EditorGUI.BeginChangeCheck();
                BeginVariableArrayDisplay(variable.IsArray, i);
                // A missing enum value is replaced by Activator.CreateInstance of the enum type,
                // which yields its zero value, before the popup is drawn.
                if (variable.GetValue<Enum>(i) == null)
                {
                    variable.SetValue(i, (Enum)Activator.CreateInstance(variable.type));
                }
                Enum val = EditorGUILayout.EnumPopup(variable.GetValue<Enum>(i));
                EndVariableArrayDisplay(variable.IsArray);
                // A null result is ignored even when the GUI reports a change.
                if (EditorGUI.EndChangeCheck() && val != null)
                {
                    Undo.RecordObject(behaviour, variable.name + " modified");
                    variable.SetValue(i, val);
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphColorArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<Color>(behaviour, variable, i, EditorGUILayout.ColorField))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphRectArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<Rect>(behaviour, variable, i, EditorGUILayout.RectField))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphVector2Array variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                // The GUIContent overload with GUIContent.none makes the vector field draw no
                // label.
                if (DrawHelper<Vector2>(behaviour, GUIContent.none, variable, i, EditorGUILayout.Vector2Field))
                {
                    return true;
                }
            }
            return false;
        }


        public static bool OnInspectorGUI(this GlyphVector3Array variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<Vector3>(behaviour, GUIContent.none, variable, i, EditorGUILayout.Vector3Field))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphQuaternionArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<Quaternion>(behaviour, variable, i, InspectorEulerField))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphBoundsArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                if (DrawHelper<Bounds>(behaviour, variable, i, EditorGUILayout.BoundsField))
                {
                    return true;
                }
            }
            return false;
        }

        private static void NonSerializedVar(GlyphVariable variable)
        {
            // Shows one placeholder line per element, still inside the array index boxes.
            for (int i = 0; i < variable.Length; i++)
            {
                BeginVariableArrayDisplay(variable.IsArray, i);
                EditorGUILayout.LabelField("NonSerializedVar");
                EndVariableArrayDisplay(variable.IsArray);
            }
        }

        public static bool OnInspectorGUI(this GlyphRayArray variable, GlyphBehaviour behaviour)
        {
            // These value types get no editor: the placeholder appears only when values exist, and
            // the result is false.
            if (variable.values != null)
            {
                NonSerializedVar(variable);
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphRay2DArray variable, GlyphBehaviour behaviour)
        {
            if (variable.values != null)
            {
                NonSerializedVar(variable);
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphPlaneArray variable, GlyphBehaviour behaviour)
        {
            if (variable.values != null)
            {
                NonSerializedVar(variable);
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphRaycastHitArray variable, GlyphBehaviour behaviour)
        {
            if (variable.values != null)
            {
                NonSerializedVar(variable);
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphRaycastHit2DArray variable, GlyphBehaviour behaviour)
        {
            if (variable.values != null)
            {
                NonSerializedVar(variable);
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphUnityEngineObjectArray variable, GlyphBehaviour behaviour)
        {
            for (int i = 0; i < variable.Length; i++)
            {
                // Scene objects are allowed through DrawHelper's default parameter.
                if (DrawHelper(behaviour, variable, i))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool OnInspectorGUI(this GlyphVariable variable, GlyphBehaviour behaviour)
        {
            // Base fallback for variable types without their own extension. It shows a notice when
            // there are no values or the type is not marked serializable, otherwise draws nothing,
            // and returns false.
            if (variable.Values == null || variable.type.IsSerializable == false)
            {
                EditorGUILayout.LabelField("not serialized!");
            }
            return false;
        }
        #endregion
    }

}
