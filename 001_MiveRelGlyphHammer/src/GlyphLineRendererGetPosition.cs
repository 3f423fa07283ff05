/*
 * Calls LineRenderer.GetPosition during execution and stores the vertex in retValue, which the
 * result plug serves through ResultGetData. The renderer socket must be active; the index comes
 * from its socket when active and otherwise from the value already in local_index. Because the
 * result is cached, readers get the position as of the last Execute, not a live value.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(System.Int32)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector3)})]
    [GlyphNodeAttribute("LineRenderer/GetPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetPosition (index)")]
    public class GlyphLineRendererGetPosition: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public int local_index;
        [GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
        public GlyphDataSocket indexSocket;
        // Holds the last fetched vertex between runs, so a reader before any Execute gets the
        // field's stored value.
        public Vector3 retValue;
        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // Throws before the index is read, so a failed run leaves retValue holding its
            // previous result.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            if (indexSocket.isItemActive == true) {
                // Zero-based: a supplied 2 selects the third vertex, and with no active index
                // socket the stored local_index is reused.
                local_index = indexSocket.GetData<int> ();
            }
            //Function Start
			retValue = _refTarget.GetPosition(local_index);
			//Function End            
            return base.Execute (addl);
        }

        public System.Object ResultGetData()
        {
            return retValue;
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"Vector3 LineRenderer.GetPosition(Int index)

Get the position of a vertex in the line.

indexThe index of the position to retrieve.
The position at the specified index in the array.
";
        }
    }
}
