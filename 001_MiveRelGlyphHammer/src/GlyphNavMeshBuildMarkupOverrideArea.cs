/*
 * Sets the overrideArea flag on a NavMeshBuildMarkup taken from the target socket and offers the
 * changed markup on the result plug. The markup is a struct, so Execute edits this node's own copy
 * in _refTarget. Later nodes see the new flag only by reading the result plug, not the value wired
 * into the target socket.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// overrideArea
	///
	/// Use this to specify whether the area type of the GameObject and its children should be overridden 
	/// by the area type specified in this struct.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildMarkup), typeof(bool) )]
	[GlyphNode( "Navigation/NavMeshBuildMarkup/OverrideArea", functionSignature = "OverrideArea_Set")]
	public class GlyphNavMeshBuildMarkupOverrideArea : GlyphOp
	{
		public NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildMarkup), true, "NavMeshBuildMarkup", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildMarkup), "ResultGetData", true, "NavMeshBuildMarkup")]
		public GlyphDataPlug result;

		public bool local_overrideArea;

		[GlyphDataSocket(typeof(bool), true, "overrideArea", "local_overrideArea")]
		public GlyphDataSocket overrideAreaSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<NavMeshBuildMarkup>();

			if ( overrideAreaSocket.isItemActive )
			{
				local_overrideArea = overrideAreaSocket.GetData<bool>();
			}
			// This runs even when the overrideArea socket is inactive, so the markup then gets the
			// stored local value, which is false on a node never given one.
			_refTarget.overrideArea = local_overrideArea;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "overrideArea\r\n\r\nUse this to specify whether the area type of the GameObject and its children should be overridden by the area type specified in this struct.\r\n\r\n";
		}
	}
}
