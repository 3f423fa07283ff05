/*
 * Writes the name of an AnimatorControllerParameter when executed. The target comes from the
 * priority socket and must be active. The string comes from nameSocket when active, otherwise from
 * local_name as left by earlier runs. The assignment is made before base.Execute continues the
 * flow.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Sets the name of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/Name",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Name_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter),typeof(string)})]

	public class GlyphAnimatorControllerParameterName : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts as null, so a first run with nameSocket inactive assigns null to the name. After
		// a run that received "Speed", later runs without input assign "Speed" again.
		public string local_name = null;
		[GlyphDataSocketAttribute(typeof(string),true,"name","local_name",false,true,false)]
		public GlyphDataSocket nameSocket;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without an active target the node throws GlyphInvalidDataException and writes
			// nothing.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}

			// Optional input: local_name changes only when the socket is active.
			if(nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}
			// Set MemberField
			_refTarget.name = local_name;

			// Reached only after the name has been assigned.
			return base.Execute (addl);
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip lines are name, blank, description and blank, separated by CRLF.
			return 	"name\r\n" + 
				"\r\n" + 
				"The name of the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
