/*
 * Reads the ignoreFromBuild flag of a NavMeshBuildMarkup value as a bool data output.
 * ignoreFromBuild_GetData, named by the plug attribute, takes the markup from its socket on each
 * call and returns the flag boxed as object. It throws GlyphInvalidDataException if the socket is
 * inactive.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshBuildMarkup)})]
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNode("Navigation/NavMeshBuildMarkup/IgnoreFromBuild", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "IgnoreFromBuild_Get")]
	public class GlyphNavMeshBuildMarkupIgnoreFromBuild_Get : GlyphNoOp
	{

		public UnityEngine.AI.NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildMarkup), true, "NavMeshBuildMarkup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "ignoreFromBuild_GetData", true, "ignoreFromBuild", false, false)]
		public GlyphDataPlug ignoreFromBuildPlug;

		public object ignoreFromBuild_GetData()
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildMarkup>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			// Reads the copy fetched just above, so the flag reflects the markup the socket
			// supplies at call time.
			return _refTarget.ignoreFromBuild;
		}

		public override string GetTooltip()
		{
			return @"ignoreFromBuild

Use this to specify whether the GameObject and its children should be ignored.

";
		}

	}
}
