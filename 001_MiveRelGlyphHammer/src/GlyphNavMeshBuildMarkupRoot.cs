/*
 * Assigns a Transform as the root of a NavMeshBuildMarkup taken from the target socket and exposes
 * the edited copy through the result plug. The target is fetched and checked first, so an inactive
 * target socket throws before the root socket is ever read.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// root
	///
	/// Use this to specify which GameObject (including the GameObject’s children) the markup should be applied to.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildMarkup), typeof(Transform) )]
	[GlyphNode( "Navigation/NavMeshBuildMarkup/Root", functionSignature = "Root_Set")]
	public class GlyphNavMeshBuildMarkupRoot : GlyphOp
	{
		public NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildMarkup), true, "NavMeshBuildMarkup", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildMarkup), "ResultGetData", true, "NavMeshBuildMarkup")]
		public GlyphDataPlug result;

		public Transform local_root;

		[GlyphDataSocket(typeof(Transform), true, "root")]
		public GlyphDataSocket rootSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<NavMeshBuildMarkup>();

			if ( rootSocket.isItemActive )
			{
				local_root = rootSocket.GetData<Transform>();
			}
			// This runs whether or not the root socket is active; when it is unwired, it writes
			// the Transform stored from an earlier run, or null if none was ever set.
			_refTarget.root = local_root;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "root\r\n\r\nUse this to specify which GameObject (including the GameObject’s children) the markup should be applied to.\r\n\r\n";
		}
	}
}
