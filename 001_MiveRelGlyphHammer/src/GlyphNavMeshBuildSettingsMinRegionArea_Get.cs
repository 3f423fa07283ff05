/*
 * Yields the minRegionArea float from the NavMeshBuildSettings on the target socket on every pull
 * of its plug, through minRegionArea_GetData as named in the plug attribute.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// minRegionArea
	///
	/// The approximate minimum area of individual NavMesh regions.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/MinRegionArea", functionSignature = "MinRegionArea_Get")]
	public class GlyphNavMeshBuildSettingsMinRegionArea_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(float), "minRegionArea_GetData", true, "minRegionArea")]
		public GlyphDataPlug minRegionAreaPlug;

		public object minRegionArea_GetData()
		{
			// With an inactive target, the pull throws an exception carrying the socket instead of
			// returning 0.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			// Re-fetched on each call, so no stale settings are returned.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			// The float is boxed to fit the object return.
			return _refTarget.minRegionArea;
		}

		public override string GetTooltip()
		{
			return "minRegionArea\r\n\r\nThe approximate minimum area of individual NavMesh regions.\r\n\r\n";
		}
	}
}
