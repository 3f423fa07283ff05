/*
 * Sets a TrailRenderer's LineAlignment when the node executes. The renderer must arrive through
 * the active target socket. The alignment comes from alignmentSocket when that socket is active,
 * and otherwise from the stored local_alignment.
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
		functionSignature = "Alignment_Set")]
	[GlyphSupportsPlug(
		typeof(UnityEngine.TrailRenderer)
		, typeof(UnityEngine.LineAlignment)
		)]
	public class GlyphTrailRendererAlignment : GlyphOp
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
		/// Alignment written on every Execute. It is replaced only when alignmentSocket is active,
		/// so if no alignment was ever stored, the enum's default value is what gets written.
		/// </summary>
		public UnityEngine.LineAlignment local_alignment;

		[GlyphDataSocket(
			typeof(UnityEngine.LineAlignment),
			allowMultiple:true,
			name:"alignment",
			dataProperty:"local_alignment",
			warnIfMissing:false,
			allowSocketEdit:true)]
		public GlyphDataSocket alignmentSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{

			// The renderer check comes first, so an unwired target throws
			// GlyphInvalidDataException before the alignment socket is read and before the
			// renderer is changed.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.TrailRenderer>();

			if (alignmentSocket.isItemActive)
			{
				local_alignment = alignmentSocket.GetData<UnityEngine.LineAlignment>();
			}
			_refTarget.alignment = local_alignment;

			return base.Execute(addl);
		}

		public override string GetTooltip() { return @"alignment

Select whether the trail will face the camera, or the orientation of the Transform Component.

"; }
	}
}
