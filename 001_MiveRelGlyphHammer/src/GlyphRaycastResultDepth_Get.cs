/*
 * Data-only node that reads depth from a connected RaycastResult and returns it boxed as an int on
 * its plug, fetching the struct again on each request.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer {
[GlyphSupportsPlug(typeof(RaycastResult))]
[GlyphSupportsSocket(typeof(int))]
[GlyphNode("UI/RaycastResult/Depth",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Depth_Get")]
public class GlyphRaycastResultDepth_Get : GlyphNoOp {


public RaycastResult _refTarget;
[GlyphDataSocket(typeof(RaycastResult),true,PlugId="RaycastResult",required=false,hasPriority=true)]
public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// The plug calls depth_GetData by this name, so a rename must change both places.
    /// </summary>
    [GlyphDataPlug(typeof(int),"depth_GetData",true,"depth")]
    public GlyphDataPlug depthPlug;
    public object depth_GetData ()
    {
			// If the RaycastResult socket is inactive, the getter throws instead of returning a
			// depth.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
	_refTarget = _refTargetSocket.GetData<RaycastResult>();


			return _refTarget . depth ;
		


    }

public override string GetTooltip()
{
//GENERATED_TOOLTIP_START
return "depth\r\n\r\nThe relative depth of the element.\r\n\r\n";
//GENERATED_TOOLTIP_END
}

}

}
