/*
 * Returns the NavMeshBuildDebugSettings held in a NavMeshBuildSettings each time its plug is read,
 * fetching the settings through debug_GetData from the target socket.
 */
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// debug
	///
	/// Options for collecting debug data during the build process.
	///
	/// </summary>
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings) )]
	[GlyphSupportsSocket( typeof(NavMeshBuildDebugSettings) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/Debug", functionSignature = "Debug_Get")]
	public class GlyphNavMeshBuildSettingsDebug_Get : GlyphNoOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(NavMeshBuildDebugSettings), "debug_GetData", true, "debug")]
		public GlyphDataPlug debugPlug;

		public object debug_GetData()
		{
			// No target means no data: the request ends in GlyphInvalidDataException.
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}	
			
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();
			// The debug struct is boxed, so callers get a copy, and changes to it do not reach the
			// settings.
			return _refTarget.debug;
		}

		public override string GetTooltip()
		{
			return "debug\r\n\r\nOptions for collecting debug data during the build process.\r\n\r\n";
		}
	}
}
