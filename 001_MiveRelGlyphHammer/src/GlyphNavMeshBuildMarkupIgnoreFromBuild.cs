/*
 * Sets the ignoreFromBuild flag of a NavMeshBuildMarkup value and passes the updated markup on.
 * Execute takes the markup from its socket, which must be active or GlyphInvalidDataException is
 * thrown. It then takes the flag from its socket when active and writes it into _refTarget, and
 * ResultGetData returns that copy to the result plug.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.AI.NavMeshBuildMarkup), typeof(bool)})]
	[GlyphNode("Navigation/NavMeshBuildMarkup/IgnoreFromBuild", (byte)100, (byte)100, (byte)0, (byte)8, (byte)0, (byte)20, (byte)0, false, false, false, true, null, functionSignature = "IgnoreFromBuild_Set")]
	public class GlyphNavMeshBuildMarkupIgnoreFromBuild : GlyphOp
	{

		public UnityEngine.AI.NavMeshBuildMarkup _refTarget;

		[GlyphDataSocket(typeof(UnityEngine.AI.NavMeshBuildMarkup), true, "NavMeshBuildMarkup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.AI.NavMeshBuildMarkup), "ResultGetData", true, "NavMeshBuildMarkup")]
		public GlyphDataPlug result;

		// Kept between runs and written again when the flag socket is inactive. A first run with
		// that socket inactive therefore sets the flag to false unless the field was assigned
		// earlier.
		public bool local_ignoreFromBuild;

		[GlyphDataSocket(typeof(bool), true, "ignoreFromBuild", "local_ignoreFromBuild", false, true, false)]
		public GlyphDataSocket ignoreFromBuildSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		
			if (_refTargetSocket.isItemActive)
			{
				_refTarget = _refTargetSocket.GetData<UnityEngine.AI.NavMeshBuildMarkup>();
			}
			else {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			
			if (ignoreFromBuildSocket.isItemActive) {
				local_ignoreFromBuild = ignoreFromBuildSocket.GetData<bool>();
			}

			_refTarget.ignoreFromBuild = local_ignoreFromBuild;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"ignoreFromBuild

Use this to specify whether the GameObject and its children should be ignored.

";
		}

	}
}
