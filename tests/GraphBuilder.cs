using System;
using System.Collections.Generic;
using System.Reflection;
using MiveRel.GlyphHammer;
using UnityEngine;

namespace Tests
{
    /// <summary>
    /// Writes a graph in the serialized form that the editor saves into a GlyphBehaviour
    /// (connectors from the node's connector fields and their attributes, links by connector id,
    /// input values as SerializedFields); Load hands it to the behaviour as the player does.
    /// </summary>
    public sealed class GraphBuilder
    {
        static int s_NextId = 1000;
        readonly GlyphBehaviour behaviour;
        readonly SerializedGraph graph;
        readonly Dictionary<int, SerializedNode> nodes = new Dictionary<int, SerializedNode>();

        public int EventNode { get; private set; }

        public GraphBuilder(GlyphBehaviour behaviour, Type eventNodeType, string name = null)
        {
            this.behaviour = behaviour;
            graph = new SerializedGraph { id = ++s_NextId, isActive = true, showItem = true, zoom = 1, scrollSpeed = 1, serializedRegions = new List<GlyphRegionInfo>() };
            if (behaviour.serializedGraphs == null)
            {
                behaviour.serializedGraphs = new List<SerializedGraph>();
            }
            behaviour.serializedGraphs.Add(graph);
            EventNode = Node(eventNodeType);
            graph.eventNodeID = EventNode;
            graph.name = name ?? nodes[EventNode].name;
        }

        /// <summary>A behaviour added as a scene load adds it: no message reaches it before its graphs load.</summary>
        public static GlyphBehaviour NewBehaviour(string name = "Glyph")
        {
            UnityEngine.SceneManagement.SceneManager.loading = true;
            var behaviour = new GameObject(name).AddComponent<GlyphBehaviour>();
            UnityEngine.SceneManagement.SceneManager.loading = false;
            return behaviour;
        }

        /// <summary>Adds a node; "field=value" pairs set its local input fields.</summary>
        public int Node(Type nodeType, params (string field, object value)[] inputs)
        {
            var attr = GlyphUtility.GetAttributes<GlyphNodeAttribute>(nodeType);
            var node = new SerializedNode
            {
                id = ++s_NextId,
                name = attr != null ? attr.ItemName : nodeType.Name,
                category = attr != null ? attr.CategoryName : null,
                funcSignature = attr != null ? attr.functionSignature : null,
                qualifiedName = nodeType.AssemblyQualifiedName,
                showItem = true,
            };
            foreach (var f in nodeType.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var con = new SerializedConnector { id = ++s_NextId, name = f.Name, connectorFieldName = f.Name, showItem = true };
                con.connectorType = SerializedConnector.ConnectorTypeFromType(f.FieldType);
                if (con.connectorType == ConnectorType.NONE)
                {
                    continue;
                }
                if (con.connectorType == ConnectorType.DataPlug)
                {
                    var a = GlyphUtility.GetAttributes<GlyphDataPlugAttribute>(f);
                    con.dataTypeQuilifiedName = a.type.AssemblyQualifiedName;
                    con.localDataFieldName = a.getDataMethodName;
                    con.isArray = a.isArrayConnector;
                }
                else if (con.connectorType == ConnectorType.DataSocket)
                {
                    var a = GlyphUtility.GetAttributes<GlyphDataSocketAttribute>(f);
                    con.dataTypeQuilifiedName = a.type.AssemblyQualifiedName;
                    con.localDataFieldName = a.localDataFieldName ?? string.Empty; // Unity saves a null string as ""
                    con.requiresConnection = string.IsNullOrEmpty(a.localDataFieldName) && a.requiresConnection;
                    con.isArray = a.isArrayConnector;
                }
                node.connectors.Add(con);
            }
            nodes[node.id] = node;
            graph.serializedNodes.Add(node);
            foreach (var (field, value) in inputs)
            {
                Input(node.id, field, value);
            }
            return node.id;
        }

