/*
 * Keeps the editor's node selection and a drag-selection rectangle in static state shared by every
 * caller. Adding and removing nodes keeps each node's isItemActive flag in step with list
 * membership. A rectangle drag runs in order: BeginSelectionRect anchors a zero-size rect and
 * enables changes, ModifySelectionRect stretches it around that anchor, and SelectGraphNodesInRect
 * adds every overlapping node and then clears the rect, which blocks further changes until the
 * next Begin.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>
    /// Closer to a singelton, can be changed...
    /// </summary>
    public static class GlyphEditorSelection
    {
        #region Selection
        /// <summary>
        /// Created lazily through Nodes, so read it only through that property.
        /// </summary>
        static List<GlyphNode> nodes;
        public static List<GlyphNode> Nodes { get { if (nodes == null) nodes = new List<GlyphNode>(); return nodes; } }
        /// <summary>
        /// Nodes already present are skipped, so the list holds no duplicates.
        /// </summary>
        public static void Add(params GlyphNode[] items)
        {
            foreach (var node in items)
            {
                if (!Contains(node))
                {
                    node.isItemActive = true;
                    Nodes.Add(node);
                }
            }
        }

        public static bool Contains(GlyphNode item)
        {
            return Nodes.Contains(item);
        }

        /// <summary>
        /// The flag is cleared even when the node was not in the list; List.Remove simply returns
        /// false then.
        /// </summary>
        public static void Remove(GlyphNode item)
        {
            item.isItemActive = false;
            Nodes.Remove(item);
        }

        public static void Remove(params GlyphNode[] items)
        {
            foreach (var item in items)
            {
                item.isItemActive = false;
                Nodes.Remove(item);
            }
        }

        /// <summary>
        /// Same body as Clear: every node's flag is reset before the list is emptied.
        /// </summary>
        public static void RemoveAll()
        {
            foreach (var item in Nodes)
            {
                item.isItemActive = false;
            }
            Nodes.Clear();
        }

        public static void Clear()
        {
            foreach (var item in Nodes)
            {
                item.isItemActive = false;
            }
            Nodes.Clear();
        }

        #endregion

        #region Selection Rect

        /// <summary>
        /// Every edge and corner property below reads and writes through this rect.
        /// </summary>
        public static Rect selectionRect;
        static Vector2 selectionStart;
        public static void BeginSelectionRect(Vector2 position)
        {
            selectionStart = position;
            // Sets min and max to one point, giving a zero-size rect at the anchor.
            min = max = position;
            canSelect = true;
        }
        /// <summary>
        /// Each edge nearest the pointer follows it while the anchor edge stays fixed. Example with
        /// anchor (10,10): moving to (5,20) gives left 5, right 10, top 10, bottom 20; moving back
        /// to (8,15) only pulls left to 8 and bottom to 15.
        /// </summary>
        public static void ModifySelectionRect(Vector2 position)
        {
            // Does nothing before BeginSelectionRect or after ClearSelectionRect.
            if (!canSelect) return;
            // x
            if (position.x < left)
            {
                right = selectionStart.x;
                left = position.x;
            }
            else if (position.x > right)
            {
                left = selectionStart.x;
                right = position.x;
            }
            else if (position.x < selectionStart.x)
            {
                left = position.x;
            }
            else
            {
                right = position.x;
            }
            // y
            if (position.y < top)
            {
                bottom = selectionStart.y;
                top = position.y;
            }
            else if (position.y > bottom)
            {
                top = selectionStart.y;
                bottom = position.y;
            }
            else if (position.y < selectionStart.y)
            {
                top = position.y;
            }
            else
            {
                bottom = position.y;
            }
        }
        public static void ClearSelectionRect()
        {
            // A zeroed rect makes isSelectionRectZero true, so SelectionRectContains rejects every
            // node.
            min = max = Vector2.zero;
            canSelect = false;
        }


        #endregion

        /// <summary> Select nodes and clear...</summary>
        public static void SelectGraphNodesInRect(GlyphGraph graph)
        {
            // A null graph selects nothing, but the rect is still cleared.
            if(graph != null)
            { 
                foreach (var item in graph.nodeList)
                {
                    if (SelectionRectContains(item))
                    {
                        Add(item);
                    }
                }
            }
            ClearSelectionRect();
        }

        static bool canSelect;

        /// <summary>
        /// An overlap test, not containment: a node counts if any part of its zoomRect touches the
        /// rect, edges included, since only strict comparisons reject.
        /// </summary>
        public static bool SelectionRectContains(GlyphNode node)
        {
            if (node == null || isSelectionRectZero) return false;
            //x
            if (node.zoomRect.xMin > right || node.zoomRect.xMax < left) return false;
            //y
            if (node.zoomRect.yMin > bottom || node.zoomRect.yMax < top) return false;
            return true;
        }

        /// <summary>
        /// True only when width and height are both zero, so a flat rect from a purely horizontal
        /// drag still tests nodes.
        /// </summary>
        public static bool isSelectionRectZero { get { return Vector2.zero == size; } }
        /// <summary>
        /// Unity's Rect min and max setters move one corner and keep the opposite corner fixed.
        /// </summary>
        public static Vector2 min { get { return selectionRect.min; } set { selectionRect.min = value; } }
        public static Vector2 max { get { return selectionRect.max; } set { selectionRect.max = value; } }
        public static Vector2 size { get { return selectionRect.size; } set { selectionRect.size = value; } }

        public static float left { get { return selectionRect.xMin; } set { selectionRect.xMin = value; } }
        public static float top { get { return selectionRect.yMin; } set { selectionRect.yMin = value; } }
        public static float right { get { return selectionRect.xMax; } set { selectionRect.xMax = value; } }
        public static float bottom { get { return selectionRect.yMax; } set { selectionRect.yMax = value; } }
        /// <summary>
        /// True while at least one node is selected.
        /// </summary>
        public static bool hasSelection { get { return 0 < Nodes.Count; } }
    }
}
