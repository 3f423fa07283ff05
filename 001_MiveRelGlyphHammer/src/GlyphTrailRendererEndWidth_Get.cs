/*
 * Reads a TrailRenderer's endWidth and provides it as a Single data plug. No value is cached: each
 * call to endWidth_GetData fetches the renderer from the target socket first.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphNodeAttribute(
		"TrailRenderer/EndWidth", 
		posX: 100.000000f, posY: 100.000000f,
		layer: 0.000000f,
		layerX: 8.000000f, layerY: 0.000000f,
		layerWidth: 20.000000f, layerHeight: 0.000000f,
		layerCollapsed: false, layerCollapsible: false,
		layerHideHandle: false, layerComment: true,
		notes: null,
		functionSignature = "EndWidth_Get")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		)]
	[GlyphSupportsSocket(
		typeof(System.Single)
		)]
	public class GlyphTrailRendererEndWidth_Get : GlyphNoOp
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
			typeof(System.Single),
			"endWidth_GetData",
			true,
			"endWidth",
			false,
			false)]
		public GlyphDataPlug endWidthPlug;

		/// <summary>
		/// Throws GlyphInvalidDataException naming the target socket when it has no active item.
		/// Otherwise it stores the renderer in _refTarget and returns its endWidth as a boxed
		/// float.
		/// </summary>
		public object endWidth_GetData()
		{

			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			return _refTarget.endWidth;
		}
		public override string GetTooltip() { return @"endWidth

The width of the trail at the end of the trail.

"; }
	}
}
