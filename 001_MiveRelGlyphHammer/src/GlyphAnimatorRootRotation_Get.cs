/*
 * Outputs an Animator's rootRotation as a Quaternion via rootRotation_GetData, fetching the
 * Animator from its socket on each read.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator))]
	[GlyphSupportsSocket(typeof(Quaternion))]
	[GlyphNode("Animation/Animator/RootRotation", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RootRotation_Get")]
	public class GlyphAnimatorRootRotation_Get : GlyphNoOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Linked to the reader by a name string, so rename both together.
		/// </summary>
		[GlyphDataPlug(typeof(Quaternion), getDataName: "rootRotation_GetData", label: "rootRotation")]
		public GlyphDataPlug rootRotationPlug;

		public object rootRotation_GetData()
		{
			// Throws when the Animator socket is inactive instead of returning an identity
			// rotation.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// The Quaternion is boxed into the object return.
			return _refTarget.rootRotation;
		}

		public override string GetTooltip()
		{
			return "rootRotation\r\n\r\nThe root rotation, the rotation of the game object.\r\n\r\n";
		}
	}
}
