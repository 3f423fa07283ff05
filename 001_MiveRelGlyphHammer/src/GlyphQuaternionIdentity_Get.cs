/*
 * Supplies the identity rotation, Quaternion.identity, as a data plug. The node does no work on
 * execution, and identity_GetData returns the same constant (x 0, y 0, z 0, w 1), boxed, on every
 * call.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/Identity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Identity_Get" )]
    public class GlyphQuaternionIdentity_Get : GlyphNoOp 
    {
        [GlyphDataPlug( typeof( UnityEngine.Quaternion ), "identity_GetData", true, "identity", false, false )]
        public GlyphDataPlug identityPlug;
        
        public object identity_GetData()
        {
            return UnityEngine.Quaternion.identity;
        }

        public override string GetTooltip()
        {
            return "identity\r\n\r\nThe identity rotation (Read Only).\r\n\r\n";
        }
    }
}
