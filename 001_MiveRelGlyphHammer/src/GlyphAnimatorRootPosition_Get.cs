/*
 * Outputs an Animator's rootPosition as a Vector3 through rootPosition_GetData, which reads the
 * Animator from its socket on each request.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Animation/Animator/RootPosition", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RootPosition_Get")]
	public class GlyphAnimatorRootPosition_Get : GlyphNoOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The plug names its reader by a string, which has to match the method below.
		/// </summary>
		[GlyphDataPlug(typeof(Vector3), getDataName: "rootPosition_GetData", label: "rootPosition")]
		public GlyphDataPlug rootPositionPlug;

		public object rootPosition_GetData()
		{
			// No active Animator means an exception, not a zero vector.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// The Vector3 struct is boxed into the object result.
			return _refTarget.rootPosition;
		}

		public override string GetTooltip()
		{
			return "rootPosition\r\n\r\nThe root position, the position of the game object.\r\n\r\n";
		}
	}
}
