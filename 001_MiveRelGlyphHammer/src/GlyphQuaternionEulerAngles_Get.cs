/*
 * Reads the Euler-angle form of a supplied quaternion on demand. The node does nothing on
 * execution. Each call to eulerAngles_GetData checks that the target socket is active, throwing
 * GlyphInvalidDataException if not, then copies the quaternion into _refTarget and returns its
 * eulerAngles boxed as a Vector3.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket( typeof( UnityEngine.Vector3 ) )]
    [GlyphSupportsPlug( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/EulerAngles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EulerAngles_Get" )]
    public class GlyphQuaternionEulerAngles_Get : GlyphNoOp 
    {
        public UnityEngine.Quaternion _refTarget;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "Quaternion", null, false, true, false, hasPriority=true )]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug( typeof( UnityEngine.Vector3 ), "eulerAngles_GetData", true, "eulerAngles", false, false )]
        public GlyphDataPlug eulerAnglesPlug;
        
        public object eulerAngles_GetData()
        {
            if( !_refTargetSocket.isItemActive )
            {
                throw new GlyphInvalidDataException( _refTargetSocket );
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Quaternion>();
            // Unity reports each angle in the 0 to 360 range, so a rotation built from -90 about y
            // reads back as 270.
            return _refTarget.eulerAngles;
        }

        public override string GetTooltip()
        {
            return "eulerAngles\r\n\r\nReturns the euler angle representation of the rotation.\r\n\r\n";
        }
    }
}
