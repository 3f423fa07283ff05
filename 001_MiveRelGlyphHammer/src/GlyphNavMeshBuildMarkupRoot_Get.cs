/*
 * Reads the root Transform of a NavMeshBuildMarkup on demand: the plug names root_GetData, which
 * pulls the markup from the target socket anew on every call.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildMarkup) )]
	[GlyphSupportsSocket( typeof(Transform) )]
	[GlyphNode( "Navigation/NavMeshBuildMarkup/Root", functionSignature = "Root_Get")]
	public class GlyphNavMeshBuildMarkupRoot_Get : GlyphNoOp
	{
		public NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildMarkup), true, "NavMeshBuildMarkup", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(Transform), "root_GetData", true, "root")]
		public GlyphDataPlug rootPlug;

		public object root_GetData()
		{
			// There is no fallback; an inactive target raises the exception to whatever asked for
			// the plug's data.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			// Overwrites the copy cached by any earlier call.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildMarkup>();
			return _refTarget.root;
		}

		public override string GetTooltip()
		{
			return "root\r\n\r\nUse this to specify which GameObject (including the GameObject’s children) the markup should be applied to.\r\n\r\n";
		}
	}
}
