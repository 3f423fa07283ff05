/*
 * Graph node that builds a generic Avatar from a GameObject hierarchy and a root motion transform
 * name, then offers the new Avatar on its output plug. Execute refreshes both inputs from active
 * sockets, stores the result of AvatarBuilder.BuildGenericAvatar in retValue and continues the
 * flow through GlyphOp.Execute. The plug reads retValue later through ResultGetData, so downstream
 * nodes see the Avatar from the most recent run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (GameObject), typeof (string)} )]
	[GlyphSupportsSocket(new System.Type[] { typeof (Avatar)} )]
	[GlyphNodeAttribute("Animation/AvatarBuilder/BuildGenericAvatar", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BuildGenericAvatar (go, rootMotionTransformName)" )]
	public class GlyphAvatarBuilderBuildGenericAvatar : GlyphOp 
	{
	    public          GameObject       local_go;
	    [GlyphDataSocketAttribute(typeof (GameObject), true, "go", null, false, true, false) ]
	    public          GlyphDataSocket  goSocket;
	    public          string           local_rootMotionTransformName;
	    [GlyphDataSocketAttribute(typeof (string), true, "rootMotionTransformName", "local_rootMotionTransformName", false, true, false) ]
	    public          GlyphDataSocket  rootMotionTransformNameSocket;
	    // Execute writes this field and ResultGetData reads it. It stays null until Execute has
	    // run once.
	    public          Avatar           retValue;

	    // The plug names its getter as the string "ResultGetData", so renaming that method means
	    // changing this string too.
	    [GlyphDataPlugAttribute(typeof (Avatar), "ResultGetData", true, "Avatar", false, false)]
	    public GlyphDataPlug result;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        if(goSocket.isItemActive)
	        {
	            local_go = goSocket.GetData<GameObject>();
	        }
	        if(rootMotionTransformNameSocket.isItemActive)
	        {
	            local_rootMotionTransformName = rootMotionTransformNameSocket.GetData<string>();
	        }
	        retValue = AvatarBuilder.BuildGenericAvatar(
	            local_go,
	            local_rootMotionTransformName
	        );
	        return base.Execute (addl);
	    }     
	    public object ResultGetData() 
	    {
	        return retValue;
	    }
		public override string GetTooltip()
		{
			return "Avatar AvatarBuilder.BuildGenericAvatar(GameObject go, String rootMotionTransformName)\r\n\r\nCreate a new generic avatar.\r\n\r\ngoRoot object of your transform hierarchy.\r\nrootMotionTransformNameTransform name of the root motion transform. If empty no root motion is defined and you must take care of avatar movement yourself.\r\n";
		}
	}
}
