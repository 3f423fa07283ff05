/*
 * A node that invokes a behaviour's function graph, found by ID. Executing it runs the function's
 * event node through GlyphGraph.Execute with this node as addl. This lets the function's entry
 * point bind its inputs to this node's data sockets. Its return node then binds this node's data
 * plugs to the results before control comes back here and continues to outPlug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Call", 200, 65, 0, 8, 0, 20, 0, false, false, false, true, null,
    showInContextMenu = false)]
    public class GlyphNodeCall : GlyphNode
    {
        public GlyphExecutionPlug outPlug;
        public GlyphExecutionSocket inSocket;

        public override void OnInitialize()
        {
            base.OnInitialize();
            // Installs the placeholder output readers that fail until a Return node replaces them.
            UpdateObjectsAndPlugs();
        }

        public override string name
        {
            get
            {
                if (function == null)
                {
                    return base.name;
                }
                else
                {
                    // For example, a function named Jump shows as "Jump (fn)"; with no resolved
                    // function the stored base name is shown.
                    return function.name + " (fn)";
                }
            }
        }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            try
            {
                if (function == null)
                {
                    throw new GlyphInvalidFunctionException(this);
                }
                else if (behaviour != graph.behaviour && !function.IsPublic)
                {
                    // A private function can be called only from a graph of the behaviour that
                    // owns it. GlyphGraph.Execute turns this plain exception into hasError on the
                    // node.
                    throw new Exception(behaviour.name + "." + function.name + " is inaccessible due to its protection level");
                }
                else
                {
                    // Runs synchronously, so any Return node reached has rebound the outputs
                    // before outPlug is handed back.
                    graph.Execute(function, this);
                }
            }
            catch
            {
                throw;
            }

            return BuildExecutionPlugArray(outPlug);
        }

        private void UpdateObjectsAndPlugs()
        {
            for (int x = 0; x < dataPlugs.Count; x++)
            {
                dataPlugs[x].GetData = () =>
                {
                    if (dataPlugs.Count > 0)
                    {
                        // A read of an output whose function never reached a Return node ends
                        // here, and the exception's constructor flags and logs this call.
                        throw new GlyphCodePathReturnException(this);
                    }
                    else
                    {
                        return null;
                    }
                };
            }
        }

        private int _funcID;
        private string _funcName;
        private GlyphBehaviour _behaviour;

        public GlyphNodeFunction function
        {
            get
            {
                if (null != behaviour)
                {
                    // Looked up on every read by matching graph ID; a hit also refreshes funcName.
                    GlyphGraph foundGraph = behaviour.functionList.Find(f => f.id == functionID);
                    GlyphNodeFunction retNode = foundGraph == null ? null : foundGraph.graphFunction;
                    if (retNode != null)
                    {
                        funcName = retNode.name;
                    }
                    return retNode;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _funcID = value.graph.id;
            }
        }

        public int functionID
        {
            get
            {
                return _funcID;
            }
            set
            {
                _funcID = value;
            }
        }

        public string funcName
        {
            get
            {
                return _funcName;
            }
            set
            {
                _funcName = value;
            }
        }

        public GlyphBehaviour behaviour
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
    }
}
