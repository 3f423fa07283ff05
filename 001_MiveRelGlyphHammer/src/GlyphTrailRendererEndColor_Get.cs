/*
 * Exposes a TrailRenderer's endColor as a Color data plug. The renderer is looked up from the
 * target socket each time endColor_GetData runs.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphNodeAttribute(
		"TrailRenderer/EndColor", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "EndColor_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		)]
	[GlyphSupportsSocket(
		typeof(UnityEngine.Color)
		)]
	public class GlyphTrailRendererEndColor_Get : GlyphNoOp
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
			typeof(UnityEngine.Color),
			"endColor_GetData",
			true,
			"endColor",
			false,
			false)]
		public GlyphDataPlug endColorPlug;

		/// <summary>
		/// An inactive target socket raises GlyphInvalidDataException for that socket. Otherwise
		/// _refTarget becomes the socket's renderer and its endColor is returned boxed.
		/// </summary>
		public object endColor_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			return _refTarget.endColor;
		}
		public override string GetTooltip() { return @"endColor

Set the color at the end of the trail.

"; }
	}
}
