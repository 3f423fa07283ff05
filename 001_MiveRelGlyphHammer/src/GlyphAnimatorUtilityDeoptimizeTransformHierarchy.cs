/*
 * Graph node that calls AnimatorUtility.DeoptimizeTransformHierarchy on one GameObject when the
 * execution flow reaches it. The object comes from the go socket when that socket is active, and
 * from the local_go field otherwise. Control then passes on through the base GlyphOp.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (GameObject) } )]
	[GlyphNodeAttribute("Animation/AnimatorUtility/DeoptimizeTransformHierarchy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DeoptimizeTransformHierarchy (go)" )]
	public class GlyphAnimatorUtilityDeoptimizeTransformHierarchy : GlyphOp 
	{
	    public        GameObject local_go;
	    [GlyphDataSocketAttribute(typeof (GameObject), true, "go", null, false, true, false) ]
	    public        GlyphDataSocket goSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        // An inactive socket leaves local_go as it was, so the last connected or inspector-set
	        // object is used again.
	        if(goSocket.isItemActive)
	        {
	            local_go = goSocket.GetData<GameObject>();
	        }
	        AnimatorUtility.DeoptimizeTransformHierarchy(
	            local_go
	        );
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "Void AnimatorUtility.DeoptimizeTransformHierarchy(GameObject go)\r\n\r\nThis function will recreate all transform hierarchy under GameObject.\r\n\r\ngoGameObject to Deoptimize.\r\n";
		}
	}
}
