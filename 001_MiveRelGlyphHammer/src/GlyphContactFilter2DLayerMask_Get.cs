/*
 * Reads layerMask from a ContactFilter2D on demand for a data plug. There is no execution step,
 * and each read of the plug pulls the target socket again.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D))]
[GlyphSupportsSocket(typeof(UnityEngine.LayerMask))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/LayerMask",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LayerMask_Get" )]
public class GlyphContactFilter2DLayerMask_Get : GlyphNoOp 
{

public ContactFilter2D _refTarget;

[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;


[GlyphDataPlug(typeof(UnityEngine.LayerMask), "layerMask_GetData", true, "layerMask", false, false)]


public GlyphDataPlug layerMaskPlug;

/// <summary>
/// Throws GlyphInvalidDataException when the target is inactive. Otherwise it returns the mask
/// boxed as object, matching the plug's declared LayerMask type.
/// </summary>
public object layerMask_GetData()
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	return _refTarget.layerMask;
}

public override string GetTooltip()
{
	return "layerMask\r\n\r\nSets the contact filter to filter the results that only include Collider2D on the layers defined by the layer mask.\r\n\r\n";
}


}

}
