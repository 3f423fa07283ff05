/*
 * Assigns a Gradient to a TrailRenderer's colorGradient when the node executes. The renderer is
 * required from the target socket. The gradient comes from colorGradientSocket when that socket is
 * active, and otherwise from local_colorGradient.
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
		functionSignature = "ColorGradient_Set")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		, typeof(UnityEngine.Gradient)
		)]
	public class GlyphTrailRendererColorGradient : GlyphOp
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


		/// <summary>
		/// Gradient written on every Execute. It is replaced only when colorGradientSocket is
		/// active; otherwise the last stored gradient is assigned again.
		/// </summary>
		public UnityEngine.Gradient local_colorGradient;

		[GlyphDataSocket(
			typeof(UnityEngine.Gradient),
			allowMultiple:true,
			name:"colorGradient",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket colorGradientSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// Checking the renderer first means an unwired target throws before the gradient
			// socket is read and before the assignment below.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			if (colorGradientSocket.isItemActive)
			{
				local_colorGradient = colorGradientSocket.GetData<UnityEngine.Gradient>();
			}
			_refTarget.colorGradient = local_colorGradient;

			return base.Execute(addl);
		}

		public override string GetTooltip() { return @"colorGradient

Set the color gradient describing the color of the trail at various points along its length.

"; }
	}
}
