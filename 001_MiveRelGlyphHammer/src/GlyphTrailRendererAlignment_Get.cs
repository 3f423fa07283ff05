/*
 * Reads a TrailRenderer's alignment and offers it as a LineAlignment data plug. The renderer is
 * looked up from the target socket each time the value is requested.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphNodeAttribute(
		"TrailRenderer/Alignment", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "Alignment_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		)]
	[GlyphSupportsSocket(
		typeof(UnityEngine.LineAlignment)
		)]
	public class GlyphTrailRendererAlignment_Get : GlyphNoOp
	{
		public UnityEngine.TrailRenderer _refTarget;
		[GlyphDataSocket(
			typeof(UnityEngine.TrailRenderer),
			allowMultiple:true,
			name:"TrailRenderer",
			warnIfMissing:false,
			allowSocketEdit:true,
			hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		[GlyphDataPlug(
			typeof(UnityEngine.LineAlignment),
			"alignment_GetData",
			true,
			"alignment",
			false,
			false)]
		public GlyphDataPlug alignmentPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException for the target socket when it is inactive. Otherwise
		/// the renderer is stored in _refTarget and its alignment is returned boxed as object.
		/// </summary>
		public object alignment_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			return _refTarget.alignment;
		}
		public override string GetTooltip() { return @"alignment

Select whether the trail will face the camera, or the orientation of the Transform Component.

"; }
	}
}
