/*
 * Node that outputs the length of a Vector3 target, computed on demand. Each read of the magnitude
 * plug fetches the target socket, keeps it in _refTarget and returns its magnitude. No Execute
 * override is involved.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Vector3/Magnitude", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "Magnitude_Get")]
    public class GlyphVector3Magnitude_Get : GlyphNoOp
    {
        public Vector3 _refTarget;

        [GlyphDataSocket(typeof(Vector3), true, "Vector3", null, 
            false, true, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        [GlyphDataPlug(typeof(float), "magnitude_GetData", true, "magnitude", 
            false, false)]
        public GlyphDataPlug magnitudePlug;

        public object magnitude_GetData()
        {
            // The target socket is mandatory, and reading the plug while it is unconnected throws
            // GlyphInvalidDataException.
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            _refTarget = _refTargetSocket.GetData<Vector3>();
            
            // Magnitude is the square root of x² + y² + z², so (3, 4, 0) gives 5 and the result is
            // never negative.
            return _refTarget.magnitude;
        }

        public override string GetTooltip()
        {
            return "magnitude\r\n\r\nReturns the length of this vector (Read Only).\r\n\r\n";
        }
    }
}
