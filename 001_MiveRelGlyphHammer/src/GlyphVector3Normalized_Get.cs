/*
 * Node that outputs a unit-length copy of a Vector3 target, computed on demand. Each read of the
 * normalized plug fetches the target socket, keeps it in _refTarget and returns its normalized
 * form, leaving the input itself unchanged.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Normalized", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "Normalized_Get")]
    public class GlyphVector3Normalized_Get : GlyphNoOp
    {
        public Vector3 _refTarget;

        [GlyphDataSocket(typeof(Vector3), true, "Vector3", null, 
            false, true, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;


        [GlyphDataPlug(typeof(Vector3), "normalized_GetData", true, "normalized", 
            false, false)]
        public GlyphDataPlug normalizedPlug;

        public object normalized_GetData()
        {
            // The target is mandatory, and reading the plug while it is unconnected throws
            // GlyphInvalidDataException.
            if(!_refTargetSocket.isItemActive){
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            _refTarget = _refTargetSocket.GetData<Vector3>();
            
            // (3, 4, 0) gives (0.6, 0.8, 0). A zero or near-zero vector gives the zero vector.
            return _refTarget.normalized;
        }

        public override string GetTooltip()
        {
            return "normalized\r\n\r\nReturns this vector with a magnitude of 1 (Read Only).\r\n\r\n";
        }
    }
}
