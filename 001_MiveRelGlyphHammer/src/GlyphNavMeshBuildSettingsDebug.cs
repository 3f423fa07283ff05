/*
 * Replaces the debug options of a NavMeshBuildSettings taken from the target socket with a
 * NavMeshBuildDebugSettings value and publishes the edited copy on the result plug.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings), typeof(NavMeshBuildDebugSettings) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/Debug", functionSignature = "Debug_Set")]
	public class GlyphNavMeshBuildSettingsDebug : GlyphOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
		public GlyphDataPlug result;

		/// <summary>
		/// Both this and the settings are structs, so the whole debug block is copied in. Unwired
		/// runs reapply the last stored block, or the default one if none was set.
		/// </summary>
		public NavMeshBuildDebugSettings local_debug;

		[GlyphDataSocket(typeof(NavMeshBuildDebugSettings), true, "debug")]
		public GlyphDataSocket debugSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// An inactive target throws before this line, before any debug input is read.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();

			if ( debugSocket.isItemActive )
			{
				local_debug = debugSocket.GetData<NavMeshBuildDebugSettings>();
			}
			_refTarget.debug = local_debug;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "debug\r\n\r\nOptions for collecting debug data during the build process.\r\n\r\n";
		}
	}
}
