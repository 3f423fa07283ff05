/*
 * Writes defaultBool on an AnimatorControllerParameter when the node executes. Execute first
 * requires the priority target socket, then takes the value from defaultBoolSocket if it is
 * active, otherwise from local_defaultBool. Finally it assigns the value and passes control on
 * through base.Execute. local_defaultBool persists between runs, so an inactive value socket
 * reuses whatever was last written.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Sets the defaultBool of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/DefaultBool",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="DefaultBool_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter),typeof(bool)})]

	public class GlyphAnimatorControllerParameterDefaultBool : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts as false. If the value socket is inactive on the first run, false is written. If
		// a later run received true and a following run has the socket inactive, true is written
		// again.
		public bool local_defaultBool = new bool();
		[GlyphDataSocketAttribute(typeof(bool),true,"defaultBool","local_defaultBool",false,true,false)]
		public GlyphDataSocket defaultBoolSocket;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target must be present: without it the node throws before any write happens.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}

			// The value input is optional. Only an active socket replaces the stored local value.
			if(defaultBoolSocket.isItemActive)
			{
				local_defaultBool = defaultBoolSocket.GetData<bool>();
			}
			// Set MemberField
			_refTarget.defaultBool = local_defaultBool;

			// Runs only after the assignment, so the base handling that follows sees the parameter
			// already changed.
			return base.Execute (addl);
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			return 	"defaultBool\r\n" + 
				"\r\n" + 
				"The default bool value for the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
