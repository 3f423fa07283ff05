/*
 * Sets the approximate minimum NavMesh region area on a NavMeshBuildSettings copy read from the
 * target socket, then publishes that copy on the result plug.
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
	[GlyphSupportsPlug( typeof(NavMeshBuildSettings), typeof(float) )]
	[GlyphNode( "Navigation/NavMeshBuildSettings/MinRegionArea", functionSignature = "MinRegionArea_Set")]
	public class GlyphNavMeshBuildSettingsMinRegionArea : GlyphOp
	{
		public NavMeshBuildSettings _refTarget;

		[GlyphDataSocket(typeof(NavMeshBuildSettings), true, "NavMeshBuildSettings", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(NavMeshBuildSettings), "ResultGetData", true, "NavMeshBuildSettings")]
		public GlyphDataPlug result;

		/// <summary>
		/// This value survives between runs and is written even when its socket is inactive.
		/// </summary>
		public float local_minRegionArea;

		[GlyphDataSocket(typeof(float), true, "minRegionArea", "local_minRegionArea")]
		public GlyphDataSocket minRegionAreaSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if ( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Reading the target first means an inactive target throws before the area is
			// resolved.
			_refTarget = _refTargetSocket.GetData<NavMeshBuildSettings>();

			if ( minRegionAreaSocket.isItemActive )
			{
				local_minRegionArea = minRegionAreaSocket.GetData<float>();
			}
			// Example: if the socket sends 2 on one run and is then unwired, both runs write 2.
			_refTarget.minRegionArea = local_minRegionArea;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "minRegionArea\r\n\r\nThe approximate minimum area of individual NavMesh regions.\r\n\r\n";
		}
	}
}
