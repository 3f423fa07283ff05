/*
 * Node that, when run, takes a GraphicRaycaster from its priority socket and sets
 * ignoreReversedGraphics on it, then continues through the base GlyphOp execution. The flag comes
 * from its socket when that socket is active, and otherwise from local_ignoreReversedGraphics.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Should graphics facing away from the raycaster be considered?
	[GlyphSupportsPlug( typeof(GraphicRaycaster), typeof(bool ))]
	[GlyphNode("UI/GraphicRaycaster/IgnoreReversedGraphics", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="IgnoreReversedGraphics_Set")]
	public class GlyphGraphicRaycasterIgnoreReversedGraphics : GlyphOp
	{
		public UnityEngine.UI.GraphicRaycaster _refTarget;
		[GlyphDataSocket(typeof(GraphicRaycaster), true, "GraphicRaycaster", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// A bool field starts as false, so a node whose socket was never active sets the
		/// raycaster's flag to false on every run.
		/// </summary>
		public bool local_ignoreReversedGraphics;
		[GlyphDataSocket(typeof(bool), true, "ignoreReversedGraphics", "local_ignoreReversedGraphics")]
		public GlyphDataSocket ignoreReversedGraphicsSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing target throws GlyphInvalidDataException, which skips both the assignment
			// and base.Execute.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GraphicRaycaster>();
			

			// Only an active socket replaces the local value; otherwise the last value read is
			// written again.
			if(ignoreReversedGraphicsSocket.isItemActive == true)
			{
				local_ignoreReversedGraphics = ignoreReversedGraphicsSocket.GetData<bool>();
			}

			_refTarget.ignoreReversedGraphics = local_ignoreReversedGraphics;
			return base.Execute(addl);
		}


		public override string GetTooltip()
		{
			return @"ignoreReversedGraphics

Should graphics facing away from the raycaster be considered?

" ;
		}
		
		
	}
}
