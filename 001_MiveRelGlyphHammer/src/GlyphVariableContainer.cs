/*
 * A node standing for one behaviour variable, found by ID. Executing it writes the value from its
 * socket into the variable when the socket is linked, and its plug reads the variable back through
 * GetData. A non-array variable lives at index 0 of a one-element Values array, created on demand.
 * Reads from another behaviour are refused unless the variable is public.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(null, 270, 110, 0, 8, 0, 20, 0, false, false, false, true, null,
    autoSize = false)]
    public class GlyphVariableContainer : GlyphOp
    {

        private int _varID;
        private string _varName;
        private GlyphBehaviour _behaviour;

        /// <summary>
        /// The plug attribute names "GetData", which CreateGetDataDelegate binds to this node's
        /// GetData.
        /// </summary>
        [GlyphDataPlug(typeof(GlyphVariable), "GetData", 176f, 70f, false, null, false, false)]
        public GlyphDataPlug variablePlug;

        public bool isArrayContainer
        {
            get
            {
                return variablePlug.isArrayConnector;
            }
            set
            {
                // Plug and socket flags are set together so both ends keep the same array shape,
                // which CanConnect compares.
                variablePlug.isArrayConnector = value;
                variableSocket.isArrayConnector = value;
            }
        }

        [GlyphDataSocket(typeof(GlyphVariable), 3f, 70f, false, null, null, false, true, false,
            requiresConnection = false)]
        public GlyphDataSocket variableSocket;

        public GlyphVariable variable
        {
            get
            {
                // Resolved on every read from the behaviour's variable table; a hit also refreshes
                // varName.
                if (behaviour != null && behaviour.variables.ContainsKey(variableID))
                {
                    GlyphVariable retValue = behaviour.variables[variableID];
                    if (retValue != null)
                    {
                        varName = retValue.name;
                    }
                    return retValue;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _varID = value.id;
            }
        }

        public int variableID
        {
            get
            {
                return _varID;
            }
            set
            {
                _varID = value;
            }
        }

        public string varName
        {
            get
            {
                return _varName;
            }
            set
            {
                _varName = value;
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

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (variableSocket.isItemActive)
            {
                // variable must resolve here; a missing one raises NullReferenceException, which
                // GlyphGraph.Execute records as hasError.
                if (variable.IsArray)
                {
                    // An array variable takes the incoming array whole; any other stores the value
                    // at index 0.
                    variable.Values = variableSocket.GetData();
                }
                else
                {
                    variable.SetValue(0, variableSocket.GetData());
                }
            }
            return BuildExecutionPlugArray(outPlug);
        }

        public object GetData()
        {
            try
            {
                if (variable != null)
                {
                    // This throw happens inside whichever node is reading the plug, so
                    // GlyphGraph.Execute records hasError on that reading node.
                    if (behaviour != graph.behaviour && !variable.IsPublic)
                    {
                        throw new Exception(behaviour.name + "." + variable.name + " is inaccessible due to its protection level");
                    }

                    if (variable.Values == null)
                    {
                        // A missing store becomes a one-element array of the variable's type, so
                        // index 0 can be read.
                        variable.Values = Array.CreateInstance(variable.type, 1);
                    }
                    if (variable.IsArray)
                    {
                        return variable.Values;
                    }
                    else
                    {
                        return variable.GetValue(0);
                    }
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public void SetValue(int index, object item)
        {
            if (variable != null)
            {
                if (variable.Values == null)
                {
                    variable.Values = Array.CreateInstance(variable.type, 1);
                }
                // Writes through behaviour.GetVariable after the same lazy allocation that GetData
                // performs.
                behaviour.GetVariable(variableID).SetValue(index, item);
            }
        }
    }
}
