/*
 * Writes defaultInt on an AnimatorControllerParameter when executed. The priority target socket
 * must be active or the node throws. The int is taken from defaultIntSocket if active, else from
 * local_defaultInt, which keeps its value across runs. The write happens before control passes to
 * base.Execute.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Sets the defaultInt of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/DefaultInt",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="DefaultInt_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter),typeof(int)})]

	public class GlyphAnimatorControllerParameterDefaultInt : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts at 0. With the value socket inactive, the first run writes 0. Once a run has
		// received 7, later runs without input keep writing 7.
		public int local_defaultInt = new int();
		[GlyphDataSocketAttribute(typeof(int),true,"defaultInt","local_defaultInt",false,true,false)]
		public GlyphDataSocket defaultIntSocket;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing target stops the node with GlyphInvalidDataException before any field is
			// written.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}

			// Only an active socket replaces the kept int; otherwise the previous value is reused.
			if(defaultIntSocket.isItemActive)
			{
				local_defaultInt = defaultIntSocket.GetData<int>();
			}
			// Set MemberField
			_refTarget.defaultInt = local_defaultInt;

			// Follows the assignment, so later steps see the updated parameter.
			return base.Execute (addl);
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// Tooltip text: name, blank line, description, blank line, joined with CRLF.
			return 	"defaultInt\r\n" + 
				"\r\n" + 
				"The default int value for the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
