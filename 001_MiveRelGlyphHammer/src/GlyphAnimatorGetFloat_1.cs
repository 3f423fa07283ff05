/*
 * Int-id variant of the GetFloat op: Execute reads an Animator and a parameter id from sockets,
 * calls Animator.GetFloat(int), and stores the float in retValue, which the result plug reads
 * through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(int))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNodeAttribute("Animation/Animator/GetFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetFloat (id)")]
	public class GlyphAnimatorGetFloat_1 : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// Id used when the socket is inactive: 0 at first, then the last value read from the
		/// socket.
		/// </summary>
		public int local_id = 0;
		/// <summary>
		/// 0 until the first successful run.
		/// </summary>
		public float retValue = 0;

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(int), true, "id", "local_id", false, true, false)]
		public GlyphDataSocket idSocket;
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

			if (idSocket.isItemActive)
			{
				local_id = idSocket.GetData<int>();
			}

			// Reached only after the Animator check passes, so retValue keeps its old value on a
			// throwing run.
			retValue = _refTarget.GetFloat(local_id);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"Float Animator.GetFloat(Int id)\r\n" + 
				"\r\n" + 
				"See IAnimatorControllerPlayable.GetFloat.\r\n" + 
				"\r\n" + 
				"name\r\n" + 
				"id\r\n" 
			;
		}
		#endregion
	}
}
