/*
 * Graph op that reads the translative weight of one IK hint: Execute takes the Animator and an
 * optional hint from sockets, calls GetIKHintPositionWeight, and stores the float in retValue for
 * the result plug, which reads it through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(AvatarIKHint))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Animation/Animator/GetIKHintPositionWeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIKHintPositionWeight (hint)")]
	public class GlyphAnimatorGetIKHintPositionWeight : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// Fallback hint, LeftKnee, until a socket value overwrites it; that value then stays for
		/// later runs with the socket inactive.
		/// </summary>
		public AvatarIKHint local_hint = AvatarIKHint.LeftKnee;
		public float retValue = 0;

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The fourth argument names local_hint, the field read when this socket is inactive.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(AvatarIKHint), true, "hint", "local_hint", false, true, false)]
		public GlyphDataSocket hintSocket;
		#endregion

		//public plugs
		#region Data Plugs and Sockets
		[GlyphDataPlugAttribute(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
		#endregion

		//public methods
		#region Execution Handler
		//This is the main execute function of the op
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (hintSocket.isItemActive)
			{
				local_hint = hintSocket.GetData<AvatarIKHint>();
			}

			// Reached only after the Animator check, so a throwing run keeps the previous
			// retValue.
			retValue = _refTarget.GetIKHintPositionWeight(local_hint);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		/// <summary>
		/// Built from constant strings joined with \r\n, so it returns the same text on every call.
		/// </summary>
		public override string GetTooltip()
		{
			return 
				"Float Animator.GetIKHintPositionWeight(AvatarIKHint hint)\r\n" + 
				"\r\n" + 
				"Gets the translative weight of an IK Hint (0 = at the original animation before IK, 1 = at the hint).\r\n" + 
				"\r\n" + 
				"hintThe AvatarIKHint that is queried.\r\n" + 
				"Return translative weight.\r\n" 
			;
		}
		#endregion
	}
}
