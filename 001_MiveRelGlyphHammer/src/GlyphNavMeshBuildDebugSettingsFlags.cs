/*
 * Sets the flags of a NavMeshBuildDebugSettings value and passes the result on. Execute requires
 * an active settings socket and otherwise throws GlyphInvalidDataException. It takes the flags
 * from their socket when active and assigns them to the settings held in _refTarget. ResultGetData
 * hands that updated settings value to the result plug.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshBuildDebugSettings), typeof(UnityEngine.AI.NavMeshBuildDebugFlags)})]
	[GlyphNode("Navigation/NavMeshBuildDebugSettings/Flags", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "Flags_Set")]
	public class GlyphNavMeshBuildDebugSettingsFlags : GlyphOp
	{

		public UnityEngine.AI.NavMeshBuildDebugSettings _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildDebugSettings), true, "NavMeshBuildDebugSettings", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// NavMeshBuildDebugSettings is a struct, so setting flags changes only this node's copy,
		// and downstream nodes see the new flags only through this plug. Before the first Execute
		// it returns the default struct.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildDebugSettings), "ResultGetData", true, "NavMeshBuildDebugSettings")]
		public GlyphDataPlug result;

		public UnityEngine.AI.NavMeshBuildDebugFlags local_flags;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildDebugFlags), true, "flags", "local_flags", false, true, false)]
		public GlyphDataSocket flagsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildDebugSettings>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (flagsSocket.isItemActive) {
				local_flags = flagsSocket.GetData<UnityEngine.AI.NavMeshBuildDebugFlags>();
			}

			_refTarget.flags = local_flags;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"flags

Specify which types of debug data to collect when building the NavMesh.

";
		}

	}
}
