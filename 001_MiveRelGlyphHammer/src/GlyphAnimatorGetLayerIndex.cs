/*
 * Graph op that looks up a layer index by name through Animator.GetLayerIndex and keeps the int in
 * retValue, which ResultGetData hands to the result plug. The Animator socket must be active; the
 * layer name comes from its socket when that socket is active, else from local_layerName.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer 
{
	[GlyphSupportsPlug(typeof(Animator), typeof(string))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Animation/Animator/GetLayerIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetLayerIndex (layerName)")]
	public class GlyphAnimatorGetLayerIndex : GlyphOp
	{
		//public data
		public Animator _refTarget = null;
		/// <summary>
		/// Null until the layerName socket is read; its last value is reused on runs where that
		/// socket is inactive.
		/// </summary>
		public string local_layerName = null;
		public int retValue = 0;

		//public sockets
		#region Data Plugs and Sockets
		[GlyphDataSocketAttribute(typeof(Animator), true, "Animator", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataSocketAttribute(typeof(string), true, "layerName", "local_layerName", false, true, false)]
		public GlyphDataSocket layerNameSocket;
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
			// Checked before anything is written, so a throw keeps the previous retValue.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket); //will break execution
			}

			_refTarget = _refTargetSocket.GetData<Animator>();

			if (layerNameSocket.isItemActive)
			{
				local_layerName = layerNameSocket.GetData<string>();
			}

			retValue = _refTarget.GetLayerIndex(local_layerName);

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
				"Int Animator.GetLayerIndex(String layerName)\r\n" + 
				"\r\n" + 
				"See IAnimatorControllerPlayable.GetLayerIndex.\r\n" + 
				"\r\n" + 
				"layerName\r\n" 
			;
		}
		#endregion
	}
}
