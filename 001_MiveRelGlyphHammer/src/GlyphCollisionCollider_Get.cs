/*
 * Reads the Collider that a Collision refers to, as a single getter node. Nothing happens at
 * execution time; the value is computed only when colliderPlug is read, after checking that the
 * priority Collision socket is active.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(UnityEngine.Collision))]
[GlyphSupportsSocket(typeof(UnityEngine.Collider))]
[GlyphNodeAttribute(
        "Physics/Collision/Collider",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "Collider_Get" )]
    
    public class GlyphCollisionCollider_Get: GlyphNoOp
    {
        public UnityEngine.Collision _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collision),
                                       true,"Collision", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(UnityEngine.Collider),
                                                        "collider_GetData",
                                                        true,
                                                        "collider")]
public GlyphDataPlug colliderPlug;

/// <summary>
/// Throws GlyphInvalidDataException for an inactive Collision socket. Otherwise it stores the
/// Collision in _refTarget and returns its collider as an object, matching the Collider type
/// declared in GlyphSupportsSocket.
/// </summary>
public object collider_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collision>();
                             
    return _refTarget.collider;
}

        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "collider\r\n";
            retValue += "\r\n";
            retValue += "The Collider we hit (Read Only).\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

}
