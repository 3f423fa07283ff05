/*
 * Sets layerMask on a ContactFilter2D and offers the changed filter on the result plug. Execute
 * requires the target socket, refreshes the stored mask from the layerMask socket only if that
 * socket is active, writes the mask into its own copy of the filter, then returns the base class's
 * execution plugs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

[GlyphSupportsPlug(typeof(ContactFilter2D),typeof(UnityEngine.LayerMask))]
[GlyphNodeAttribute( "Physics/ContactFilter2D/LayerMask",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature = "LayerMask_Set" )]
public class GlyphContactFilter2DLayerMask : GlyphOp 
{

public ContactFilter2D _refTarget;



[GlyphDataSocket(typeof(ContactFilter2D), true, "ContactFilter2D", null, false, true, false, hasPriority = true)]
public GlyphDataSocket _refTargetSocket;
public object ResultGetData() { return _refTarget; }
[GlyphDataPlug(typeof(ContactFilter2D), "ResultGetData", true, "ContactFilter2D")]
public GlyphDataPlug result;



public UnityEngine.LayerMask local_layerMask;
[GlyphDataSocket(typeof(UnityEngine.LayerMask), true, "layerMask", null, false, true, false)]
public GlyphDataSocket layerMaskSocket;


public override GlyphExecutionPlug[] Execute( object addl = null)
{
	if( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<ContactFilter2D>();

	// With the socket inactive, the old local_layerMask is written again. That is the default
	// LayerMask of value 0 if nothing was ever read and the field was not set elsewhere.
	if( layerMaskSocket.isItemActive )
	{
		local_layerMask = layerMaskSocket.GetData<UnityEngine.LayerMask>();
	}
	
	_refTarget.layerMask = local_layerMask;

	return base.Execute(addl);
}

public override string GetTooltip()
{
	return "layerMask\r\n\r\nSets the contact filter to filter the results that only include Collider2D on the layers defined by the layer mask.\r\n\r\n";
}


}

}
