using UnityEngine;
using VisualFlow;
using MelteLio;
namespace MiveRel.GlyphHammer
{
/// <summary>
/// This is a getter-only node because Collision's collider is read only.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collision))]
[GlyphSupportsSocket(typeof(UnityEngine.Collider))]
[GlyphNodeAttribute(
        c_name:"Physics/Collision/Collider",
        x_position:100,
        y_position:100,
        color_r:0,
        color_g:8,
        color_b:0,
        color_a:20,
        node_iconcolor : 0,
        isPartOfAssembly : false,
        isDefaultAssembly : false,
        isMacro : false,
        isOpNode : true,
        parentMacros : null,
    functionSignature = "Collider_Get" )]
    
    public class GlyphCollisionCollider_Get: GlyphNoOp
    {
        public UnityEngine.Collision _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collision),
                                       isRequired:true,"Collision", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(UnityEngine.Collider),
                                                        "collider_GetData",
                                                        isMultiConnect:true,
                                                        "collider")]
public GlyphDataPlug colliderPlug;

/// <summary>
/// This throws if no Collision is active and reads the collider afresh on every pull.
/// </summary>
public object collider_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collision>();
                             
    // The collider belongs to the other object in the contact. It comes back as stored on the
    // Collision, with no null check.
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
