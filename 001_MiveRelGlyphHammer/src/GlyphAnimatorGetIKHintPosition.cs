/*
 * Graph op that returns the position of an IK hint from the Animator on its Animator socket.
 * Execute reads the hint from its socket when that socket is active, calls GetIKHintPosition, and
 * stores the Vector3 in retValue, which the result plug reads through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(AvatarIKHint))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNodeAttribute("Animation/Animator/GetIKHintPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIKHintPosition (hint)")]
	public class GlyphAnimatorGetIKHintPosition : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// LeftKnee is the hint queried while the socket has never been active; after a read, the
		/// last socket value is used instead.
		/// </summary>
		public AvatarIKHint local_hint = AvatarIKHint.LeftKnee;
		/// <summary>
		/// Zero vector until the first successful run.
		/// </summary>
		public Vector3 retValue = default(Vector3);

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(AvatarIKHint), true, "hint", "local_hint", false, true, false)]
		public GlyphDataSocket hintSocket;
		#endregion

		//public plugs
		#region Data Plugs and Sockets
		[GlyphDataPlugAttribute(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
		public GlyphDataPlug result;
		#endregion

		//public methods
		#region Execution Handler
		//This is the main execute function of the op
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Checked first, so an inactive Animator socket throws before the hint or result
			// change.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (hintSocket.isItemActive)
			{
				local_hint = hintSocket.GetData<AvatarIKHint>();
			}

			retValue = _refTarget.GetIKHintPosition(local_hint);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		/// <summary>
		/// Vector3 is a struct, so boxing hands out a copy that later runs do not alter.
		/// </summary>
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"Vector3 Animator.GetIKHintPosition(AvatarIKHint hint)\r\n" + 
				"\r\n" + 
				"Gets the position of an IK hint.\r\n" + 
				"\r\n" + 
				"hintThe AvatarIKHint that is queried.\r\n" + 
				"Return the current position of this IK hint in world space.\r\n" 
			;
		}
		#endregion
	}
}
