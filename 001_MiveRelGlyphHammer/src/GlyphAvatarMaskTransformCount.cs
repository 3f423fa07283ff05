/*
 * Graph node that sets the transformCount of an AvatarMask. Execute requires a connected mask,
 * takes the count from its socket when active and uses local_transformCount otherwise. It writes
 * the count to the property and then calls GlyphOp.Execute. It registers the same node path string
 * as the TransformCount_Get node and is told apart by its functionSignature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (AvatarMask), typeof (int)} )]
	[GlyphNodeAttribute("Animation/AvatarMask/TransformCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TransformCount_Set" )]
	public class GlyphAvatarMaskTransformCount : GlyphOp 
	{
		public        AvatarMask         _refTarget;
		[GlyphDataSocketAttribute(typeof(AvatarMask), true, "AvatarMask", null, false, true, false, hasPriority = true)]
		public        GlyphDataSocket    _refTargetSocket;
	    public        int                local_transformCount;
	    [GlyphDataSocketAttribute(typeof (int), true, "transformCount", "local_transformCount", false, true, false) ]
	    public        GlyphDataSocket    transformCountSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        if (!_refTargetSocket.isItemActive) {
	            throw new GlyphInvalidDataException(_refTargetSocket);
	        }
	        _refTarget = _refTargetSocket.GetData<AvatarMask>();
	        if(transformCountSocket.isItemActive)
	        {
	            local_transformCount = transformCountSocket.GetData<int>();
	        }
	        // Written on every run; for example, with the socket inactive and the field never set,
	        // this writes 0.
	        _refTarget.transformCount = local_transformCount;
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "transformCount\r\n\r\nNumber of transforms.\r\n\r\n";
		}
	}
}
