/*
 * Graph node that builds a humanoid Avatar from a GameObject root and a HumanDescription and
 * exposes it through an output plug. On each Execute the inputs come from active sockets or fall
 * back to their local_ fields. AvatarBuilder.BuildHumanAvatar fills retValue, and control moves on
 * through GlyphOp.Execute. ResultGetData hands out retValue, so readers get the Avatar built by
 * the latest run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof (GameObject), typeof (HumanDescription)} )]
	[GlyphSupportsSocket(new System.Type[] { typeof (Avatar)} )]
	[GlyphNodeAttribute("Animation/AvatarBuilder/BuildHumanAvatar", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BuildHumanAvatar (go, humanDescription)" )]
	public class GlyphAvatarBuilderBuildHumanAvatar : GlyphOp 
	{
	    public          GameObject        local_go;
	    [GlyphDataSocketAttribute(typeof (GameObject), true, "go", null, false, true, false) ]
	    public          GlyphDataSocket   goSocket;
	    // HumanDescription is a struct, so an inactive socket leaves the default or inspector-set
	    // value here rather than null.
	    public          HumanDescription  local_humanDescription;
	    [GlyphDataSocketAttribute(typeof (HumanDescription), true, "humanDescription", null, false, true, false) ]
	    public          GlyphDataSocket   humanDescriptionSocket;
	    // Null before the first Execute; afterwards it holds the last built Avatar, which
	    // ResultGetData returns as is.
	    public          Avatar            retValue;

	    // Linked to ResultGetData by its name string, so the two must be renamed together.
	    [GlyphDataPlugAttribute(typeof (Avatar), "ResultGetData", true, "Avatar", false, false)]
	    public GlyphDataPlug result;

	    public override GlyphExecutionPlug[] Execute (object addl = null) 
	    {
	        if(goSocket.isItemActive)
	        {
	            local_go = goSocket.GetData<GameObject>();
	        }
	        if(humanDescriptionSocket.isItemActive)
	        {
	            local_humanDescription = humanDescriptionSocket.GetData<HumanDescription>();
	        }
	        retValue = AvatarBuilder.BuildHumanAvatar(
	            local_go,
	            local_humanDescription
	        );
	        return base.Execute (addl);
	    }     
	    public object ResultGetData() 
	    {
	        return retValue;
	    }
		public override string GetTooltip()
		{
			return "Avatar AvatarBuilder.BuildHumanAvatar(GameObject go, HumanDescription humanDescription)\r\n\r\nCreate a humanoid avatar.\r\n\r\ngoRoot object of your transform hierachy. It must be the top most gameobject when you create the avatar.\r\nhumanDescriptionHumanoid description of the avatar.\r\nReturns the Avatar, you must always always check the avatar is valid before using it with Avatar.isValid.\r\n";
		}
	}
}
