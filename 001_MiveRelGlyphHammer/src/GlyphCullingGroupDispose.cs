/*
 * Node that disposes a CullingGroup read from its target socket, freeing the group's memory at
 * once, and then continues through the base execution.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(CullingGroup))]  		
	[GlyphNode("CullingGroup/Dispose", 100, 100, functionSignature="Dispose ()")]  // function
	public class GlyphCullingGroupDispose : GlyphOp
	{
		public CullingGroup _refTarget = null;  // The instance of the component we are operating on
		[GlyphDataSocket(typeof(CullingGroup), true, "CullingGroup", null, false, true, false, hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		
		#region Execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (_refTargetSocket.isItemActive == false) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<CullingGroup>();
						
			// _refTarget and the upstream source still refer to the group after this, so any
			// CullingGroup node that runs later on it works on a disposed object.
			_refTarget.Dispose();
			return base.Execute(addl);
		}
		#endregion
		
		public override string GetTooltip() { return "Void CullingGroup.Dispose()" + "\r\n" +
		"\r\n" +
		"Clean up all memory used by the CullingGroup immediately." + "\r\n" +
		"\r\n"; }
	} //class
} //namespace
