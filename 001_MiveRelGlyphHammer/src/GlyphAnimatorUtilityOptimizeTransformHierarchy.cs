/*
 * Graph node that calls AnimatorUtility.OptimizeTransformHierarchy with a GameObject and a list of
 * transform names to keep exposed. On each Execute, both arguments are pulled from their sockets
 * where those are active, and the matching local_ fields are kept otherwise. It then makes the
 * call and hands control to the base GlyphOp.Execute for the next nodes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (GameObject), typeof (string)} )]
	[GlyphNodeAttribute("Animation/AnimatorUtility/OptimizeTransformHierarchy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OptimizeTransformHierarchy (go, exposedTransforms)" )]
	public class GlyphAnimatorUtilityOptimizeTransformHierarchy : GlyphOp 
	{
	    public        GameObject local_go;
	    [GlyphDataSocketAttribute(typeof (GameObject), true, "go", null, false, true, false) ]
	    public        GlyphDataSocket goSocket;
	    public        string[] local_exposedTransforms;
	    // Execute reads this socket as a whole string[] in a single GetData call.
	    [GlyphDataSocketAttribute(typeof (string[]), true, "exposedTransforms", null, false, true, false, isArrayConnector = true) ]
	    public        GlyphDataSocket exposedTransformsSocket;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        if(goSocket.isItemActive)
	        {
	            local_go = goSocket.GetData<GameObject>();
	        }
	        // With this socket inactive, the array from an earlier run or from the inspector is
	        // passed on unchanged.
	        if(exposedTransformsSocket.isItemActive)
	        {
	            local_exposedTransforms = exposedTransformsSocket.GetData<string[]>();
	        }
	        AnimatorUtility.OptimizeTransformHierarchy(
	            local_go,
	            local_exposedTransforms
	        );
	        return base.Execute (addl);
	    }     
		public override string GetTooltip()
		{
			return "Void AnimatorUtility.OptimizeTransformHierarchy(GameObject go, String[] exposedTransforms)\r\n\r\nThis function will remove all transform hierarchy under GameObject, the animator will write directly transform matrices into the skin mesh matrices saving alot of CPU cycles.\r\n\r\ngoGameObject to Optimize.\r\nexposedTransformsList of transform name to expose.\r\n";
		}
	}
}
