/*
 * Sets an Animator's rootRotation as a graph step, taking the Animator from its priority socket
 * and the Quaternion from rootRotationSocket when active, else from local_rootRotation.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(Quaternion))]
	[GlyphNode("Animation/Animator/RootRotation", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RootRotation_Set")]
	public class GlyphAnimatorRootRotation : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Rotation assigned each run; socket input overwrites it and stays for later runs without
		/// input.
		/// </summary>
		public UnityEngine.Quaternion local_rootRotation;

		[GlyphDataSocket(typeof(Quaternion), true, "rootRotation", nameof(local_rootRotation))]
		public GlyphDataSocket rootRotationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The Animator is checked before the rotation is read, so a missing Animator throws
			// and nothing is assigned.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (rootRotationSocket.isItemActive) { local_rootRotation = rootRotationSocket.GetData<Quaternion>(); }
			
			_refTarget.rootRotation = local_rootRotation;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "rootRotation\r\n\r\nThe root rotation, the rotation of the game object.\r\n\r\n";
		}
	}
}
