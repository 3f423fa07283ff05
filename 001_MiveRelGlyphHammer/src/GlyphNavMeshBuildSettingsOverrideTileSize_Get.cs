/*
 * Reports whether a NavMeshBuildSettings overrides its default tile size, reading the settings
 * from the target socket each time overrideTileSize_GetData is called through the plug.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// overrideTileSize
	///
	/// Enables overriding the default tile size. See Also: tileSize.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(bool) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/OverrideTileSize", functionSignature = "OverrideTileSize_Get")]
	public class GlyphNavMeshBuildSettingsOverrideTileSize_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(bool), "overrideTileSize_GetData", true, "overrideTileSize")]
		public GlyphDataPlug overrideTileSizePlug;

		public object overrideTileSize_GetData()
		{
			// An inactive target throws GlyphInvalidDataException rather than answering false.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			// Returns the bool boxed; this node only reads the flag and never sets tileSize or the
			// flag itself.
			return _refTarget.overrideTileSize;
		}

		public override string GetTooltip()
		{
			return "overrideTileSize\r\n\r\nEnables overriding the default tile size. See Also: tileSize.\r\n\r\n";
		}
	}
}
