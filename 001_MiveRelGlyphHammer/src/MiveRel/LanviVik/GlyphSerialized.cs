/*
 * Defines plain [Serializable] records that hold a graph's saved state. SerializedItem carries the
 * fields shared by all items, and SerializedGraph, SerializedNode and SerializedConnector extend
 * it with view settings, node contents and connection lists. A graph holds its nodes, each node
 * holds its input values and connectors, and connectors refer to their connections by int id.
 * SerializedField stores one value in a typed slot chosen by fieldType, and the static helpers map
 * between runtime Types and the ConnectorType and SerializedFieldType enums.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Holds the same kinds of values that Glyph and GlyphGraphItem expose: name, id, error and
    /// warning flags, visibility flags, the two rects and a color.
    /// </summary>
    [Serializable]
    public class SerializedItem
    {
        public string name;
        public int id;
        public bool hasError;
        public bool hasWarning;
        public bool isActive;

        public bool showItem;
        public bool showLabel;
        public Rect rect;
        public Rect labelRect;

        public Color itemColor;
    }



    /// <summary>
    /// Graph-level saved state: scroll, zoom, scroll speed, an open flag, an event node id, and the
    /// node and region lists.
    /// </summary>
    [Serializable]
    public class SerializedGraph : SerializedItem
    {
        public GlyphStubGraph stubGraph;
        public Vector2 scroll;
        public float zoom;
        public float scrollSpeed;
        public bool isOpen;
        public int eventNodeID;
        /// <summary>
        /// Created empty by the constructor; serializedRegions has no initializer, so it stays null
        /// until something assigns it.
        /// </summary>
        public List<SerializedNode> serializedNodes;
        public List<GlyphRegionInfo> serializedRegions;

        public SerializedGraph()
        {
            serializedNodes = new List<SerializedNode>();
        }

    }

    /// <summary>
    /// Saved node: menu category, function signature, qualified name of its class or function,
    /// input values, connectors, comment text and a reference to another GlyphBehaviour.
    /// </summary>
    [Serializable]
    public class SerializedNode : SerializedItem
    {
        public string category;           // Drop-Down menu category
        public string funcSignature;
        public string qualifiedName;     // full type name of node class or full Func name of NodeFunction 

        public List<SerializedField> inputFields;

        public List<SerializedConnector> connectors;

        public bool showComment;
        public string comment;

        public GlyphBehaviour otherBehaviour;

       	// visual scripting node stuff
		public int vfID;

        public bool isPublic;

        /// <summary>
        /// Both lists start empty, so code reading a freshly constructed node can iterate them
        /// without a null check.
        /// </summary>
        public SerializedNode()
        {
            inputFields = new List<SerializedField>();
            connectors = new List<SerializedConnector>();
        }
    }

    [Serializable]
    public class SerializedConnector : SerializedItem
    {
        /// <summary>
        /// Kind of this connector; ConnectorTypeFromType and TypeFromConnectorType convert it to
        /// and from the runtime class.
        /// </summary>
        public ConnectorType connectorType;
        public string connectorFieldName;
        /// <summary>
        /// Data type kept as a string name, since Unity's serializer does not store System.Type
        /// values.
        /// </summary>
        public string dataTypeQuilifiedName;
        public string localDataFieldName;

        public bool requiresConnection;

        public bool isArray;
        public int switchID;

        /// <summary>
        /// Connections stored as int ids; the constructor starts the list empty.
        /// </summary>
        public List<int> connectionIDs;

        public SerializedConnector()
        {
            this.connectionIDs = new List<int>();
        }

        // quick helper to go from type to enum
        public static ConnectorType ConnectorTypeFromType(Type type)
        {
            // Exact type match only: a subclass of any of the four connector classes, or any other
            // type, yields NONE. The four types are distinct, so at most one test matches.
            ConnectorType ct = ConnectorType.NONE;
            if (type == typeof(GlyphExecutionPlug)) ct = ConnectorType.ExecPlug;
            if (type == typeof(GlyphExecutionSocket)) ct = ConnectorType.ExecSocket;
            if (type == typeof(GlyphDataPlug)) ct = ConnectorType.DataPlug;
            if (type == typeof(GlyphDataSocket)) ct = ConnectorType.DataSocket;

            return ct;
        }

        // quick helper to go from enum to type
        public static Type TypeFromConnectorType(ConnectorType conType)
        {
            // Inverse of ConnectorTypeFromType for the four connector kinds; NONE or any other
            // value falls through to null.
            switch (conType)
            {
                case ConnectorType.ExecPlug:
                    {
                        return typeof(GlyphExecutionPlug);
                    }
                case ConnectorType.ExecSocket:
                    {
                        return typeof(GlyphExecutionSocket);
                    }
                case ConnectorType.DataPlug:
                    {
                        return typeof(GlyphDataPlug);
                    }
                case ConnectorType.DataSocket:
                    {
                        return typeof(GlyphDataSocket);
                    }
            }
            return null;
        }
    }

    /// <summary>
    /// One input value: fieldType picks which typed slot is meaningful, and the others keep their
    /// defaults. As a struct it is copied on assignment, so editing an element read from a
    /// List&lt;SerializedField&gt; changes only the copy.
    /// </summary>
    [Serializable]
    public struct SerializedField
    {
        public string fieldName;
        public SerializedFieldType fieldType;
        public int intValue;
        public bool boolValue;
        public float floatValue;
        public string stringValue;
        public Color colorValue;
        public LayerMask layerMaskValue;
        public EnumInfo enumValue;
        public Vector2 vector2Value;
        public Vector3 vector3Value;
        public Vector4 vector4Value;
        public Quaternion quaternionValue;
        public Rect rectValue;
        public AnimationCurve animationCurveValue;
        public Bounds boundsValue;

        //I wonder if this could actually be useful since you'll know the exactly type?
        //Since there's a few more methods that could use this that I would rather not fuss around with
        public object value
        {
            get
            {
                // Boxes the slot selected by fieldType; any fieldType without a case here, such as
                // NONE, returns null.
                switch (fieldType)
                {
                    case SerializedFieldType.Integer:
                        return intValue;
                    case SerializedFieldType.Boolean:
                        return boolValue;
                    case SerializedFieldType.Float:
                        return floatValue;
                    case SerializedFieldType.String:
                        return stringValue;
                    case SerializedFieldType.Color:
                        return colorValue;
                    case SerializedFieldType.LayerMask:
                        return layerMaskValue;
                    case SerializedFieldType.Vector2:
                        return vector2Value;
                    case SerializedFieldType.Vector3:
                        return vector3Value;
                    case SerializedFieldType.Vector4:
                        return vector4Value;
                    case SerializedFieldType.Quaternion:
                        return quaternionValue;
                    case SerializedFieldType.Rect:
                        return rectValue;
                    case SerializedFieldType.AnimationCurve:
                        return animationCurveValue;
                    case SerializedFieldType.Bounds:
                        return boundsValue;
                    default:
                        return null;
                }
            }
            set
            {
                // Value-type cases unbox, so the object must already be that exact type: storing a
                // boxed int 3 while fieldType is Float throws InvalidCastException. A fieldType
                // without a case leaves every slot unchanged.
                switch (fieldType)
                {
                    case SerializedFieldType.Integer:
                        {
                            intValue = (int)value;
                            break;
                        }
                    case SerializedFieldType.Boolean:
                        {
                            boolValue = (bool)value;
                            break;
                        }
                    case SerializedFieldType.Float:
                        {
                            floatValue = (float)value;
                            break;
                        }
                    case SerializedFieldType.String:
                        {
                            stringValue = (string)value;
                            break;
                        }
                    case SerializedFieldType.Color:
                        {
                            colorValue = (Color)value;
                            break;
                        }
                    case SerializedFieldType.LayerMask:
                        {
                            layerMaskValue = (LayerMask)value;
                            break;
                        }
                  
                    case SerializedFieldType.Vector2:
                        {
                            vector2Value = (Vector2)value;
                            break;
                        }
                    case SerializedFieldType.Vector3:
                        {
                            vector3Value = (Vector3)value;
                            break;
                        }
                    case SerializedFieldType.Vector4:
                        {
                            vector4Value = (Vector4)value;
                            break;
                        }
                    case SerializedFieldType.Quaternion:
                        {
                            quaternionValue = (Quaternion)value;
                            break;
                        }
                    case SerializedFieldType.Rect:
                        {
                            rectValue = (Rect)value;
                            break;
                        }
                    case SerializedFieldType.AnimationCurve:
                        {
                            animationCurveValue = (AnimationCurve)value;
                            break;
                        }
                    case SerializedFieldType.Bounds:
                        {
                            boundsValue = (Bounds)value;
                            break;
                        }
                }
            }
        }


        public static SerializedFieldType SerializedTypeFromType(Type type)
        {
            //its easier to initalize the first type (NONE) and just set the type based on which one if is
            SerializedFieldType sft = SerializedFieldType.NONE;

            // Checks run in order and the first match wins; enums are recognized by deriving from
            // System.Enum, and any type not listed returns NONE. type must not be null, since the
            // Enum check calls a method on it.
            if (type == typeof(int)) sft = SerializedFieldType.Integer;
            else if (type == typeof(bool)) sft = SerializedFieldType.Boolean;
            else if (type == typeof(float)) sft = SerializedFieldType.Float;
            else if (type == typeof(string)) sft = SerializedFieldType.String;
            else if (type == typeof(Color)) sft = SerializedFieldType.Color;
            else if (type == typeof(LayerMask)) sft = SerializedFieldType.LayerMask;
            else if (type.IsSubclassOf(typeof(Enum))) sft = SerializedFieldType.Enum;
            else if (type == typeof(Vector2)) sft = SerializedFieldType.Vector2;
            else if (type == typeof(Vector3)) sft = SerializedFieldType.Vector3;
            else if (type == typeof(Vector4)) sft = SerializedFieldType.Vector4;
            else if (type == typeof(Quaternion)) sft = SerializedFieldType.Quaternion;
            else if (type == typeof(Rect)) sft = SerializedFieldType.Rect;
            else if (type == typeof(AnimationCurve)) sft = SerializedFieldType.AnimationCurve;
            else if (type == typeof(Bounds)) sft = SerializedFieldType.Bounds;

            return sft;
        }

    }

    [Serializable]
    public struct EnumInfo
    {
        /// <summary>
        /// Keeps an enum value as a name string plus an int, both plain serializable fields.
        /// </summary>
        public EnumInfo(string qualifiedName, int value)
        {
            this.qualifiedName = qualifiedName;
            this.value = value;
        }

        public string qualifiedName;
        public int value;

    }

    /// <summary>
    /// Saved region: a commented, colored rectangle; SerializedGraph keeps these in
    /// serializedRegions.
    /// </summary>
    [Serializable]
    public class GlyphRegionInfo
    {
        public string comment;
        public Rect rect;
        public Color color;
        public bool isActive;

        /// <summary>
        /// A new region always starts inactive, whatever the other arguments.
        /// </summary>
        public GlyphRegionInfo(string comment, Rect rect, Color color)
        {
            this.comment = comment;
            this.color = color;
            this.rect = rect;
            this.isActive = false;
        }
    }
}
