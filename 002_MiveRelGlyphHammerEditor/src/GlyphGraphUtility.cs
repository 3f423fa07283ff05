/*
 * Editor helpers that build and edit the node graphs owned by a GlyphBehaviour. AddNode creates a
 * node by reflection and attaches one connector object for each public field typed as an execution
 * or data plug or socket. Each connector is positioned either from its attribute or by default
 * stacking rules. The function helpers keep a function node's data connectors in step, index for
 * index, with the graph's entry point node and its return nodes. The disconnect helpers always
 * clear both ends of a link and flag both nodes. Copy, paste and delete work through the shared
 * GlyphEditorSelection and GlyphClipboard state, and paste reads GlyphEditor.instance only
 * indirectly, through AddNode for return nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEditor;

namespace MiveRel.GlyphHammer.Editor
{

    /// <summary>
    /// Extension methods over behaviours, graphs, nodes and connectors. The class holds no state of
    /// its own; all shared state lives in the selection, the clipboard and the editor instance it
    /// calls into.
    /// </summary>
    public static class GlyphGraphUtility
    {
        #region Behaviour

        /// <summary>
        /// Compares Unity's PrefabUtility.GetPrefabType result with PrefabType.Prefab. For a prefab
        /// instance in a scene this returns false.
        /// </summary>
        public static bool IsPrefab(this GlyphBehaviour behaviour) { return PrefabUtility.GetPrefabType(behaviour) == PrefabType.Prefab; }

        /// <summary>
        /// Clears the graph's nodes first, through RemoveAll, so that their links are cut. It then
        /// drops the graph from whichever of the behaviour's graphList or functionList holds it.
        /// </summary>
        public static void Remove(this GlyphBehaviour behaviour, GlyphGraph graph)
        {
            RemoveAll(graph);
            if (behaviour.graphList.Contains(graph))
                behaviour.graphList.Remove(graph);

            if (behaviour.functionList.Contains(graph))
                behaviour.functionList.Remove(graph);
        }

        #endregion

        #region Graph

        #region Removers

        /// <summary>
        /// Removes every node through the same path as a single removal, so links are cut on both
        /// ends. It then resets the event node and empties both the node list and the id-keyed node
        /// dictionary.
        /// </summary>
        public static void RemoveAll(this GlyphGraph graph)
        {
            // ToArray takes a snapshot, because RemoveNode removes entries from nodeList while
            // this loop runs over the nodes.
            Remove(graph, graph.nodeList.ToArray());
            graph.eventNode = null;
            graph.nodeList.Clear();
            graph.nodes.Clear();
        }

        /// <summary>
        /// Variadic overload that removes each given node in turn. Nodes that are not in the
        /// graph's nodeList are skipped by RemoveNode.
        /// </summary>
        public static void Remove(this GlyphGraph graph, params GlyphNode[] collection)
        {
            foreach (var item in collection)
                RemoveNode(graph, item);
        }

        /// <summary>
        /// Overload for any enumerable of nodes. DeleteSelectedNodes uses it with the selection
        /// list.
        /// </summary>
        public static void Remove(this GlyphGraph graph, IEnumerable<GlyphNode> collection)
        {
            foreach (var item in collection)
                RemoveNode(graph, item);
        }

        /// <summary>
        /// Does nothing unless the node is in nodeList. Otherwise it disconnects all four connector
        /// kinds, empties the node's connector lists and removes the node from nodeList; the nodes
        /// dictionary is left unchanged here.
        /// </summary>
        private static void RemoveNode(this GlyphGraph graph, GlyphNode item)
        {
            try
            {
                if (graph.nodeList.Contains(item))
                {
                    // Each DisconnectAll clears the far end's reference too, so the remaining
                    // nodes no longer point at connectors of the removed node.
                    foreach (var ePP in item.executionPlugs)
                        ePP.DisconnectAll();

                    foreach (var eSS in item.executionSockets)
                        eSS.DisconnectAll();

                    foreach (var dPP in item.dataPlugs)
                        dPP.DisconnectAll();

                    foreach (var dSS in item.dataSockets)
                        dSS.DisconnectAll();

                    item.executionPlugs.Clear();
                    item.executionSockets.Clear();
                    item.dataPlugs.Clear();
                    item.dataSockets.Clear();

                    graph.nodeList.Remove(item);
                }
            }

            catch { throw; }
        }

        #endregion

        #region Add
        /// <summary>
        /// Builds an execution plug for a reflected field, with the default size and colour.
        /// Attribute settings override position, label and priority. Variable container nodes,
        /// dynamic get-variable nodes and sequence nodes then overwrite the result.
        /// </summary>
        private static GlyphExecutionPlug AddExecutionPlug(this GlyphNode node, FieldInfo fieldInfo, int index)
        {
            try
            {
                // CreateExecPlug also assigns the new plug into the node's field and appends it to
                // executionPlugs.
                var plug = node.CreateExecPlug(fieldInfo);

                plug.itemSize = new Vector2(GlyphEditorConstants.executionLineHalfWidth, GlyphEditorConstants.executionLineHalfWidth);
                plug.itemColor = GlyphEditorUtility.ColorExecution;

                var conAttribute = GlyphUtility.GetAttributes<GlyphExecutionPlugAttribute>(fieldInfo);

                if (conAttribute != null)
                {
                    // The attribute position is applied first; if useDefaultPosition is set, the
                    // stacked default replaces it.
                    plug.itemPosition = conAttribute.position;

                    if (conAttribute.useDefaultPosition)
                        SetDefaultPosition(plug, index);

                    plug.showLabel = conAttribute.showLabel;
                    // An empty label text falls back to the field name.
                    plug.name = string.IsNullOrEmpty(conAttribute.labelText) ? fieldInfo.Name : conAttribute.labelText;
                    plug.hasPriority = conAttribute.hasPriority;
                }
                else SetDefaultPosition(plug, index);

                // The label rect is computed here, before the node-type overrides below, so those
                // overrides move the plug without recomputing its label.
                GlyphEditorUtility.AdjustConnectorLabelRect(plug);

                // Variable-style nodes pin their single execution plug to a fixed spot near the
                // right edge, at y = 32, whatever the attribute said.
                if (node.Is<GlyphVariableContainer>() || node.Is<GlyphGetVariableDynamic>()) plug.itemPosition = new Vector2(GlyphUI.VAR_NODE_WIDTH - GlyphUI.CONNECTOR_SIZE - 2, 32);

                else if (node.Is<GlyphSequenceNode>())
                {
                    plug.showLabel = true;
                    // Sequence outputs are numbered from 1, so index 0 gets the label "1" and
                    // index 2 gets "3".
                    plug.name = (index + 1).ToString();
                }

                return plug;
            }

            catch { throw; }
        }

        /// <summary>
        /// Creates an unbound execution plug with no backing field, for nodes whose plug count
        /// changes at run time. An empty name hides the label; position always comes from the
        /// default stacking for the given index.
        /// </summary>
        public static GlyphExecutionPlug AddExecutionPlug(this GlyphNode node, int index, string name = "")
        {
            try
            {
                var plug = node.CreateExecPlug();

                plug.showLabel = !string.IsNullOrEmpty(name);
                plug.name = name;

                plug.itemSize = new Vector2(GlyphEditorConstants.executionLineHalfWidth, GlyphEditorConstants.executionLineHalfWidth);
                plug.itemColor = GlyphEditorUtility.ColorExecution;

                SetDefaultPosition(plug, index);
                GlyphEditorUtility.AdjustConnectorLabelRect(plug);

                return plug;
            }

            catch { throw; }
        }

        /// <summary>
        /// Socket counterpart of the field-based AddExecutionPlug, with the same attribute
        /// handling. The only node-type override is a fixed left-side position for variable-style
        /// nodes.
        /// </summary>
        private static GlyphExecutionSocket AddExecutionSocket(this GlyphNode node, FieldInfo fieldInfo, int index)
        {
            try
            {
                var socket = node.CreateExecSocket(fieldInfo);

                socket.itemSize = new Vector2(GlyphEditorConstants.executionLineHalfWidth, GlyphEditorConstants.executionLineHalfWidth);
                socket.itemColor = GlyphEditorUtility.ColorExecution;

                var conAttribute = GlyphUtility.GetAttributes<GlyphExecutionSocketAttribute>(fieldInfo);

                if (conAttribute != null)
                {
                    socket.itemPosition = conAttribute.position;

                    if (conAttribute.useDefaultPosition)
                        SetDefaultPosition(socket, index);

                    socket.showLabel = conAttribute.showLabel;
                    socket.name = string.IsNullOrEmpty(conAttribute.labelText) ? fieldInfo.Name : conAttribute.labelText;
                    socket.hasPriority = conAttribute.hasPriority;
                }
                else SetDefaultPosition(socket, index);

                GlyphEditorUtility.AdjustConnectorLabelRect(socket);

                // Places the socket at VAR_NODE_HALF_WIDTH minus (CONNECTOR_SIZE + 50)
                // horizontally and y = 32, the same height as the plug on these nodes.
                if (node.Is<GlyphVariableContainer>() || node.Is<GlyphGetVariableDynamic>()) socket.itemPosition = new Vector2(GlyphUI.VAR_NODE_HALF_WIDTH - (GlyphUI.CONNECTOR_SIZE + 50), 32);

                return socket;
            }

            catch { throw; }
        }

        /// <summary>
        /// Stacks execution plugs on the node's right edge, 16 units in from the width, spaced 22
        /// units apart starting at 30. For example, index 2 gives y = 30 + 44 = 74.
        /// </summary>
        private static void SetDefaultPosition(this GlyphExecutionPlug plug, int index)
        {
            float posHeight = 30 + 22 * index;

            // Event nodes other than function nodes centre their output vertically instead. For
            // example, a node 60 high puts the plug at 60 * 0.5 - 8 = 22.
            if (plug.node.IsSubclassOf<GlyphEvent>() && !plug.node.Is<GlyphNodeFunction>()) posHeight = plug.node.itemRect.height * 0.5f - 8f;

            plug.itemPosition = new Vector2(plug.node.itemRect.width - 16f, posHeight);
        }

        /// <summary>
        /// Execution sockets sit at x = 0 with the same vertical spacing as plugs, so socket n
        /// lines up with plug n on a non-event node.
        /// </summary>
        private static void SetDefaultPosition(this GlyphExecutionSocket socket, int index)
        {
            float posHeight = 30 + 22 * index;

            socket.itemPosition = new Vector2(0, posHeight);
        }

        /// <summary>
        /// Builds a data plug from a field and its GlyphDataPlugAttribute: type, size, position,
        /// data getter name, array flag, label and priority. When a variable is supplied, its
        /// IsArray overrides the attribute's array flag.
        /// </summary>
        private static GlyphDataPlug AddDataPlug(this GlyphNode node, FieldInfo fieldInfo, int index = 0, GlyphVariable variable = null)
        {
            try
            {
                // CreateDataPlug stores the new plug into the node's field and appends it to
                // dataPlugs.
                var plug = node.CreateDataPlug(fieldInfo);

                if (plug == null) return null;

                var dataPlugAttribute = GlyphUtility.GetAttributes<GlyphDataPlugAttribute>(fieldInfo);
                plug.type = dataPlugAttribute.type;
                // This name is replaced further down by the label text or the field name, so the
                // later assignment is the one that remains.
                plug.name = node.name + "." + fieldInfo.Name;
                plug.itemSize = new Vector2(GlyphEditorConstants.dataLineHalfWidth, GlyphEditorConstants.dataLineHalfWidth);

                if (dataPlugAttribute.useDefaultPosition)
                {
                    // Default placement stacks data plugs upward from the bottom right. Index 0
                    // sits CONNECTOR_SIZE + SPLIT_HEIGHT above the bottom, and each further index
                    // moves CONNECTOR_SIZE + 6 higher.
                    float posX = node.itemRect.width - GlyphUI.CONNECTOR_SIZE - 7;
                    // Event nodes pull their data plugs 8 units further left than other nodes.
                    if (plug.node.IsSubclassOf<GlyphEvent>()) posX -= 8;
                    float posY = node.itemRect.height - GlyphUI.CONNECTOR_SIZE * (index + 1) - GlyphUI.SPLIT_HEIGHT - 6 * index;
                    plug.itemPosition = new Vector2(posX, posY);
                }
                else plug.itemPosition = dataPlugAttribute.position;

                // Only the method name is stored here; the delegate itself is built elsewhere, as
                // AddNode does with CreateGetDataDelegate for variable nodes.
                plug.getDataMethodName = dataPlugAttribute.getDataMethodName;

                if (variable == null) plug.isArrayConnector = dataPlugAttribute.isArrayConnector;
                else plug.isArrayConnector = variable.IsArray;

                plug.showLabel = dataPlugAttribute.showLabel;
                plug.name = string.IsNullOrEmpty(dataPlugAttribute.labelText) ? fieldInfo.Name : dataPlugAttribute.labelText;
                plug.hasPriority = dataPlugAttribute.hasPriority;
                GlyphEditorUtility.AdjustConnectorLabelRect(plug);

                return plug;
            }

            catch { throw; }
        }

        /// <summary>
        /// Socket counterpart of AddDataPlug. It also handles a socket backed by a local field on
        /// the node, which lets an input take a value entered on the node itself.
        /// </summary>
        private static GlyphDataSocket AddDataSocket(this GlyphNode node, FieldInfo fieldInfo, int index = 0, GlyphVariable variable = null)
        {
            try
            {
                var socket = node.CreateDataSocket(fieldInfo);

                if (socket == null) return null;

                var dataSocketAttribute = GlyphUtility.GetAttributes<GlyphDataSocketAttribute>(fieldInfo);
                socket.type = dataSocketAttribute.type;
                socket.name = node.name + "." + fieldInfo.Name;
                socket.itemSize = new Vector2(GlyphEditorConstants.dataLineHalfWidth, GlyphEditorConstants.dataLineHalfWidth);

                if (dataSocketAttribute.useDefaultPosition)
                {
                    // Default sockets sit at x = CONNECTOR_SIZE - 11 on the left edge and use the
                    // same bottom-up vertical stacking as data plugs.
                    float posX = GlyphUI.CONNECTOR_SIZE - 11;
                    float posY = node.itemRect.height - GlyphUI.CONNECTOR_SIZE * (index + 1) - GlyphUI.SPLIT_HEIGHT - 6 * index;
                    socket.itemPosition = new Vector2(posX, posY);
                }
                else socket.itemPosition = dataSocketAttribute.position;

                if (!string.IsNullOrEmpty(dataSocketAttribute.localDataFieldName))
                {
                    // Type.GetField(string) finds public fields only, so the named local data
                    // field must be public on the node's runtime type. Otherwise the exception
                    // below is thrown.
                    socket.localDataFieldInfo = socket.node.GetType().GetField(dataSocketAttribute.localDataFieldName);
                    if (socket.localDataFieldInfo == null) throw new Exception("LocalDataFieldName " + dataSocketAttribute.localDataFieldName + " doesnt exist");
                    socket.localDataFieldName = dataSocketAttribute.localDataFieldName;
                    // A socket with a local field can fall back to that value, so it never
                    // requires a connection, whatever the attribute says.
                    socket.requiresConnection = false;
                }
                else socket.requiresConnection = dataSocketAttribute.requiresConnection;

                if (variable == null) socket.isArrayConnector = dataSocketAttribute.isArrayConnector;
                else socket.isArrayConnector = variable.IsArray;

                socket.showLabel = dataSocketAttribute.showLabel;
                socket.name = string.IsNullOrEmpty(dataSocketAttribute.labelText) ? fieldInfo.Name : dataSocketAttribute.labelText;
                socket.hasPriority = dataSocketAttribute.hasPriority;
                GlyphEditorUtility.AdjustConnectorLabelRect(socket);

                return socket;
            }

            catch { throw; }
        }

        #endregion

        #region Create

        /// <summary>
        /// Instantiates the node type with its parameterless constructor and registers it in both
        /// nodeList and the nodes dictionary. Dictionary.Add throws if another node already uses
        /// the same id.
        /// </summary>
        public static GlyphNode CreateNode(this GlyphGraph graph, Type nodeType)
        {
            var node = Activator.CreateInstance(nodeType) as GlyphNode;
            node.graph = graph;
            graph.nodeList.Add(node);
            graph.nodes.Add(node.id, node);

            return node;
        }

        /// <summary>
        /// Creates a plug, writes it into the node's field via reflection and links it to the node
        /// and graph. It is named after the field and appended to executionPlugs.
        /// </summary>
        public static GlyphExecutionPlug CreateExecPlug(this GlyphNode node, FieldInfo fieldInfo)
        {
            var plug = new GlyphExecutionPlug();
            fieldInfo.SetValue(node, plug);
            plug.name = fieldInfo.Name;
            plug.node = node;
            plug.graph = node.graph;
            node.executionPlugs.Add(plug);

            return plug;
        }

        /// <summary>
        /// Field-less variant whose name embeds the plug's future position in the list. For
        /// example, on a node "Seq" with two plugs it becomes "Seq.executionPlug[2]".
        /// </summary>
        public static GlyphExecutionPlug CreateExecPlug(this GlyphNode node)
        {
            var plug = new GlyphExecutionPlug();
            plug.name = node.name + ".executionPlug[" + node.executionPlugs.Count + "]";
            plug.node = node;
            plug.graph = node.graph;
            node.executionPlugs.Add(plug);

            return plug;
        }

        /// <summary>
        /// Field-bound execution socket: it is assigned into the field, linked to the node and
        /// graph, and appended to executionSockets.
        /// </summary>
        public static GlyphExecutionSocket CreateExecSocket(this GlyphNode node, FieldInfo fieldInfo)
        {
            var socket = new GlyphExecutionSocket();
            fieldInfo.SetValue(node, socket);
            socket.name = fieldInfo.Name;
            socket.node = node;
            socket.graph = node.graph;
            node.executionSockets.Add(socket);

            return socket;
        }

        /// <summary>
        /// Field-bound data plug. Its type is left unset here and is filled by AddDataPlug from the
        /// attribute.
        /// </summary>
        public static GlyphDataPlug CreateDataPlug(this GlyphNode node, FieldInfo fieldInfo)
        {
            var plug = new GlyphDataPlug();
            fieldInfo.SetValue(node, plug);
            plug.name = fieldInfo.Name;
            plug.node = node;
            plug.graph = node.graph;
            node.dataPlugs.Add(plug);

            return plug;
        }

        /// <summary>
        /// Field-less data plug with an explicit type and name, used for function and entry point
        /// connectors whose number changes.
        /// </summary>
        public static GlyphDataPlug CreateDataPlug(this GlyphNode node, Type type, string name)
        {
            var plug = new GlyphDataPlug();
            plug.name = name;
            plug.type = type;
            plug.node = node;
            plug.graph = node.graph;
            node.dataPlugs.Add(plug);

            return plug;
        }

        /// <summary>
        /// Field-bound data socket; type, position and the local field link are set afterwards by
        /// AddDataSocket.
        /// </summary>
        public static GlyphDataSocket CreateDataSocket(this GlyphNode node, FieldInfo fieldInfo)
        {
            var socket = new GlyphDataSocket();
            fieldInfo.SetValue(node, socket);
            socket.name = fieldInfo.Name;
            socket.node = node;
            socket.graph = node.graph;
            node.dataSockets.Add(socket);

            return socket;
        }

        /// <summary>
        /// Field-less data socket with an explicit type and name, used for function signatures and
        /// return nodes.
        /// </summary>
        public static GlyphDataSocket CreateDataSocket(this GlyphNode node, Type type, string name)
        {
            var socket = new GlyphDataSocket();
            socket.name = name;
            socket.type = type;
            socket.node = node;
            socket.graph = node.graph;
            node.dataSockets.Add(socket);

            return socket;
        }

        #endregion

        #region AddNode

        /// <summary>
        /// Creates and configures a node. Required GlyphNodeAttribute settings come first, then
        /// connectors for each public instance field whose type is exactly one of the four
        /// connector types. Last comes one type-specific setup branch chosen by the if/else chain,
        /// where only the first matching branch runs. containedObject is a GlyphVariable for
        /// variable nodes and a GlyphNodeFunction for call nodes.
        /// </summary>
        public static GlyphNode AddNode(this GlyphGraph graph, Type nodeType, Vector2 nodePosition, object containedObject = null, GlyphBehaviour otherBehaviour = null)
        {
            try
            {
                var node = graph.CreateNode(nodeType);
                node.name = nodeType.Name;
                node.showItem = node.showLabel = true;
                node.zoomPos = nodePosition;

                // A node type without GlyphNodeAttribute is rejected with an exception after the
                // node has already been added to the graph by CreateNode.
                var attributes = GlyphUtility.GetAttributes<GlyphNodeAttribute>(node.GetType());
                if (attributes != null)
                {
                    node.name = attributes.ItemName;
                    node.category = attributes.CategoryName;
                    node.funcSignature = attributes.functionSignature;
                    node.itemSize = new Vector2(attributes.width, attributes.height);
                    node.labelPosition = attributes.labelRect.position;
                    node.labelSize = attributes.labelRect.size;
                }
                else throw new Exception("Node " + nodeType + " cannot exist without attribute specifier!");


                GlyphVariable thisVar = null;
                // IsSubclassOf excludes the base type itself, so only instances of types derived
                // from GlyphVariable count as variables.
                if (containedObject != null && containedObject.GetType().IsSubclassOf(typeof(GlyphVariable))) thisVar = (GlyphVariable)containedObject;

                foreach (var fieldInfo in node.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    // The exact type comparison means fields typed as a subclass of a connector
                    // type get no connector. Passing the current list count gives each kind its
                    // own 0-based stacking index.
                    if (typeof(GlyphExecutionPlug) == fieldInfo.FieldType) node.AddExecutionPlug(fieldInfo, node.executionPlugs.Count);
                    else if (typeof(GlyphExecutionSocket) == fieldInfo.FieldType) node.AddExecutionSocket(fieldInfo, node.executionSockets.Count);
                    else if (typeof(GlyphDataPlug) == fieldInfo.FieldType) node.AddDataPlug(fieldInfo, node.dataPlugs.Count, thisVar);
                    else if (typeof(GlyphDataSocket) == fieldInfo.FieldType) node.AddDataSocket(fieldInfo, node.dataSockets.Count, thisVar);
                }

                if (node.Is<GlyphVariableContainer>())
                {
                    var container = (GlyphVariableContainer)node;
                    // Variable containers get a fixed 210 by 105 size. When built from a variable,
                    // their plug and socket take the variable's type, and the getter delegate is
                    // rebuilt for that type.
                    container.itemWidth = 210;
                    container.itemHeight = 105;
                    if (thisVar != null)
                    {
                        container.behaviour = otherBehaviour;
                        container.name = thisVar.name;
                        container.variable = thisVar;
                        container.variablePlug.type = thisVar.type;
                        container.variableSocket.type = thisVar.type;
                        container.variablePlug.GetData = container.variablePlug.CreateGetDataDelegate();
                        container.itemColor = GlyphEditorUtility.GetVariableColor(thisVar.type);
                    }
                }
                else if (node.Is<GlyphGetVariableDynamic>())
                {
                    GlyphGetVariableDynamic getVar = (GlyphGetVariableDynamic)node;
                    getVar.itemWidth = 210;
                    getVar.itemHeight = 105;
                    // Dynamic get-variable nodes refer to their variable by id rather than holding
                    // the object, so they store varID and copy the type onto the set socket and
                    // the get plug.
                    getVar.diagramSocket.isArrayConnector = false;
                    if (thisVar != null)
                    {
                        getVar.name = thisVar.name;
                        getVar.varID = thisVar.id;
                        getVar.setSocket.type = thisVar.type;
                        getVar.getPlug.type = thisVar.type;
                        getVar.getPlug.GetData = getVar.getPlug.CreateGetDataDelegate();
                        getVar.itemColor = GlyphEditorUtility.GetVariableColor(thisVar.type);
                    }
                }
                else if (nodeType.IsSubclassOf(typeof(GlyphVariableConstant)))
                {
                    // The colour is chosen from the runtime type of the constant's current value,
                    // so GetData must return a non-null value at creation.
                    node.itemColor = GlyphEditorUtility.GetVariableColor(node.As<GlyphVariableConstant>().GetData().GetType());
                    node.itemWidth = 180;
                    node.itemHeight = 72;
                }
                else if (node.Is<GlyphNodeCall>())
                {
                    GlyphNodeCall callNode = node.As<GlyphNodeCall>();
                    callNode.behaviour = otherBehaviour;
                    callNode.function = (GlyphNodeFunction)containedObject;

                    // Call node connectors are generated from the target function's signature only
                    // when a function was supplied.
                    if (callNode.function != null) GlyphEditorUtility.RebuildFunctionCallContainer(callNode, null);
                }
                else if (node.Is<GlyphGetFuncDynamic>())
                {
                    GlyphGetFuncDynamic getFunc = node.As<GlyphGetFuncDynamic>();
                    GlyphNodeFunction otherFunc = (GlyphNodeFunction)containedObject;

                    if (otherFunc != null)
                    {
                        // The function is recorded by its graph's id rather than as a reference,
                        // and the dynamic call's connectors are rebuilt from it.
                        getFunc.funcID = otherFunc.graph.id;
                        getFunc.name = otherFunc.name;
                        GlyphEditorUtility.RebuildDynFunctionCallContainer(getFunc, otherFunc);
                    }
                }
                else if (node.Is<GlyphNodeFunctionReturn>()) node.As<GlyphNodeFunctionReturn>().SyncToFunction(GlyphEditor.instance.currentGraph.graphFunction);
                else if (nodeType.IsSubclassOf(typeof(GlyphDynExecPlugNode))) InitExecPlugs(node.As<GlyphDynExecPlugNode>());
                else if (!node.IsSubclassOf<GlyphEvent>())
                {
                    // Auto layout runs only for nodes that reached this last branch and whose
                    // attribute enables it. Event nodes and all earlier special cases are not
                    // sized here.
                    if (attributes.autoSize) GlyphEditorUtility.AutoLayoutNode(node);
                }

                return node;
            }

            catch { throw; }
        }

        #endregion

        //Graph

        public static GlyphGraph AddGraph(this GlyphBehaviour behaviour, Type type)
        {
            // Adds a new graph whose first node is an event node of the given type, placed at (20,
            // 20). The graph takes that node's name, becomes the selected tab as the last entry,
            // and the node list is expanded.
            behaviour.nodesExpanded = true;

            GlyphGraph newGraph = new GlyphGraph(behaviour);
            behaviour.graphList.Add(newGraph);

            GlyphNode node = newGraph.AddNode(type, new Vector2(20, 20));

            newGraph.name = node.name;
            newGraph.eventNode = node;

            behaviour.tabIndex = behaviour.graphList.Count - 1;

            return newGraph;
        }

        /// <summary>
        /// Gives a return node one data socket per data plug of the function, in the same order,
        /// type, name and array flag. RemoveFunctionDataPlug relies on this index correspondence.
        /// </summary>
        public static void SyncToFunction(this GlyphNodeFunctionReturn node, GlyphNodeFunction func)
        {
            foreach (var plug in func.dataPlugs)
            {
                var socket = node.CreateDataSocket(plug.type, plug.name);
                socket.itemSize = new Vector2(GlyphEditorUtility.dataSocketSize, GlyphEditorUtility.dataSocketSize);
                // The label width is measured with the socket label style; the height is fixed at
                // 16.
                socket.labelSize = new Vector2(GlyphEditorUtility.SocketLabelStyle.CalcSize(new GUIContent(socket.name)).x, 16f);
                socket.isArrayConnector = plug.isArrayConnector;
                socket.showLabel = true;
            }

            GlyphEditorUtility.AutoLayoutNode(node);
        }

        #region Function Node,Entry/ReturnPoint

        /// <summary>
        /// Adds an output to a function node, from a ConnectorInfo or, without one, as a non-array
        /// bool plug named "DataOut". Return nodes are not touched here.
        /// </summary>
        public static GlyphDataPlug AddFunctionDataPlug(this GlyphGraph graph, GlyphNodeFunction node, ConnectorInfo conInfo = null)
        {
            try
            {
                GlyphDataPlug plug = null;

                if (conInfo != null)
                {
                    plug = node.CreateDataPlug(conInfo.type, conInfo.name);
                    plug.isArrayConnector = conInfo.isArray;
                }
                else
                {
                    plug = node.CreateDataPlug(typeof(bool), "DataOut");
                    plug.isArrayConnector = false;
                }

                GUIContent content = new GUIContent(plug.name);
                plug.itemSize = new Vector2(GlyphEditorUtility.dataPlugSize, GlyphEditorUtility.dataPlugSize);
                plug.labelSize = new Vector2(GlyphEditorUtility.PlugLabelStyle.CalcSize(content).x, 16f);
                plug.showLabel = true;

                return plug;
            }

            catch { throw; }
        }

        /// <summary>
        /// Adds an input to a function node and mirrors it as an output plug on the graph's single
        /// entry point node. This keeps the function's sockets and the entry point's plugs at
        /// matching indices.
        /// </summary>
        public static GlyphDataSocket AddFunctionDataSocket(this GlyphGraph graph, GlyphNodeFunction node, ConnectorInfo conInfo = null)
        {
            try
            {
                GlyphDataSocket socket = null;

                if (conInfo != null)
                {
                    socket = node.CreateDataSocket(conInfo.type, conInfo.name);
                    socket.isArrayConnector = conInfo.isArray;
                }
                else
                {
                    // The fallback input is a non-array bool socket named "DataIn".
                    socket = node.CreateDataSocket(typeof(bool), "DataIn");
                    socket.isArrayConnector = false;
                }

                GUIContent content = new GUIContent(socket.name);
                socket.itemSize = new Vector2(GlyphEditorUtility.dataSocketSize, GlyphEditorUtility.dataSocketSize);
                socket.labelSize = new Vector2(GlyphEditorUtility.SocketLabelStyle.CalcSize(content).x, 16f);
                socket.requiresConnection = true;
                socket.showLabel = true;

                // Single throws unless exactly one entry point node is in the graph.
                var entryNode = (GlyphNodeFunctionEntryPoint)graph.nodeList.Single(N => N.Is<GlyphNodeFunctionEntryPoint>());

                var plug = entryNode.CreateDataPlug(socket.type, socket.name);
                // The GUIContent is reused for measuring, so its text is reset to the plug's name
                // before CalcSize.
                content.text = plug.name;
                plug.itemSize = new Vector2(GlyphEditorUtility.dataPlugSize, GlyphEditorUtility.dataPlugSize);
                plug.labelSize = new Vector2(GlyphEditorUtility.PlugLabelStyle.CalcSize(content).x, 16f);
                plug.isArrayConnector = socket.isArrayConnector;
                plug.showLabel = true;

                // Only the entry point is re-laid out here; the function node's layout is left to
                // the caller.
                GlyphEditorUtility.AutoLayoutNode(entryNode);

                return socket;
            }

            catch { throw; }
        }

        /// <summary>
        /// Removes the function's output at the given index and, on every return node in the graph,
        /// the socket at the same index. This assumes return sockets mirror the function's plugs
        /// one for one.
        /// </summary>
        public static void RemoveFunctionDataPlug(this GlyphGraph graph, GlyphNodeFunction node, int index)
        {
            node.dataPlugs[index].DisconnectAll();
            node.dataPlugs.RemoveAt(index);

            foreach (var item in graph.nodeList)
            {
                if (item.Is<GlyphNodeFunctionReturn>())
                {
                    item.dataSockets[index].DisconnectAll();
                    item.dataSockets.RemoveAt(index);

                    GlyphEditorUtility.AutoLayoutNode(item);
                }
            }
        }

        /// <summary>
        /// Removes the function's input at the given index together with the entry point's plug at
        /// the same index, keeping the two lists aligned.
        /// </summary>
        public static void RemoveFunctionDataSocket(this GlyphGraph graph, GlyphNodeFunction node, int index)
        {
            node.dataSockets[index].DisconnectAll();
            node.dataSockets.RemoveAt(index);

            var entryNode = (GlyphNode)(GlyphNodeFunctionEntryPoint)graph.nodeList.Single(N => N.Is<GlyphNodeFunctionEntryPoint>());
            (entryNode as GlyphNodeFunctionEntryPoint).dataPlugs[index].DisconnectAll();
            (entryNode as GlyphNodeFunctionEntryPoint).dataPlugs.RemoveAt(index);

            GlyphEditorUtility.AutoLayoutNode(entryNode);
        }

        /// <summary>
        /// Cuts and drops every data connector of a call node, leaving its execution connectors
        /// untouched, for example before its signature is rebuilt.
        /// </summary>
        public static void RemoveCallNodeDataConnectors(this GlyphGraph graph, GlyphNodeCall node)
        {
            foreach (var dPP in node.dataPlugs)
                dPP.DisconnectAll();

            foreach (var dSS in node.dataSockets)
                dSS.DisconnectAll();

            node.dataPlugs.Clear();
            node.dataSockets.Clear();
        }

        #endregion

        #region DynExec

        /// <summary>
        /// Gives a newly created dynamic-plug node its starting execution plugs. Enum switches are
        /// only laid out. Integer and string switches get a "Default" plug first with switchID
        /// int.MinValue. All other dynamic-plug nodes then receive two more plugs.
        /// </summary>
        public static void InitExecPlugs(this GlyphDynExecPlugNode node)
        {
            if (node.Is<GlyphSwitchEnum>()) { GlyphEditorUtility.AutoLayoutNode(node); return; }

            // GlyphSwitchString and GlyphSwitchInt should always have at least 3 case labels complete with execution plugs, one of which should be a default case
            if (node.Is<GlyphSwitchInt>() || node.Is<GlyphSwitchString>()) node.AddExecutionPlug(0, "Default").switchID = int.MinValue;

            // For non-sequence nodes the two plugs have index and switchID 0 and 1 and no label.
            // For sequence nodes the values shift to 1 and 2, labelled "1" and "2".
            int index = 0;
            string name = string.Empty;
            if (node.Is<GlyphSequenceNode>())
            {
                index++;
                name = index.ToString();
            }
            node.AddExecutionPlug(index, name).switchID = index;

            index = 1;
            name = string.Empty;
            if (node.Is<GlyphSequenceNode>())
            {
                index++;
                name = index.ToString();
            }
            node.AddExecutionPlug(index, name).switchID = index;

            // Layout runs before the default plug is moved, so the move below is the final
            // position.
            GlyphEditorUtility.AutoLayoutNode(node);

            // force update plug position and label position for the default case label
            if (node.Is<GlyphSwitchInt>() || node.Is<GlyphSwitchString>())
            {
                // The default case is moved to the slot after all plugs. With the default plus two
                // cases, that is index 3, so y = 30 + 66 = 96, below the case plugs, and its label
                // is aligned to it.
                node.executionPlugs[0].SetDefaultPosition(node.executionPlugs.Count);

                node.executionPlugs[0].labelY = node.executionPlugs[0].itemY;
            }
        }

        /// <summary>
        /// Appends one execution plug to a dynamic-plug node, with the index, label and switchID
        /// depending on the node type. It then re-lays out the node and moves the default case of a
        /// switch back to the bottom.
        /// </summary>
        public static void AddExecPlug(this GlyphDynExecPlugNode node)
        {
            try
            {
                int index = node.executionPlugs.Count;
                string name = string.Empty;

                if (node.Is<GlyphSequenceNode>())
                {
                    // Sequence plugs are numbered from 1. For example, with 2 plugs the new one
                    // gets index and switchID 3 and the label "3".
                    index++;
                    name = index.ToString();
                }
                else if (node.Is<GlyphSwitchInt>())
                {
                    // default case should always be set at index 0
                    index--;
                }

                node.AddExecutionPlug(index, name).switchID = index;

                GlyphEditorUtility.AutoLayoutNode(node);

                // update plug position and label position for the default case label when new plugs are added
                if (node.Is<GlyphSwitchInt>() || node.Is<GlyphSwitchString>())
                {
                    node.executionPlugs[0].SetDefaultPosition(node.executionPlugs.Count);

                    node.executionPlugs[0].labelY = node.executionPlugs[0].itemY;
                }
            }

            catch { throw; }
        }

        /// <summary>
        /// Removes the plug from the node's list, cuts its link, renumbers sequence labels from 1,
        /// re-lays out the node and re-places the switch default plug.
        /// </summary>
        public static void RemoveExecPlug(this GlyphDynExecPlugNode node, GlyphExecutionPlug plug)
        {
            try
            {
                node.executionPlugs.Remove(plug);
                plug.DisconnectAll();

                if (node.Is<GlyphSequenceNode>())
                {
                    // Only the label names are renumbered; switchID values keep their original
                    // numbers.
                    for (int i = 0; i < node.executionPlugs.Count; i++)
                        node.executionPlugs[i].name = (i + 1).ToString();
                }

                GlyphEditorUtility.AutoLayoutNode(node);

                // update plug position and label position for the default case label when a fallthrough plug is removed
                if (node.Is<GlyphSwitchInt>() || node.Is<GlyphSwitchString>())
                {
                    node.executionPlugs[0].SetDefaultPosition(node.executionPlugs.Count);

                    node.executionPlugs[0].labelY = node.executionPlugs[0].itemY;
                }
            }

            catch { throw; }
        }

        #endregion

        #region Connection

        /// <summary>
        /// Unlinks one plug from an execution socket on both sides and flags both nodes as
        /// disconnected. An execution socket can hold many plugs, while a plug points to one
        /// socket.
        /// </summary>
        public static void Disconnect(this GlyphExecutionSocket socket, GlyphExecutionPlug plugToRemove)
        {
            plugToRemove.socket = null;
            socket.plugs.Remove(plugToRemove);
            plugToRemove.node.wasDisconnected = true;
            socket.node.wasDisconnected = true;
        }

        /// <summary>
        /// Data links fan out the other way: a data plug feeds a list of sockets, and each socket
        /// holds one plug.
        /// </summary>
        public static void Disconnect(this GlyphDataPlug plug, GlyphDataSocket socketToRemove)
        {
            socketToRemove.plug = null;
            plug.sockets.Remove(socketToRemove);
            socketToRemove.node.wasDisconnected = true;
            plug.node.wasDisconnected = true;
        }

        /// <summary>
        /// Clears the plug's single link on both ends. The nodes are flagged only if a link
        /// existed.
        /// </summary>
        public static void DisconnectAll(this GlyphExecutionPlug plug)
        {
            if (plug.socket != null)
            {
                plug.socket.plugs.Remove(plug);
                plug.socket.node.wasDisconnected = true;
                plug.socket = null;

                plug.node.wasDisconnected = true;
            }
        }

        /// <summary>
        /// Clears every incoming plug's reference inside the loop and empties the list afterwards,
        /// so the list is not changed while it is being walked.
        /// </summary>
        public static void DisconnectAll(this GlyphExecutionSocket socket)
        {
            if (socket.plugs.Count > 0)
            {
                foreach (var plug in socket.plugs)
                {
                    plug.socket = null;
                    plug.node.wasDisconnected = true;
                }

                socket.plugs.Clear();
                socket.node.wasDisconnected = true;
            }
        }

        /// <summary>
        /// Same pattern as the socket version: each target socket is unlinked and flagged, then the
        /// plug's socket list is cleared.
        /// </summary>
        public static void DisconnectAll(this GlyphDataPlug plug)
        {
            if (plug.sockets.Count > 0)
            {
                foreach (var socket in plug.sockets)
                {
                    socket.plug = null;
                    socket.node.wasDisconnected = true;
                }

                plug.sockets.Clear();
                plug.node.wasDisconnected = true;
            }
        }

        /// <summary>
        /// Removes this socket from its plug's list and flags both nodes. Nothing happens when the
        /// socket is unconnected.
        /// </summary>
        public static void DisconnectAll(this GlyphDataSocket socket)
        {
            if (socket.plug != null)
            {
                socket.plug.sockets.Remove(socket);
                socket.plug.node.wasDisconnected = true;
                socket.plug = null;

                socket.node.wasDisconnected = true;
            }
        }

        /// <summary>
        /// Cuts every link on all four connector kinds of the node but keeps the connectors
        /// themselves on it.
        /// </summary>
        public static void DisconnectAll(this GlyphNode node)
        {
            foreach (var item in node.executionPlugs)
                item.DisconnectAll();

            foreach (var item in node.executionSockets)
                item.DisconnectAll();

            foreach (var item in node.dataPlugs)
                item.DisconnectAll();

            foreach (var item in node.dataSockets)
                item.DisconnectAll();
        }
        #endregion

        #region Selection

        /// <summary>
        /// Copies the selection to the clipboard, or the clicked node when nothing is selected.
        /// Events, entry points and return nodes are removed from the live selection itself, not
        /// only from the copy.
        /// </summary>
        public static void CopySelectedNodes(this GlyphGraph graph, GlyphNode onNode = null)
        {
            if (GlyphEditorSelection.hasSelection)
            {
                GlyphEditorSelection.Nodes.RemoveAll(N => N.IsSubclassOf<GlyphEvent>() || N.Is<GlyphNodeFunctionEntryPoint>() || N.Is<GlyphNodeFunctionReturn>());
                GlyphClipboard.Set(GlyphEditorSelection.Nodes);
                return;
            }

            if (onNode != null) GlyphClipboard.Set(onNode);
        }

        /// <summary>
        /// Pastes clipboard nodes at the mouse while keeping their layout relative to the first
        /// sorted node. The offsets are scaled by zoom: root (100,100), node (160,130), zoom 0.5
        /// and mouse (400,300) give (430,315).
        /// </summary>
        public static void PasteSelectedNodes(this GlyphGraph graph, Vector2 mousePosition)
        {
            if (GlyphClipboard.Nodes.Count > 0)
            {
                Undo.RecordObject(graph.behaviour, "Paste Nodes");

                GlyphClipboard.SortNodesByPosition();
                // The selection is cleared so that, after the loop, it holds exactly the pasted
                // nodes in clipboard order. SyncConnections relies on that pairing.
                GlyphEditorSelection.Clear();

                Vector2 copyRootPosition = GlyphClipboard.Nodes[0].itemPosition;

                for (int j = 0; j < GlyphClipboard.Nodes.Count; j++)
                {
                    try
                    {
                        GlyphNode cNode = GlyphClipboard.Nodes[j];
                        Vector2 pos = mousePosition + (GlyphClipboard.Nodes[j].itemPosition - copyRootPosition) * graph.zoom;

                        if (cNode.Is<GlyphVariableContainer>())
                        {
                            GlyphVariableContainer container = cNode.As<GlyphVariableContainer>();

                            // Containers are created with no variable and then take the copied
                            // variable reference, types, colour, owner and array flag. The getter
                            // delegate is rebuilt afterwards for the new plug.
                            GlyphVariableContainer node = graph.AddNode(typeof(GlyphVariableContainer), pos, null, graph.behaviour) as GlyphVariableContainer;

                            node.name = container.name;
                            node.variable = container.variable;
                            node.variablePlug.type = container.variablePlug.type;
                            node.variableSocket.type = container.variableSocket.type;
                            node.itemColor = container.itemColor;
                            node.behaviour = container.behaviour;
                            node.isArrayContainer = container.isArrayContainer;
                            node.variablePlug.GetData = node.variablePlug.CreateGetDataDelegate();

                            GlyphEditorSelection.Add(node);
                        }
                        else if (cNode.Is<GlyphGetVariableDynamic>())
                        {
                            GlyphGetVariableDynamic getVarConst = cNode.As<GlyphGetVariableDynamic>();

                            // Dynamic variable getters copy the types, the array flags and varID,
                            // so the copy reads the same variable.
                            GlyphGetVariableDynamic node = graph.AddNode(typeof(GlyphGetVariableDynamic), pos, null, graph.behaviour) as GlyphGetVariableDynamic;

                            node.name = getVarConst.name;
                            node.getPlug.type = getVarConst.getPlug.type;
                            node.getPlug.isArrayConnector = getVarConst.getPlug.isArrayConnector;
                            node.setSocket.type = getVarConst.setSocket.type;
                            node.setSocket.isArrayConnector = getVarConst.setSocket.isArrayConnector;
                            node.itemColor = getVarConst.itemColor;
                            node.varID = getVarConst.varID;
                            node.getPlug.GetData = node.getPlug.CreateGetDataDelegate();

                            GlyphEditorSelection.Add(node);
                        }
                        else if (cNode.Is<GlyphNodeCall>())
                        {
                            GlyphNodeCall callNode = cNode.As<GlyphNodeCall>();

                            // The source function is passed to AddNode, which already rebuilds the
                            // connectors. They are rebuilt again after the owning behaviour has
                            // been copied over.
                            GlyphNodeCall node = graph.AddNode(typeof(GlyphNodeCall), pos, callNode.function, graph.behaviour) as GlyphNodeCall;

                            node.name = callNode.name;
                            node.itemColor = callNode.itemColor;
                            node.behaviour = callNode.behaviour;

                            GlyphEditorUtility.RebuildFunctionCallContainer((GlyphNodeCall)node, null);

                            GlyphEditorSelection.Add(node);
                        }
                        else if (cNode.Is<GlyphGetFuncDynamic>())
                        {
                            GlyphGetFuncDynamic getCallNode = cNode.As<GlyphGetFuncDynamic>();

                            GlyphGetFuncDynamic node = graph.AddNode(typeof(GlyphGetFuncDynamic), pos, getCallNode.function, graph.behaviour) as GlyphGetFuncDynamic;

                            node.name = getCallNode.name;
                            node.itemColor = getCallNode.itemColor;
                            node.funcID = getCallNode.funcID;

                            // The connectors created by AddNode are discarded so that the rebuild
                            // from the function starts from empty lists.
                            node.dataSockets.Clear();
                            node.dataPlugs.Clear();

                            GlyphEditorUtility.RebuildDynFunctionCallContainer(node, getCallNode.function);

                            GlyphEditorSelection.Add(node);
                        }
                        else
                        {
                            // Ordinary nodes are recreated from their type alone. Only the values
                            // of sockets backed by local fields are carried over, by copying those
                            // public fields with reflection.
                            var node = graph.AddNode(cNode.GetType(), pos);

                            foreach (var dS in cNode.dataSockets)
                            {
                                if (!string.IsNullOrEmpty(dS.localDataFieldName))
                                {
                                    FieldInfo fieldInfo = cNode.GetType().GetField(dS.localDataFieldName);
                                    fieldInfo.SetValue(node, fieldInfo.GetValue(cNode));
                                }
                            }

                            GlyphEditorSelection.Add(node);
                        }
                    }

                    catch { throw; }
                }

                // Links between copied nodes are recreated between the matching pasted nodes,
                // pairing the two lists by position.
                GlyphClipboard.SyncConnections(GlyphClipboard.Nodes, GlyphEditorSelection.Nodes);

                GlyphEditorUtility.CleanSelectedNodesPositionValues();

                GlyphEditorUtility.SetDirty(graph.behaviour);
            }
        }

        /// <summary>
        /// Deletes the selected nodes, together with onNode if given, under one undo record. Event
        /// nodes and entry points are dropped from the selection first so they survive; return
        /// nodes can be deleted.
        /// </summary>
        public static void DeleteSelectedNodes(this GlyphGraph graph, GlyphNode onNode = null)
        {
            if (GlyphEditorSelection.hasSelection)
            {
                Undo.RecordObject(graph.behaviour, "Delete Nodes");

                GlyphEditorSelection.Remove(GlyphEditorSelection.Nodes.FindAll(N => N.IsSubclassOf<GlyphEvent>() || N.Is<GlyphNodeFunctionEntryPoint>()).ToArray());
                graph.Remove(GlyphEditorSelection.Nodes);
                graph.Remove(onNode);

                GlyphEditorUtility.SetDirty(graph.behaviour);

                return;
            }

            // With no selection, only the clicked node is deleted, if there is one.
            if (onNode != null)
            {
                Undo.RecordObject(graph.behaviour, "Delete Nodes");

                graph.Remove(onNode);

                GlyphEditorUtility.SetDirty(graph.behaviour);
            }
        }

        #endregion

        #region Initializers

        /// <summary>
        /// A behaviour with an empty graph list is seeded with two graphs, one starting with a
        /// GlyphEventStart node and one with a GlyphEventUpdate node. A null list is only logged.
        /// </summary>
        public static void InitializeGraphEditor(this GlyphBehaviour behaviour)
        {
            try
            {
                if (behaviour.graphList != null)
                {
                    if (behaviour.graphList.Count == 0)
                    {
                        behaviour.AddGraph(typeof(GlyphEventStart));
                        behaviour.AddGraph(typeof(GlyphEventUpdate));
                    }
                }
                else Debug.Log("GraphList is null!");
            }

            catch { throw; }
        }
        #endregion

        #region Function

        /// <summary>
        /// Checks the name against every function graph's name with ordinal, case-sensitive string
        /// equality.
        /// </summary>
        public static bool IsFunctionNameUnique(this GlyphBehaviour behaviour, string name)
        {
            foreach (var fGraph in behaviour.functionList)
            {
                if (fGraph.name == name) return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the name against the names of all variables in the behaviour's dictionary, with
        /// the same exact comparison.
        /// </summary>
        public static bool IsVarNameUnique(this GlyphBehaviour behaviour, string name)
        {
            foreach (var variable in behaviour.variables.Values)
            {
                if (variable.name == name) return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Appends a growing counter to the original base name until the check accepts it. For
        /// example, if "Var" and "Var1" are taken, the result is "Var2", not "Var12".
        /// </summary>
        public static string EnforceUniqueName(string newName, Func<string, bool> nameCheckMethod)
        {
            int i = 0;
            var tempStr = newName;

            while (!nameCheckMethod(newName))
            {
                i++;
                newName = tempStr + i;
            }

            return newName;
        }

        #endregion
    }
}
