/*
 * Holds one graph of nodes belonging to a behaviour, its view settings, and the interpreter that
 * runs it. Execute walks execution links depth first. Each node's Execute returns the plugs to
 * follow, and every linked plug recursively runs its socket's node with the same addl argument.
 * Errors are contained per node, so a failure stops only its own branch.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    public class GlyphGraph : Glyph
    {
        public GlyphStubGraph stubGraph;

        private GlyphBehaviour _behaviour;
        private bool _isFunction;

        public GlyphNode eventNode;
        public List<GlyphNode> nodeList;
        public Dictionary<int, GlyphNode> nodes;

        private Vector2 _scroll = Vector2.zero;
        private float _zoom = 1;
        private float _scrollSpeed = 1;

        public virtual GlyphBehaviour behaviour
        {
            get
            {
                return _behaviour;
            }
            set
            {
                _behaviour = value;
            }
        }

        public Vector2 scroll
        {
            get
            {
                return _scroll;
            }
            set
            {
                _scroll = value;
            }
        }

        public float zoom
        {
            get
            {
                return _zoom;
            }
            set
            {
                _zoom = value;
            }
        }

        public float inverseZoom
        {
            get
            {
                // Reciprocal of zoom, e.g. zoom 2 gives 0.5. Setting it stores the reciprocal back
                // into zoom, and a value of 0 yields infinity because float division does not
                // throw.
                return 1 / zoom;
            }
            set
            {
                try
                {
                    _zoom = 1 / value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public float scrollSpeed
        {
            get
            {
                return _scrollSpeed;
            }
            set
            {
                _scrollSpeed = value;
            }
        }

        public List<GlyphRegionInfo> regionList = new List<GlyphRegionInfo>();

        public GlyphGraph(GlyphBehaviour behaviour)
        {
            this.behaviour = behaviour;
            this.isItemActive = true;
            nodeList = new List<GlyphNode>();

            if (nodes == null)
            {
                nodes = new Dictionary<int, GlyphNode>();
            }

        }

        public void Execute(GlyphNode node, object addl = null)
        {
            if (node != null)
            {
                GlyphExecutionPlug[] plugs = null;
                try
                {
                    // addl is passed unchanged to every node on the path, which is how function
                    // entry and return nodes find the calling node.
                    plugs = node.Execute(addl);
                }
                catch (GlyphInvalidDataException)
                {

                }
                catch (GlyphInvalidFunctionException)
                {

                }
                catch
                {
                    // Other exceptions only mark the node. The two glyph exception types are
                    // absorbed silently because their constructors already flag and log. In every
                    // failing case plugs stays null, so nothing downstream runs.
                    node.hasError = true;
                }
                if (plugs != null)
                {
                    foreach (var plug in plugs)
                    {
                        // Null entries, such as a null outPlug wrapped by BuildExecutionPlugArray,
                        // and unlinked plugs are skipped. A node that returns null, like a
                        // function Return node, ends the path.
                        if (plug != null && plug.socket != null)
                        {
                            plug.hasExecuted = true;
                            plug.lerpValue = 1f;
                            Execute(plug.socket.node, addl);
                        }
                    }

                }
            }
        }

        public bool isFunction
        {
            get
            {
                return eventNode.Is<GlyphNodeFunction>();
            }
        }

        public GlyphNodeFunction graphFunction
        {
            get
            {
                if (eventNode == null)
                {
                    return null;
                }
                else
                {
                    return eventNode.As<GlyphNodeFunction>();
                }
            }
        }

        public void ClearNodeError(GlyphNode node)
        {
            node.hasError = false;
            node.hasWarning = false;

            // Only data sockets are reset; execution connectors and the graph's own hasError flag
            // keep their values.
            foreach (var item in node.dataSockets)
            {
                item.hasError = false;
                item.hasWarning = false;
            }
        }

        public void ClearAllNodeErrors()
        {
            // Walks nodeList, so nodes held only in the nodes dictionary are not cleared.
            foreach (var node in nodeList)
            {
                ClearNodeError(node);
            }
        }
    }
}
