/*
 * Graph op that reads an integer animator parameter by name with Animator.GetInteger(string) and
 * stores it in retValue for the result plug, which reads it through ResultGetData. The Animator
 * socket is required; the name socket is optional.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(string))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Animation/Animator/GetInteger", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetInteger (name)")]
	public class GlyphAnimatorGetInteger : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// Null until the name socket is read; the last value read is reused while the socket is
		/// inactive.
		/// </summary>
		public string local_name = null;
		public int retValue = 0;

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(string), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket;
		#endregion

		//public plugs
		#region Data Plugs and Sockets
		[GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		#endregion

		//public methods
		#region Execution Handler
		//This is the main execute function of the op
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Runs before anything is written, so an inactive Animator socket leaves every field
			// as it was.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (nameSocket.isItemActive)
			{
				local_name = nameSocket.GetData<string>();
			}

			retValue = _refTarget.GetInteger(local_name);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		/// <summary>
		/// Boxes the int, so a caller gets retValue as it was at that moment.
		/// </summary>
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"Int Animator.GetInteger(String name)\r\n" + 
				"\r\n" + 
				"See IAnimatorControllerPlayable.GetInteger.\r\n" + 
				"\r\n" + 
				"name\r\n" + 
				"id\r\n" 
			;
		}
		#endregion
	}
}
