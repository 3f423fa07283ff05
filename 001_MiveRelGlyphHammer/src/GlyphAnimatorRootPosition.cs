/*
 * Moves an Animator's root position when the node runs: the Animator comes from its socket, and
 * the Vector3 comes from rootPositionSocket when active, otherwise from local_rootPosition, before
 * being assigned to rootPosition.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Animator), typeof(Vector3))]
	[GlyphNode("Animation/Animator/RootPosition", minContextWidth: 100, minContextHeight: 100, descriptionHeaderH: 20, supportsActiveState: true, functionSignature = "RootPosition_Set")]
	public class GlyphAnimatorRootPosition : GlyphOp
	{
		public Animator _refTarget;
		
		[GlyphDataSocket(typeof(Animator), true, "Animator", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Position written each run; a socket value replaces it and is reused when the socket
		/// later goes inactive.
		/// </summary>
		public UnityEngine.Vector3 local_rootPosition;

		[GlyphDataSocket(typeof(Vector3), true, "rootPosition", nameof(local_rootPosition))]
		public GlyphDataSocket rootPositionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
			if (rootPositionSocket.isItemActive) { local_rootPosition = rootPositionSocket.GetData<Vector3>(); }
			
			// For example, a socket giving (1, 0, 2) sets both the field and the root position to
			// (1, 0, 2).
			_refTarget.rootPosition = local_rootPosition;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "rootPosition\r\n\r\nThe root position, the position of the game object.\r\n\r\n";
		}
	}
}