        public void Input(int node, string field, object value)
        {
            var f = new SerializedField { fieldName = field, fieldType = SerializedField.SerializedTypeFromType(value.GetType()) };
            if (f.fieldType == SerializedFieldType.Enum)
            {
                f.enumValue = new EnumInfo(value.GetType().AssemblyQualifiedName, Convert.ToInt32(value));
            }
            else
            {
                f.value = value;
            }
            nodes[node].inputFields.Add(f);
        }

        SerializedConnector Connector(int node, string field)
        {
            var con = nodes[node].connectors.Find(c => c.connectorFieldName == field);
            if (con == null)
            {
                throw new ArgumentException(nodes[node].name + " has no connector field " + field);
            }
            return con;
        }

        /// <summary>Links a plug (execution or data) of one node to a socket of another.</summary>
        public GraphBuilder Link(int fromNode, string plugField, int toNode, string socketField)
        {
            var plug = Connector(fromNode, plugField);
            var socket = Connector(toNode, socketField);
            plug.connectionIDs.Add(socket.id);
            socket.connectionIDs.Add(plug.id);
            return this;
        }

        /// <summary>Logs a fixed text: Debug/Log fed by an Assign String node; returns the log node.</summary>
        public int Say(string text)
        {
            int log = Node(typeof(GlyphDebugLog));
            Link(Node(typeof(GlyphStringAssign), ("temp", text)), "outData", log, "messageSocket");
            return log;
        }

        /// <summary>Execution link from outPlug to inSocket.</summary>
        public GraphBuilder Then(int fromNode, int toNode)
        {
            return Link(fromNode, "outPlug", toNode, "inSocket");
        }

        /// <summary>A variable node as the editor's AddNode builds it for the variable: its name, id and behaviour, typed connectors.</summary>
        public int Variable(GlyphVariable variable)
        {
            int id = Node(typeof(GlyphVariableContainer));
            var node = nodes[id];
            node.name = variable.name;
            node.vfID = variable.id;
            node.otherBehaviour = behaviour;
            foreach (var con in node.connectors.FindAll(c => c.connectorFieldName.StartsWith("variable")))
            {
                con.dataTypeQuilifiedName = variable.type.AssemblyQualifiedName;
                con.isArray = variable.IsArray;
            }
            return id;
        }

        /// <summary>Adds a behaviour variable that holds value (all of it if value is an array), and its variable node.</summary>
        public int Variable(string name, object value)
        {
            var type = value.GetType();
            behaviour.AddVariable(name, type.IsArray ? type.GetElementType() : type, type.IsArray, Color.white);
            var variable = behaviour.GetVariableByName(name);
            if (type.IsArray)
            {
                variable.Values = value;
            }
            else
            {
                variable.SetValue(0, value);
            }
            return Variable(variable);
        }

        /// <summary>Adds an Update graph whose first Log pulls the getter's plug, a second Log after it; returns the getter.</summary>
        public static int PulledOnUpdate(GlyphBehaviour behaviour, Type getter, string plug)
        {
            var u = new GraphBuilder(behaviour, typeof(GlyphEventUpdate));
            int node = u.Node(getter), log = u.Node(typeof(GlyphDebugLog));
            u.Then(u.EventNode, log).Then(log, u.Node(typeof(GlyphDebugLog))).Link(node, plug, log, "messageSocket");
            return node;
        }

        /// <summary>Loads the graphs unless they are loaded, then sends the messages in order; returns what they logged.</summary>
        public LogCapture Run(params string[] messages)
        {
            if (behaviour.graphList == null || behaviour.graphList.Count == 0)
            {
                Load();
            }
            using (var capture = new LogCapture())
            {
                foreach (var m in messages)
                {
                    behaviour.gameObject.SendMessage(m);
                }
                return capture;
            }
        }

        /// <summary>Rebuilds the behaviour's graphs from the serialized data (OnAfterDeserialize).</summary>
        public GlyphBehaviour Load()
        {
            behaviour.OnAfterDeserialize();
            return behaviour;
        }

        /// <summary>The runtime node built from the serialized node with this id.</summary>
        public T Get<T>(int node) where T : GlyphNode
        {
            foreach (var g in behaviour.graphList)
            {
                GlyphNode n;
                if (g.nodes.TryGetValue(node, out n))
                {
                    return (T)n;
                }
            }
            return null;
        }
    }
}
