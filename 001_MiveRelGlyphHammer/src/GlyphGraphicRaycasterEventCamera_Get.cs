/*
 * Data-only node that gives out a GraphicRaycaster's eventCamera. It has no execution body: the
 * value is produced on demand by eventCamera_GetData, which the plug attribute names by string.
 */
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// See: BaseRaycaster.
	[GlyphSupportsPlug( typeof(GraphicRaycaster ))]
	[GlyphSupportsSocket( typeof(UnityEngine.Camera))]
	[GlyphNode("UI/GraphicRaycaster/EventCamera", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="EventCamera_Get")]
	public class GlyphGraphicRaycasterEventCamera_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten on every read; between reads it holds the last raycaster used.
		/// </summary>
		public UnityEngine.UI.GraphicRaycaster _refTarget;
		[GlyphDataSocket(typeof(GraphicRaycaster), true, "GraphicRaycaster", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.Camera), "eventCamera_GetData", true, "eventCamera", false, false)]
		public GlyphDataPlug eventCameraPlug;
		public object eventCamera_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException rather than returning
			// null.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GraphicRaycaster>();
			
			// Read fresh on each call, so the result follows later changes to the raycaster.
			return _refTarget.eventCamera;
			
		}

		public override string GetTooltip()
		{
			return @"eventCamera

See: BaseRaycaster.

" ;
		}
		
		
	}
}
