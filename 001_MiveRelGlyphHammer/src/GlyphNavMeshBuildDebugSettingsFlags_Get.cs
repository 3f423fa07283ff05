/*
 * Reads the flags of a NavMeshBuildDebugSettings value as a NavMeshBuildDebugFlags data output.
 * flags_GetData, named in the plug attribute, takes the settings from their socket on each call
 * and returns the flags boxed as object. It throws GlyphInvalidDataException if the socket is
 * inactive.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshBuildDebugSettings)})]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.AI.NavMeshBuildDebugFlags)})]
	[GlyphNode("Navigation/NavMeshBuildDebugSettings/Flags", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Flags_Get")]
	public class GlyphNavMeshBuildDebugSettingsFlags_Get : GlyphNoOp
	{

		// Because the settings type is a struct, this holds a copy taken on each call, and nothing
		// here writes back to where it came from.
		public UnityEngine.AI.NavMeshBuildDebugSettings _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildDebugSettings), true, "NavMeshBuildDebugSettings", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildDebugFlags), "flags_GetData", true, "flags", false, false)]
		public GlyphDataPlug flagsPlug;

		public object flags_GetData()
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildDebugSettings>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			return _refTarget.flags;
		}

		public override string GetTooltip()
		{
			return @"flags

Specify which types of debug data to collect when building the NavMesh.

";
		}

	}
}
