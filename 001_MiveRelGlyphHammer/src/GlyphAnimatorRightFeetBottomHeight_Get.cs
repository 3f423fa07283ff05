/*
 * Outputs an Animator's rightFeetBottomHeight as a float; the plug reads through
 * rightFeetBottomHeight_GetData, which takes the Animator from its socket each time.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Animation/Animator/RightFeetBottomHeight", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RightFeetBottomHeight_Get")]
	public class GlyphAnimatorRightFeetBottomHeight_Get : GlyphNoOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// getDataName is given as a string, so it must stay equal to the name of the method below.
		/// </summary>
		[GlyphDataPlug(typeof(float), getDataName: "rightFeetBottomHeight_GetData", label: "rightFeetBottomHeight")]
		public GlyphDataPlug rightFeetBottomHeightPlug;

		public object rightFeetBottomHeight_GetData()
		{
			// An inactive Animator socket throws GlyphInvalidDataException on read.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// Each read returns the current value, boxed as object; the Animator used is also
			// stored in _refTarget.
			return _refTarget.rightFeetBottomHeight;
		}

		public override string GetTooltip()
		{
			return "rightFeetBottomHeight\r\n\r\nGet right foot bottom height.\r\n\r\n";
		}
	}
}
