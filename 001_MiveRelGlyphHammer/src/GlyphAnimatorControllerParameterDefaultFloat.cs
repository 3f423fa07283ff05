/*
 * Writes defaultFloat on an AnimatorControllerParameter when the node executes. The target comes
 * from the priority socket, which must be active. The float comes from defaultFloatSocket when
 * active, otherwise from the local_defaultFloat field kept from earlier runs. After the
 * assignment, control continues through base.Execute.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Sets the defaultFloat of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/DefaultFloat",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="DefaultFloat_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter),typeof(float)})]

	public class GlyphAnimatorControllerParameterDefaultFloat : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts at 0f, so a first run with no active value socket writes 0. After a run that
		// received 1.5, a later run without input writes 1.5 again.
		public float local_defaultFloat = new float();
		[GlyphDataSocketAttribute(typeof(float),true,"defaultFloat","local_defaultFloat",false,true,false)]
		public GlyphDataSocket defaultFloatSocket;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Without an active target there is no parameter to write, so the node throws before
			// touching anything.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}

			// Optional input: only an active socket overwrites the kept value.
			if(defaultFloatSocket.isItemActive)
			{
				local_defaultFloat = defaultFloatSocket.GetData<float>();
			}
			// Set MemberField
			_refTarget.defaultFloat = local_defaultFloat;

			// Called after the field is set, so the base step runs with the parameter already
			// updated.
			return base.Execute (addl);
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip string is CRLF-separated: name, blank, description, blank.
			return 	"defaultFloat\r\n" + 
				"\r\n" + 
				"The default float value for the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
