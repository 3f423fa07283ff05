/*
 * Graph op that reads the position of an IK goal from the Animator on its Animator socket. Execute
 * fills local_goal from the goal socket when that socket is active, calls GetIKPosition, and keeps
 * the Vector3 in retValue, which ResultGetData returns to the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(AvatarIKGoal))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNodeAttribute("Animation/Animator/GetIKPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIKPosition (goal)")]
	public class GlyphAnimatorGetIKPosition : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// LeftFoot is queried until the goal socket supplies a value; the last such value is
		/// reused when the socket is inactive.
		/// </summary>
		public AvatarIKGoal local_goal = AvatarIKGoal.LeftFoot;
		/// <summary>
		/// default(Vector3) is the zero vector, which the plug yields until a run succeeds.
		/// </summary>
		public Vector3 retValue = default(Vector3);

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(AvatarIKGoal), true, "goal", "local_goal", false, true, false)]
		public GlyphDataSocket goalSocket;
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
			// Fails fast: no field is written when the Animator socket is inactive.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (goalSocket.isItemActive)
			{
				local_goal = goalSocket.GetData<AvatarIKGoal>();
			}

			retValue = _refTarget.GetIKPosition(local_goal);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		/// <summary>
		/// Boxes a copy of the struct.
		/// </summary>
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"Vector3 Animator.GetIKPosition(AvatarIKGoal goal)\r\n" + 
				"\r\n" + 
				"Gets the position of an IK goal.\r\n" + 
				"\r\n" + 
				"goalThe AvatarIKGoal that is queried.\r\n" + 
				"Return the current position of this IK goal in world space.\r\n" 
			;
		}
		#endregion
	}
}
