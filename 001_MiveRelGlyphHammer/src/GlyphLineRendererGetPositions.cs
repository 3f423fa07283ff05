/*
 * Runs LineRenderer.GetPositions during execution. The renderer comes from the required priority
 * socket, and the destination array comes from the positions socket when that socket is active,
 * otherwise from the array already held in local_positions. Unity fills that array in place. The
 * returned count is cached in retValue for the result plug to serve through ResultGetData.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(UnityEngine.Vector3)})]
    [GlyphSupportsSocket(new Type[]{typeof(System.Int32)})]
    [GlyphNodeAttribute("LineRenderer/GetPositions", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetPositions (positions)")]
    public class GlyphLineRendererGetPositions: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // The positions are written into this array; only the count leaves the node through
        // result.
        public Vector3[] local_positions;
        // The array connector flag marks this socket as taking a whole array, which differs from
        // the Vector3 element type listed in GlyphSupportsPlug.
        [GlyphDataSocket(typeof(UnityEngine.Vector3[]), true, "positions", null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket positionsSocket;
        // Count from the last Execute; a reader before any Execute gets the field's stored value.
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // Checked first, so nothing is written into the array when the renderer input is
            // missing.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            if (positionsSocket.isItemActive == true) {
                local_positions = positionsSocket.GetData<Vector3[]> ();
            }
            //Function Start
			retValue = _refTarget.GetPositions(local_positions);
			//Function End            
            return base.Execute (addl);
        }

        public System.Object ResultGetData()
        {
            return retValue;
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"Int LineRenderer.GetPositions(Vector3[] positions)

Get the positions of all vertices in the line.

positionsThe array of positions to retrieve. The array passed should be of at least numPositions in size.
How many positions were actually stored in the output array.
";
        }
    }
}
