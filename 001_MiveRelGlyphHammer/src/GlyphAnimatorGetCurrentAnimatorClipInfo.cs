/*
 * Wraps Animator.GetCurrentAnimatorClipInfo as a graph op: Execute reads the Animator and an
 * optional layer index from sockets, calls Unity, and keeps the array in retValue. The result plug
 * reads it back through ResultGetData, so Execute must run first or the plug yields null.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(int))]
	[GlyphSupportsSocket(typeof(AnimatorClipInfo))]
	[GlyphNodeAttribute("Animation/Animator/GetCurrentAnimatorClipInfo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetCurrentAnimatorClipInfo (layerIndex)")]
	public class GlyphAnimatorGetCurrentAnimatorClipInfo : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// Fallback layer, 0 until the socket is read; after that, the last socket value is reused
		/// on runs where the socket is inactive.
		/// </summary>
		public int local_layerIndex = 0;
		public AnimatorClipInfo[] retValue = null;

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
		public GlyphDataSocket layerIndexSocket;
		#endregion

		//public plugs
		#region Data Plugs and Sockets
		[GlyphDataPlugAttribute(typeof(AnimatorClipInfo[]), "ResultGetData", true, "AnimatorClipInfo", true, false)]
		public GlyphDataPlug result;
		#endregion

		//public methods
		#region Execution Handler
		//This is the main execute function of the op
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Checked before any field is written, so a throwing run leaves _refTarget and
			// retValue as the previous run left them.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (layerIndexSocket.isItemActive)
			{
				local_layerIndex = layerIndexSocket.GetData<int>();
			}

			retValue = _refTarget.GetCurrentAnimatorClipInfo(local_layerIndex);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		/// <summary>
		/// Hands out the same array reference that retValue holds, not a copy.
		/// </summary>
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"AnimatorClipInfo[] Animator.GetCurrentAnimatorClipInfo(Int layerIndex)\r\n" + 
				"\r\n" + 
				"Access the current Animation clip’s information from the Animator.\r\n" + 
				"\r\n" + 
				"layerIndex\r\n" 
			;
		}
		#endregion
	}
}
