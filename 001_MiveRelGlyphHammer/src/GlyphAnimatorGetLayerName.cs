/*
 * Graph op that reads a layer's name by index through Animator.GetLayerName and keeps the string
 * in retValue for the result plug, which reads it via ResultGetData. The layer index comes from
 * its socket when that socket is active, else from local_layerIndex.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(int))]
	[GlyphSupportsSocket(typeof(string))]
	[GlyphNodeAttribute("Animation/Animator/GetLayerName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetLayerName (layerIndex)")]
	public class GlyphAnimatorGetLayerName : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// 0 until the socket is read; afterwards the last socket value is reused on inactive runs.
		/// </summary>
		public int local_layerIndex = 0;
		/// <summary>
		/// Null until the first successful run, so the plug yields null before then.
		/// </summary>
		public string retValue = null;

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
		public GlyphDataSocket layerIndexSocket;
		#endregion

		//public plugs
		#region Data Plugs and Sockets
		[GlyphDataPlugAttribute(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		#endregion

		//public methods
		#region Execution Handler
		//This is the main execute function of the op
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Fails before any field changes when the Animator socket is inactive.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (layerIndexSocket.isItemActive)
			{
				local_layerIndex = layerIndexSocket.GetData<int>();
			}

			retValue = _refTarget.GetLayerName(local_layerIndex);

			//Push results and continue to next op
			return base.Execute(addl);
		}
		#endregion

		#region Functions for Result out port
		/// <summary>
		/// Strings are immutable, so returning the reference gives the caller a fixed value.
		/// </summary>
		public object ResultGetData() { return retValue; }
		#endregion
		
		#region Tooltips
		public override string GetTooltip()
		{
			return 
				"String Animator.GetLayerName(Int layerIndex)\r\n" + 
				"\r\n" + 
				"See IAnimatorControllerPlayable.GetLayerName.\r\n" + 
				"\r\n" + 
				"layerIndex\r\n" 
			;
		}
		#endregion
	}
}
