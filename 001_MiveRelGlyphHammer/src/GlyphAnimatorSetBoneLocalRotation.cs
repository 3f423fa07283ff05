/*
 * Sets a human bone's local rotation on an Animator as a graph step. Execute reads the Animator
 * from its socket and takes the bone id and rotation from their sockets when active, falling back
 * to the stored fields otherwise. It then calls SetBoneLocalRotation and returns the base Execute
 * result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(HumanBodyBones), typeof(Quaternion))]
	[GlyphNode("Animation/Animator/SetBoneLocalRotation", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "SetBoneLocalRotation (humanBoneId, rotation)")]
	public class GlyphAnimatorSetBoneLocalRotation : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Bone written by the socket when active, and kept for later runs without input.
		/// </summary>
		public UnityEngine.HumanBodyBones local_humanBoneId;

		[GlyphDataSocket(typeof(HumanBodyBones), true, "humanBoneId", nameof(local_humanBoneId))]
		public GlyphDataSocket humanBoneIdSocket;
		public UnityEngine.Quaternion local_rotation;

		[GlyphDataSocket(typeof(Quaternion), true, "rotation", nameof(local_rotation))]
		public GlyphDataSocket rotationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			// Both inputs fall back independently before the call. For example, with the bone
			// socket active and the rotation socket inactive, the call gets the new bone with the
			// last stored rotation.
			if (humanBoneIdSocket.isItemActive) { local_humanBoneId = humanBoneIdSocket.GetData<UnityEngine.HumanBodyBones>(); }
			if (rotationSocket.isItemActive) { local_rotation = rotationSocket.GetData<Quaternion>(); }
			
			_refTarget.SetBoneLocalRotation(local_humanBoneId, local_rotation);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Animator.SetBoneLocalRotation(HumanBodyBones humanBoneId, Quaternion rotation)\r\n\r\nSets local rotation of a human bone during a IK pass.\r\n\r\nhumanBoneIdThe human bone Id.\r\nrotationThe local rotation.\r\n";
		}
	}
}
