/*
 * Graph op that fetches the translative weight of one IK goal via GetIKPositionWeight. The
 * Animator socket is required; the goal socket is optional, and when it is inactive local_goal
 * supplies the goal. The float lands in retValue, which the result plug reads through
 * ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(AvatarIKGoal))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Animation/Animator/GetIKPositionWeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIKPositionWeight (goal)")]
	public class GlyphAnimatorGetIKPositionWeight : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// Starts at LeftFoot and keeps whatever the goal socket last delivered.
		/// </summary>
		public AvatarIKGoal local_goal = AvatarIKGoal.LeftFoot;
		public float retValue = 0;

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The fourth argument names local_goal, the field used when this socket is inactive.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(AvatarIKGoal), true, "goal", "local_goal", false, true, false)]
		public GlyphDataSocket goalSocket;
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

			if (goalSocket.isItemActive)
			{
				local_goal = goalSocket.GetData<AvatarIKGoal>();
			}

			// Assigned only after both sockets are handled, so the call always sees the goal
			// chosen above.
			retValue = _refTarget.GetIKPositionWeight(local_goal);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		/// <summary>
		/// Returns 0 before the first successful run.
		/// </summary>
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"Float Animator.GetIKPositionWeight(AvatarIKGoal goal)\r\n" + 
				"\r\n" + 
				"Gets the translative weight of an IK goal (0 = at the original animation before IK, 1 = at the goal).\r\n" + 
				"\r\n" + 
				"goalThe AvatarIKGoal that is queried.\r\n" 
			;
		}
		#endregion
	}
}
