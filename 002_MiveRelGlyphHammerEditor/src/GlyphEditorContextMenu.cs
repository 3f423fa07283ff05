/*
 * Builds the nested menu tree of node entries that the graph editor's popup shows. Two Add
 * extension methods turn either a node attribute with its type, or a database record, into a
 * GlyphEditorContextMenuItem. Each uses the function signature as the label when one is set.
 * ConstructPathMenuItems then walks the split path, reusing or creating one folder item for each
 * segment before the last, and appends the entry under the deepest one. Each item keeps its
 * children in subitems, can be used directly in foreach, and can answer whether it lists a given
 * plug or socket name. The popup base class tracks the connector the menu was opened from and
 * offers type checks on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>
    /// Popup base whose editor, behaviour and graph properties read GlyphEditor.instance live on
    /// every access, so an editor instance must exist when they are used; Unity reads windowSize
    /// through GetWindowSize to size the popup.
    /// </summary>
    public class GlyphEditorContextMenu : PopupWindowContent
    {
        protected Vector2 windowSize = new Vector2(350, 450);
        protected Vector2 scrollPosition = Vector2.zero;
        protected GlyphConnector activeConn;
        protected GlyphNode onNode;
        protected GlyphEditor graphEditor { get { return GlyphEditor.instance; } }
        protected GlyphBehaviour behaviour { get { return graphEditor.behaviour; } }
        protected GlyphGraph currentGraph { get { return graphEditor.currentGraph; } }
        /// <summary>
        /// Each connector check is false when activeConn is null, because hasConnector is tested
        /// first and short-circuits the Is call.
        /// </summary>
        protected bool isExePlug { get { return hasConnector && activeConn.Is<GlyphExecutionPlug>(); } }
        protected bool isExeSocket { get { return hasConnector && activeConn.Is<GlyphExecutionSocket>(); } }
        protected bool isDataPlug { get { return hasConnector && activeConn.Is<GlyphDataPlug>(); } }
        protected bool isDataSocket { get { return hasConnector && activeConn.Is<GlyphDataSocket>(); } }
        protected bool hasExeConnector { get { return hasConnector && (isExePlug || isExeSocket); } }
        protected bool hasDataConnector { get { return hasConnector && (isDataPlug || isDataSocket); } }
        protected bool hasConnector { get { return activeConn != null; } }

        public override void OnGUI(Rect rect)
        {
        }

        public override Vector2 GetWindowSize()
        {
            return windowSize;
        }
    }

    public static class GlyphEditorContextMenuHelper
    {
        /// <summary>
        /// Types without the supports attributes get a null plug or socket list, and then
        /// SupportsPlug and SupportsSocket return false for every name.
        /// </summary>
        public static void Add(this List<GlyphEditorContextMenuItem> items, GlyphNodeAttribute attr, Type type)
        {
            GlyphSupportsPlugAttribute supportsAttr = GlyphUtility.GetAttributes<GlyphSupportsPlugAttribute>(type);
            string[] compatablePlugTypes = supportsAttr != null ? supportsAttr.plugTypeNames : null;
            GlyphSupportsSocketAttribute supportsSocketAttr = GlyphUtility.GetAttributes<GlyphSupportsSocketAttribute>(type);
            string[] compatableSocketTypes = supportsSocketAttr != null ? supportsSocketAttr.socketTypeNames : null;

            int priority = attr.itemPriority;
            // A node with functionSignature "Add(a, b)" is listed as "Add(a, b)"; with an empty
            // signature it falls back to ItemName.
            string label = string.IsNullOrEmpty(attr.functionSignature) ? attr.ItemName : attr.functionSignature;

            ConstructPathMenuItems(items, new GlyphEditorContextMenuItem(label, attr.CategoryName,
                type, null, null, false, priority, compatablePlugTypes, compatableSocketTypes), attr.splitPath);
        }

        /// <summary>
        /// Type.GetType returns null when qualifiedTypeName does not resolve, so the item is still
        /// added but its type is null.
        /// </summary>
        public static void Add(this List<GlyphEditorContextMenuItem> list, GlyphNodeDatabaseItem databaseItem)
        {
            string label = string.IsNullOrEmpty(databaseItem.functionSignature) ? databaseItem.label : databaseItem.functionSignature;

            ConstructPathMenuItems(list, new GlyphEditorContextMenuItem(label, databaseItem.category,
                Type.GetType(databaseItem.qualifiedTypeName), null, null, false, databaseItem.priority,
                     databaseItem.supportedPlugs, databaseItem.supportedSockets), databaseItem.splitPath);
        }

        /// <summary>
        /// Example: path {"Math", "Vector", "Add"} finds or makes a "Math" item in list, then a
        /// "Vector" item inside it, and adds item to Vector's subitems; the last segment is never
        /// used as a label, item keeps its own. A path of one or zero segments adds item straight
        /// to list. If two siblings already share a label, SingleOrDefault throws.
        /// </summary>
        private static void ConstructPathMenuItems(List<GlyphEditorContextMenuItem> list, GlyphEditorContextMenuItem item, string[] path)
        {
            if (path.Length > 1)
            {
                var subitem = list.SingleOrDefault(i => i.label == path[0]);

                if (subitem == null)
                {
                    // Folder items have an empty category, no type and no plug or socket lists.
                    subitem = new GlyphEditorContextMenuItem(path[0], string.Empty);
                    list.Add(subitem);
                }

                // Recurses with the first segment dropped, so each level consumes one segment.
                ConstructPathMenuItems(subitem.subitems, item, path.ToList().GetRange(1, path.Length - 1).ToArray());
            }
            else
            {
                list.Add(item);
            }
        }
    }

    [Serializable]
    public class GlyphEditorContextMenuItem
    {
        public List<GlyphEditorContextMenuItem> subitems;
        public object contained;
        public GlyphBehaviour behaviour;
        public string label;
        public string category;
        public Type type;
        public bool isExpanded;
        public int itemPriority;
        public string[] supportedPlugs;
        public string[] supportedSockets;

        /// <summary>
        /// Every item gets its own empty subitems list, so folders and leaves can both take
        /// children.
        /// </summary>
        public GlyphEditorContextMenuItem(string displayName, string categoryName, Type typeOfObject = null, object containedObject = null,
            GlyphBehaviour glyphBehaviour = null, bool expand = false, int itemPriorityValue = 0, string[] supportedPlugsValue = null, string[] supportedSocketsValue = null)
        {
            subitems = new List<GlyphEditorContextMenuItem>();
            label = displayName;
            category = categoryName;
            type = typeOfObject;
            contained = containedObject;
            isExpanded = expand;
            itemPriority = itemPriorityValue;
            supportedPlugs = supportedPlugsValue;
            supportedSockets = supportedSocketsValue;
            behaviour = glyphBehaviour;
        }

        /// <summary>
        /// Lets foreach run over an item's children without reaching into subitems.
        /// </summary>
        public List<GlyphEditorContextMenuItem>.Enumerator GetEnumerator()
        {
            return subitems.GetEnumerator();
        }

        /// <summary>
        /// Exact, case-sensitive name match; a null list means no plug is supported.
        /// </summary>
        public bool SupportsPlug(string plugName)
        {
            if (supportedPlugs != null)
            {
                for (int i = 0; i < supportedPlugs.Length; i++)
                {
                    if (supportedPlugs[i] == plugName)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool SupportsSocket(string socketName)
        {
            if (supportedSockets != null)
            {
                for (int i = 0; i < supportedSockets.Length; i++)
                {
                    if (supportedSockets[i] == socketName)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
