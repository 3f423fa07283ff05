/*
 * Sets updateMode on an Animator when executed. The priority target socket must be active or the
 * node throws. The mode comes from updateModeSocket if active, else from local_updateMode, which
 * keeps its value across runs. The assignment precedes base.Execute.
 */
using UnityEngine;
using System;



namespace MiveRel.GlyphHammer
{
	// Sets the updateMode of the Animator.
	[GlyphNodeAttribute("Animation/Animator/UpdateMode",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="UpdateMode_Set")]
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.AnimatorUpdateMode)})]

	public class GlyphAnimatorUpdateMode : GlyphOp 
	{
		// Fields ===============================================
		public UnityEngine.Animator _refTarget = null;

		// Data Sockets ===============================================//

		[GlyphDataSocketAttribute(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts at the enum's zero value, which is written on a first run with no active input.
		// Any mode received later is reused by runs whose socket is inactive.
		public UnityEngine.AnimatorUpdateMode local_updateMode = new UnityEngine.AnimatorUpdateMode();
		[GlyphDataSocketAttribute(typeof(UnityEngine.AnimatorUpdateMode),true,"updateMode","local_updateMode",false,true,false)]
		public GlyphDataSocket updateModeSocket;
		

		// Methods ===============================================
		//Override Base class Execute.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing Animator stops the node before anything is set.
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			}

			// Optional input; the stored mode changes only when the socket is active.
			if(updateModeSocket.isItemActive)
			{
				local_updateMode = updateModeSocket.GetData<UnityEngine.AnimatorUpdateMode>();
			}
			// Set MemberField
			_refTarget.updateMode = local_updateMode;

			// Follows the assignment, so the base step sees the new update mode.
			return base.Execute (addl);
		}

		//Override Base class GetTooltip.
		public override string GetTooltip()
		{
			// The tooltip is CRLF-joined: name, blank, description, blank.
			return 	"updateMode\r\n" + 
				"\r\n" + 
				"Specifies the update mode of the Animator.\r\n" + 
				"\r\n";
		} //Method end.
	} //Class End.
} //Namespace End.
