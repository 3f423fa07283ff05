/*
 * Writes the type of an AnimatorControllerParameter when executed. The priority target socket must
 * be active or the node throws. The enum value comes from typeSocket if active, else from
 * local_type, which keeps its value between runs. After the write, control goes on through
 * base.Execute.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Sets the type of the AnimatorControllerParameter.
	[GlyphNodeAttribute("Animation/AnimatorControllerParameter/Type",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Type_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.AnimatorControllerParameter),typeof(UnityEngine.AnimatorControllerParameterType)})]

	public class GlyphAnimatorControllerParameterType : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.AnimatorControllerParameter _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameter),true,"AnimatorControllerParameter",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts at the enum's zero value, so a first run with typeSocket inactive writes that
		// zero value. After a run that received a value, later runs without input write that same
		// value again.
		public UnityEngine.AnimatorControllerParameterType local_type = new UnityEngine.AnimatorControllerParameterType();
		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorControllerParameterType),true,"type","local_type",false,true,false)]
		public GlyphDataSocket typeSocket;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throws before any write when there is no active target.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AnimatorControllerParameter>();
			}

			// The type input is optional. An inactive socket leaves local_type as it was.
			if(typeSocket.isItemActive)
			{
				local_type = typeSocket.GetData<UnityEngine.AnimatorControllerParameterType>();
			}
			// Set MemberField
			_refTarget.type = local_type;

			// Called after the type is assigned, so the base step sees the changed parameter.
			return base.Execute (addl);
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip is CRLF-separated: name, blank, description, blank.
			return 	"type\r\n" + 
				"\r\n" + 
				"The type of the parameter.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
