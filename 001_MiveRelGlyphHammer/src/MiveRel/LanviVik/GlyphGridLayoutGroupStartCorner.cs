/*
 * Writes a corner value into GridLayoutGroup.startCorner when the graph runs this node. Execute
 * needs an active grid socket. It reads the corner from its own socket only when that socket is
 * active, assigns it, and then returns whatever the base Execute gives back.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(GridLayoutGroup), typeof(GridLayoutGroup.Corner))]
	[GlyphNode("UI/GridLayoutGroup/StartCorner", functionSignature = "StartCorner_Set")]
	public class GlyphGridLayoutGroupStartCorner : GlyphOp
	{
		public GridLayoutGroup _refTarget;
		
		[GlyphDataSocket (typeof(GridLayoutGroup), label: "GridLayoutGroup", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// This is the fallback when startCornerSocket is inactive. A value read on one run, say
		/// UpperRight, stays here and is applied again on a later run that has no corner input.
		/// </summary>
		public GridLayoutGroup.Corner local_startCorner;
		
		/// <summary>
		/// dataFieldName refers to local_startCorner by its name as text, so the field and this
		/// string must change together.
		/// </summary>
		[GlyphDataSocket (typeof(GridLayoutGroup.Corner), label: "startCorner", dataFieldName: "local_startCorner", hasPriority: false)]
		public GlyphDataSocket startCornerSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<GridLayoutGroup>();
			
			
			if (startCornerSocket.isItemActive) {
				local_startCorner = startCornerSocket.GetData<GridLayoutGroup.Corner>();
			}
			
			_refTarget.startCorner = local_startCorner;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "startCorner\r\n\r\nWhich corner should the first cell be placed in?\r\n\r\n";
		}

	}
}
