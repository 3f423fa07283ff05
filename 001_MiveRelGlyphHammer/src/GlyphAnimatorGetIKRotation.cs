/*
 * Graph op that reads the rotation of an IK goal: Execute takes the Animator and an optional goal
 * from sockets, calls GetIKRotation, and stores the Quaternion in retValue for the result plug to
 * read through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(AvatarIKGoal))]
	[GlyphSupportsSocket(typeof(Quaternion))]
	[GlyphNodeAttribute("Animation/Animator/GetIKRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetIKRotation (goal)")]
	public class GlyphAnimatorGetIKRotation : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// LeftFoot until the goal socket is read; later inactive runs reuse the last socket value.
		/// </summary>
		public AvatarIKGoal local_goal = AvatarIKGoal.LeftFoot;
		/// <summary>
		/// default(Quaternion) has all four components zero, not the identity rotation, so the plug
		/// yields that until a run succeeds.
		/// </summary>
		public Quaternion retValue = default(Quaternion);

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(AvatarIKGoal), true, "goal", "local_goal", false, true, false)]
		public GlyphDataSocket goalSocket;
		#endregion

		//public plugs
		#region Data Plugs and Sockets
		[GlyphDataPlugAttribute(typeof(Quaternion), "ResultGetData", true, "Quaternion", false, false)]
		public GlyphDataPlug result;
		#endregion

		//public methods
		#region Execution Handler
		//This is the main execute function of the op
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Checked first, so a throw here leaves local_goal and retValue unchanged.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (goalSocket.isItemActive)
			{
				local_goal = goalSocket.GetData<AvatarIKGoal>();
			}

			retValue = _refTarget.GetIKRotation(local_goal);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		/// <summary>
		/// Boxing copies the struct, so values already handed out stay fixed across later runs.
		/// </summary>
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"Quaternion Animator.GetIKRotation(AvatarIKGoal goal)\r\n" + 
				"\r\n" + 
				"Gets the rotation of an IK goal.\r\n" + 
				"\r\n" + 
				"goalThe AvatarIKGoal that is is queried.\r\n" 
			;
		}
		#endregion
	}
}
