/*
 * Sets the end color of a TrailRenderer when the node executes. The renderer must come from an
 * active target socket. The Color comes from endColorSocket when that socket is active, and
 * otherwise from local_endColor.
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
		functionSignature = "EndColor_Set")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		, typeof(UnityEngine.Color)
		)]
	public class GlyphTrailRendererEndColor : GlyphOp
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
		/// Color written on every Execute. Only an active endColorSocket replaces it, so an unwired
		/// socket writes the last stored color again.
		/// </summary>
		public UnityEngine.Color local_endColor;

		[GlyphDataSocket(
			typeof(UnityEngine.Color),
			allowMultiple:true,
			name:"endColor",
			dataProperty:"local_endColor",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket endColorSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// The renderer is validated before the color socket is read, so an inactive target
			// throws and nothing is assigned.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			if (endColorSocket.isItemActive)
			{
				local_endColor = endColorSocket.GetData<UnityEngine.Color>();
			}
			_refTarget.endColor = local_endColor;

			return base.Execute(addl);
		}

		public override string GetTooltip() { return @"endColor

Set the color at the end of the trail.

"; }
	}
}
