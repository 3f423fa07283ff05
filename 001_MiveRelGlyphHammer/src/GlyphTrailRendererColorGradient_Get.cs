/*
 * Provides a TrailRenderer's colorGradient as a Gradient data plug. The renderer is fetched from
 * the target socket on every read, so the plug reflects the renderer's gradient at that moment.
 */
namespace MiveRel.GlyphHammer
{
	using UnityEngine;

	[GlyphNodeAttribute(
		"TrailRenderer/ColorGradient", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "ColorGradient_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		)]
	[GlyphSupportsSocket(
		typeof(UnityEngine.Gradient)
		)]
	public class GlyphTrailRendererColorGradient_Get : GlyphNoOp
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
			typeof(UnityEngine.Gradient),
			"colorGradient_GetData",
			true,
			"colorGradient",
			false,
			false)]
		public GlyphDataPlug colorGradientPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException for the target socket when it is inactive. Otherwise it
		/// updates _refTarget to the socket's renderer and returns that renderer's colorGradient.
		/// </summary>
		public object colorGradient_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			return _refTarget.colorGradient;
		}
		public override string GetTooltip() { return @"colorGradient

Set the color gradient describing the color of the trail at various points along its length.

"; }
	}
}
